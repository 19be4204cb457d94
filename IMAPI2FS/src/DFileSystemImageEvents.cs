/*
 * Declares the dispatch-only outgoing interface a native source calls to report progress.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IMAPI2FS
{
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation), Guid("2C941FDF-975B-59BE-A960-9A2A262853A5")]
    [ComImport]
    public interface DFileSystemImageEvents
    {
        /// <summary>
        /// DispId 0x100 (256) is the id the source dispatches on; strings arrive as BSTR and the
        /// object as IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x100)]
        void Update([In, MarshalAs(UnmanagedType.IDispatch)] object @object, [In, MarshalAs(UnmanagedType.BStr)] string currentFile, [In] int copiedSectors, [In] int totalSectors);
    }
}
