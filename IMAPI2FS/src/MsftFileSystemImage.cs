using System.Runtime.InteropServices;

namespace IMAPI2FS
{
    /// <summary>
    /// Coclass interface of MsftFileSystemImageClass. new MsftFileSystemImage() creates the image,
    /// and its Update event reports progress.
    /// </summary>
    [ComImport, Guid("2C941FE1-975B-59BE-A960-9A2A262853A5"), CoClass(typeof(MsftFileSystemImageClass))]
    public interface MsftFileSystemImage : IFileSystemImage, DFileSystemImageEvents_Event
    {
    }
}
