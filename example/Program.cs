using System;
using IMAPI2;
using IMAPI2FS;

namespace Example
{
    /// <summary>
    /// Lists the disc recorders: for each, whether data can be written with it and to the disc in
    /// it, and which file systems that disc holds.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            MsftDiscMaster2 discMaster = new MsftDiscMaster2();
            foreach (string recorderId in discMaster)
            {
                MsftDiscRecorder2 recorder = new MsftDiscRecorder2();
                recorder.InitializeDiscRecorder(recorderId);
                MsftDiscFormat2Data dataFormat = new MsftDiscFormat2Data();
                MsftFileSystemImage image = new MsftFileSystemImage();

                Console.WriteLine(recorderId);
                Console.WriteLine("  recorder supported: " + dataFormat.IsRecorderSupported(recorder));
                Console.WriteLine("  current media supported: " + dataFormat.IsCurrentMediaSupported(recorder));
                Console.WriteLine("  file systems on disc: " + image.IdentifyFileSystemsOnDisc((IMAPI2FS.IDiscRecorder2)recorder));
            }
        }
    }
}
