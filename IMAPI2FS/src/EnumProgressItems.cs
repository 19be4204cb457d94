using System.Runtime.InteropServices;

namespace IMAPI2FS
{
    /// <summary>
    /// Coclass interface of EnumProgressItemsClass, as its Clone hands it out.
    /// </summary>
    [ComImport, Guid("2C941FD6-975B-59BE-A960-9A2A262853A5"), CoClass(typeof(EnumProgressItemsClass))]
    public interface EnumProgressItems : IEnumProgressItems
    {
    }
}
