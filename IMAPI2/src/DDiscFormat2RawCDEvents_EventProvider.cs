namespace IMAPI2;

/// <summary>
/// The half of DDiscFormat2RawCDEvents_EventProvider that joins it to
/// DDiscFormat2RawCDEvents_Event: C# cannot bind the add_ and remove_ methods to an interface
/// event, so each event calls them explicitly.
/// </summary>
internal sealed partial class DDiscFormat2RawCDEvents_EventProvider
{
	event DDiscFormat2RawCDEvents_UpdateEventHandler DDiscFormat2RawCDEvents_Event.Update
	{
		add { add_Update(value); }
		remove { remove_Update(value); }
	}

	/// <summary>
	/// The teardown that Dispose runs: every subscription is undone.
	/// </summary>
	void Finalize()
	{
		EventProviderTeardown.Run(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((DDiscFormat2RawCDEvents_SinkHelper)sinkHelper).m_dwCookie);
	}
}
