using System.Runtime.InteropServices;

namespace IMAPI2FS
{
    /// <summary>
    /// The .NET events of DFileSystemImageEvents. The runtime hands each += and -= on a
    /// MsftFileSystemImage to DFileSystemImageEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(DFileSystemImageEvents), typeof(DFileSystemImageEvents_EventProvider))]
    [ComVisible(false)]
    public interface DFileSystemImageEvents_Event
    {
        event DFileSystemImageEvents_UpdateEventHandler Update;
    }
}
