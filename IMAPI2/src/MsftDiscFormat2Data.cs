using System.Runtime.InteropServices;

namespace IMAPI2;

/// <summary>
/// Coclass interface of MsftDiscFormat2DataClass: writes a data stream and reports its progress.
/// </summary>
[Guid("27354153-9F64-5B0F-8F00-5D77AFBE261E")]
[ComImport]
[CoClass(typeof(MsftDiscFormat2DataClass))]
public interface MsftDiscFormat2Data : IDiscFormat2Data, DDiscFormat2DataEvents_Event
{
}
