/*
 * Declares managed views of native COM types so .NET code can build file system images through the
 * runtime's COM interop layer. Every method here is extern with InternalCall, so calls go through
 * COM rather than managed bodies. Interfaces and classes carry GUIDs and dispatch ids that must
 * match the registered COM types. The structs mirror native layouts field for field and travel by
 * value through those calls. Position, size and timestamp values move through the stream interface
 * as the 64-bit integer and FILETIME structs.
 */
namespace IMAPI2FS {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Because the interface is IUnknown-only, calls bind by vtable slot in declaration order
    /// rather than by name. Reordering, inserting or removing a member shifts every later slot and
    /// sends calls to the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0000000C-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IStream : ISequentialStream {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteRead(out byte pv, [In()] uint cb, out uint pcbRead);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteWrite([In()] ref byte pv, [In()] uint cb, out uint pcbWritten);
        
        /// <summary>
        /// The move distance is the signed _LARGE_INTEGER, so an offset can be negative. The
        /// resulting position comes back as the unsigned _ULARGE_INTEGER.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteSeek([In()] _LARGE_INTEGER dlibMove, [In()] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSize([In()] _ULARGE_INTEGER libNewSize);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteCopyTo([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FsiStream pstm, [In()] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Commit([In()] uint grfCommitFlags);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Revert();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LockRegion([In()] _ULARGE_INTEGER libOffset, [In()] _ULARGE_INTEGER cb, [In()] uint dwLockType);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnlockRegion([In()] _ULARGE_INTEGER libOffset, [In()] _ULARGE_INTEGER cb, [In()] uint dwLockType);
        
        /// <summary>
        /// tagSTATSTG is filled by the callee through the out parameter. grfStatFlag is passed
        /// through unchanged as a raw uint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Stat(out tagSTATSTG pstatstg, [In()] uint grfStatFlag);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clone([MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out FsiStream ppstm);
    }
    
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so callers reach members
    /// through the implemented interfaces. ComSourceInterfaces names the event source interface,
    /// with a double null ending the list. That lets the Update event below be wired through the
    /// IConnectionPointContainer members.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("IMAPI2FS.DFileSystemImageEvents\0\0")]
    [DefaultMember("Root")]
    [Guid("2C941FC5-975B-59BE-A960-9A2A262853A5")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class MsftFileSystemImageClass : IFileSystemImage, MsftFileSystemImage, DFileSystemImageEvents_Event, IConnectionPointContainer {
        
        /// <summary>
        /// DispId 0 is the dispatch default value. Together with DefaultMember("Root"), late-bound
        /// callers that read the object's default get this directory item.
        /// </summary>
        [DispId(0)]
        public virtual extern FsiDirectoryItem Root {
            [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [DispId(0)]
            [MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// This is the one read-write property here. Both accessors marshal the value as an
        /// interface pointer under the same DispId 6.
        /// </summary>
        [DispId(6)]
        public virtual extern BootOptions BootImageOptions {
            [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [DispId(6)]
            [MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: In()]
            [param: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [DispId(6)]
            [MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The recorder argument is marshaled as an interface pointer. Passing null sends a null
        /// pointer, and the result then depends on the COM implementation.
        /// </summary>
        [DispId(36)]
        [MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMaxMediaBlocksFromDevice([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDiscRecorder2 discRecorder);
        
        [DispId(32)]
        [MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ChooseImageDefaults([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDiscRecorder2 discRecorder);
        
        /// <summary>
        /// The parameter carries a ComAliasName so type library tools see the native enum name. The
        /// managed type is IMAPI_MEDIA_PHYSICAL_TYPE, not the underscore-prefixed enum declared
        /// below.
        /// </summary>
        [DispId(33)]
        [MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ChooseImageDefaultsForMediaType([In()] [ComAliasName("IMAPI2FS.IMAPI_MEDIA_PHYSICAL_TYPE")] IMAPI_MEDIA_PHYSICAL_TYPE value);
        
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [DispId(15)]
        [MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern FileSystemImageResult CreateResultImage();
        
        /// <summary>
        /// FullPath is marshaled as a BSTR, so a null string reaches COM as a null BSTR. The answer
        /// comes back as an FsiItemType value.
        /// </summary>
        [DispId(16)]
        [MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern FsiItemType Exists([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FullPath);
        
        [DispId(18)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string CalculateDiscIdentifier();
        
        [DispId(19)]
        [MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern FsiFileSystems IdentifyFileSystemsOnDisc([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDiscRecorder2 discRecorder);
        
        /// <summary>
        /// FsiFileSystems is passed in and returned by value. That allows a set of file systems to
        /// go in and one value to come back.
        /// </summary>
        [DispId(20)]
        [MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern FsiFileSystems GetDefaultFileSystemForImport([In()] FsiFileSystems fileSystems);
        
        [DispId(21)]
        [MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern FsiFileSystems ImportFileSystem();
        
        [DispId(22)]
        [MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ImportSpecificFileSystem([In()] FsiFileSystems fileSystemToUse);
        
        /// <summary>
        /// ChangePoint is passed as a plain 32-bit signed int with no managed range check. Any
        /// validation happens on the COM side.
        /// </summary>
        [DispId(23)]
        [MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RollbackToChangePoint([In()] int ChangePoint);
        
        [DispId(24)]
        [MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LockInChangePoint();
        
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [DispId(25)]
        [MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern FsiDirectoryItem CreateDirectoryItem([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [DispId(26)]
        [MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern FsiFileItem CreateFileItem([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// These two methods come from IConnectionPointContainer. The event plumbing behind Update
        /// uses this interface to locate the sink connection.
        /// </summary>
        [MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        
        [MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In()] ref Guid riid, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IConnectionPoint ppCP);
        
        /// <summary>
        /// Adding or removing a handler is translated by the runtime into advising or unadvising a
        /// connection point for the event source interface. A handler that is never removed keeps
        /// that connection open.
        /// </summary>
        public virtual extern event DFileSystemImageEvents_UpdateEventHandler Update;
    }
    
    /// <summary>
    /// No values are given, so the members take 0, 1 and 2 in declaration order. Reordering them
    /// changes the numbers any stored or marshaled value refers to.
    /// </summary>
    public enum PlatformId {
        
        PlatformX86,
        
        PlatformPowerPC,
        
        PlatformMac,
    }

    /// <summary>
    /// This is a COM-created collection class. Besides its named lookups, it implements IEnumerable
    /// so managed code can foreach over it.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("2C941FC9-975B-59BE-A960-9A2A262853A5")]
    public class ProgressItemsClass : IProgressItems, ProgressItems, System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is the dispatch id reserved for the new-enumerator member. The custom
        /// marshaler turns the COM enumerator into a managed IEnumerator, and that
        /// assembly-qualified type name must resolve at run time. FRestricted and FHidden keep the
        /// member out of scripting and object browsers.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        [DispId(-4)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The block number is an unsigned 32-bit value. The returned ProgressItem is marshaled as
        /// an interface pointer.
        /// </summary>
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [DispId(2)]
        [MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ProgressItem ProgressItemFromBlock([In()] uint block);
        
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [DispId(3)]
        [MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ProgressItem ProgressItemFromDescription([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Description);
        
        [DispId(4)]
        public virtual extern EnumProgressItems EnumProgressItems {
            [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [DispId(4)]
            [MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// The 64-bit value is split into two unsigned 32-bit halves; the full value is (dwHighDateTime
    /// &lt;&lt; 32) | dwLowDateTime. For example, high 1 and low 0 give 4294967296. Pack=4 keeps
    /// the struct at 8 bytes with 4-byte alignment.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct _FILETIME {
        
        public uint dwLowDateTime;
        
        public uint dwHighDateTime;
    }
    
    /// <summary>
    /// The values are explicit, so they match the native numbering regardless of member order.
    /// </summary>
    public enum _IMAPI_MEDIA_PHYSICAL_TYPE {
        
        IMAPI_MEDIA_TYPE_UNKNOWN = 0,
        
        IMAPI_MEDIA_TYPE_CDROM = 1,
        
        IMAPI_MEDIA_TYPE_CDR = 2,
        
        IMAPI_MEDIA_TYPE_CDRW = 3,
        
        IMAPI_MEDIA_TYPE_DVDROM = 4,
        
        IMAPI_MEDIA_TYPE_DVDRAM = 5,
        
        IMAPI_MEDIA_TYPE_DVDPLUSR = 6,
        
        IMAPI_MEDIA_TYPE_DVDPLUSRW = 7,
        
        IMAPI_MEDIA_TYPE_DVDPLUSR_DUALLAYER = 8,
        
        IMAPI_MEDIA_TYPE_DVDDASHR = 9,
        
        IMAPI_MEDIA_TYPE_DVDDASHRW = 10,
        
        IMAPI_MEDIA_TYPE_DVDDASHR_DUALLAYER = 11,
        
        IMAPI_MEDIA_TYPE_DISK = 12,
        
        IMAPI_MEDIA_TYPE_DVDPLUSRW_DUALLAYER = 13,
        
        IMAPI_MEDIA_TYPE_HDDVDROM = 14,
        
        IMAPI_MEDIA_TYPE_HDDVDR = 15,
        
        IMAPI_MEDIA_TYPE_HDDVDRAM = 16,
        
        IMAPI_MEDIA_TYPE_BDROM = 17,
        
        IMAPI_MEDIA_TYPE_BDR = 18,
        
        IMAPI_MEDIA_TYPE_BDRE = 19,
        
        /// <summary>
        /// MAX shares the value 19 with IMAPI_MEDIA_TYPE_BDRE, so it is an alias rather than a
        /// distinct member. A range check should treat 0 through MAX inclusive as valid.
        /// Enum.GetName or ToString for 19 may return either name.
        /// </summary>
        IMAPI_MEDIA_TYPE_MAX = 19,
    }
    
    /// <summary>
    /// A single signed 64-bit field gives the native 8-byte integer layout. Pack=8 keeps it 8-byte
    /// aligned when embedded.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct _LARGE_INTEGER {
        
        public long QuadPart;
    }
    
    /// <summary>
    /// This is the unsigned counterpart of _LARGE_INTEGER, used for sizes, positions and byte
    /// counts. Values above long.MaxValue fit here but would turn negative if cast to long.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct _ULARGE_INTEGER {
        
        public ulong QuadPart;
    }
    
    /// <summary>
    /// Pairs an object, marshaled as an IUnknown pointer, with a uint cookie. The cookie is a plain
    /// number passed through unchanged.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct tagCONNECTDATA {
        
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public object pUnk;
        
        public uint dwCookie;
    }
    
    /// <summary>
    /// Field order and types must match the native layout exactly, because the struct is filled by
    /// value through IStream.Stat. Pack=8 lets cbSize sit on an 8-byte boundary after the string
    /// pointer and the uint.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct tagSTATSTG {
        
        /// <summary>
        /// The name is marshaled from a native wide-character string into a managed string during
        /// the call.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
        public string pwcsName;
        
        public uint type;
        
        /// <summary>
        /// The size is held as an unsigned 64-bit value, so it can exceed the range of a signed
        /// long.
        /// </summary>
        public _ULARGE_INTEGER cbSize;
        
        /// <summary>
        /// The three timestamps share the _FILETIME layout. Each is rebuilt into a 64-bit value
        /// from its high and low halves as shown on that struct.
        /// </summary>
        public _FILETIME mtime;
        
        public _FILETIME ctime;
        
        public _FILETIME atime;
        
        public uint grfMode;
        
        public uint grfLocksSupported;
        
        /// <summary>
        /// System.Guid matches the native 16-byte GUID layout, so it marshals in place.
        /// </summary>
        public System.Guid clsid;
        
        public uint grfStateBits;
        
        public uint reserved;
    }
}
