namespace IMAPI2;

/// <summary>
/// The half of DWriteEngine2Events_EventProvider that joins it to DWriteEngine2Events_Event: C#
/// cannot bind the add_ and remove_ methods to an interface event, so each event calls them
/// explicitly.
/// </summary>
internal sealed partial class DWriteEngine2Events_EventProvider
{
	event DWriteEngine2Events_UpdateEventHandler DWriteEngine2Events_Event.Update
	{
		add { add_Update(value); }
		remove { remove_Update(value); }
	}

	/// <summary>
	/// The teardown that Dispose runs: every subscription is undone.
	/// </summary>
	void Finalize()
	{
		EventProviderTeardown.Run(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((DWriteEngine2Events_SinkHelper)sinkHelper).m_dwCookie);
	}
}
