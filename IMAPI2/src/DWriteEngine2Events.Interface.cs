/*
 * Dispatch-only source interface for write progress, whose single Update call a sink receives by
 * DispId 0x100 once registered through IConnectionPoint.Advise.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IMAPI2;

[Guid("27354137-7F64-5B0F-8F00-5D77AFBE261E")]
[ComImport]
[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
public interface DWriteEngine2Events
{
	/// <summary>
	/// Both arguments arrive as IDispatch: the object that raised the event and a progress object.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(0x100)]
	void Update([In][MarshalAs(UnmanagedType.IDispatch)] object @object, [In][MarshalAs(UnmanagedType.IDispatch)] object progress);
}
