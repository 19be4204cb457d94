using System.Runtime.InteropServices;

namespace IMAPI2;

/// <summary>
/// The .NET event of DDiscFormat2EraseEvents. The runtime hands each += and -= on a
/// MsftDiscFormat2Erase to DDiscFormat2EraseEvents_EventProvider.
/// </summary>
[ComEventInterface(typeof(DDiscFormat2EraseEvents), typeof(DDiscFormat2EraseEvents_EventProvider))]
[ComVisible(false)]
public interface DDiscFormat2EraseEvents_Event
{
	event DDiscFormat2EraseEvents_UpdateEventHandler Update;
}
