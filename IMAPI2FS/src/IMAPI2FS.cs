/*
 * Declares managed views of native COM interfaces for building file system images, walking their
 * items and progress, and querying disc recorders, plus a media-type enum. No member has a managed
 * body: under ComImport each is InternalCall, so the runtime forwards the call to the COM object,
 * and a failing HRESULT is raised as an exception. Interfaces marked InterfaceIsIUnknown, or left
 * dual with no InterfaceType, are called by vtable slot, so their member order is binding. Those
 * marked InterfaceIsIDispatch are called through IDispatch by DispId. IFileSystemImage hands out
 * directory and file items, takes an IDiscRecorder2 for its defaults and limits, and returns its
 * product from CreateResultImage.
 */
namespace IMAPI2FS
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This interface is vtable-only, so RemoteRead must stay before RemoteWrite. In both methods
    /// cb is the requested byte count, and the out count reports how many bytes actually moved;
    /// callers must rely on that count rather than on cb.
    /// </summary>
    [ComImport, Guid("0C733A30-2A1C-11CE-ADE5-00AA0044773D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISequentialStream
    {
        /// <summary>
        /// pcbRead can come back smaller than cb, for example near the end of the stream. A success
        /// code that signals this does not throw, because the method returns void without
        /// PreserveSig.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);
    }

    /// <summary>
    /// This interface is dual with no InterfaceType, so calls go through the vtable. The six
    /// properties and then the two methods take consecutive slots in this order. DispIds run
    /// without gaps from 11 to 0x12 (18). Only the three times and IsHidden have setters.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), Guid("2C941FD9-975B-59BE-A960-9A2A262853A5")]
    public interface IFsiItem
    {
        [DispId(11)]
        string Name { [DispId(11), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(12)]
        string FullPath { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// DateTime crosses as an OLE Automation DATE, which holds no time zone. A value read back
        /// has DateTimeKind.Unspecified, and the Kind of a value that is set is not carried across.
        /// </summary>
        [DispId(13)]
        DateTime CreationTime { [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(13), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(14)]
        DateTime LastAccessedTime { [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(14), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(15)]
        DateTime LastModifiedTime { [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(15), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        /// <summary>
        /// In a COM interface, bool marshals as VARIANT_BOOL by default. DispId 0x10 is 16, which
        /// continues the run after 15.
        /// </summary>
        [DispId(0x10)]
        bool IsHidden { [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

        /// <summary>
        /// The result depends on the file system passed in, so the same item can report different
        /// names or paths for different FsiFileSystems values.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FileSystemName([In] FsiFileSystems fileSystem);

        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FileSystemPath([In] FsiFileSystems fileSystem);
    }

    /// <summary>
    /// IFsiItem's members are redeclared with "new", first and in the same order, so that each keeps
    /// its vtable slot. They keep IFsiItem's DispIds, so late-bound calls through either interface
    /// reach the same member.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), Guid("2C941FDB-975B-59BE-A960-9A2A262853A5")]
    public interface IFsiFileItem : IFsiItem
    {
        [DispId(11)]
        new string Name { [DispId(11), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(12)]
        new string FullPath { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(13)]
        new DateTime CreationTime { [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(13), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(14)]
        new DateTime LastAccessedTime { [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(14), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(15)]
        new DateTime LastModifiedTime { [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(15), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(0x10)]
        new bool IsHidden { [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string FileSystemName([In] FsiFileSystems fileSystem);

        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string FileSystemPath([In] FsiFileSystems fileSystem);
    }

    /// <summary>
    /// This interface is InterfaceIsIDispatch, so every member is invoked through IDispatch by
    /// DispId, and its redeclared members must keep IFsiItem's DispIds. Deriving from IEnumerable
    /// lets foreach walk what the directory item enumerates.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), Guid("2C941FDC-975B-59BE-A960-9A2A262853A5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IFsiDirectoryItem : IFsiItem, IEnumerable
    {
        [DispId(11)]
        new string Name { [DispId(11), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(12)]
        new string FullPath { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(13)]
        new DateTime CreationTime { [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(13), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(14)]
        new DateTime LastAccessedTime { [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(14), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(15)]
        new DateTime LastModifiedTime { [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(15), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(0x10)]
        new bool IsHidden { [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string FileSystemName([In] FsiFileSystems fileSystem);
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string FileSystemPath([In] FsiFileSystems fileSystem);
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the native
        /// IEnumVARIANT that the call returns as a managed IEnumerator, which is what foreach
        /// consumes. The FRestricted and FHidden flags only hide the member from type browsers.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(2)]
        EnumFsiItems EnumFsiItems { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// DispIds 30 and 31 are 0x1e and 0x1f, so together with 0x20 to 0x23 below, the adding and
        /// removing members form one unbroken run.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
        void AddDirectory([In, MarshalAs(UnmanagedType.BStr)] string path);
        [DispId(31), MethodImpl(MethodImplOptions.InternalCall)]
        void AddFile([In, MarshalAs(UnmanagedType.BStr)] string path, [In, MarshalAs(UnmanagedType.Interface)] FsiStream fileData);
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall)]
        void AddTree([In, MarshalAs(UnmanagedType.BStr)] string sourceDirectory, [In] bool includeBaseDirectory);
        /// <summary>
        /// The parameter is typed as the base IFsiItem, so any object exposing that interface can
        /// be passed, whether it is a file item or a directory item.
        /// </summary>
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] IFsiItem Item);
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.BStr)] string path);
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveTree([In, MarshalAs(UnmanagedType.BStr)] string path);
    }

    /// <summary>
    /// This interface is vtable-only, so Next, Skip, Reset and Clone must keep this order. Its
    /// members return void without PreserveSig. A "fewer than requested" success code therefore
    /// never throws, and the end of the sequence shows only in the fetched count.
    /// </summary>
    [ComImport, Guid("B196B285-BAB4-101A-B69C-00AA00341D07"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumConnectionPoints
    {
        /// <summary>
        /// A loop over this enumerator ends when pcFetched comes back 0. For example, asking for 1
        /// connection point when none remain yields pcFetched 0 and no exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteNext([In] uint cConnections, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP, out uint pcFetched);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Skip([In] uint cConnections);
        /// <summary>
        /// Reset rewinds to the first element. Clone returns an enumerator at the same position,
        /// which then advances independently of this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
    }

    [ComImport, Guid("B196B287-BAB4-101A-B69C-00AA00341D07"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumConnections
    {
        /// <summary>
        /// The fetched count follows the same rule as IEnumConnectionPoints: a value below
        /// cConnections marks the end, not an error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteNext([In] uint cConnections, out tagCONNECTDATA rgcd, out uint pcFetched);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Skip([In] uint cConnections);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumConnections ppEnum);
    }

    /// <summary>
    /// This enumerator has the same vtable shape and end-of-sequence rule as the connection
    /// enumerators above. pceltFetched, not an exception, reports exhaustion.
    /// </summary>
    [ComImport, Guid("2C941FDA-975B-59BE-A960-9A2A262853A5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumFsiItems
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteNext([In] uint celt, [MarshalAs(UnmanagedType.Interface)] out IFsiItem rgelt, out uint pceltFetched);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Skip([In] uint celt);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        /// <summary>
        /// Clone hands back the EnumFsiItems type rather than IEnumFsiItems. The copy starts at
        /// this enumerator's current position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out EnumFsiItems ppEnum);
    }

    /// <summary>
    /// This is the same enumerator pattern again, producing ProgressItem objects. A caller loops
    /// until pceltFetched is 0.
    /// </summary>
    [ComImport, Guid("2C941FD6-975B-59BE-A960-9A2A262853A5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumProgressItems
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteNext([In] uint celt, [MarshalAs(UnmanagedType.Interface)] out ProgressItem rgelt, out uint pceltFetched);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Skip([In] uint celt);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out EnumProgressItems ppEnum);
    }

    /// <summary>
    /// This interface is dispatch-only. It offers three ways to reach progress items: foreach
    /// through GetEnumerator, direct lookup by block number or by description, and a separate
    /// enumerator object from EnumProgressItems.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), Guid("2C941FD7-975B-59BE-A960-9A2A262853A5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IProgressItems : IEnumerable
    {
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// block is unsigned, so a negative number cannot be passed. A C# caller holding an int
        /// must cast or convert it first.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ProgressItem ProgressItemFromBlock([In] uint block);

        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ProgressItem ProgressItemFromDescription([In, MarshalAs(UnmanagedType.BStr)] string Description);

        [DispId(4)]
        EnumProgressItems EnumProgressItems { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// This interface is dispatch-only, so calls are matched by DispId. Its declaration order (0,
    /// 6, 0x24, 0x20, …) therefore does not need to be sorted, but changing a DispId breaks the
    /// call. DefaultMember("Root"), paired with DispId 0 on Root, makes the root directory the
    /// default value for late-bound callers.
    /// </summary>
    [ComImport, Guid("2C941FE1-975B-59BE-A960-9A2A262853A5"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), DefaultMember("Root"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IFileSystemImage
    {
        /// <summary>
        /// The image's root directory: the tree that files and directories are added to.
        /// </summary>
        [DispId(0)]
        FsiDirectoryItem Root { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// The boot options that make the image bootable. Set them before CreateResultImage.
        /// </summary>
        [DispId(6)]
        BootOptions BootImageOptions { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Both this member and ChooseImageDefaults take a live recorder interface.
        /// ChooseImageDefaultsForMediaType takes an enum value instead, so it needs no device
        /// object.
        /// </summary>
        [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall)]
        void SetMaxMediaBlocksFromDevice([In, MarshalAs(UnmanagedType.Interface)] IDiscRecorder2 discRecorder);

        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall)]
        void ChooseImageDefaults([In, MarshalAs(UnmanagedType.Interface)] IDiscRecorder2 discRecorder);

        /// <summary>
        /// ComAliasName only records the native type name in metadata. The value itself marshals as
        /// the enum's underlying int.
        /// </summary>
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall)]
        void ChooseImageDefaultsForMediaType([In, ComAliasName("IMAPI2FS.IMAPI_MEDIA_PHYSICAL_TYPE")] IMAPI_MEDIA_PHYSICAL_TYPE value);

        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FileSystemImageResult CreateResultImage();

        /// <summary>
        /// The result is an FsiItemType value rather than a bool, so the caller learns what kind of
        /// item, if any, sits at FullPath.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        FsiItemType Exists([In, MarshalAs(UnmanagedType.BStr)] string FullPath);

        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CalculateDiscIdentifier();

        /// <summary>
        /// The FsiFileSystems value returned here has the same type that
        /// GetDefaultFileSystemForImport takes. ImportFileSystem returns that type, and
        /// ImportSpecificFileSystem accepts it.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        FsiFileSystems IdentifyFileSystemsOnDisc([In, MarshalAs(UnmanagedType.Interface)] IDiscRecorder2 discRecorder);

        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        FsiFileSystems GetDefaultFileSystemForImport([In] FsiFileSystems fileSystems);

        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        FsiFileSystems ImportFileSystem();

        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)]
        void ImportSpecificFileSystem([In] FsiFileSystems fileSystemToUse);

        /// <summary>
        /// The change point is a signed int, while LockInChangePoint takes no argument.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
        void RollbackToChangePoint([In] int ChangePoint);

        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        void LockInChangePoint();

        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FsiDirectoryItem CreateDirectoryItem([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FsiFileItem CreateFileItem([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }

    /// <summary>
    /// DispId 0 makes ActiveDiscRecorder the default member for late-bound callers, which matches
    /// DefaultMember. The methods come before the properties, in the vtable slots that
    /// IMAPI2.IDiscRecorder2 gives them.
    /// </summary>
    [ComImport, Guid("27354133-7F64-5B0F-8F00-5D77AFBE261E"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), DefaultMember("ActiveDiscRecorder")]
    public interface IDiscRecorder2
    {
        /// <summary>
        /// This interface is dual, so calls go by vtable slot. The seven methods here precede the
        /// properties, and moving any of them shifts every later slot.
        /// </summary>
        [DispId(0x100), MethodImpl(MethodImplOptions.InternalCall)]
        void EjectMedia();

        [DispId(0x101), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseTray();

        /// <summary>
        /// force crosses as a VARIANT_BOOL, and the second argument, __MIDL_0015, crosses as a
        /// BSTR.
        /// </summary>
        [DispId(0x102), MethodImpl(MethodImplOptions.InternalCall)]
        void AcquireExclusiveAccess([In] bool force, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0015);

        [DispId(0x103), MethodImpl(MethodImplOptions.InternalCall)]
        void ReleaseExclusiveAccess();

        /// <summary>
        /// DispId 260 is 0x104 written in decimal. It fills the gap between its neighbours 0x103
        /// and 0x105.
        /// </summary>
        [DispId(260), MethodImpl(MethodImplOptions.InternalCall)]
        void DisableMcn();

        [DispId(0x105), MethodImpl(MethodImplOptions.InternalCall)]
        void EnableMcn();

        [DispId(0x106), MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeDiscRecorder([In, MarshalAs(UnmanagedType.BStr)] string recorderUniqueId);

        [DispId(0)]
        string ActiveDiscRecorder { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x201)]
        string VendorId { [DispId(0x201), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x202)]
        string ProductId { [DispId(0x202), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x203)]
        string ProductRevision { [DispId(0x203), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x204)]
        string VolumeName { [DispId(0x204), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// SAFEARRAY results arrive as an untyped System.Array. The declaration fixes no element
        /// type, so callers must cast each element.
        /// </summary>
        [DispId(0x205)]
        Array VolumePathNames { [DispId(0x205), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x206)]
        bool DeviceCanLoadMedia { [DispId(0x206), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x207)]
        int LegacyDeviceNumber { [DispId(0x207), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// 520 to 523 are 0x208 to 0x20b, which continues the hex sequence from 0x201 through 0x20d
        /// without gaps.
        /// </summary>
        [DispId(520)]
        Array SupportedFeaturePages { [DispId(520), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(521)]
        Array CurrentFeaturePages { [DispId(521), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(522)]
        Array SupportedProfiles { [DispId(522), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(523)]
        Array CurrentProfiles { [DispId(523), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x20c)]
        Array SupportedModePages { [DispId(0x20c), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x20d)]
        string ExclusiveAccessOwner { [DispId(0x20d), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// Each value must equal the native number. The members are listed by name rather than by
    /// value; for example, CDR = 2 comes before CDROM = 1. Renumbering any member would send a
    /// different media type across.
    /// </summary>
    public enum IMAPI_MEDIA_PHYSICAL_TYPE
    {
        IMAPI_MEDIA_TYPE_BDR = 0x12,
        IMAPI_MEDIA_TYPE_BDRE = 0x13,
        IMAPI_MEDIA_TYPE_BDROM = 0x11,
        IMAPI_MEDIA_TYPE_CDR = 2,
        IMAPI_MEDIA_TYPE_CDROM = 1,
        IMAPI_MEDIA_TYPE_CDRW = 3,
        IMAPI_MEDIA_TYPE_DISK = 12,
        IMAPI_MEDIA_TYPE_DVDDASHR = 9,
        IMAPI_MEDIA_TYPE_DVDDASHR_DUALLAYER = 11,
        IMAPI_MEDIA_TYPE_DVDDASHRW = 10,
        IMAPI_MEDIA_TYPE_DVDPLUSR = 6,
        IMAPI_MEDIA_TYPE_DVDPLUSR_DUALLAYER = 8,
        IMAPI_MEDIA_TYPE_DVDPLUSRW = 7,
        IMAPI_MEDIA_TYPE_DVDPLUSRW_DUALLAYER = 13,
        IMAPI_MEDIA_TYPE_DVDRAM = 5,
        IMAPI_MEDIA_TYPE_DVDROM = 4,
        IMAPI_MEDIA_TYPE_HDDVDR = 15,
        IMAPI_MEDIA_TYPE_HDDVDRAM = 0x10,
        IMAPI_MEDIA_TYPE_HDDVDROM = 14,
        /// <summary>
        /// MAX has the same value as IMAPI_MEDIA_TYPE_BDRE, 0x13, so a value of 0x13 cannot tell
        /// them apart. ToString may return either name, and a switch cannot carry case labels for
        /// both.
        /// </summary>
        IMAPI_MEDIA_TYPE_MAX = 0x13,
        /// <summary>
        /// UNKNOWN is 0, which is also default(IMAPI_MEDIA_PHYSICAL_TYPE), so an uninitialized
        /// field of this type reads as unknown.
        /// </summary>
        IMAPI_MEDIA_TYPE_UNKNOWN = 0
    }
}
