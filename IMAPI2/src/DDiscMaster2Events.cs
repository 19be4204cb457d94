/*
 * Routes device-added and device-removed notifications from a COM source to .NET delegates; each
 * notification carries the sender and a unique id string. Both events share a single connection
 * point and a single list of sinks. Every subscription, of either kind, advises its own sink,
 * which has only the matching delegate set. Removing a handler looks only at sinks whose delegate
 * of that kind equals it. Once the shared list is down to its last sink, removing it releases the
 * connection point for both events.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using ComTypes = System.Runtime.InteropServices.ComTypes;

namespace IMAPI2;

[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class DDiscMaster2Events_SinkHelper : DDiscMaster2Events
{
	/// <summary>
	/// Set only by add_NotifyDeviceAdded; it stays null on sinks that were created for device
	/// removal.
	/// </summary>
	public DDiscMaster2Events_NotifyDeviceAddedEventHandler m_NotifyDeviceAddedDelegate;

	/// <summary>
	/// Set only by add_NotifyDeviceRemoved; it stays null on sinks that were created for device
	/// addition.
	/// </summary>
	public DDiscMaster2Events_NotifyDeviceRemovedEventHandler m_NotifyDeviceRemovedDelegate;

	public int m_dwCookie;

	/// <summary>
	/// The connection point calls both methods on every advised sink, so a sink created for the
	/// other event ignores this call through the null check.
	/// </summary>
	public void NotifyDeviceAdded(object @object, string uniqueId)
	{
		if (m_NotifyDeviceAddedDelegate != null)
		{
			m_NotifyDeviceAddedDelegate(@object, uniqueId);
		}
	}

	public void NotifyDeviceRemoved(object @object, string uniqueId)
	{
		if (m_NotifyDeviceRemovedDelegate != null)
		{
			m_NotifyDeviceRemovedDelegate(@object, uniqueId);
		}
	}

	internal DDiscMaster2Events_SinkHelper()
	{
		m_dwCookie = 0;
		m_NotifyDeviceAddedDelegate = null;
		m_NotifyDeviceRemovedDelegate = null;
	}
}
internal sealed partial class DDiscMaster2Events_EventProvider : DDiscMaster2Events_Event, IDisposable
{
	private ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

	/// <summary>
	/// Sinks of both event kinds share this list, so its count mixes added and removed
	/// subscriptions.
	/// </summary>
	private ArrayList m_aEventSinkHelpers;

	private ComTypes.IConnectionPoint m_ConnectionPoint;

	private void Init()
	{
		ComTypes.IConnectionPoint connectionPoint = null;
		byte[] iidBytes = new byte[16];
		iidBytes[0] = 49;
		iidBytes[1] = 65;
		iidBytes[2] = 53;
		iidBytes[3] = 39;
		iidBytes[4] = 100;
		iidBytes[5] = 127;
		iidBytes[6] = 15;
		iidBytes[7] = 91;
		iidBytes[8] = 143;
		iidBytes[10] = 93;
		iidBytes[11] = 119;
		iidBytes[12] = 175;
		iidBytes[13] = 190;
		iidBytes[14] = 38;
		iidBytes[15] = 30;
		Guid iid = new Guid(iidBytes);
		m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
		m_ConnectionPoint = connectionPoint;
		m_aEventSinkHelpers = new ArrayList();
	}

	public void add_NotifyDeviceAdded(DDiscMaster2Events_NotifyDeviceAddedEventHandler handler)
	{
		Monitor.Enter(this);
		try
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			// Each subscription gets a separate sink and cookie, so the same handler added to both
			// events produces two independent advises.
			DDiscMaster2Events_SinkHelper sinkHelper = new DDiscMaster2Events_SinkHelper();
			int cookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out cookie);
			sinkHelper.m_dwCookie = cookie;
			sinkHelper.m_NotifyDeviceAddedDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	public void remove_NotifyDeviceAdded(DDiscMaster2Events_NotifyDeviceAddedEventHandler handler)
	{
		Monitor.Enter(this);
		try
		{
			if (m_aEventSinkHelpers == null)
			{
				return;
			}
			int count = m_aEventSinkHelpers.Count;
			int index = 0;
			if (0 >= count)
			{
				return;
			}
			do
			{
				DDiscMaster2Events_SinkHelper sinkHelper = (DDiscMaster2Events_SinkHelper)m_aEventSinkHelpers[index];
				// The match checks only the added-device delegate, so removed-device subscriptions
				// are skipped even if they hold an equal delegate.
				if (sinkHelper.m_NotifyDeviceAddedDelegate != null && sinkHelper.m_NotifyDeviceAddedDelegate.Equals(handler))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					// Count covers sinks of both kinds. For example, with one added and one
					// removed subscription, count is 2 and removing the added one keeps the
					// connection point for the other.
					if (count <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
				index++;
			}
			while (index < count);
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	public void add_NotifyDeviceRemoved(DDiscMaster2Events_NotifyDeviceRemovedEventHandler handler)
	{
		Monitor.Enter(this);
		try
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			DDiscMaster2Events_SinkHelper sinkHelper = new DDiscMaster2Events_SinkHelper();
			int cookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out cookie);
			sinkHelper.m_dwCookie = cookie;
			sinkHelper.m_NotifyDeviceRemovedDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	public void remove_NotifyDeviceRemoved(DDiscMaster2Events_NotifyDeviceRemovedEventHandler handler)
	{
		Monitor.Enter(this);
		try
		{
			if (m_aEventSinkHelpers == null)
			{
				return;
			}
			int count = m_aEventSinkHelpers.Count;
			int index = 0;
			if (0 >= count)
			{
				return;
			}
			do
			{
				DDiscMaster2Events_SinkHelper sinkHelper = (DDiscMaster2Events_SinkHelper)m_aEventSinkHelpers[index];
				// Mirrors remove_NotifyDeviceAdded but matches on the removed-device delegate; the
				// release below still depends on the shared count.
				if (sinkHelper.m_NotifyDeviceRemovedDelegate != null && sinkHelper.m_NotifyDeviceRemovedDelegate.Equals(handler))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					if (count <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
				index++;
			}
			while (index < count);
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	public DDiscMaster2Events_EventProvider(object container)
	{
		// Only keeps the container; the connection point is looked up when the first handler of
		// either kind is added.
		m_ConnectionPointContainer = (ComTypes.IConnectionPointContainer)container;
	}

	public void Dispose()
	{
		Finalize();
		GC.SuppressFinalize(this);
	}
}
