using System.Runtime.InteropServices;

namespace IMAPI2FS
{
    /// <summary>
    /// Coclass interface of FsiFileItemClass, as CreateFileItem returns it.
    /// </summary>
    [ComImport, Guid("2C941FDB-975B-59BE-A960-9A2A262853A5"), CoClass(typeof(FsiFileItemClass))]
    public interface FsiFileItem : IFsiFileItem
    {
    }
}
