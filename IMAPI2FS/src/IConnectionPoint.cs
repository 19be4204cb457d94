/*
 * Declares the COM connection-point interface, through which event sinks are attached to and
 * detached from a source.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace IMAPI2FS
{
	[ComImport, Guid("B196B286-BAB4-101A-B69C-00AA00341D07"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IConnectionPoint
	{
		void GetConnectionInterface(out Guid pIID);

		void GetConnectionPointContainer([MarshalAs(UnmanagedType.Interface)] out IConnectionPointContainer ppCPC);

		/// <summary>
		/// Advise takes the sink as IUnknown and returns a cookie.
		/// </summary>
		void Advise([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkSink, out uint pdwCookie);

		/// <summary>
		/// Unadvise takes back the cookie Advise returned to end that connection.
		/// </summary>
		void Unadvise([In] uint dwCookie);

		void EnumConnections([MarshalAs(UnmanagedType.Interface)] out IEnumConnections ppEnum);
	}
}
