using System.Runtime.InteropServices;

namespace IMAPI2;

/// <summary>
/// Coclass interface of MsftDiscFormat2EraseClass: erases rewritable discs and reports the time.
/// </summary>
[Guid("27354156-8F64-5B0F-8F00-5D77AFBE261E")]
[ComImport]
[CoClass(typeof(MsftDiscFormat2EraseClass))]
public interface MsftDiscFormat2Erase : IDiscFormat2Erase, DDiscFormat2EraseEvents_Event
{
}
