#pragma warning disable 1591

namespace ProxySDKv10
{
    internal sealed partial class _ProxyTerminalEvents_EventProvider
    {
        // C# takes no method named add_X as an event's accessor, so the events are implemented
        // explicitly and hand on to the add_X and remove_X methods.
        event global::ProxySDKv10._ProxyTerminalEvents_onConnectSucceededEventHandler global::ProxySDKv10._ProxyTerminalEvents_Event.onConnectSucceeded
        {
            add { add_onConnectSucceeded(value); }
            remove { remove_onConnectSucceeded(value); }
        }
        event global::ProxySDKv10._ProxyTerminalEvents_onConnectFailedEventHandler global::ProxySDKv10._ProxyTerminalEvents_Event.onConnectFailed
        {
            add { add_onConnectFailed(value); }
            remove { remove_onConnectFailed(value); }
        }
        event global::ProxySDKv10._ProxyTerminalEvents_onDisconnectEventHandler global::ProxySDKv10._ProxyTerminalEvents_Event.onDisconnect
        {
            add { add_onDisconnect(value); }
            remove { remove_onDisconnect(value); }
        }
        event global::ProxySDKv10._ProxyTerminalEvents_onConnectProgressEventHandler global::ProxySDKv10._ProxyTerminalEvents_Event.onConnectProgress
        {
            add { add_onConnectProgress(value); }
            remove { remove_onConnectProgress(value); }
        }
        event global::ProxySDKv10._ProxyTerminalEvents_onHelpInfoEventHandler global::ProxySDKv10._ProxyTerminalEvents_Event.onHelpInfo
        {
            add { add_onHelpInfo(value); }
            remove { remove_onHelpInfo(value); }
        }
        event global::ProxySDKv10._ProxyTerminalEvents_onHostModeSwitchEventHandler global::ProxySDKv10._ProxyTerminalEvents_Event.onHostModeSwitch
        {
            add { add_onHostModeSwitch(value); }
            remove { remove_onHostModeSwitch(value); }
        }

        /// <summary>
        /// Dispose invokes this through reflection; the garbage collector runs it when Dispose was
        /// never called. On the finalizer thread an exception ends the process, so none gets out.
        /// </summary>
        ~_ProxyTerminalEvents_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        // Every helper still in the list holds a live cookie.
                        int nSize = m_aEventSinkHelpers.Count;
                        for (int nIndex = 0; nIndex < nSize; nIndex++)
                        {
                            global::ProxySDKv10._ProxyTerminalEvents_SinkHelper spHelper = (global::ProxySDKv10._ProxyTerminalEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
                            m_ConnectionPoint.Unadvise(spHelper.m_dwCookie);
                        }
                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (global::System.Exception)
                {
                }
            }
        }
    }
}

#pragma warning restore 1591
