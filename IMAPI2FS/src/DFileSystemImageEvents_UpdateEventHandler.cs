/*
 * Delegate type for progress handlers; its parameters and their marshalling match
 * DFileSystemImageEvents.Update.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace IMAPI2FS
{
	/// <summary>
	/// ComVisible false keeps the delegate out of COM type export.
	/// </summary>
	[ComVisible(false)]
	public delegate void DFileSystemImageEvents_UpdateEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object @object, [In, MarshalAs(UnmanagedType.BStr)] string currentFile, [In] int copiedSectors, [In] int totalSectors);
}
