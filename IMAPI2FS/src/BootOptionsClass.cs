/*
 * Declares a COM-imported class whose one method, bound at runtime to the native object, takes an
 * FsiStream as the boot image.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IMAPI2FS
{
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("2C941FCE-975B-59BE-A960-9A2A262853A5")]
    [ComImport]
    public class BootOptionsClass : IBootOptions, BootOptions
    {
        /// <summary>
        /// DispId 20 matches the dispatch id IBootOptions gives the same method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(20)]
        public virtual extern void AssignBootImage([In, MarshalAs(UnmanagedType.Interface)] FsiStream newVal);
    }
}
