using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IMAPI2;

/// <summary>
/// Base of all the format interfaces. Derived interfaces redeclare these members with the same
/// DispIds, by which they are called.
/// </summary>
[Guid("27354152-8F64-5B0F-8F00-5D77AFBE261E")]
[ComImport]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
public interface IDiscFormat2
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2048)]
	bool IsRecorderSupported([In][MarshalAs(UnmanagedType.Interface)] MsftDiscRecorder2 Recorder);

	/// <summary>
	/// Checks the disc now in the drive, not only the drive's capabilities.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2049)]
	bool IsCurrentMediaSupported([In][MarshalAs(UnmanagedType.Interface)] MsftDiscRecorder2 Recorder);
}
