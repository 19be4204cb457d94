using System.Runtime.InteropServices;

namespace IMAPI2;

/// <summary>
/// Coclass interface of MsftStreamInterleaveClass.
/// </summary>
[Guid("27354147-7F64-5B0F-8F00-5D77AFBE261E")]
[ComImport]
[CoClass(typeof(MsftStreamInterleaveClass))]
public interface MsftStreamInterleave : IStreamInterleave
{
}
