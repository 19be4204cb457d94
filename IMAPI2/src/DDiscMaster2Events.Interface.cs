using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IMAPI2;

/// <summary>
/// Source interface for recorder arrival and removal events. A sink registered through
/// IConnectionPoint.Advise receives these calls by DispId, so the DispIds and signatures must
/// stay as declared.
/// </summary>
[Guid("27354131-7F64-5B0F-8F00-5D77AFBE261E")]
[ComImport]
[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
public interface DDiscMaster2Events
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(0x100)]
	void NotifyDeviceAdded([In][MarshalAs(UnmanagedType.IDispatch)] object @object, [In][MarshalAs(UnmanagedType.BStr)] string uniqueId);

	/// <summary>
	/// Called with the same kind of arguments as NotifyDeviceAdded when a recorder goes away.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(0x101)]
	void NotifyDeviceRemoved([In][MarshalAs(UnmanagedType.IDispatch)] object @object, [In][MarshalAs(UnmanagedType.BStr)] string uniqueId);
}
