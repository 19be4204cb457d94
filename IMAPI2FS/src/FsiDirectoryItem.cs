using System.Runtime.InteropServices;

namespace IMAPI2FS
{
    /// <summary>
    /// Coclass interface of FsiDirectoryItemClass, as CreateDirectoryItem returns it.
    /// </summary>
    [ComImport, Guid("2C941FDC-975B-59BE-A960-9A2A262853A5"), CoClass(typeof(FsiDirectoryItemClass))]
    public interface FsiDirectoryItem : IFsiDirectoryItem
    {
    }
}
