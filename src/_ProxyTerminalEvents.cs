#pragma warning disable 1591

namespace ProxySDKv10
{
    /// <summary>
    /// The control's outgoing event interface. Init asks the container for the connection point of
    /// this interface id, so the Guid must be the one Init passes to FindConnectionPoint.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("F63235B6-2910-11E2-A0AC-005056C00008")]
    public interface _ProxyTerminalEvents
    {
        void onConnectSucceeded();
        void onConnectFailed();
        void onDisconnect();
        void onConnectProgress();
        void onHelpInfo();
        void onHostModeSwitch();
    }

    public delegate void _ProxyTerminalEvents_onConnectSucceededEventHandler();
    public delegate void _ProxyTerminalEvents_onConnectFailedEventHandler();
    public delegate void _ProxyTerminalEvents_onDisconnectEventHandler();
    public delegate void _ProxyTerminalEvents_onConnectProgressEventHandler();
    public delegate void _ProxyTerminalEvents_onHelpInfoEventHandler();
    public delegate void _ProxyTerminalEvents_onHostModeSwitchEventHandler();

    /// <summary>
    /// What callers subscribe through. The attribute is how the runtime finds the provider that
    /// turns each subscription into an advise on the control's connection point.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(global::ProxySDKv10._ProxyTerminalEvents), typeof(global::ProxySDKv10._ProxyTerminalEvents_EventProvider))]
    public interface _ProxyTerminalEvents_Event
    {
        event global::ProxySDKv10._ProxyTerminalEvents_onConnectSucceededEventHandler onConnectSucceeded;
        event global::ProxySDKv10._ProxyTerminalEvents_onConnectFailedEventHandler onConnectFailed;
        event global::ProxySDKv10._ProxyTerminalEvents_onDisconnectEventHandler onDisconnect;
        event global::ProxySDKv10._ProxyTerminalEvents_onConnectProgressEventHandler onConnectProgress;
        event global::ProxySDKv10._ProxyTerminalEvents_onHelpInfoEventHandler onHelpInfo;
        event global::ProxySDKv10._ProxyTerminalEvents_onHostModeSwitchEventHandler onHostModeSwitch;
    }

    /// <summary>
    /// The sink the provider advises on the connection point, one per subscription. Only the
    /// delegate its add set is non-null, so each method calls that one or does nothing.
    /// </summary>
    public sealed class _ProxyTerminalEvents_SinkHelper : global::ProxySDKv10._ProxyTerminalEvents
    {
        /// <summary>
        /// The cookie Advise returned, kept for Unadvise.
        /// </summary>
        public int m_dwCookie;
        public global::ProxySDKv10._ProxyTerminalEvents_onConnectSucceededEventHandler m_onConnectSucceededDelegate;
        public global::ProxySDKv10._ProxyTerminalEvents_onConnectFailedEventHandler m_onConnectFailedDelegate;
        public global::ProxySDKv10._ProxyTerminalEvents_onDisconnectEventHandler m_onDisconnectDelegate;
        public global::ProxySDKv10._ProxyTerminalEvents_onConnectProgressEventHandler m_onConnectProgressDelegate;
        public global::ProxySDKv10._ProxyTerminalEvents_onHelpInfoEventHandler m_onHelpInfoDelegate;
        public global::ProxySDKv10._ProxyTerminalEvents_onHostModeSwitchEventHandler m_onHostModeSwitchDelegate;

        public void onConnectSucceeded()
        {
            if (m_onConnectSucceededDelegate != null)
                m_onConnectSucceededDelegate();
        }
        public void onConnectFailed()
        {
            if (m_onConnectFailedDelegate != null)
                m_onConnectFailedDelegate();
        }
        public void onDisconnect()
        {
            if (m_onDisconnectDelegate != null)
                m_onDisconnectDelegate();
        }
        public void onConnectProgress()
        {
            if (m_onConnectProgressDelegate != null)
                m_onConnectProgressDelegate();
        }
        public void onHelpInfo()
        {
            if (m_onHelpInfoDelegate != null)
                m_onHelpInfoDelegate();
        }
        public void onHostModeSwitch()
        {
            if (m_onHostModeSwitchDelegate != null)
                m_onHostModeSwitchDelegate();
        }
    }
}

#pragma warning restore 1591
