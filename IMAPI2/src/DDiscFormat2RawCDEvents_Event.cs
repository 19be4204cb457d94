using System.Runtime.InteropServices;

namespace IMAPI2;

/// <summary>
/// The .NET event of DDiscFormat2RawCDEvents. The runtime hands each += and -= on a
/// MsftDiscFormat2RawCD to DDiscFormat2RawCDEvents_EventProvider.
/// </summary>
[ComEventInterface(typeof(DDiscFormat2RawCDEvents), typeof(DDiscFormat2RawCDEvents_EventProvider))]
[ComVisible(false)]
public interface DDiscFormat2RawCDEvents_Event
{
	event DDiscFormat2RawCDEvents_UpdateEventHandler Update;
}
