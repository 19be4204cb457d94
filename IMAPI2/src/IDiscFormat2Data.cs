using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IMAPI2;

[Guid("27354153-9F64-5B0F-8F00-5D77AFBE261E")]
[ComImport]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface IDiscFormat2Data : IDiscFormat2
{
	/// <summary>
	/// This redeclares the base member with its DispId. The format interfaces are called through
	/// IDispatch, by DispId, since they declare only some of their native members.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2048)]
	new bool IsRecorderSupported([In][MarshalAs(UnmanagedType.Interface)] MsftDiscRecorder2 Recorder);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2049)]
	new bool IsCurrentMediaSupported([In][MarshalAs(UnmanagedType.Interface)] MsftDiscRecorder2 Recorder);

	/// <summary>
	/// The recorder that this format uses, and only it: set it and ClientName before Write.
	/// </summary>
	[DispId(256)]
	IDiscRecorder2 Recorder
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(256)]
		[param: In]
		[param: MarshalAs(UnmanagedType.Interface)]
		set;
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(256)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// The name under which Write takes the recorder's exclusive access. It may not be null or
	/// empty.
	/// </summary>
	[DispId(272)]
	string ClientName
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(272)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(272)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	/// <summary>
	/// Data is pulled from the IStream during the write. Progress arrives through
	/// DWriteEngine2Events.Update.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(512)]
	void Write([In][MarshalAs(UnmanagedType.Interface)] IStream data);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(513)]
	void CancelWrite();

	/// <summary>
	/// The speed is given in sectors per second. The flag asks for pure CAV rotation.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(514)]
	void SetWriteSpeed([In] int RequestedSectorsPerSecond, [In] bool RotationTypeIsPureCAV);
}
