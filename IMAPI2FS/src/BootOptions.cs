using System.Runtime.InteropServices;

namespace IMAPI2FS
{
    /// <summary>
    /// Coclass interface of BootOptionsClass.
    /// </summary>
    [ComImport, Guid("2C941FD4-975B-59BE-A960-9A2A262853A5"), CoClass(typeof(BootOptionsClass))]
    public interface BootOptions : IBootOptions
    {
    }
}
