/*
 * Forwards Update events from a COM source to .NET delegates; each event carries a sender and a
 * progress object, both marshalled as IDispatch. Adding a handler finds the connection point on
 * the wrapped container the first time it is needed. It then wraps the handler in a new sink,
 * advises that sink and keeps it in a list together with its cookie. Removing a handler unadvises
 * the first sink whose delegate equals it, and the connection point is released when the last sink
 * goes. Both paths lock on the provider instance.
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
public sealed class DDiscFormat2DataEvents_SinkHelper : DDiscFormat2DataEvents
{
	/// <summary>
	/// Handler that Update calls; it stays null until add_Update assigns it, which happens only
	/// after Advise has returned.
	/// </summary>
	public DDiscFormat2DataEvents_UpdateEventHandler m_UpdateDelegate;

	/// <summary>
	/// Cookie that IConnectionPoint.Advise returned for this sink; remove_Update hands it back to
	/// Unadvise.
	/// </summary>
	public int m_dwCookie;

	/// <summary>
	/// The connection point calls this. An event that arrives before the delegate is assigned is
	/// dropped by the null check.
	/// </summary>
	public void Update(object @object, object progress)
	{
		if (m_UpdateDelegate != null)
		{
			m_UpdateDelegate(@object, progress);
		}
	}

	internal DDiscFormat2DataEvents_SinkHelper()
	{
		m_dwCookie = 0;
		m_UpdateDelegate = null;
	}
}
internal sealed partial class DDiscFormat2DataEvents_EventProvider : DDiscFormat2DataEvents_Event, IDisposable
{
	private ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

	/// <summary>
	/// Holds one sink per added handler. It is null before the first add and after the last
	/// removal, and remove_Update treats null as nothing to do.
	/// </summary>
	private ArrayList m_aEventSinkHelpers;

	private ComTypes.IConnectionPoint m_ConnectionPoint;

	/// <summary>
	/// Builds the event interface id from a 16-byte array, asks the container for the matching
	/// connection point and starts an empty sink list. Callers reach it only while
	/// m_ConnectionPoint is null.
	/// </summary>
	private void Init()
	{
		ComTypes.IConnectionPoint connectionPoint = null;
		byte[] iidBytes = new byte[16];
		iidBytes[0] = 60;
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

	public void add_Update(DDiscFormat2DataEvents_UpdateEventHandler handler)
	{
		Monitor.Enter(this);
		try
		{
			// A null connection point means either that no handler was ever added or that the last
			// one was removed, so Init runs again in both cases.
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			DDiscFormat2DataEvents_SinkHelper sinkHelper = new DDiscFormat2DataEvents_SinkHelper();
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

	public void remove_Update(DDiscFormat2DataEvents_UpdateEventHandler handler)
	{
		Monitor.Enter(this);
		try
		{
			if (m_aEventSinkHelpers == null)
			{
				return;
			}
			// Count is read before RemoveAt, so count <= 1 further down means the list held only
			// this sink. For example, with 3 sinks and a match at index 1, that sink is unadvised
			// but the connection point stays.
			int count = m_aEventSinkHelpers.Count;
			int index = 0;
			if (0 >= count)
			{
				return;
			}
			do
			{
				DDiscFormat2DataEvents_SinkHelper sinkHelper = (DDiscFormat2DataEvents_SinkHelper)m_aEventSinkHelpers[index];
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

	public DDiscFormat2DataEvents_EventProvider(object container)
	{
		m_ConnectionPointContainer = (ComTypes.IConnectionPointContainer)container;
	}

	public void Dispose()
	{
		Finalize();
		GC.SuppressFinalize(this);
	}
}

[ComImport]
[Guid("2735413C-7F64-5B0F-8F00-5D77AFBE261E")]
[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
public interface DDiscFormat2DataEvents
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(0x200)]
	void Update([In][MarshalAs(UnmanagedType.IDispatch)] object @object, [In][MarshalAs(UnmanagedType.IDispatch)] object progress);
}

[ComVisible(false)]
public delegate void DDiscFormat2DataEvents_UpdateEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object @object, [In][MarshalAs(UnmanagedType.IDispatch)] object progress);
