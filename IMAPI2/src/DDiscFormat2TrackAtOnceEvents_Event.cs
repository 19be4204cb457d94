using System.Runtime.InteropServices;

namespace IMAPI2;

/// <summary>
/// The .NET event of DDiscFormat2TrackAtOnceEvents. The runtime hands each += and -= on a
/// MsftDiscFormat2TrackAtOnce to DDiscFormat2TrackAtOnceEvents_EventProvider.
/// </summary>
[ComEventInterface(typeof(DDiscFormat2TrackAtOnceEvents), typeof(DDiscFormat2TrackAtOnceEvents_EventProvider))]
[ComVisible(false)]
public interface DDiscFormat2TrackAtOnceEvents_Event
{
	event DDiscFormat2TrackAtOnceEvents_UpdateEventHandler Update;
}
