using System.Runtime.InteropServices;

namespace IMAPI2;

/// <summary>
/// Coclass interface of MsftStreamConcatenateClass.
/// </summary>
[Guid("27354146-7F64-5B0F-8F00-5D77AFBE261E")]
[ComImport]
[CoClass(typeof(MsftStreamConcatenateClass))]
public interface MsftStreamConcatenate : IStreamConcatenate
{
}
