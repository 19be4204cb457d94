/*
 * Adapts track-at-once progress Update events from a COM source into .NET delegate calls.
 * Subscribing creates the connection point on first use, then advises a fresh sink for each
 * handler and adds it to a list. Unsubscribing searches that list for the first sink with an equal
 * delegate, unadvises it by cookie, and tears down the connection point when it removes the final
 * sink. A lock on the provider orders these steps against each other.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using ComTypes = System.Runtime.InteropServices.ComTypes;

namespace IMAPI2;

/// <summary>
/// Sink object handed to Advise. It implements the event interface with no class interface of its
/// own and holds exactly one delegate and one cookie.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class DDiscFormat2TrackAtOnceEvents_SinkHelper : DDiscFormat2TrackAtOnceEvents
{
	public DDiscFormat2TrackAtOnceEvents_UpdateEventHandler m_UpdateDelegate;

	/// <summary>
	/// Zero until Advise fills it in; each advised sink keeps its own value.
	/// </summary>
	public int m_dwCookie;

	public void Update(object @object, object progress)
	{
		if (m_UpdateDelegate != null)
		{
			m_UpdateDelegate(@object, progress);
		}
	}

	internal DDiscFormat2TrackAtOnceEvents_SinkHelper()
	{
		m_dwCookie = 0;
		m_UpdateDelegate = null;
	}
}
internal sealed partial class DDiscFormat2TrackAtOnceEvents_EventProvider : DDiscFormat2TrackAtOnceEvents_Event, IDisposable
{
	private ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

	/// <summary>
	/// Entries are added in subscription order, and removal takes the earliest matching entry.
	/// </summary>
	private ArrayList m_aEventSinkHelpers;

	private ComTypes.IConnectionPoint m_ConnectionPoint;

	/// <summary>
	/// Both fields set here are created only together, so a non-null connection point implies a
	/// non-null list until remove_Update clears both.
	/// </summary>
	private void Init()
	{
		ComTypes.IConnectionPoint connectionPoint = null;
		byte[] iidBytes = new byte[16];
		iidBytes[0] = 63;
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

	public void add_Update(DDiscFormat2TrackAtOnceEvents_UpdateEventHandler handler)
	{
		Monitor.Enter(this);
		try
		{
			// Init runs only when there is no connection point, which avoids a second
			// FindConnectionPoint while sinks are already advised.
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			DDiscFormat2TrackAtOnceEvents_SinkHelper sinkHelper = new DDiscFormat2TrackAtOnceEvents_SinkHelper();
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

	public void remove_Update(DDiscFormat2TrackAtOnceEvents_UpdateEventHandler handler)
	{
		Monitor.Enter(this);
		try
		{
			// Null here means nothing was ever subscribed or everything was already removed, so
			// the call returns quietly.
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
				DDiscFormat2TrackAtOnceEvents_SinkHelper sinkHelper = (DDiscFormat2TrackAtOnceEvents_SinkHelper)m_aEventSinkHelpers[index];
				// A sink whose delegate is null never matches, and a handler that was never added
				// leaves the list unchanged after the loop ends.
				if (sinkHelper.m_UpdateDelegate != null && sinkHelper.m_UpdateDelegate.Equals(handler))
				{
					// The sink is removed from the list before Unadvise, so if Unadvise throws,
					// the list no longer holds that sink.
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

	public DDiscFormat2TrackAtOnceEvents_EventProvider(object container)
	{
		m_ConnectionPointContainer = (ComTypes.IConnectionPointContainer)container;
	}

	public void Dispose()
	{
		// Finalize runs first, and GC.SuppressFinalize then keeps the runtime from calling the
		// finalizer later.
		Finalize();
		GC.SuppressFinalize(this);
	}
}

[ComImport]
[Guid("2735413F-7F64-5B0F-8F00-5D77AFBE261E")]
[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
public interface DDiscFormat2TrackAtOnceEvents
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(0x200)]
	void Update([In][MarshalAs(UnmanagedType.IDispatch)] object @object, [In][MarshalAs(UnmanagedType.IDispatch)] object progress);
}

/// <summary>
/// Not visible to COM; it is the .NET signature that each sink's Update forwards to with the same
/// two objects.
/// </summary>
[ComVisible(false)]
public delegate void DDiscFormat2TrackAtOnceEvents_UpdateEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object @object, [In][MarshalAs(UnmanagedType.IDispatch)] object progress);
