using System.Runtime.InteropServices;

namespace IMAPI2FS
{
    /// <summary>
    /// One progress item, as ProgressItems and EnumProgressItems hand it out. No member of it is
    /// called here, so it is declared by its id alone.
    /// </summary>
    [ComImport, Guid("2C941FD5-975B-59BE-A960-9A2A262853A5")]
    public interface ProgressItem
    {
    }
}
