using System.Runtime.InteropServices;

namespace IMAPI2FS
{
    /// <summary>
    /// Coclass interface of EnumFsiItemsClass, as its Clone hands it out.
    /// </summary>
    [ComImport, Guid("2C941FDA-975B-59BE-A960-9A2A262853A5"), CoClass(typeof(EnumFsiItemsClass))]
    public interface EnumFsiItems : IEnumFsiItems
    {
    }
}
