/*
 * Declares raw command and query access to one recorder, and the runtime implements each member as
 * a call into the native object. The three SendCommand methods carry a command block and an
 * optional data buffer, and they fill a sense array the caller supplies. The other members read or
 * set descriptors, disc, track, feature, profile and mode data, or report transfer limits.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IMAPI2;

/// <summary>
/// Raw command access to a recorder. It is IUnknown-based, so calls bind by vtable slot: the
/// members follow MsftDiscRecorder2Class's order and must not be reordered.
/// </summary>
[Guid("27354132-7F64-5B0F-8F00-5D77AFBE261E")]
[ComImport]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IDiscRecorder2Ex
{
	/// <summary>
	/// Cdb is passed by reference to its first byte, so the caller hands the first element of its
	/// command array and that array's length. For a 6-byte block that is ref cdb[0] and 6.
	/// SenseBuffer is [Out] with a constant size of 18, so the caller's array should hold at least
	/// 18 bytes.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void SendCommandNoData([In] ref byte Cdb, [In] uint CdbSize, [Out][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0, SizeConst = 18)] byte[] SenseBuffer, [In] uint Timeout);

	/// <summary>
	/// Buffer follows the same pattern as Cdb: a ref to the first byte of the outgoing data and
	/// BufferSize as its length, as in ref data[0] and (uint)data.Length.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void SendCommandSendDataToDevice([In] ref byte Cdb, [In] uint CdbSize, [Out][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0, SizeConst = 18)] byte[] SenseBuffer, [In] uint Timeout, [In] ref byte Buffer, [In] uint BufferSize);

	/// <summary>
	/// Buffer is an out reference to the first byte of the caller's receive array, which holds
	/// BufferSize bytes, and BufferFetched reports how many bytes came back.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void SendCommandGetDataFromDevice([In] ref byte Cdb, [In] uint CdbSize, [Out][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0, SizeConst = 18)] byte[] SenseBuffer, [In] uint Timeout, out byte Buffer, [In] uint BufferSize, out uint BufferFetched);

	/// <summary>
	/// data is a plain IntPtr, so the runtime copies nothing through it and frees nothing behind
	/// it. Handling the memory it addresses is left to the caller.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void ReadDvdStructure([In] uint format, [In] uint address, [In] uint layer, [In] uint agid, [Out] IntPtr data, out uint Count);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void SendDvdStructure([In] uint format, [In] ref byte data, [In] uint Count);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void GetAdapterDescriptor([Out] IntPtr data, out uint byteSize);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void GetDeviceDescriptor([Out] IntPtr data, out uint byteSize);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void GetDiscInformation([Out] IntPtr discInformation, out uint byteSize);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void GetTrackInformation([In] uint address, [In][ComAliasName("IMAPI2.IMAPI_READ_TRACK_ADDRESS_TYPE")] IMAPI_READ_TRACK_ADDRESS_TYPE addressType, [Out] IntPtr trackInformation, out uint byteSize);

	/// <summary>
	/// currentFeatureOnly is a one-byte flag typed as sbyte rather than bool, so no bool marshaling
	/// applies and the caller passes the numeric value itself.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void GetFeaturePage([In][ComAliasName("IMAPI2.IMAPI_FEATURE_PAGE_TYPE")] IMAPI_FEATURE_PAGE_TYPE requestedFeature, [In] sbyte currentFeatureOnly, [Out] IntPtr featureData, out uint byteSize);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void GetModePage([In][ComAliasName("IMAPI2.IMAPI_MODE_PAGE_TYPE")] IMAPI_MODE_PAGE_TYPE requestedModePage, [In][ComAliasName("IMAPI2.IMAPI_MODE_PAGE_REQUEST_TYPE")] IMAPI_MODE_PAGE_REQUEST_TYPE requestType, [Out] IntPtr modePageData, out uint byteSize);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void SetModePage([In][ComAliasName("IMAPI2.IMAPI_MODE_PAGE_REQUEST_TYPE")] IMAPI_MODE_PAGE_REQUEST_TYPE requestType, [In] ref byte data, [In] uint byteSize);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void GetSupportedFeaturePages([In] sbyte currentFeatureOnly, [Out][ComAliasName("IMAPI2.IMAPI_FEATURE_PAGE_TYPE")] IntPtr featureData, out uint byteSize);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void GetSupportedProfiles([In] sbyte currentOnly, [Out][ComAliasName("IMAPI2.IMAPI_PROFILE_TYPE")] IntPtr profileTypes, out uint validProfiles);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void GetSupportedModePages([In][ComAliasName("IMAPI2.IMAPI_MODE_PAGE_REQUEST_TYPE")] IMAPI_MODE_PAGE_REQUEST_TYPE requestType, [Out][ComAliasName("IMAPI2.IMAPI_MODE_PAGE_TYPE")] IntPtr modePageTypes, out uint validPages);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	uint GetByteAlignmentMask();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	uint GetMaximumNonPageAlignedTransferSize();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	uint GetMaximumPageAlignedTransferSize();
}
