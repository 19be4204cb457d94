/*
 * Lets .NET code receive raw CD progress Update events from a COM source through ordinary
 * delegates. The provider wraps a connection point container and stays idle until a handler is
 * added. At that point it finds the connection point and advises one sink per handler, recording
 * the cookie in the sink. Removal walks the sink list under the same lock, unadvises the matching
 * sink, and releases the connection point once nothing is left.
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
public sealed class DDiscFormat2RawCDEvents_SinkHelper : DDiscFormat2RawCDEvents
{
	/// <summary>
	/// Set by add_Update after the sink is advised; it is compared with Equals when a handler is
	/// removed.
	/// </summary>
	public DDiscFormat2RawCDEvents_UpdateEventHandler m_UpdateDelegate;

	public int m_dwCookie;

	public void Update(object @object, object progress)
	{
		if (m_UpdateDelegate != null)
		{
			m_UpdateDelegate(@object, progress);
		}
	}

	internal DDiscFormat2RawCDEvents_SinkHelper()
	{
		m_dwCookie = 0;
		m_UpdateDelegate = null;
	}
}
internal sealed partial class DDiscFormat2RawCDEvents_EventProvider : DDiscFormat2RawCDEvents_Event, IDisposable
{
	private ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

	private ArrayList m_aEventSinkHelpers;

	private ComTypes.IConnectionPoint m_ConnectionPoint;

	/// <summary>
	/// Runs under the caller's lock. The interface id is passed by ref and the connection point
	/// comes back through the out parameter, which is then stored for Advise and Unadvise.
	/// </summary>
	private void Init()
	{
		ComTypes.IConnectionPoint connectionPoint = null;
		byte[] iidBytes = new byte[16];
		iidBytes[0] = 66;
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

	public void add_Update(DDiscFormat2RawCDEvents_UpdateEventHandler handler)
	{
		Monitor.Enter(this);
		try
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			DDiscFormat2RawCDEvents_SinkHelper sinkHelper = new DDiscFormat2RawCDEvents_SinkHelper();
			int cookie = 0;
			// The sink is advised before its delegate is assigned, so Update's null check covers
			// any event raised in between.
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

	public void remove_Update(DDiscFormat2RawCDEvents_UpdateEventHandler handler)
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
			// An existing but empty list also returns without touching the connection point.
			if (0 >= count)
			{
				return;
			}
			do
			{
				DDiscFormat2RawCDEvents_SinkHelper sinkHelper = (DDiscFormat2RawCDEvents_SinkHelper)m_aEventSinkHelpers[index];
				if (sinkHelper.m_UpdateDelegate != null && sinkHelper.m_UpdateDelegate.Equals(handler))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					if (count <= 1)
					{
						// Releasing the connection point and nulling both fields puts the provider
						// back in its initial state, so the next add_Update calls Init again.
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

	public DDiscFormat2RawCDEvents_EventProvider(object container)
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
[Guid("27354142-7F64-5B0F-8F00-5D77AFBE261E")]
[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
public interface DDiscFormat2RawCDEvents
{
	/// <summary>
	/// Dispatch id 0x200 is the member the source invokes for this event, and both arguments arrive
	/// as IDispatch pointers mapped to object.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(0x200)]
	void Update([In][MarshalAs(UnmanagedType.IDispatch)] object @object, [In][MarshalAs(UnmanagedType.IDispatch)] object progress);
}

[ComVisible(false)]
public delegate void DDiscFormat2RawCDEvents_UpdateEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object @object, [In][MarshalAs(UnmanagedType.IDispatch)] object progress);
