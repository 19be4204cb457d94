using System.Runtime.InteropServices;

namespace IMAPI2;

/// <summary>
/// Coclass interface of MsftStreamZeroClass.
/// </summary>
[Guid("0000000C-0000-0000-C000-000000000046")]
[ComImport]
[CoClass(typeof(MsftStreamZeroClass))]
public interface MsftStreamZero : IStream
{
}
