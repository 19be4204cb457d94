using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IMAPI2;

/// <summary>
/// Format for erasing rewritable discs.
/// </summary>
[Guid("27354156-8F64-5B0F-8F00-5D77AFBE261E")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[ComImport]
public interface IDiscFormat2Erase : IDiscFormat2
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2048)]
	new bool IsRecorderSupported([In][MarshalAs(UnmanagedType.Interface)] MsftDiscRecorder2 Recorder);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2049)]
	new bool IsCurrentMediaSupported([In][MarshalAs(UnmanagedType.Interface)] MsftDiscRecorder2 Recorder);

	/// <summary>
	/// The recorder that this format uses, and only it: set it and ClientName before EraseMedia.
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
	/// The name under which EraseMedia takes the recorder's exclusive access. It may not be null or
	/// empty.
	/// </summary>
	[DispId(259)]
	string ClientName
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(259)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(259)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	/// <summary>
	/// Its DispId 513 matches CancelWrite in IDiscFormat2Data. DispIds are only unique within one
	/// interface.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(513)]
	void EraseMedia();
}
