using System;
using IMAPI2FS;
using Stubs;
using Xunit;

namespace Interop.Tests
{
    public class FileSystemImageEventsTests
    {
        private readonly ConnectionPointStandIn standIn = new ConnectionPointStandIn();

        private void RaiseUpdate(object image, string currentFile, int copiedSectors, int totalSectors)
        {
            // The first test shows that id 0x100 reaches Update handlers with the arguments in
            // this order.
            standIn.Raise(0x100, image, currentFile, copiedSectors, totalSectors);
        }

        [Fact]
        public void ImageProgressReachesTheHandler()
        {
            var events = EventProviders.Create<DFileSystemImageEvents_Event>(standIn);
            var image = new object();
            object seenImage = null;
            string seenFile = null;
            int seenCopied = 0, seenTotal = 0;
            events.Update += (o, file, copied, total) => { seenImage = o; seenFile = file; seenCopied = copied; seenTotal = total; };

            RaiseUpdate(image, @"\docs\a.txt", 12, 40);

            Assert.Same(image, seenImage);
            Assert.Equal(@"\docs\a.txt", seenFile);
            Assert.Equal(12, seenCopied);
            Assert.Equal(40, seenTotal);
            Assert.Equal(new[] { typeof(DFileSystemImageEvents).GUID }, standIn.RequestedInterfaces);
        }

        [Fact]
        public void RemovingOneOfTwoHandlersUnadvisesOnlyItsCookie()
        {
            var events = EventProviders.Create<DFileSystemImageEvents_Event>(standIn);
            int first = 0, second = 0;
            DFileSystemImageEvents_UpdateEventHandler firstHandler = (o, f, c, t) => first++;
            events.Update += firstHandler;
            events.Update += (o, f, c, t) => second++;

            events.Update -= firstHandler;
            RaiseUpdate(null, "b", 1, 2);

            // Cookies are expected to number from 1 in advise order, so only the second handler's
            // cookie 2 should stay advised.
            Assert.Equal(new[] { 2 }, standIn.Cookies);
            Assert.Equal(0, first);
            Assert.Equal(1, second);
        }

        [Fact]
        public void RemovingAHandlerThatWasNotAddedChangesNothing()
        {
            var events = EventProviders.Create<DFileSystemImageEvents_Event>(standIn);
            int calls = 0;

            // No handler was ever added, so the provider should not even request the interface.
            events.Update -= (o, f, c, t) => { };
            Assert.Empty(standIn.RequestedInterfaces);

            events.Update += (o, f, c, t) => calls++;
            // A new lambda instance matches no added handler, so cookie 1 stays.
            events.Update -= (o, f, c, t) => { };
            RaiseUpdate(null, "c", 1, 2);

            Assert.Equal(new[] { 1 }, standIn.Cookies);
            Assert.Equal(1, calls);
        }

        [Fact]
        public void DisposeUnadvisesEverySink()
        {
            var events = EventProviders.Create<DFileSystemImageEvents_Event>(standIn);
            events.Update += (o, f, c, t) => { };
            events.Update += (o, f, c, t) => { };

            ((IDisposable)events).Dispose();

            Assert.Empty(standIn.Cookies);
        }
    }
}
