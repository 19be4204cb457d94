/*
 * Checks each disc event interface against ConnectionPointStandIn. Each test builds the events
 * object over the standIn field through EventProviders.Create, subscribes a handler, raises an
 * event by DispId and asserts what the handler saw. The shared fields record the last Update call.
 * Every test also checks that exactly one connection point lookup happened, for the matching
 * events interface GUID.
 */
using IMAPI2;
using Stubs;
using Xunit;

namespace Interop.Tests
{
    public class DiscEventsTests
    {
        private readonly ConnectionPointStandIn standIn = new ConnectionPointStandIn();

        /// <summary>
        /// source and progress are fresh objects, so Assert.Same proves the very instances passed
        /// to Raise reached the handler.
        /// </summary>
        private readonly object source = new object();

        private readonly object progress = new object();

        private object seenSource, seenProgress;

        private void Seen(object o, object p)
        {
            seenSource = o;
            seenProgress = p;
        }

        private void AssertProgressSeen<TSource>()
        {
            Assert.Same(source, seenSource);
            Assert.Same(progress, seenProgress);
            // Expects a single lookup, for TSource's interface, which is also the GUID Raise uses
            // to pick each sink's interface.
            Assert.Equal(new[] { typeof(TSource).GUID }, standIn.RequestedInterfaces);
        }

        [Fact]
        public void RecorderAddedAndRemovedReachTheirHandlers()
        {
            var events = EventProviders.Create<DDiscMaster2Events_Event>(standIn);
            string added = null, removed = null;
            events.NotifyDeviceAdded += (o, id) => added = id;
            events.NotifyDeviceRemoved += (o, id) => removed = id;

            standIn.Raise(0x100, source, "drive-a");
            standIn.Raise(0x101, source, "drive-b");

            Assert.Equal("drive-a", added);
            Assert.Equal("drive-b", removed);
            Assert.Equal(new[] { typeof(DDiscMaster2Events).GUID }, standIn.RequestedInterfaces);
        }

        [Fact]
        public void TheRecorderEventsShareOneConnectionPointAndEachSinkAnswersOnlyItsOwn()
        {
            var events = EventProviders.Create<DDiscMaster2Events_Event>(standIn);
            int added = 0, removed = 0;
            DDiscMaster2Events_NotifyDeviceAddedEventHandler onAdded = (o, id) => added++;
            events.NotifyDeviceAdded += onAdded;
            events.NotifyDeviceRemoved += (o, id) => removed++;

            // Raise calls both advised sinks for every DispId. Getting (1, 0) and then (1, 1),
            // rather than double counts, shows each sink acts only on its own event.
            standIn.Raise(0x100, source, "a");
            Assert.Equal((1, 0), (added, removed));
            standIn.Raise(0x101, source, "a");
            Assert.Equal((1, 1), (added, removed));

            // The first += advised cookie 1 and the second advised cookie 2. Removing onAdded
            // unadvises cookie 1, so the next two raises leave added at 1 and bring removed to 2,
            // with only cookie 2 still advised.
            events.NotifyDeviceAdded -= onAdded;
            standIn.Raise(0x100, source, "b");
            standIn.Raise(0x101, source, "b");

            Assert.Equal((1, 2), (added, removed));
            Assert.Equal(new[] { 2 }, standIn.Cookies);
            Assert.Single(standIn.RequestedInterfaces);
        }

        [Fact]
        public void DataWriteProgressReachesTheHandler()
        {
            EventProviders.Create<DDiscFormat2DataEvents_Event>(standIn).Update += Seen;

            standIn.Raise(0x200, source, progress);

            AssertProgressSeen<DDiscFormat2DataEvents>();
        }

        [Fact]
        public void EraseProgressReachesTheHandlerWithElapsedAndEstimatedSeconds()
        {
            var events = EventProviders.Create<DDiscFormat2EraseEvents_Event>(standIn);
            object seen = null;
            int elapsed = 0, estimated = 0;
            events.Update += (o, e, t) => { seen = o; elapsed = e; estimated = t; };

            // Erase progress carries two ints after the source, here 25 and 90, which land in the
            // handler's second and third parameters.
            standIn.Raise(0x200, source, 25, 90);

            Assert.Same(source, seen);
            Assert.Equal((25, 90), (elapsed, estimated));
            Assert.Equal(new[] { typeof(DDiscFormat2EraseEvents).GUID }, standIn.RequestedInterfaces);
        }

        [Fact]
        public void RawCdProgressReachesTheHandler()
        {
            EventProviders.Create<DDiscFormat2RawCDEvents_Event>(standIn).Update += Seen;

            standIn.Raise(0x200, source, progress);

            AssertProgressSeen<DDiscFormat2RawCDEvents>();
        }

        [Fact]
        public void TrackAtOnceProgressReachesTheHandler()
        {
            EventProviders.Create<DDiscFormat2TrackAtOnceEvents_Event>(standIn).Update += Seen;

            standIn.Raise(0x200, source, progress);

            AssertProgressSeen<DDiscFormat2TrackAtOnceEvents>();
        }

        [Fact]
        public void WriteEngineProgressReachesTheHandler()
        {
            EventProviders.Create<DWriteEngine2Events_Event>(standIn).Update += Seen;

            // The write engine's Update is raised under DispId 0x100, whereas the format events'
            // Update uses 0x200.
            standIn.Raise(0x100, source, progress);

            AssertProgressSeen<DWriteEngine2Events>();
        }
    }
}
