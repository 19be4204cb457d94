/*
 * Declares a COM-imported enumerator over file-system items, with each call forwarded by the
 * runtime to the native object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IMAPI2FS
{
    [ClassInterface(ClassInterfaceType.None), Guid("2C941FC6-975B-59BE-A960-9A2A262853A5")]
    [ComImport]
    public class EnumFsiItemsClass : IEnumFsiItems, EnumFsiItems
    {
        /// <summary>
        /// rgelt is declared as one interface reference; pceltFetched reports how many items were
        /// fetched for the celt requested.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoteNext([In] uint celt, [Out, MarshalAs(UnmanagedType.Interface)] out IFsiItem rgelt, [Out] out uint pceltFetched);

        /// <summary>
        /// Moves past celt items without returning them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Skip([In] uint celt);

        /// <summary>
        /// Returns the enumerator to its start.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Reset();

        /// <summary>
        /// Gives a second enumerator as an EnumFsiItems reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Clone([Out, MarshalAs(UnmanagedType.Interface)] out EnumFsiItems ppEnum);
    }
}
