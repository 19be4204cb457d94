using System.Runtime.InteropServices;

namespace IMAPI2FS
{
    /// <summary>
    /// Coclass interface of FsiStreamClass: file content for AddFile and the boot image for
    /// AssignBootImage.
    /// </summary>
    [ComImport, Guid("0000000C-0000-0000-C000-000000000046"), CoClass(typeof(FsiStreamClass))]
    public interface FsiStream : IStream
    {
    }
}
