/*
 * Declares the managed wrapper for a native stream whose members mirror COM IStream: reads,
 * writes, seeks, resizing, copying, transactions, range locks, status and cloning. Each call is
 * forwarded by the runtime to the COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IMAPI2FS
{
    [ClassInterface(ClassInterfaceType.None), Guid("2C941FCD-975B-59BE-A960-9A2A262853A5")]
    [ComImport]
    public class FsiStreamClass : IStream, FsiStream
    {
        /// <summary>
        /// cb is the byte count requested, starting at pv; pcbRead returns the count actually read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoteRead([Out] out byte pv, [In] uint cb, [Out] out uint pcbRead);

        /// <summary>
        /// pcbWritten returns how many of the cb bytes starting at pv were written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoteWrite([In] ref byte pv, [In] uint cb, [Out] out uint pcbWritten);

        /// <summary>
        /// dlibMove is signed, so negative moves are allowed; by the IStream convention, dwOrigin
        /// 0, 1 and 2 seek from start, current position and end.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoteSeek([In] _LARGE_INTEGER dlibMove, [In] uint dwOrigin, [Out] out _ULARGE_INTEGER plibNewPosition);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetSize([In] _ULARGE_INTEGER libNewSize);

        /// <summary>
        /// Copies up to cb bytes into pstm and reports bytes read and written separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoteCopyTo([In, MarshalAs(UnmanagedType.Interface)] FsiStream pstm, [In] _ULARGE_INTEGER cb, [Out] out _ULARGE_INTEGER pcbRead, [Out] out _ULARGE_INTEGER pcbWritten);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Commit([In] uint grfCommitFlags);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Revert();

        /// <summary>
        /// By IStream rules, UnlockRegion must repeat the offset, length and lock type of the
        /// earlier lock.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void LockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void UnlockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);

        /// <summary>
        /// Fills tagSTATSTG; grfStatFlag chooses what is filled in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Stat(out tagSTATSTG pstatstg, [In] uint grfStatFlag);

        /// <summary>
        /// By IStream rules, the clone shares the bytes but keeps its own seek pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Clone([Out, MarshalAs(UnmanagedType.Interface)] out FsiStream ppstm);
    }
}
