/*
 * Declares the managed wrapper for a native directory item. Every member is extern and forwarded
 * by the runtime to the COM object, so the class holds no managed state or logic. Members take
 * paths, a stream, a source directory or an existing item. The name, path, timestamp and hidden
 * properties appear once per interface as explicit implementations, so which declaration runs
 * depends on the reference type the caller holds. Enumeration works both through foreach, via
 * GetEnumerator, and through the typed enumerator returned by EnumFsiItems.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IMAPI2FS
{
    /// <summary>
    /// The Guid is the class id of the native object; ClassInterfaceType.None means callers reach
    /// it only through the listed interfaces.
    /// </summary>
    [Guid("2C941FC8-975B-59BE-A960-9A2A262853A5"), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class FsiDirectoryItemClass : IFsiDirectoryItem, FsiDirectoryItem, IFsiItem, IEnumerable
    {
        /// <summary>
        /// IFsiItem members are explicit implementations, so callers reach them only through an
        /// IFsiItem or IFsiDirectoryItem reference.
        /// </summary>
        extern string IFsiItem.Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The public version carries DispId 17 for late-bound callers; the IFsiItem declaration
        /// below has no DispId and is reached only through that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(17)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FileSystemName([In] FsiFileSystems fileSystem);

        /// <summary>
        /// Returns a BSTR, marshalled to a managed string, for the FsiFileSystems value passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        extern string IFsiItem.FileSystemName([In] FsiFileSystems fileSystem);

        /// <summary>
        /// DispId 18, one above FileSystemName; both take the same FsiFileSystems argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(18)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FileSystemPath([In] FsiFileSystems fileSystem);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        extern string IFsiItem.FileSystemPath([In] FsiFileSystems fileSystem);

        /// <summary>
        /// DispId -4 is the standard enumerator id. The custom marshaler wraps the native
        /// IEnumVARIANT as an IEnumerator so foreach works. The restricted and hidden flags keep
        /// the method out of type-library listings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "", MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Typed alternative to GetEnumerator, whose RemoteNext returns IFsiItem references rather
        /// than variants.
        /// </summary>
        [DispId(2)]
        public virtual extern EnumFsiItems EnumFsiItems { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)][return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// DispIds 30 to 35 number these methods in order; changing one sends late-bound calls to a
        /// different native member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(30)]
        public virtual extern void AddDirectory([In, MarshalAs(UnmanagedType.BStr)] string path);

        /// <summary>
        /// The content is passed as an FsiStream interface along with the path string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(31)]
        public virtual extern void AddFile([In, MarshalAs(UnmanagedType.BStr)] string path, [In, MarshalAs(UnmanagedType.Interface)] FsiStream fileData);

        /// <summary>
        /// includeBaseDirectory is a bool, which COM interop marshals by default as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(32)]
        public virtual extern void AddTree([In, MarshalAs(UnmanagedType.BStr)] string sourceDirectory, [In] bool includeBaseDirectory);

        /// <summary>
        /// Takes any IFsiItem, so both file and directory wrappers can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(33)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IFsiItem Item);

        /// <summary>
        /// Takes only a path string, marshalled as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(34)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.BStr)] string path);

        /// <summary>
        /// Same single-path signature as Remove, with its own DispId 35.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(35)]
        public virtual extern void RemoveTree([In, MarshalAs(UnmanagedType.BStr)] string path);

        /// <summary>
        /// Read-only: only a getter is declared.
        /// </summary>
        extern string IFsiItem.FullPath { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Timestamps and the hidden flag are settable only through an IFsiItem or IFsiDirectoryItem
        /// reference.
        /// </summary>
        extern System.DateTime IFsiItem.CreationTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][param: In] set; }

        /// <summary>
        /// DateTime crosses COM as an OLE Automation DATE in both the getter and the setter.
        /// </summary>
        extern System.DateTime IFsiItem.LastAccessedTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][param: In] set; }

        /// <summary>
        /// The setter's value is marked In, so it is passed to the native object and never copied
        /// back.
        /// </summary>
        extern System.DateTime IFsiItem.LastModifiedTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][param: In] set; }

        /// <summary>
        /// The bool is marshalled as VARIANT_BOOL in both directions.
        /// </summary>
        extern bool IFsiItem.IsHidden { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][param: In] set; }

        /// <summary>
        /// The IFsiDirectoryItem set repeats the IFsiItem members so the wrapper satisfies both
        /// interfaces; each cast reaches its own declaration.
        /// </summary>
        extern string IFsiDirectoryItem.Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Getter-only, like the IFsiItem FullPath.
        /// </summary>
        extern string IFsiDirectoryItem.FullPath { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Same DATE marshalling and get/set pair as the IFsiItem version.
        /// </summary>
        extern System.DateTime IFsiDirectoryItem.CreationTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][param: In] set; }

        extern System.DateTime IFsiDirectoryItem.LastAccessedTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][param: In] set; }

        /// <summary>
        /// Uses the same In-only setter convention as the other timestamps.
        /// </summary>
        extern System.DateTime IFsiDirectoryItem.LastModifiedTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][param: In] set; }

        /// <summary>
        /// Reached only through an IFsiDirectoryItem reference.
        /// </summary>
        extern bool IFsiDirectoryItem.IsHidden { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][param: In] set; }
    }
}
