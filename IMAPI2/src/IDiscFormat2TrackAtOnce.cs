/*
 * Writes audio tracks one at a time to a recorder. It is dispatch-only, so DispIds, not
 * declaration order, select the native members. Recorder and ClientName bind the format, and
 * PrepareMedia readies the media. AddAudioTrack takes each track's stream, CancelAddTrack stops an
 * add, and ReleaseMedia lets the media go. ClientName uses DispId 270 in this interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IMAPI2;

[Guid("27354154-8F64-5B0F-8F00-5D77AFBE261E")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[ComImport]
public interface IDiscFormat2TrackAtOnce : IDiscFormat2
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
	[DispId(270)]
	string ClientName
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(270)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(270)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(512)]
	void PrepareMedia();

	/// <summary>
	/// Each call takes one track as a COM IStream, so several tracks need several calls.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(513)]
	void AddAudioTrack([In][MarshalAs(UnmanagedType.Interface)] IStream data);

	/// <summary>
	/// The cancel call here is CancelAddTrack at 514, not CancelWrite, matching the per-track write
	/// model.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(514)]
	void CancelAddTrack();

	/// <summary>
	/// ReleaseMedia has DispId 515 here but 516 in IDiscFormat2RawCD, so same-named members must
	/// not share DispIds across formats.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(515)]
	void ReleaseMedia();

	/// <summary>
	/// RequestedSectorsPerSecond is given in sectors per second. RotationTypeIsPureCAV set to true
	/// selects pure CAV rotation.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(516)]
	void SetWriteSpeed([In] int RequestedSectorsPerSecond, [In] bool RotationTypeIsPureCAV);
}
