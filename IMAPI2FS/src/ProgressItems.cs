using System.Runtime.InteropServices;

namespace IMAPI2FS
{
    /// <summary>
    /// Coclass interface of ProgressItemsClass.
    /// </summary>
    [ComImport, Guid("2C941FD7-975B-59BE-A960-9A2A262853A5"), CoClass(typeof(ProgressItemsClass))]
    public interface ProgressItems : IProgressItems
    {
    }
}
