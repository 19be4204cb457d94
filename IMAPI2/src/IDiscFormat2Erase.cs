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
	/// Its DispId 513 matches CancelWrite in IDiscFormat2Data. DispIds are only unique within one
	/// interface.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(513)]
	void EraseMedia();
}
