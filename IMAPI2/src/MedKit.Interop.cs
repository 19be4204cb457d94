/*
 * Declares COM-importing wrapper classes in the IMAPI2 namespace: a disc master that can be
 * enumerated and raises device-added and device-removed events, a recorder object with tray,
 * locking, raw command and descriptor calls, and four stream objects built on the COM IStream
 * member set. Each class is marked ComImport with a Guid, so constructing one with new asks COM to
 * create the native object with that class id. Every method is an extern InternalCall that the
 * runtime forwards to the native object through the interface declaring it. No method body or
 * field exists on the managed side, so all state lives in the native objects. Three of the stream
 * classes add setup calls that take source streams or seed values alongside the shared IStream
 * members.
 */
namespace IMAPI2 {
    /// <summary>
    /// ComImport with FCanCreate lets new MsftDiscMaster2Class() create the object for the Guid
    /// above, and ClassInterfaceType.None means no extra class interface is generated, so callers
    /// reach it only through the listed interfaces. ComSourceInterfaces names the outgoing event
    /// interface in a null-separated string ending in a double null; the runtime uses it to wire
    /// the two events below to the object's connection points.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("2735412E-7F64-5B0F-8F00-5D77AFBE261E")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("IMAPI2.DDiscMaster2Events\0\0")]
    public class MsftDiscMaster2Class : IDiscMaster2, MsftDiscMaster2, DDiscMaster2Events_Event, IConnectionPointContainer, System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard dispatch id for a new-enumerator member, and the custom
        /// marshaler wraps the native IEnumVARIANT as a managed IEnumerator, which is what lets
        /// foreach run over this object through System.Collections.IEnumerable. The restricted and
        /// hidden flags only keep the member out of type browsers; they do not change the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Hands back an enumerator over every connection point the object exposes, as part of
        /// IConnectionPointContainer; the same container is what the runtime uses when handlers are
        /// added to the events below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        
        /// <summary>
        /// Looks up the connection point for the outgoing interface whose IID is passed by
        /// reference; the In marking means the Guid is only read, not written back. Code that
        /// subscribes through the events below does not need to call this itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([System.Runtime.InteropServices.In()] ref System.Guid riid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IConnectionPoint ppCP);
        
        /// <summary>
        /// Adding a handler makes the runtime advise a sink on the connection point for the event
        /// interface named in ComSourceInterfaces, and the handler runs when the native object
        /// raises this notification.
        /// </summary>
        public virtual extern event DDiscMaster2Events_NotifyDeviceAddedEventHandler NotifyDeviceAdded;
        
        /// <summary>
        /// Wired through the same connection point as NotifyDeviceAdded, but each event is added
        /// and removed on its own, so subscribing to one does not subscribe to the other.
        /// </summary>
        public virtual extern event DDiscMaster2Events_NotifyDeviceRemovedEventHandler NotifyDeviceRemoved;
    }
}
namespace IMAPI2 {
    /// <summary>
    /// ComConversionLoss marks this import as having lost type detail, which shows in the
    /// parameters below that surface native buffers as IntPtr instead of typed arrays.
    /// DefaultMember names ActiveDiscRecorder as the default member for late-bound callers.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("2735412D-7F64-5B0F-8F00-5D77AFBE261E")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComConversionLoss()]
    [System.Reflection.DefaultMember("ActiveDiscRecorder")]
    public class MsftDiscRecorder2Class : IDiscRecorder2, MsftDiscRecorder2, IDiscRecorder2Ex {
        
        /// <summary>
        /// Members with DispId 256 through 262 can also be called by those ids through IDispatch.
        /// EjectMedia and CloseTray take no arguments and act on the recorder selected by
        /// InitializeDiscRecorder.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(256)]
        public virtual extern void EjectMedia();
        
        /// <summary>
        /// Counterpart of EjectMedia; it returns nothing, so the only sign of success is the call
        /// returning normally.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(257)]
        public virtual extern void CloseTray();
        
        /// <summary>
        /// force is a plain bool and the second argument, kept under its generated name
        /// __MIDL_0015, is marshaled as a BSTR. The access taken here is held by the native
        /// recorder object, not by any managed scope, so it stays in place until
        /// ReleaseExclusiveAccess is called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(258)]
        public virtual extern void AcquireExclusiveAccess([System.Runtime.InteropServices.In()] bool force, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string __MIDL_0015);
        
        /// <summary>
        /// Undoes AcquireExclusiveAccess; putting the pair in try/finally keeps an exception thrown
        /// between them from leaving the recorder held.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(259)]
        public virtual extern void ReleaseExclusiveAccess();
        
        /// <summary>
        /// DisableMcn and EnableMcn take no arguments and return nothing; any effect they have is
        /// held by the native recorder object and persists across managed calls until the other one
        /// is invoked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(260)]
        public virtual extern void DisableMcn();
        
        /// <summary>
        /// Counterpart of DisableMcn with the same empty signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(261)]
        public virtual extern void EnableMcn();
        
        /// <summary>
        /// Binds this object to one recorder through its unique id string, sent as a BSTR; the
        /// other recorder calls act on the device chosen here, so this call comes first after
        /// construction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(262)]
        public virtual extern void InitializeDiscRecorder([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string recorderUniqueId);
        
        /// <summary>
        /// This method and the others without a DispId are reached only through the vtable
        /// interface, not IDispatch. The command block is passed as ref to its first byte, so pass
        /// ref cdb[0] of a byte array and its length in CdbSize. SenseBuffer is an out-only array
        /// the caller allocates and the native side fills, and Timeout is an unsigned value passed
        /// straight through.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SendCommandNoData([System.Runtime.InteropServices.In()] ref byte Cdb, [System.Runtime.InteropServices.In()] uint CdbSize, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=0, SizeConst=18)] byte[] SenseBuffer, [System.Runtime.InteropServices.In()] uint Timeout);
        
        /// <summary>
        /// Takes the same command, sense and timeout arguments as SendCommandNoData, plus an
        /// outgoing data buffer passed the same way as the command block: ref to its first byte,
        /// with BufferSize giving how many bytes follow it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SendCommandSendDataToDevice([System.Runtime.InteropServices.In()] ref byte Cdb, [System.Runtime.InteropServices.In()] uint CdbSize, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=0, SizeConst=18)] byte[] SenseBuffer, [System.Runtime.InteropServices.In()] uint Timeout, [System.Runtime.InteropServices.In()] ref byte Buffer, [System.Runtime.InteropServices.In()] uint BufferSize);
        
        /// <summary>
        /// Data flows the other way here: Buffer is an out parameter, BufferSize states the
        /// capacity offered, and BufferFetched reports how many bytes came back, so read
        /// BufferFetched rather than assuming the whole buffer was filled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SendCommandGetDataFromDevice([System.Runtime.InteropServices.In()] ref byte Cdb, [System.Runtime.InteropServices.In()] uint CdbSize, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=0, SizeConst=18)] byte[] SenseBuffer, [System.Runtime.InteropServices.In()] uint Timeout, out byte Buffer, [System.Runtime.InteropServices.In()] uint BufferSize, out uint BufferFetched);
        
        /// <summary>
        /// The structure comes back through an IntPtr rather than a managed array, with Count
        /// reporting its size; format, address, layer and agid are unsigned values handed to native
        /// code without any managed range check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReadDvdStructure([System.Runtime.InteropServices.In()] uint format, [System.Runtime.InteropServices.In()] uint address, [System.Runtime.InteropServices.In()] uint layer, [System.Runtime.InteropServices.In()] uint agid, [System.Runtime.InteropServices.Out()] System.IntPtr data, out uint Count);
        
        /// <summary>
        /// Sends a caller-built structure in the direction opposite to ReadDvdStructure: ref to the
        /// first byte of the array, with Count giving the number of bytes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SendDvdStructure([System.Runtime.InteropServices.In()] uint format, [System.Runtime.InteropServices.In()] ref byte data, [System.Runtime.InteropServices.In()] uint Count);
        
        /// <summary>
        /// Like the other calls shaped as (IntPtr, out size), the descriptor arrives as raw memory
        /// plus a byte count; no layout for those bytes is declared here, so decoding them is left
        /// to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetAdapterDescriptor([System.Runtime.InteropServices.Out()] System.IntPtr data, out uint byteSize);
        
        /// <summary>
        /// Same shape as GetAdapterDescriptor; the byteSize it reports bounds how far the returned
        /// memory can be read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetDeviceDescriptor([System.Runtime.InteropServices.Out()] System.IntPtr data, out uint byteSize);
        
        /// <summary>
        /// The disc information block is returned as raw memory with its length in byteSize; check
        /// that length before reading any field at a fixed offset.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetDiscInformation([System.Runtime.InteropServices.Out()] System.IntPtr discInformation, out uint byteSize);
        
        /// <summary>
        /// address is interpreted according to addressType, so the same number can name different
        /// tracks depending on the IMAPI_READ_TRACK_ADDRESS_TYPE passed with it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetTrackInformation([System.Runtime.InteropServices.In()] uint address, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("IMAPI2.IMAPI_READ_TRACK_ADDRESS_TYPE")] IMAPI_READ_TRACK_ADDRESS_TYPE addressType, [System.Runtime.InteropServices.Out()] System.IntPtr trackInformation, out uint byteSize);
        
        /// <summary>
        /// currentFeatureOnly is a one-byte sbyte, not a bool, so pass 0 or 1 explicitly; the
        /// feature page data comes back as an IntPtr with its length in byteSize.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFeaturePage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("IMAPI2.IMAPI_FEATURE_PAGE_TYPE")] IMAPI_FEATURE_PAGE_TYPE requestedFeature, [System.Runtime.InteropServices.In()] sbyte currentFeatureOnly, [System.Runtime.InteropServices.Out()] System.IntPtr featureData, out uint byteSize);
        
        /// <summary>
        /// requestType selects which form of the mode page is returned, and ComAliasName keeps the
        /// type library's enum alias for tools that read it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetModePage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("IMAPI2.IMAPI_MODE_PAGE_TYPE")] IMAPI_MODE_PAGE_TYPE requestedModePage, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("IMAPI2.IMAPI_MODE_PAGE_REQUEST_TYPE")] IMAPI_MODE_PAGE_REQUEST_TYPE requestType, [System.Runtime.InteropServices.Out()] System.IntPtr modePageData, out uint byteSize);
        
        /// <summary>
        /// Writes a mode page: ref to the first byte of the page and byteSize bytes. A page read
        /// with GetModePage can be edited and sent back here, since both calls take the same
        /// request type enum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetModePage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("IMAPI2.IMAPI_MODE_PAGE_REQUEST_TYPE")] IMAPI_MODE_PAGE_REQUEST_TYPE requestType, [System.Runtime.InteropServices.In()] ref byte data, [System.Runtime.InteropServices.In()] uint byteSize);
        
        /// <summary>
        /// ComAliasName on this IntPtr records that the entries are IMAPI_FEATURE_PAGE_TYPE values,
        /// but the marshaler does not convert them into an enum array; the caller reads them from
        /// the raw memory using the count returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSupportedFeaturePages([System.Runtime.InteropServices.In()] sbyte currentFeatureOnly, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.ComAliasName("IMAPI2.IMAPI_FEATURE_PAGE_TYPE")] System.IntPtr featureData, out uint byteSize);
        
        /// <summary>
        /// Same pattern as GetSupportedFeaturePages: the entries are IMAPI_PROFILE_TYPE values
        /// behind an IntPtr, and validProfiles reports how many there are.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSupportedProfiles([System.Runtime.InteropServices.In()] sbyte currentOnly, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.ComAliasName("IMAPI2.IMAPI_PROFILE_TYPE")] System.IntPtr profileTypes, out uint validProfiles);
        
        /// <summary>
        /// requestType selects the form of the pages as in GetModePage; the returned
        /// IMAPI_MODE_PAGE_TYPE entries sit behind an IntPtr, counted by validPages.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSupportedModePages([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("IMAPI2.IMAPI_MODE_PAGE_REQUEST_TYPE")] IMAPI_MODE_PAGE_REQUEST_TYPE requestType, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.ComAliasName("IMAPI2.IMAPI_MODE_PAGE_TYPE")] System.IntPtr modePageTypes, out uint validPages);
        
        /// <summary>
        /// This method and the two below take no arguments, and the single unsigned value they
        /// produce becomes the managed return value instead of an out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern uint GetByteAlignmentMask();
        
        /// <summary>
        /// Returns a transfer size limit as an unsigned value; it takes no arguments and is
        /// distinct from the page-aligned limit below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern uint GetMaximumNonPageAlignedTransferSize();
        
        /// <summary>
        /// Companion of GetMaximumNonPageAlignedTransferSize, returning the page-aligned limit in
        /// the same unsigned form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern uint GetMaximumPageAlignedTransferSize();
    }
}
namespace IMAPI2 {
    /// <summary>
    /// Joins several source streams into one readable stream. Unlike the recorder and PRNG classes
    /// it carries no ComConversionLoss, since every buffer here has a typed parameter.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("27354125-7F64-5B0F-8F00-5D77AFBE261E")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class MsftStreamConcatenateClass : IStreamConcatenate, MsftStreamConcatenate {
        
        /// <summary>
        /// The Remote-prefixed names are the wire forms of the IStream Read, Write, Seek and CopyTo
        /// slots. pv is an out byte, so pass the first element of a byte array, with cb as its
        /// capacity; pcbRead reports the bytes actually read, and zero means the end of the stream
        /// was reached.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteRead(out byte pv, [System.Runtime.InteropServices.In()] uint cb, out uint pcbRead);
        
        /// <summary>
        /// Passes the source bytes as ref to their first element with cb as their length;
        /// pcbWritten reports how many of them the stream accepted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteWrite([System.Runtime.InteropServices.In()] ref byte pv, [System.Runtime.InteropServices.In()] uint cb, out uint pcbWritten);
        
        /// <summary>
        /// dwOrigin is 0 for the start, 1 for the current position and 2 for the end. dlibMove is
        /// signed while the result is unsigned: on a 100-byte stream, dlibMove -10 with origin 2
        /// yields plibNewPosition 90.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteSeek([System.Runtime.InteropServices.In()] _LARGE_INTEGER dlibMove, [System.Runtime.InteropServices.In()] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
        
        /// <summary>
        /// The new size is an unsigned 64-bit value passed as a _ULARGE_INTEGER struct.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSize([System.Runtime.InteropServices.In()] _ULARGE_INTEGER libNewSize);
        
        /// <summary>
        /// Copies up to cb bytes from the current position into pstm; pcbRead and pcbWritten are
        /// reported separately, so they can differ when the target accepts fewer bytes than were
        /// read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteCopyTo([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm, [System.Runtime.InteropServices.In()] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
        
        /// <summary>
        /// grfCommitFlags is a bit set of the standard COM commit flags, passed through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Commit([System.Runtime.InteropServices.In()] uint grfCommitFlags);
        
        /// <summary>
        /// Takes no arguments; it applies only to streams opened in transacted mode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Revert();
        
        /// <summary>
        /// Locks a byte range given by offset and length; the matching UnlockRegion has to pass the
        /// same offset, length and lock type to release it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LockRegion([System.Runtime.InteropServices.In()] _ULARGE_INTEGER libOffset, [System.Runtime.InteropServices.In()] _ULARGE_INTEGER cb, [System.Runtime.InteropServices.In()] uint dwLockType);
        
        /// <summary>
        /// Releases a range taken by LockRegion, and needs the same three values that LockRegion
        /// was given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnlockRegion([System.Runtime.InteropServices.In()] _ULARGE_INTEGER libOffset, [System.Runtime.InteropServices.In()] _ULARGE_INTEGER cb, [System.Runtime.InteropServices.In()] uint dwLockType);
        
        /// <summary>
        /// Fills a tagSTATSTG with the stream's statistics, including its size; grfStatFlag
        /// controls whether a name is allocated into the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stat(out tagSTATSTG pstatstg, [System.Runtime.InteropServices.In()] uint grfStatFlag);
        
        /// <summary>
        /// Returns a new IStream over the same data with its own seek pointer, so moving one does
        /// not move the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clone([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IStream ppstm);
        
        /// <summary>
        /// Joins the two streams in order, so reading continues into stream2 once stream1 is
        /// exhausted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream stream1, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream stream2);
        
        /// <summary>
        /// Takes a stream reference and a count instead of two named streams.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Initialize2([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IStream streams, [System.Runtime.InteropServices.In()] uint streamCount);
        
        /// <summary>
        /// Adds one more stream to the end of the joined sequence set up by Initialize or
        /// Initialize2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Append([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream stream);
        
        /// <summary>
        /// Takes a stream reference and a count, parallel to Initialize2, instead of a single
        /// stream.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Append2([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IStream streams, [System.Runtime.InteropServices.In()] uint streamCount);
    }
}
namespace IMAPI2 {
    /// <summary>
    /// Combines several source streams into one by taking blocks from each in turn, exposing the
    /// result through the same IStream members as the other stream classes.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("27354124-7F64-5B0F-8F00-5D77AFBE261E")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class MsftStreamInterleaveClass : IStreamInterleave, MsftStreamInterleave {
        
        /// <summary>
        /// Same out-byte pattern as the other stream classes: pass the first element of a byte
        /// array and read pcbRead for the bytes delivered.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteRead(out byte pv, [System.Runtime.InteropServices.In()] uint cb, out uint pcbRead);
        
        /// <summary>
        /// Write slot of IStream; pcbWritten reports how many of the cb bytes were accepted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteWrite([System.Runtime.InteropServices.In()] ref byte pv, [System.Runtime.InteropServices.In()] uint cb, out uint pcbWritten);
        
        /// <summary>
        /// Seek slot using the same origin codes and signed-to-unsigned rule as the other stream
        /// classes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteSeek([System.Runtime.InteropServices.In()] _LARGE_INTEGER dlibMove, [System.Runtime.InteropServices.In()] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
        
        /// <summary>
        /// Size as an unsigned 64-bit struct, as in the other stream classes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSize([System.Runtime.InteropServices.In()] _ULARGE_INTEGER libNewSize);
        
        /// <summary>
        /// Copy slot; compare pcbRead and pcbWritten rather than assuming cb bytes moved.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteCopyTo([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm, [System.Runtime.InteropServices.In()] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
        
        /// <summary>
        /// Commit slot with the standard COM commit flags.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Commit([System.Runtime.InteropServices.In()] uint grfCommitFlags);
        
        /// <summary>
        /// Revert slot; only meaningful for transacted streams.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Revert();
        
        /// <summary>
        /// Range lock slot; the unlock has to repeat the same offset, length and type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LockRegion([System.Runtime.InteropServices.In()] _ULARGE_INTEGER libOffset, [System.Runtime.InteropServices.In()] _ULARGE_INTEGER cb, [System.Runtime.InteropServices.In()] uint dwLockType);
        
        /// <summary>
        /// Releases a range with the same three values given to LockRegion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnlockRegion([System.Runtime.InteropServices.In()] _ULARGE_INTEGER libOffset, [System.Runtime.InteropServices.In()] _ULARGE_INTEGER cb, [System.Runtime.InteropServices.In()] uint dwLockType);
        
        /// <summary>
        /// Reports statistics such as size into a tagSTATSTG.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stat(out tagSTATSTG pstatstg, [System.Runtime.InteropServices.In()] uint grfStatFlag);
        
        /// <summary>
        /// Gives a second IStream over the same data with an independent seek pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clone([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IStream ppstm);
        
        /// <summary>
        /// streams and interleaveSizes are parallel, both streamCount long, and interleaveSizes
        /// gives how many bytes to take from each stream per turn. With two streams and sizes 4 and
        /// 2, output runs 4 bytes from the first, 2 from the second, then repeats.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IStream streams, [System.Runtime.InteropServices.In()] ref uint interleaveSizes, [System.Runtime.InteropServices.In()] uint streamCount);
    }
}
namespace IMAPI2 {
    /// <summary>
    /// Produces a pseudo-random byte stream driven by a seed. ComConversionLoss here corresponds to
    /// get_ExtendedSeed surfacing its values only as an IntPtr.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("27354126-7F64-5B0F-8F00-5D77AFBE261E")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComConversionLoss()]
    public class MsftStreamPrng001Class : IStreamPseudoRandomBased, MsftStreamPrng001 {
        
        /// <summary>
        /// Read slot; the bytes delivered come from the generator, and pcbRead reports how many.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteRead(out byte pv, [System.Runtime.InteropServices.In()] uint cb, out uint pcbRead);
        
        /// <summary>
        /// Write slot shared with the other stream classes, with the same ref-first-byte pattern.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteWrite([System.Runtime.InteropServices.In()] ref byte pv, [System.Runtime.InteropServices.In()] uint cb, out uint pcbWritten);
        
        /// <summary>
        /// Seek slot with the same origin codes as the other stream classes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteSeek([System.Runtime.InteropServices.In()] _LARGE_INTEGER dlibMove, [System.Runtime.InteropServices.In()] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
        
        /// <summary>
        /// Size slot taking an unsigned 64-bit struct.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSize([System.Runtime.InteropServices.In()] _ULARGE_INTEGER libNewSize);
        
        /// <summary>
        /// Copy slot; the counts read and written are reported separately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteCopyTo([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm, [System.Runtime.InteropServices.In()] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
        
        /// <summary>
        /// Commit slot with standard COM commit flags.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Commit([System.Runtime.InteropServices.In()] uint grfCommitFlags);
        
        /// <summary>
        /// Revert slot for transacted mode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Revert();
        
        /// <summary>
        /// Range lock slot, paired with UnlockRegion on identical arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LockRegion([System.Runtime.InteropServices.In()] _ULARGE_INTEGER libOffset, [System.Runtime.InteropServices.In()] _ULARGE_INTEGER cb, [System.Runtime.InteropServices.In()] uint dwLockType);
        
        /// <summary>
        /// Unlocks the range described by the same values given to LockRegion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnlockRegion([System.Runtime.InteropServices.In()] _ULARGE_INTEGER libOffset, [System.Runtime.InteropServices.In()] _ULARGE_INTEGER cb, [System.Runtime.InteropServices.In()] uint dwLockType);
        
        /// <summary>
        /// Statistics slot filling a tagSTATSTG.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stat(out tagSTATSTG pstatstg, [System.Runtime.InteropServices.In()] uint grfStatFlag);
        
        /// <summary>
        /// Clone slot giving an independent seek pointer over the same data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clone([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IStream ppstm);
        
        /// <summary>
        /// put_ and get_ are the raw accessor forms of a Seed property; since the generator is
        /// pseudo-random, the same seed leads to the same byte sequence.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void put_Seed([System.Runtime.InteropServices.In()] uint value);
        
        /// <summary>
        /// Reads back the single seed value through an out parameter rather than a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void get_Seed(out uint value);
        
        /// <summary>
        /// values is ref to the first uint of an array and eCount gives how many entries follow it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void put_ExtendedSeed([System.Runtime.InteropServices.In()] ref uint values, [System.Runtime.InteropServices.In()] uint eCount);
        
        /// <summary>
        /// The extended seed comes back as an IntPtr with eCount entries, not as a managed uint
        /// array, so the caller reads the values from raw memory.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void get_ExtendedSeed([System.Runtime.InteropServices.Out()] System.IntPtr values, out uint eCount);
    }
}
namespace IMAPI2 {
    /// <summary>
    /// Implements only IStream and its own class interface, and unlike the other three stream
    /// classes it adds no setup methods, so all interaction goes through the IStream members below.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("27354127-7F64-5B0F-8F00-5D77AFBE261E")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class MsftStreamZeroClass : IStream, MsftStreamZero {
        
        /// <summary>
        /// Read slot; pass the first element of a byte array and use pcbRead for the count
        /// delivered.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteRead(out byte pv, [System.Runtime.InteropServices.In()] uint cb, out uint pcbRead);
        
        /// <summary>
        /// Write slot; pcbWritten reports how many of the cb bytes were accepted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteWrite([System.Runtime.InteropServices.In()] ref byte pv, [System.Runtime.InteropServices.In()] uint cb, out uint pcbWritten);
        
        /// <summary>
        /// Seek slot with origin 0, 1 or 2 and a signed move.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteSeek([System.Runtime.InteropServices.In()] _LARGE_INTEGER dlibMove, [System.Runtime.InteropServices.In()] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
        
        /// <summary>
        /// Sets the stream length as an unsigned 64-bit value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSize([System.Runtime.InteropServices.In()] _ULARGE_INTEGER libNewSize);
        
        /// <summary>
        /// Copy slot into pstm, with read and written counts returned separately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteCopyTo([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm, [System.Runtime.InteropServices.In()] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
        
        /// <summary>
        /// Commit slot with standard COM commit flags.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Commit([System.Runtime.InteropServices.In()] uint grfCommitFlags);
        
        /// <summary>
        /// Revert slot for transacted mode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Revert();
        
        /// <summary>
        /// Range lock slot, released by UnlockRegion with the same values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LockRegion([System.Runtime.InteropServices.In()] _ULARGE_INTEGER libOffset, [System.Runtime.InteropServices.In()] _ULARGE_INTEGER cb, [System.Runtime.InteropServices.In()] uint dwLockType);
        
        /// <summary>
        /// Unlock slot that has to match an earlier LockRegion exactly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnlockRegion([System.Runtime.InteropServices.In()] _ULARGE_INTEGER libOffset, [System.Runtime.InteropServices.In()] _ULARGE_INTEGER cb, [System.Runtime.InteropServices.In()] uint dwLockType);
        
        /// <summary>
        /// Statistics slot filling a tagSTATSTG, including size.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stat(out tagSTATSTG pstatstg, [System.Runtime.InteropServices.In()] uint grfStatFlag);
        
        /// <summary>
        /// Clone slot returning an IStream with its own seek pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clone([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IStream ppstm);
    }
}
