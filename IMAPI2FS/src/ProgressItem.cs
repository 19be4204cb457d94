using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IMAPI2FS
{
    /// <summary>
    /// One progress item, as ProgressItems and EnumProgressItems hand it out: a described range of
    /// the image's blocks. Its members stand in their native slots, from the first.
    /// </summary>
    [ComImport, Guid("2C941FD5-975B-59BE-A960-9A2A262853A5")]
    public interface ProgressItem
    {
        [DispId(1)]
        string Description { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(2)]
        uint FirstBlock { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(3)]
        uint LastBlock { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(4)]
        uint BlockCount { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
