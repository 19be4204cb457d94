using System.Runtime.InteropServices;

namespace IMAPI2;

/// <summary>
/// Coclass interface of MsftStreamPrng001Class.
/// </summary>
[Guid("27354145-7F64-5B0F-8F00-5D77AFBE261E")]
[ComImport]
[CoClass(typeof(MsftStreamPrng001Class))]
public interface MsftStreamPrng001 : IStreamPseudoRandomBased
{
}
