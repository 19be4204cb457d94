/*
 * Delivers write engine progress Update events from a COM source to .NET delegates through
 * per-handler sink objects. The first subscription looks up the connection point on the wrapped
 * container, and every subscription advises a new sink and stores it with its cookie.
 * Unsubscribing unadvises the first sink that carries an equal delegate, and removing the last one
 * releases the connection point. All list and connection point changes happen under a lock on the
 * provider.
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
public sealed class DWriteEngine2Events_SinkHelper : DWriteEngine2Events
{
	public DWriteEngine2Events_UpdateEventHandler m_UpdateDelegate;

	public int m_dwCookie;

	/// <summary>
	/// Passes the sender and progress objects straight to the delegate and does nothing if none is
	/// assigned.
	/// </summary>
	public void Update(object @object, object progress)
	{
		if (m_UpdateDelegate != null)
		{
			m_UpdateDelegate(@object, progress);
		}
	}

	internal DWriteEngine2Events_SinkHelper()
	{
		m_dwCookie = 0;
		m_UpdateDelegate = null;
	}
}
internal sealed partial class DWriteEngine2Events_EventProvider : DWriteEngine2Events_Event, IDisposable
{
	private ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

	private ArrayList m_aEventSinkHelpers;

	private ComTypes.IConnectionPoint m_ConnectionPoint;

	private void Init()
	{
		ComTypes.IConnectionPoint connectionPoint = null;
		byte[] iidBytes = new byte[16];
		iidBytes[0] = 55;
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

	public void add_Update(DWriteEngine2Events_UpdateEventHandler handler)
	{
		Monitor.Enter(this);
		try
		{
			// After a full unsubscribe the connection point is null again, so a later subscription
			// repeats the lookup.
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			DWriteEngine2Events_SinkHelper sinkHelper = new DWriteEngine2Events_SinkHelper();
			int cookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out cookie);
			sinkHelper.m_dwCookie = cookie;
			sinkHelper.m_UpdateDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	public void remove_Update(DWriteEngine2Events_UpdateEventHandler handler)
	{
		Monitor.Enter(this);
		try
		{
			if (m_aEventSinkHelpers == null)
			{
				return;
			}
			// Captured before the loop and used both as the loop bound and as the last-sink test.
			// The loop breaks right after RemoveAt, so the shifted indices are never read.
			int count = m_aEventSinkHelpers.Count;
			int index = 0;
			if (0 >= count)
			{
				return;
			}
			do
			{
				DWriteEngine2Events_SinkHelper sinkHelper = (DWriteEngine2Events_SinkHelper)m_aEventSinkHelpers[index];
				if (sinkHelper.m_UpdateDelegate != null && sinkHelper.m_UpdateDelegate.Equals(handler))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					if (count <= 1)
					{
						// Reached only when the list held a single sink; the connection point is
						// released and the list cleared together.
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

	public DWriteEngine2Events_EventProvider(object container)
	{
		// Casting here fails immediately if the object is not a connection point container, rather
		// than at the first subscription.
		m_ConnectionPointContainer = (ComTypes.IConnectionPointContainer)container;
	}

	public void Dispose()
	{
		Finalize();
		GC.SuppressFinalize(this);
	}
}
