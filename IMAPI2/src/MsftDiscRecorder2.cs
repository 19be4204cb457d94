using System.Runtime.InteropServices;

namespace IMAPI2;

/// <summary>
/// Coclass interface of MsftDiscRecorder2Class. InitializeDiscRecorder binds it to one drive.
/// </summary>
[Guid("27354133-7F64-5B0F-8F00-5D77AFBE261E")]
[ComImport]
[CoClass(typeof(MsftDiscRecorder2Class))]
public interface MsftDiscRecorder2 : IDiscRecorder2
{
}
