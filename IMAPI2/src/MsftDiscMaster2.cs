using System.Runtime.InteropServices;

namespace IMAPI2;

/// <summary>
/// Coclass interface of MsftDiscMaster2Class: new MsftDiscMaster2() lists the recorders' unique ids
/// and raises NotifyDeviceAdded and NotifyDeviceRemoved.
/// </summary>
[Guid("27354130-7F64-5B0F-8F00-5D77AFBE261E")]
[ComImport]
[CoClass(typeof(MsftDiscMaster2Class))]
public interface MsftDiscMaster2 : IDiscMaster2, DDiscMaster2Events_Event
{
}
