/*
 * Declares the managed wrapper for a native file item. All members are extern and the runtime
 * forwards each call to the COM object, so no state lives here. The file-system name and path
 * lookups are public under DispIds 17 and 18 and are exposed again through IFsiItem. The name,
 * full path, timestamps and hidden flag are given once per interface as explicit implementations.
 * Which declaration runs depends on whether the caller holds an IFsiItem or an IFsiFileItem
 * reference.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IMAPI2FS
{
    /// <summary>
    /// The Guid is the class id of the native object; with ClassInterfaceType.None, callers go
    /// through the listed interfaces.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("2C941FC7-975B-59BE-A960-9A2A262853A5")]
    [ComImport]
    public class FsiFileItemClass : IFsiFileItem, FsiFileItem, IFsiItem
    {
        /// <summary>
        /// IFsiItem members are explicit implementations, so callers reach them only through an
        /// IFsiItem or IFsiFileItem reference.
        /// </summary>
        extern string IFsiItem.Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// DispId 17 serves late-bound callers; the IFsiItem declaration below is reached only
        /// through that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(17)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FileSystemName([In] FsiFileSystems fileSystem);

        /// <summary>
        /// Returns a BSTR, marshalled to a managed string, for the FsiFileSystems value passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        extern string IFsiItem.FileSystemName([In] FsiFileSystems fileSystem);

        /// <summary>
        /// DispId 18 follows FileSystemName and takes the same argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(18)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FileSystemPath([In] FsiFileSystems fileSystem);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        extern string IFsiItem.FileSystemPath([In] FsiFileSystems fileSystem);

        /// <summary>
        /// Getter only; there is no way to set the path here.
        /// </summary>
        extern string IFsiItem.FullPath { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Timestamps and the hidden flag are settable only through an IFsiItem or IFsiFileItem
        /// reference.
        /// </summary>
        extern System.DateTime IFsiItem.CreationTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][param: In] set; }

        /// <summary>
        /// DateTime crosses COM as an OLE Automation DATE in both directions.
        /// </summary>
        extern System.DateTime IFsiItem.LastAccessedTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][param: In] set; }

        /// <summary>
        /// The setter's value is marked In, so it is sent to the native object and not copied back.
        /// </summary>
        extern System.DateTime IFsiItem.LastModifiedTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][param: In] set; }

        /// <summary>
        /// The bool is marshalled by default as VARIANT_BOOL.
        /// </summary>
        extern bool IFsiItem.IsHidden { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][param: In] set; }

        /// <summary>
        /// The IFsiFileItem set repeats the IFsiItem members; each cast reaches its own
        /// declaration.
        /// </summary>
        extern string IFsiFileItem.Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; }

        extern string IFsiFileItem.FullPath { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Same DATE marshalling and get/set pair as the IFsiItem CreationTime.
        /// </summary>
        extern System.DateTime IFsiFileItem.CreationTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][param: In] set; }

        extern System.DateTime IFsiFileItem.LastAccessedTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][param: In] set; }

        extern System.DateTime IFsiFileItem.LastModifiedTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][param: In] set; }

        /// <summary>
        /// Reached only through an IFsiFileItem reference.
        /// </summary>
        extern bool IFsiFileItem.IsHidden { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][param: In] set; }
    }
}
