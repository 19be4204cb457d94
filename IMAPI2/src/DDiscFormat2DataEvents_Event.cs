using System.Runtime.InteropServices;

namespace IMAPI2;

/// <summary>
/// The .NET event of DDiscFormat2DataEvents. The runtime hands each += and -= on a
/// MsftDiscFormat2Data to DDiscFormat2DataEvents_EventProvider.
/// </summary>
[ComEventInterface(typeof(DDiscFormat2DataEvents), typeof(DDiscFormat2DataEvents_EventProvider))]
[ComVisible(false)]
public interface DDiscFormat2DataEvents_Event
{
	event DDiscFormat2DataEvents_UpdateEventHandler Update;
}
