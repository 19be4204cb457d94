using System;
using System.Linq;
using System.Runtime.InteropServices;
using Stubs;

namespace Interop.Tests
{
    internal static class EventProviders
    {
        /// <summary>
        /// Reaches the provider of an _Event interface as the runtime does for a COM object: reads
        /// [ComEventInterface] and creates the provider over the stand-in.
        /// </summary>
        public static TEvents Create<TEvents>(ConnectionPointStandIn standIn)
        {
            var join = (ComEventInterfaceAttribute)typeof(TEvents).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false).Single();
            return (TEvents)Activator.CreateInstance(join.EventProvider, standIn);
        }
    }
}
