namespace IMAPI2;

/// <summary>
/// The half of DDiscFormat2DataEvents_EventProvider that joins it to DDiscFormat2DataEvents_Event:
/// C# cannot bind the add_ and remove_ methods to an interface event, so each event calls them
/// explicitly.
/// </summary>
internal sealed partial class DDiscFormat2DataEvents_EventProvider
{
	event DDiscFormat2DataEvents_UpdateEventHandler DDiscFormat2DataEvents_Event.Update
	{
		add { add_Update(value); }
		remove { remove_Update(value); }
	}

	/// <summary>
	/// The teardown that Dispose runs: every subscription is undone.
	/// </summary>
	void Finalize()
	{
		EventProviderTeardown.Run(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((DDiscFormat2DataEvents_SinkHelper)sinkHelper).m_dwCookie);
	}
}
