namespace IMAPI2FS
{
    internal sealed partial class DFileSystemImageEvents_EventProvider
    {
        /// <summary>
        /// The teardown that Dispose runs: every subscription is undone.
        /// </summary>
        void Finalize()
        {
            EventProviderTeardown.Run(this, ref this.m_ConnectionPoint, ref this.m_aEventSinkHelpers, sinkHelper => ((DFileSystemImageEvents_SinkHelper)sinkHelper).m_dwCookie);
        }
    }
}
