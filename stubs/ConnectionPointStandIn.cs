// Stand-in for the COM object's side of events, the part that Windows' IMAPI2 service plays: one
// connection point container with its connection point. It is not COM and rebuilds nothing of the
// service; tests hand it to an event provider as the runtime hands the COM object, and raise events
// through it as the service does, by DispId.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using ComTypes = System.Runtime.InteropServices.ComTypes;

namespace Stubs
{
    public sealed class ConnectionPointStandIn : ComTypes.IConnectionPointContainer, ComTypes.IConnectionPoint
    {
        // CONNECT_E_NOCONNECTION, what a connection point answers to a cookie it does not hold.
        private const int NoConnection = unchecked((int)0x80040200);

        // DISP_E_MEMBERNOTFOUND, what IDispatch::Invoke answers to a DispId that no method has.
        private const int MemberNotFound = unchecked((int)0x80020003);

        private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();

        private int lastCookie;

        /// <summary>
        /// The interface ids that FindConnectionPoint was asked for, in order.
        /// </summary>
        public List<Guid> RequestedInterfaces { get; } = new List<Guid>();

        /// <summary>
        /// The cookies of the sinks advised now.
        /// </summary>
        public List<int> Cookies => sinks.Keys.OrderBy(cookie => cookie).ToList();

        public void FindConnectionPoint(ref Guid riid, out ComTypes.IConnectionPoint ppCP)
        {
            RequestedInterfaces.Add(riid);
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
            {
                throw new COMException("No sink is advised under this cookie.", NoConnection);
            }
        }

        /// <summary>
        /// Calls every advised sink as the service raises an event: through the event interface
        /// that was asked for, on the method that carries dispId, as IDispatch::Invoke finds it.
        /// </summary>
        public void Raise(int dispId, params object[] args)
        {
            foreach (object sink in sinks.Values.ToList())
            {
                Type events = sink.GetType().GetInterfaces().Single(i => i.GUID == RequestedInterfaces.Last());
                MethodInfo method = events.GetMethods().SingleOrDefault(m => m.GetCustomAttribute<DispIdAttribute>()?.Value == dispId)
                    ?? throw new COMException("No method of the event interface has this DispId.", MemberNotFound);
                method.Invoke(sink, args);
            }
        }

        public void EnumConnectionPoints(out ComTypes.IEnumConnectionPoints ppEnum) => throw new NotSupportedException();

        public void GetConnectionInterface(out Guid pIID) => throw new NotSupportedException();

        public void GetConnectionPointContainer(out ComTypes.IConnectionPointContainer ppCPC) => throw new NotSupportedException();

        public void EnumConnections(out ComTypes.IEnumConnections ppEnum) => throw new NotSupportedException();
    }
}
