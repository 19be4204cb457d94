/*
 * Subscribes .NET delegates to a COM source's erase Update event, which passes the sender along
 * with elapsed and estimated total seconds as ints. Each added handler gets its own sink, advised
 * on a connection point that is looked up from the container on first use. The sinks are kept in a
 * list with their cookies. Removing a handler unadvises the first sink that holds an equal
 * delegate. Dropping the only sink releases the connection point and clears the list, so a later
 * add starts over.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using ComTypes = System.Runtime.InteropServices.ComTypes;

namespace IMAPI2;

[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class DDiscFormat2EraseEvents_SinkHelper : DDiscFormat2EraseEvents
{
	public DDiscFormat2EraseEvents_UpdateEventHandler m_UpdateDelegate;

	public int m_dwCookie;

	/// <summary>
	/// Both second counts reach the delegate unchanged; for example, 30 and 120 arrive as 30 and
	/// 120. When no delegate is set, the call does nothing.
	/// </summary>
	public void Update(object @object, int elapsedSeconds, int estimatedTotalSeconds)
	{
		if (m_UpdateDelegate != null)
		{
			m_UpdateDelegate(@object, elapsedSeconds, estimatedTotalSeconds);
		}
	}

	internal DDiscFormat2EraseEvents_SinkHelper()
	{
		m_dwCookie = 0;
		m_UpdateDelegate = null;
	}
}
internal sealed partial class DDiscFormat2EraseEvents_EventProvider : DDiscFormat2EraseEvents_Event, IDisposable
{
	private ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

	private ArrayList m_aEventSinkHelpers;

	private ComTypes.IConnectionPoint m_ConnectionPoint;

	private void Init()
	{
		ComTypes.IConnectionPoint connectionPoint = null;
		byte[] iidBytes = new byte[16];
		iidBytes[0] = 58;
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

	public void add_Update(DDiscFormat2EraseEvents_UpdateEventHandler handler)
	{
		// Locks on the provider itself, so the lazy Init, the Advise and the list update cannot
		// interleave with remove_Update on another thread.
		Monitor.Enter(this);
		try
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			DDiscFormat2EraseEvents_SinkHelper sinkHelper = new DDiscFormat2EraseEvents_SinkHelper();
			int cookie = 0;
			// If Advise throws, the sink is never added to the list, so no cookie is left behind
			// to unadvise.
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

	public void remove_Update(DDiscFormat2EraseEvents_UpdateEventHandler handler)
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
				DDiscFormat2EraseEvents_SinkHelper sinkHelper = (DDiscFormat2EraseEvents_SinkHelper)m_aEventSinkHelpers[index];
				// Delegate Equals compares target and method, and the loop breaks on the first
				// match. A handler that was added twice therefore needs two removals.
				if (sinkHelper.m_UpdateDelegate != null && sinkHelper.m_UpdateDelegate.Equals(handler))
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

	/// <summary>
	/// Only stores the container; the connection point is not looked up until the first add_Update.
	/// An object that does not implement IConnectionPointContainer makes this cast throw
	/// InvalidCastException.
	/// </summary>
	public DDiscFormat2EraseEvents_EventProvider(object container)
	{
		m_ConnectionPointContainer = (ComTypes.IConnectionPointContainer)container;
	}

	public void Dispose()
	{
		// Runs Finalize, then calls GC.SuppressFinalize so the runtime does not finalize this
		// object again.
		Finalize();
		GC.SuppressFinalize(this);
	}
}

[ComImport]
[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
[Guid("2735413A-7F64-5B0F-8F00-5D77AFBE261E")]
public interface DDiscFormat2EraseEvents
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(0x200)]
	void Update([In][MarshalAs(UnmanagedType.IDispatch)] object @object, [In] int elapsedSeconds, [In] int estimatedTotalSeconds);
}

[ComVisible(false)]
public delegate void DDiscFormat2EraseEvents_UpdateEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object @object, [In] int elapsedSeconds, [In] int estimatedTotalSeconds);
