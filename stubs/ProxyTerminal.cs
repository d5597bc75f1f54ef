// A plain stand-in for the remote terminal control, which is a COM ActiveX control that these
// machines cannot host. It is a managed connection point container that keeps the sinks advised
// on it and calls them when an event is fired.
#pragma warning disable 1591

namespace Stubs
{
    public sealed class ProxyTerminal : global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer, global::System.Runtime.InteropServices.ComTypes.IConnectionPoint
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private const int DISP_E_UNKNOWNNAME = unchecked((int)0x80020006);

        /// <summary>
        /// Sorted by cookie, and cookies only grow, so the order is the order of the advises.
        /// </summary>
        private readonly global::System.Collections.Generic.SortedDictionary<int, object> m_Sinks = new global::System.Collections.Generic.SortedDictionary<int, object>();
        private int m_nLastCookie;

        /// <summary>
        /// The control has one outgoing interface, so this object is its only connection point.
        /// </summary>
        public void FindConnectionPoint(ref global::System.Guid riid, out global::System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP)
        {
            if (riid != typeof(global::ProxySDKv10._ProxyTerminalEvents).GUID)
                throw new global::System.Runtime.InteropServices.COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            ppCP = this;
        }
        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++m_nLastCookie;
            m_Sinks.Add(pdwCookie, pUnkSink);
        }
        public void Unadvise(int dwCookie)
        {
            if (!m_Sinks.Remove(dwCookie))
                throw new global::System.Runtime.InteropServices.COMException("No sink under cookie " + dwCookie, CONNECT_E_NOCONNECTION);
        }

        /// <summary>
        /// Calls the event method of that name on every sink, as the control does by name through
        /// IDispatch. The sinks are copied first, so a handler may unadvise while it runs.
        /// </summary>
        public void Fire(string eventName)
        {
            global::System.Reflection.MethodInfo method = typeof(global::ProxySDKv10._ProxyTerminalEvents).GetMethod(eventName);
            if (method == null)
                throw new global::System.Runtime.InteropServices.COMException("Unknown event " + eventName, DISP_E_UNKNOWNNAME);
            foreach (object sink in new global::System.Collections.Generic.List<object>(m_Sinks.Values))
                method.Invoke(sink, null);
        }

        // The provider calls none of these.
        public void EnumConnectionPoints(out global::System.Runtime.InteropServices.ComTypes.IEnumConnectionPoints ppEnum)
        {
            throw new global::System.NotImplementedException();
        }
        public void GetConnectionInterface(out global::System.Guid pIID)
        {
            throw new global::System.NotImplementedException();
        }
        public void GetConnectionPointContainer(out global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer ppCPC)
        {
            throw new global::System.NotImplementedException();
        }
        public void EnumConnections(out global::System.Runtime.InteropServices.ComTypes.IEnumConnections ppEnum)
        {
            throw new global::System.NotImplementedException();
        }
    }
}

#pragma warning restore 1591
