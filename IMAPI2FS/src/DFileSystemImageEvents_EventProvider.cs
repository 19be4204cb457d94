/*
 * Bridges .NET event subscription to a COM connection point. The first handler added looks up the
 * connection point on the wrapped container. Each handler then gets its own sink helper, which is
 * advised to that point and kept in a list with its cookie. Removing a handler finds its sink by
 * delegate equality and unadvises it by cookie; if it was the last one, the connection point is
 * released, so the next add starts over with Init. Both accessors lock on the provider instance,
 * so the list, the connection point and the cookies change only under that lock.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using ComTypes = System.Runtime.InteropServices.ComTypes;
namespace IMAPI2FS
{
    internal sealed partial class DFileSystemImageEvents_EventProvider : DFileSystemImageEvents_Event, IDisposable
    {

        /// <summary>
        /// Set once by the constructor and read only by Init to find the connection point.
        /// </summary>
        private ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One sink helper per added handler; null until the first add and again after the last
        /// remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null until the first add and again after the last remove; that null state is what makes
        /// the next add call Init.
        /// </summary>
        private ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            ComTypes.IConnectionPoint connectionPoint = null;
            // Builds the id of the outgoing interface from a fixed 16-byte array;
            // FindConnectionPoint must get exactly the id the source exposes.
            Guid guid = new Guid(new byte[]
			{
				223, 
				31, 
				148, 
				44, 
				91, 
				151, 
				190, 
				89, 
				169, 
				96, 
				154, 
				42, 
				38, 
				40, 
				83, 
				165
			});
            // The list is created only after this lookup, so if the lookup throws, both fields
            // stay null and the exception leaves add through its finally block.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public event DFileSystemImageEvents_UpdateEventHandler Update
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    // Null here means no handler is attached yet, either on first use or after the
                    // last one was removed.
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    DFileSystemImageEvents_SinkHelper sinkHelper = new DFileSystemImageEvents_SinkHelper();
                    int cookie = 0;
                    // Advise returns the cookie that Unadvise needs later; the delegate is stored
                    // only after this, and the sink ignores callbacks while its delegate is null.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_UpdateDelegate = value;
                    // Every add makes a new sink, so adding the same delegate twice gives two
                    // connections and the handler runs twice per event.
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    // Before any add, or after the last remove, the list is null and removing does
                    // nothing.
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            DFileSystemImageEvents_SinkHelper sinkHelper = (DFileSystemImageEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            // Only the first sink whose delegate equals value is removed; if none
                            // matches, nothing changes.
                            if (sinkHelper.m_UpdateDelegate != null && sinkHelper.m_UpdateDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count is the size before removal, so 1 means the list is now
                                // empty. For example, with one handler attached, removing it sees
                                // count 1, releases the connection point and nulls both fields.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Leaving right after RemoveAt keeps the shifted indexes from
                                // being read with the stale count.
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if container lacks IConnectionPointContainer; no
        /// connection is made until a handler is added.
        /// </summary>
        public DFileSystemImageEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (ComTypes.IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            // Runs the finalization logic now, then stops the garbage collector from running it a
            // second time.
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
