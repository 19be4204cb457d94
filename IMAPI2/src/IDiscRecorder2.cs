/*
 * Controls one disc recorder through a dual interface. Tray and media handling, exclusive access
 * and Mcn switching each have their own DispId, from 256 to 262, and InitializeDiscRecorder binds
 * the object to a recorder by its unique id string.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IMAPI2;

[Guid("27354133-7F64-5B0F-8F00-5D77AFBE261E")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[DefaultMember("ActiveDiscRecorder")]
[ComImport]
public interface IDiscRecorder2
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(256)]
	void EjectMedia();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(257)]
	void CloseTray();

	/// <summary>
	/// The force flag and the string __MIDL_0015 go to the native call as given.
	/// ReleaseExclusiveAccess is the matching release.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(258)]
	void AcquireExclusiveAccess([In] bool force, [In][MarshalAs(UnmanagedType.BStr)] string __MIDL_0015);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(259)]
	void ReleaseExclusiveAccess();

	/// <summary>
	/// DisableMcn and EnableMcn are declared as a pair at adjacent DispIds 260 and 261.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(260)]
	void DisableMcn();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(261)]
	void EnableMcn();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(262)]
	void InitializeDiscRecorder([In][MarshalAs(UnmanagedType.BStr)] string recorderUniqueId);
}
