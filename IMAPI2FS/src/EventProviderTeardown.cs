using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using ComTypes = System.Runtime.InteropServices.ComTypes;

namespace IMAPI2FS
{
    /// <summary>
    /// The teardown that every event provider's Dispose runs through its Finalize, here and in
    /// Interop.IMAPI2.
    /// </summary>
    internal static class EventProviderTeardown
    {
        /// <summary>
        /// Under the provider's lock, the one that add and remove take, every sink still advised is
        /// unadvised by its cookie, then the connection point is released and the provider left as
        /// before its first add. With no subscription there is nothing to undo. It throws nothing.
        /// </summary>
        internal static void Run(object provider, ref ComTypes.IConnectionPoint connectionPoint, ref ArrayList sinkHelpers, Func<object, int> cookieOf)
        {
            Monitor.Enter(provider);
            try
            {
                if (connectionPoint != null)
                {
                    foreach (object sinkHelper in sinkHelpers)
                    {
                        connectionPoint.Unadvise(cookieOf(sinkHelper));
                    }
                    Marshal.ReleaseComObject(connectionPoint);
                    connectionPoint = null;
                    sinkHelpers = null;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Monitor.Exit(provider);
            }
        }
    }
}
