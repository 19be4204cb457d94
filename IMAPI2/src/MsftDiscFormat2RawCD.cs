using System.Runtime.InteropServices;

namespace IMAPI2;

/// <summary>
/// Coclass interface of MsftDiscFormat2RawCDClass: raw CD writing with progress.
/// </summary>
[Guid("27354155-8F64-5B0F-8F00-5D77AFBE261E")]
[ComImport]
[CoClass(typeof(MsftDiscFormat2RawCDClass))]
public interface MsftDiscFormat2RawCD : IDiscFormat2RawCD, DDiscFormat2RawCDEvents_Event
{
}
