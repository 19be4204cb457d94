using System.Runtime.InteropServices;

namespace IMAPI2;

/// <summary>
/// The .NET events of DDiscMaster2Events. The runtime hands each += and -= on a MsftDiscMaster2
/// to DDiscMaster2Events_EventProvider.
/// </summary>
[ComEventInterface(typeof(DDiscMaster2Events), typeof(DDiscMaster2Events_EventProvider))]
[ComVisible(false)]
public interface DDiscMaster2Events_Event
{
	event DDiscMaster2Events_NotifyDeviceAddedEventHandler NotifyDeviceAdded;

	event DDiscMaster2Events_NotifyDeviceRemovedEventHandler NotifyDeviceRemoved;
}
