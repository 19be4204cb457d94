/*
 * Declares the COM stream methods in native order, each implemented by the runtime. Reads and
 * writes pass a buffer as a reference to its first byte plus a count, and offsets and sizes travel
 * as _LARGE_INTEGER and _ULARGE_INTEGER structs.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IMAPI2;

/// <summary>
/// IMAPI2's own view of the standard COM stream: where IMAPI2FS.IStream passes FsiStream, this one
/// passes IStream. It is IUnknown-based, so the members keep the native vtable order.
/// </summary>
[Guid("0000000C-0000-0000-C000-000000000046")]
[ComImport]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IStream
{
	/// <summary>
	/// pv is the first byte of the caller's buffer of cb bytes, as in RemoteRead(out buf[0],
	/// (uint)buf.Length, out read), and pcbRead gives the number of bytes read.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);

	/// <summary>
	/// dwOrigin takes the standard STREAM_SEEK values: 0 counts from the start, 1 from the current
	/// position and 2 from the end. plibNewPosition returns the resulting offset.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void RemoteSeek([In] _LARGE_INTEGER dlibMove, [In] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void SetSize([In] _ULARGE_INTEGER libNewSize);

	/// <summary>
	/// pstm is the destination stream, cb bounds how many bytes are copied, and pcbRead and
	/// pcbWritten report the counts on each side.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void RemoteCopyTo([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Commit([In] uint grfCommitFlags);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Revert();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void LockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void UnlockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Stat(out tagSTATSTG pstatstg, [In] uint grfStatFlag);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);
}
