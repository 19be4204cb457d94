namespace IMAPI2;

/// <summary>
/// The half of DDiscFormat2EraseEvents_EventProvider that joins it to
/// DDiscFormat2EraseEvents_Event: C# cannot bind the add_ and remove_ methods to an interface
/// event, so each event calls them explicitly.
/// </summary>
internal sealed partial class DDiscFormat2EraseEvents_EventProvider
{
	event DDiscFormat2EraseEvents_UpdateEventHandler DDiscFormat2EraseEvents_Event.Update
	{
		add { add_Update(value); }
		remove { remove_Update(value); }
	}

	/// <summary>
	/// The teardown that Dispose runs: every subscription is undone.
	/// </summary>
	void Finalize()
	{
		EventProviderTeardown.Run(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((DDiscFormat2EraseEvents_SinkHelper)sinkHelper).m_dwCookie);
	}
}
