/*
 * Receives callbacks from the COM source for one subscription and forwards them to the one stored
 * delegate.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace IMAPI2FS
{
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class DFileSystemImageEvents_SinkHelper : DFileSystemImageEvents
	{
		/// <summary>
		/// Cookie from Advise, kept so remove can pass it to Unadvise.
		/// </summary>
		public int m_dwCookie;

		public DFileSystemImageEvents_UpdateEventHandler m_UpdateDelegate;

		public void Update(object @object, string currentFile, int copiedSectors, int totalSectors)
		{
			// Calls that arrive before the delegate is set, or after it is cleared, are dropped.
			if (this.m_UpdateDelegate != null)
			{
				this.m_UpdateDelegate(@object, currentFile, copiedSectors, totalSectors);
			}
		}

		/// <summary>
		/// Internal, so only this assembly creates sinks.
		/// </summary>
		internal DFileSystemImageEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_UpdateDelegate = null;
		}
	}
}
