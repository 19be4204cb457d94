using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IMAPI2FS
{
    /// <summary>
    /// The image that CreateResultImage builds: its stream, to be written to a disc, and its
    /// progress items. Its members stand in their native slots, from the first.
    /// </summary>
    [ComImport, Guid("2C941FD8-975B-59BE-A960-9A2A262853A5")]
    public interface FileSystemImageResult
    {
        [DispId(1)]
        FsiStream ImageStream { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2)]
        ProgressItems ProgressItems { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
