using System.Runtime.InteropServices;

namespace IMAPI2;

/// <summary>
/// The .NET event of DWriteEngine2Events, joined to DWriteEngine2Events_EventProvider.
/// </summary>
[ComEventInterface(typeof(DWriteEngine2Events), typeof(DWriteEngine2Events_EventProvider))]
[ComVisible(false)]
public interface DWriteEngine2Events_Event
{
	event DWriteEngine2Events_UpdateEventHandler Update;
}
