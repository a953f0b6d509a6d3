// Stand-in for a COM object with connection points, and for the part of the COM runtime that
// hands a COM object's events to its event provider. Linux has no COM, so the tests and the
// example use this object where a COM server would be.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class ComSource : IConnectionPointContainer
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int) 0x80040200);
        private readonly Dictionary<Guid, ConnectionPoint> m_ConnectionPoints = new Dictionary<Guid, ConnectionPoint>();

        public ComSource(params Type[] sourceInterfaces)
        {
            foreach (Type sourceInterface in sourceInterfaces)
            {
                this.m_ConnectionPoints.Add(sourceInterface.GUID, new ConnectionPoint());
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (!this.m_ConnectionPoints.TryGetValue(riid, out ConnectionPoint connectionPoint))
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = connectionPoint;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Calls every sink advised on the connection point of TSink, as the COM object does when
        /// it fires an event.
        /// </summary>
        public void Raise<TSink>(Action<TSink> call)
        {
            foreach (object sink in this.m_ConnectionPoints[typeof(TSink).GUID].m_Sinks.Values)
            {
                call((TSink) sink);
            }
        }

        /// <summary>
        /// What the runtime does when a COM object is cast to an event interface: it creates the
        /// interface's event provider over the object.
        /// </summary>
        public T Events<T>()
        {
            ComEventInterfaceAttribute eventInterface = (ComEventInterfaceAttribute) Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
            return (T) Activator.CreateInstance(eventInterface.EventProvider, this);
        }

        private sealed class ConnectionPoint : IConnectionPoint
        {
            public readonly Dictionary<int, object> m_Sinks = new Dictionary<int, object>();
            private int m_LastCookie;

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = ++this.m_LastCookie;
                this.m_Sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                if (!this.m_Sinks.Remove(dwCookie))
                {
                    throw new COMException("No sink for cookie " + dwCookie, CONNECT_E_NOCONNECTION);
                }
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                throw new NotImplementedException();
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                throw new NotImplementedException();
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new NotImplementedException();
            }
        }
    }
}
