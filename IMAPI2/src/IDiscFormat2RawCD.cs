/*
 * Writes raw CD data for one recorder. It is declared dispatch-only, so each call goes out by the
 * DispId shown, and every DispId must match the native one. The recorder is tied to the format by
 * the Recorder property. PrepareMedia, the two WriteMedia variants, CancelWrite, ReleaseMedia and
 * SetWriteSpeed act on that recorder. ClientName sits at DispId 266 here, unlike the data, erase
 * and track-at-once formats, so DispIds differ per format interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IMAPI2;

[Guid("27354155-8F64-5B0F-8F00-5D77AFBE261E")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[ComImport]
public interface IDiscFormat2RawCD : IDiscFormat2
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2048)]
	new bool IsRecorderSupported([In][MarshalAs(UnmanagedType.Interface)] MsftDiscRecorder2 Recorder);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2049)]
	new bool IsCurrentMediaSupported([In][MarshalAs(UnmanagedType.Interface)] MsftDiscRecorder2 Recorder);

	/// <summary>
	/// The recorder that this format uses, and only it: set it and ClientName before PrepareMedia.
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
	/// The name under which PrepareMedia takes the recorder's exclusive access. It may not be null or
	/// empty.
	/// </summary>
	[DispId(266)]
	string ClientName
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(266)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(266)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(512)]
	void PrepareMedia();

	/// <summary>
	/// Takes the data as a COM IStream, which the native side reads.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(513)]
	void WriteMedia([In][MarshalAs(UnmanagedType.Interface)] IStream data);

	/// <summary>
	/// Works like WriteMedia but also passes streamLeadInSectors, a sector count, with the stream.
	/// It has its own DispId, 514.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(514)]
	void WriteMedia2([In][MarshalAs(UnmanagedType.Interface)] IStream data, [In] int streamLeadInSectors);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(515)]
	void CancelWrite();

	/// <summary>
	/// ReleaseMedia is declared separately from CancelWrite, so stopping a write and releasing the
	/// media are distinct calls.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(516)]
	void ReleaseMedia();

	/// <summary>
	/// RequestedSectorsPerSecond is a rate in sectors, not bytes. RotationTypeIsPureCAV selects
	/// pure CAV rotation when true.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(517)]
	void SetWriteSpeed([In] int RequestedSectorsPerSecond, [In] bool RotationTypeIsPureCAV);
}
