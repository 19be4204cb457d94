#pragma warning disable 1591

namespace IMAPI2 {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the class id that new uses to create the native object, which FCanCreate allows.
    /// ClassInterfaceType.None means no extra class interface is generated, so the object exposes
    /// only the listed interfaces. The ComSourceInterfaces string is a null-separated list ended by
    /// a double null; it names the event interface that feeds Update.
    /// </summary>
    [Guid("2735412A-7F64-5B0F-8F00-5D77AFBE261E")]
    [ComSourceInterfaces("IMAPI2.DDiscFormat2DataEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class MsftDiscFormat2DataClass : IDiscFormat2Data, MsftDiscFormat2Data, DDiscFormat2DataEvents_Event, IConnectionPointContainer {
        
        /// <summary>
        /// The bool is the native out-value, which COM interop marshals as a VARIANT_BOOL by
        /// default. A failure throws instead of yielding false. Late-bound callers reach this
        /// member through DispId 0x800, and the other three format classes use the same id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x800)]
        public virtual extern bool IsRecorderSupported([MarshalAs(UnmanagedType.Interface), In()] MsftDiscRecorder2 Recorder);
        
        /// <summary>
        /// Takes the same recorder argument as IsRecorderSupported. Its DispId 0x801 also matches
        /// the same member in the other format classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x801)]
        public virtual extern bool IsCurrentMediaSupported([MarshalAs(UnmanagedType.Interface), In()] MsftDiscRecorder2 Recorder);
        
        /// <summary>
        /// Setter and getter share DispId 0x100 because COM keeps a property's put and get under
        /// one dispatch id.
        /// </summary>
        [DispId(0x100)]
        public virtual extern IDiscRecorder2 Recorder {
            [DispId(0x100)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface), In()]
            set;
            [DispId(0x100)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// BStr marshalling turns the managed string into a COM BSTR on set and back on get. The id
        /// here is 0x110, while the other classes use 0x103, 0x10A and 0x10E, because each id
        /// belongs to its own interface. A member copied between classes must take that class's id.
        /// </summary>
        [DispId(0x110)]
        public virtual extern string ClientName {
            [DispId(0x110)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr), In()]
            set;
            [DispId(0x110)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// The IStream goes over as an interface pointer, and the native object reads the data from
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x200)]
        public virtual extern void Write([MarshalAs(UnmanagedType.Interface), In()] IStream data);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x201)]
        public virtual extern void CancelWrite();
        
        /// <summary>
        /// The speed is an int count of sectors per second, paired with a bool for the rotation
        /// type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x202)]
        public virtual extern void SetWriteSpeed([In()] int RequestedSectorsPerSecond, [In()] bool RotationTypeIsPureCAV);
        
        /// <summary>
        /// This method and FindConnectionPoint come from IConnectionPointContainer, which is
        /// IUnknown-based, so they carry no DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        
        /// <summary>
        /// riid is passed by ref because the native signature takes a pointer to the interface id.
        /// The runtime's event plumbing uses this call with the source interface's id to attach
        /// Update handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In()] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
        
        /// <summary>
        /// Adding a handler with += makes the runtime find the connection point for the source
        /// interface named above and advise a sink on it.
        /// </summary>
        public virtual extern event DDiscFormat2DataEvents_UpdateEventHandler Update;
    }

    /// <summary>
    /// Shares the data class's Recorder and support-check members and its connection-point
    /// plumbing. Erasing replaces the write members, and its event source is the erase events
    /// interface.
    /// </summary>
    [Guid("2735412B-7F64-5B0F-8F00-5D77AFBE261E")]
    [ComSourceInterfaces("IMAPI2.DDiscFormat2EraseEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class MsftDiscFormat2EraseClass : IDiscFormat2Erase, MsftDiscFormat2Erase, DDiscFormat2EraseEvents_Event, IConnectionPointContainer {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x800)]
        public virtual extern bool IsRecorderSupported([MarshalAs(UnmanagedType.Interface), In()] MsftDiscRecorder2 Recorder);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x801)]
        public virtual extern bool IsCurrentMediaSupported([MarshalAs(UnmanagedType.Interface), In()] MsftDiscRecorder2 Recorder);
        
        [DispId(0x100)]
        public virtual extern IDiscRecorder2 Recorder {
            [DispId(0x100)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface), In()]
            set;
            [DispId(0x100)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// DispId 0x103 belongs to this class's interface and differs from ClientName's id in the
        /// data class.
        /// </summary>
        [DispId(0x103)]
        public virtual extern string ClientName {
            [DispId(0x103)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr), In()]
            set;
            [DispId(0x103)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Takes no arguments, so which media is erased follows only from the Recorder set on this
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x201)]
        public virtual extern void EraseMedia();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In()] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
        
        public virtual extern event DDiscFormat2EraseEvents_UpdateEventHandler Update;
    }

    /// <summary>
    /// Shares the recorder and support-check members with the other format classes. Its write path
    /// is split across PrepareMedia, the two write methods, CancelWrite and ReleaseMedia, with ids
    /// 0x200 to 0x204.
    /// </summary>
    [Guid("27354128-7F64-5B0F-8F00-5D77AFBE261E")]
    [ComSourceInterfaces("IMAPI2.DDiscFormat2RawCDEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class MsftDiscFormat2RawCDClass : IDiscFormat2RawCD, MsftDiscFormat2RawCD, DDiscFormat2RawCDEvents_Event, IConnectionPointContainer {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x800)]
        public virtual extern bool IsRecorderSupported([MarshalAs(UnmanagedType.Interface), In()] MsftDiscRecorder2 Recorder);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x801)]
        public virtual extern bool IsCurrentMediaSupported([MarshalAs(UnmanagedType.Interface), In()] MsftDiscRecorder2 Recorder);
        
        [DispId(0x100)]
        public virtual extern IDiscRecorder2 Recorder {
            [DispId(0x100)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface), In()]
            set;
            [DispId(0x100)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// ClientName's id in this interface is 0x10A.
        /// </summary>
        [DispId(0x10A)]
        public virtual extern string ClientName {
            [DispId(0x10A)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr), In()]
            set;
            [DispId(0x10A)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x200)]
        public virtual extern void PrepareMedia();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x201)]
        public virtual extern void WriteMedia([MarshalAs(UnmanagedType.Interface), In()] IStream data);
        
        /// <summary>
        /// Differs from WriteMedia only by streamLeadInSectors, an int sector count that goes to
        /// the native object together with the stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x202)]
        public virtual extern void WriteMedia2([MarshalAs(UnmanagedType.Interface), In()] IStream data, [In()] int streamLeadInSectors);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x203)]
        public virtual extern void CancelWrite();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x204)]
        public virtual extern void ReleaseMedia();
        
        /// <summary>
        /// SetWriteSpeed's id here is 0x205. In the data class it is 0x202, because each interface
        /// numbers its own members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x205)]
        public virtual extern void SetWriteSpeed([In()] int RequestedSectorsPerSecond, [In()] bool RotationTypeIsPureCAV);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In()] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
        
        public virtual extern event DDiscFormat2RawCDEvents_UpdateEventHandler Update;
    }

    /// <summary>
    /// Shares the recorder members with the other format classes. Data goes in one audio track per
    /// AddAudioTrack call, and CancelAddTrack takes the cancel slot.
    /// </summary>
    [Guid("27354129-7F64-5B0F-8F00-5D77AFBE261E")]
    [ComSourceInterfaces("IMAPI2.DDiscFormat2TrackAtOnceEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class MsftDiscFormat2TrackAtOnceClass : IDiscFormat2TrackAtOnce, MsftDiscFormat2TrackAtOnce, DDiscFormat2TrackAtOnceEvents_Event, IConnectionPointContainer {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x800)]
        public virtual extern bool IsRecorderSupported([MarshalAs(UnmanagedType.Interface), In()] MsftDiscRecorder2 Recorder);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x801)]
        public virtual extern bool IsCurrentMediaSupported([MarshalAs(UnmanagedType.Interface), In()] MsftDiscRecorder2 Recorder);
        
        [DispId(0x100)]
        public virtual extern IDiscRecorder2 Recorder {
            [DispId(0x100)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface), In()]
            set;
            [DispId(0x100)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// ClientName's id in this interface is 0x10E.
        /// </summary>
        [DispId(0x10E)]
        public virtual extern string ClientName {
            [DispId(0x10E)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr), In()]
            set;
            [DispId(0x10E)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x200)]
        public virtual extern void PrepareMedia();
        
        /// <summary>
        /// Each call passes one IStream. The ids 0x200 to 0x204 put PrepareMedia first and
        /// SetWriteSpeed last.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x201)]
        public virtual extern void AddAudioTrack([MarshalAs(UnmanagedType.Interface), In()] IStream data);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x202)]
        public virtual extern void CancelAddTrack();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x203)]
        public virtual extern void ReleaseMedia();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x204)]
        public virtual extern void SetWriteSpeed([In()] int RequestedSectorsPerSecond, [In()] bool RotationTypeIsPureCAV);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In()] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
        
        public virtual extern event DDiscFormat2TrackAtOnceEvents_UpdateEventHandler Update;
    }

    /// <summary>
    /// The write engine: writes sections of a stream to the recorder handed to it and raises Update
    /// as it goes.
    /// </summary>
    [Guid("2735412C-7F64-5B0F-8F00-5D77AFBE261E")]
    [ComSourceInterfaces("IMAPI2.DWriteEngine2Events\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class MsftWriteEngine2Class : IWriteEngine2, MsftWriteEngine2, DWriteEngine2Events_Event, IConnectionPointContainer {
        
        /// <summary>
        /// Both arguments are int block counts. For example, startingBlockAddress 0 with
        /// numberOfBlocks 32 addresses blocks 0 through 31.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x200)]
        public virtual extern void WriteSection([MarshalAs(UnmanagedType.Interface), In()] IStream data, [In()] int startingBlockAddress, [In()] int numberOfBlocks);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x201)]
        public virtual extern void CancelWrite();
        
        /// <summary>
        /// Typed IDiscRecorder2Ex, unlike the IDiscRecorder2 that the format classes take, so a
        /// recorder object from one can't be assigned to the other without the matching interface.
        /// </summary>
        [DispId(0x100)]
        public virtual extern IDiscRecorder2Ex Recorder {
            [DispId(0x100)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface), In()]
            set;
            [DispId(0x100)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In()] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
        
        /// <summary>
        /// Handlers attach through the connection point for DWriteEngine2Events named in the class
        /// attributes.
        /// </summary>
        public virtual extern event DWriteEngine2Events_UpdateEventHandler Update;
    }

    /// <summary>
    /// No InterfaceType attribute is set, so the interface is dual by default. Early-bound calls
    /// use vtable slots in declaration order after IDispatch's seven, and late-bound calls use the
    /// DispIds. Reordering members here shifts the slots and sends calls to the wrong native
    /// method.
    /// </summary>
    [Guid("27354135-7F64-5B0F-8F00-5D77AFBE261E")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IWriteEngine2 {
        /// <summary>
        /// WriteSection takes index 7, the first slot after IUnknown's three and IDispatch's four.
        /// CancelWrite takes index 8.
        /// </summary>
        [DispId(0x200)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteSection([In(), MarshalAs(UnmanagedType.Interface)] IStream data, [In()] int startingBlockAddress, [In()] int numberOfBlocks);
        
        [DispId(0x201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CancelWrite();
        
        /// <summary>
        /// The recorder that WriteSection writes to. Its put comes before its get, as in the native
        /// slots 9 and 10.
        /// </summary>
        [DispId(0x100)]
        IDiscRecorder2Ex Recorder {
            [DispId(0x100)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In(), MarshalAs(UnmanagedType.Interface)]
            set;
            [DispId(0x100)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// A get-only dual interface. Each property adds one getter slot in declaration order, so the
    /// order of the seven properties fixes which native getter each one reaches.
    /// </summary>
    [Guid("27354136-7F64-5B0F-8F00-5D77AFBE261E")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IWriteEngine2EventArgs {
        /// <summary>
        /// All values are 32-bit int, so block addresses and buffer figures above int.MaxValue
        /// can't be represented.
        /// </summary>
        [DispId(0x100)]
        int StartLba {
            [DispId(0x100)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(0x101)]
        int SectorCount {
            [DispId(0x101)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(0x102)]
        int LastReadLba {
            [DispId(0x102)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(0x103)]
        int LastWrittenLba {
            [DispId(0x103)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The three buffer figures are read through separate calls, not as a single snapshot.
        /// </summary>
        [DispId(0x106)]
        int TotalSystemBuffer {
            [DispId(0x106)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x107)]
        int UsedSystemBuffer {
            [DispId(0x107)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x108)]
        int FreeSystemBuffer {
            [DispId(0x108)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Derives from IStream in C#, but COM interop does not place inherited members in the vtable.
    /// Every IStream method is therefore declared again here in the base's order, followed by
    /// Initialize. The runtime binds by position, so the Remote prefixes carry no meaning of their
    /// own.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("27354147-7F64-5B0F-8F00-5D77AFBE261E")]
    public interface IStreamInterleave : IStream {
        /// <summary>
        /// Reads up to cb bytes. pcbRead receives the count actually read, which can be smaller
        /// than cb at the end of the stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteRead(out byte pv, [In()] uint cb, out uint pcbRead);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteWrite([In()] ref byte pv, [In()] uint cb, out uint pcbWritten);
        
        /// <summary>
        /// dwOrigin uses the IStream seek origins: 0 counts from the start, 1 from the current
        /// position and 2 from the end. For example, dlibMove -10 with origin 2 lands 10 bytes
        /// before the end, and plibNewPosition receives that absolute offset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteSeek([In()] _LARGE_INTEGER dlibMove, [In()] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSize([In()] _ULARGE_INTEGER libNewSize);
        
        /// <summary>
        /// Copies up to cb bytes from this stream's current position into pstm. Bytes read and
        /// bytes written are reported separately, so they can differ.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteCopyTo(
                        [In(), MarshalAs(UnmanagedType.Interface)] IStream pstm, 
                        [In()] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Commit([In()] uint grfCommitFlags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Revert();
        
        /// <summary>
        /// The region begins at libOffset and spans cb bytes. dwLockType selects the kind of lock,
        /// and UnlockRegion must be given the same three values to release it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LockRegion([In()] _ULARGE_INTEGER libOffset, [In()] _ULARGE_INTEGER cb, [In()] uint dwLockType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnlockRegion([In()] _ULARGE_INTEGER libOffset, [In()] _ULARGE_INTEGER cb, [In()] uint dwLockType);
        
        /// <summary>
        /// With grfStatFlag 1 (STATFLAG_NONAME) the name field is not filled. Otherwise the
        /// returned structure carries a name string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stat(out tagSTATSTG pstatstg, [In()] uint grfStatFlag);
        
        /// <summary>
        /// The clone has its own seek pointer over the same data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);
        
        /// <summary>
        /// Sits at index 14, after IUnknown's three slots and the eleven stream methods. streams
        /// and interleaveSizes are passed by reference to their first entries, and streamCount
        /// states how many entries there are.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize(
                        [In(), MarshalAs(UnmanagedType.Interface)] ref IStream streams, 
                        [In()] ref uint interleaveSizes, [In()] uint streamCount);
    }
    
    /// <summary>
    /// ComConversionLoss marks that a signature here is carried in a lower-level form than the
    /// native one. get_ExtendedSeed's IntPtr is that raw pointer, so the caller reads the values
    /// from it directly.
    /// </summary>
    [ComConversionLoss()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("27354145-7F64-5B0F-8F00-5D77AFBE261E")]
    [ComImport()]
    public interface IStreamPseudoRandomBased : IStream {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteRead(out byte pv, [In()] uint cb, out uint pcbRead);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteWrite([In()] ref byte pv, [In()] uint cb, out uint pcbWritten);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteSeek([In()] _LARGE_INTEGER dlibMove, [In()] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSize([In()] _ULARGE_INTEGER libNewSize);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteCopyTo(
                        [In(), MarshalAs(UnmanagedType.Interface)] IStream pstm, 
                        [In()] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Commit([In()] uint grfCommitFlags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Revert();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LockRegion([In()] _ULARGE_INTEGER libOffset, [In()] _ULARGE_INTEGER cb, [In()] uint dwLockType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnlockRegion([In()] _ULARGE_INTEGER libOffset, [In()] _ULARGE_INTEGER cb, [In()] uint dwLockType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stat(out tagSTATSTG pstatstg, [In()] uint grfStatFlag);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);
        
        /// <summary>
        /// Seed is a pair of methods rather than a property because the interface is
        /// IUnknown-based. Put precedes get to match the native slot order, so swapping them would
        /// swap the native calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void put_Seed([In()] uint value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void get_Seed(out uint value);
        
        /// <summary>
        /// eCount is the number of uint values that start at the referenced first element.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void put_ExtendedSeed([In()] ref uint values, [In()] uint eCount);
        
        /// <summary>
        /// values arrives as a raw pointer, and eCount receives how many uint values it holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void get_ExtendedSeed([Out()] IntPtr values, out uint eCount);
    }
    
    /// <summary>
    /// Like the other stream interfaces, this one repeats IStream's eleven methods in order. Its
    /// own four methods follow at indexes 14 through 17.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("27354146-7F64-5B0F-8F00-5D77AFBE261E")]
    [ComImport()]
    public interface IStreamConcatenate : IStream {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteRead(out byte pv, [In()] uint cb, out uint pcbRead);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteWrite([In()] ref byte pv, [In()] uint cb, out uint pcbWritten);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteSeek([In()] _LARGE_INTEGER dlibMove, [In()] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSize([In()] _ULARGE_INTEGER libNewSize);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteCopyTo(
                        [In(), MarshalAs(UnmanagedType.Interface)] IStream pstm, 
                        [In()] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Commit([In()] uint grfCommitFlags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Revert();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LockRegion([In()] _ULARGE_INTEGER libOffset, [In()] _ULARGE_INTEGER cb, [In()] uint dwLockType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnlockRegion([In()] _ULARGE_INTEGER libOffset, [In()] _ULARGE_INTEGER cb, [In()] uint dwLockType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stat(out tagSTATSTG pstatstg, [In()] uint grfStatFlag);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);
        
        /// <summary>
        /// Joins exactly two streams. Initialize2 takes streamCount of them, passed by reference to
        /// the first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize(
                        [In(), MarshalAs(UnmanagedType.Interface)] IStream stream1, 
                        [In(), MarshalAs(UnmanagedType.Interface)] IStream stream2);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize2(
                        [In(), MarshalAs(UnmanagedType.Interface)] ref IStream streams, 
                        [In()] uint streamCount);
        
        /// <summary>
        /// Append adds one stream to the sequence. Append2 adds streamCount streams given by
        /// reference to the first, and its slot follows Append's.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Append(
                        [In(), MarshalAs(UnmanagedType.Interface)] IStream stream);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Append2(
                        [In(), MarshalAs(UnmanagedType.Interface)] ref IStream streams, 
                        [In()] uint streamCount);
    }
}
#pragma warning restore 1591
