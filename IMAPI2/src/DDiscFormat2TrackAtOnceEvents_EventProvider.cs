namespace IMAPI2;

/// <summary>
/// The half of DDiscFormat2TrackAtOnceEvents_EventProvider that joins it to
/// DDiscFormat2TrackAtOnceEvents_Event: C# cannot bind the add_ and remove_ methods to an interface
/// event, so each event calls them explicitly.
/// </summary>
internal sealed partial class DDiscFormat2TrackAtOnceEvents_EventProvider
{
	event DDiscFormat2TrackAtOnceEvents_UpdateEventHandler DDiscFormat2TrackAtOnceEvents_Event.Update
	{
		add { add_Update(value); }
		remove { remove_Update(value); }
	}

	/// <summary>
	/// The teardown that Dispose runs: every subscription is undone.
	/// </summary>
	void Finalize()
	{
		EventProviderTeardown.Run(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((DDiscFormat2TrackAtOnceEvents_SinkHelper)sinkHelper).m_dwCookie);
	}
}
