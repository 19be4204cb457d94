/*
 * Imports the standard OLE connection point interface as an IUnknown-based vtable interface, so
 * its five methods must keep their declared order to reach the right native slots. A caller gets
 * an instance from IConnectionPointContainer.FindConnectionPoint, registers a sink with Advise and
 * later removes it with Unadvise.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IMAPI2;

[Guid("B196B286-BAB4-101A-B69C-00AA00341D07")]
[ComImport]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IConnectionPoint
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void GetConnectionInterface(out Guid pIID);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void GetConnectionPointContainer([MarshalAs(UnmanagedType.Interface)] out IConnectionPointContainer ppCPC);

	/// <summary>
	/// The cookie written to pdwCookie is what Unadvise needs to undo this registration.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Advise([In][MarshalAs(UnmanagedType.IUnknown)] object pUnkSink, out uint pdwCookie);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Unadvise([In] uint dwCookie);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void EnumConnections([MarshalAs(UnmanagedType.Interface)] out IEnumConnections ppEnum);
}
