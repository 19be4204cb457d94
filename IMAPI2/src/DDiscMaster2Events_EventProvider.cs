namespace IMAPI2;

/// <summary>
/// The half of DDiscMaster2Events_EventProvider that joins it to DDiscMaster2Events_Event: C#
/// cannot bind the add_ and remove_ methods to an interface event, so each event calls them
/// explicitly.
/// </summary>
internal sealed partial class DDiscMaster2Events_EventProvider
{
	event DDiscMaster2Events_NotifyDeviceAddedEventHandler DDiscMaster2Events_Event.NotifyDeviceAdded
	{
		add { add_NotifyDeviceAdded(value); }
		remove { remove_NotifyDeviceAdded(value); }
	}

	event DDiscMaster2Events_NotifyDeviceRemovedEventHandler DDiscMaster2Events_Event.NotifyDeviceRemoved
	{
		add { add_NotifyDeviceRemoved(value); }
		remove { remove_NotifyDeviceRemoved(value); }
	}

	/// <summary>
	/// The teardown that Dispose runs: every subscription is undone.
	/// </summary>
	void Finalize()
	{
		EventProviderTeardown.Run(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((DDiscMaster2Events_SinkHelper)sinkHelper).m_dwCookie);
	}
}
