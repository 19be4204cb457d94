using System.Runtime.InteropServices;

namespace IMAPI2;

/// <summary>
/// Coclass interface of MsftWriteEngine2Class: new MsftWriteEngine2() creates the write engine, and
/// its Update event reports progress.
/// </summary>
[Guid("27354135-7F64-5B0F-8F00-5D77AFBE261E")]
[ComImport]
[CoClass(typeof(MsftWriteEngine2Class))]
public interface MsftWriteEngine2 : IWriteEngine2, DWriteEngine2Events_Event
{
}
