/*
 * Bridges .NET event subscriptions to a COM connection point found on a container object. Each
 * add_ method looks up the connection point through Init when there is none, advises a new sink
 * helper that carries the one handler, and stores the helper with its cookie. Each remove_ method
 * finds the first helper holding an equal handler for its event and unadvises it by that cookie.
 * When the helper being removed was the only one left for any event, the connection point is
 * released and the next add starts over through Init. Every add and remove runs under a lock on
 * the provider, so the helper list and connection point change together.
 */
#pragma warning disable 1591

namespace ProxySDKv10
{
    internal sealed partial class _ProxyTerminalEvents_EventProvider : global::ProxySDKv10._ProxyTerminalEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Held weakly, so this provider does not by itself keep the container alive; Init reads
        /// its Target.
        /// </summary>
        private global::System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One sink helper per successful add, across all six events; null before the first add and
        /// again after the last helper is removed.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means Init must run before the next Advise; it is set and cleared together with the
        /// helper list.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Asks the container for the connection point of the event interface and starts an empty
        /// helper list; it is only called from inside an add method's lock.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pICP1 = null;
            // Fixed interface id, passed by ref, that selects which connection point the container
            // returns.
            global::System.Guid _param1 = new global::System.Guid(unchecked((int)(0xF63235B6L)), unchecked((short)(0x2910U)), unchecked((short)(0x11E2U)), new byte[8] { 160, 172, 0, 80, 86, 192, 0, 8 });
            ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref _param1, out pICP1);
            // Stored even if null is returned; the next Advise call would then fail.
            m_ConnectionPoint = pICP1;
            // Because the list and the connection point are nulled together, Init only runs when
            // no helpers exist, so replacing the list drops no live subscription.
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        /// <summary>
        /// Subscribes one handler: Init runs if needed, a new helper is advised, and the helper is
        /// recorded under its cookie.
        /// </summary>
        public void add_onConnectSucceeded(global::ProxySDKv10._ProxyTerminalEvents_onConnectSucceededEventHandler Handler)
        {
            lock (this)
            {
                global::ProxySDKv10._ProxyTerminalEvents_SinkHelper spHelper;
                int nCookie;
                // Covers both the first subscription and a subscription after the last one was
                // removed and the connection point released.
                if (m_ConnectionPoint == null)
                    Init();
                // A fresh helper per call, so adding the same handler twice makes two advises with
                // two cookies, and each later remove drops only one of them.
                spHelper = new global::ProxySDKv10._ProxyTerminalEvents_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(spHelper, out nCookie);
                // The cookie is the only key Unadvise accepts, so it must stay with the helper.
                spHelper.m_dwCookie = nCookie;
                spHelper.m_onConnectSucceededDelegate = Handler;
                // Recorded only after Advise returns, so an Advise that throws leaves no helper in
                // the list.
                m_aEventSinkHelpers.Add(spHelper);
            }
        }
        /// <summary>
        /// Unsubscribes the first helper whose connect-succeeded delegate equals Handler; if none
        /// matches, nothing changes.
        /// </summary>
        public void remove_onConnectSucceeded(global::ProxySDKv10._ProxyTerminalEvents_onConnectSucceededEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)// connection point container released already
                {
                    // Taken before RemoveAt and counting helpers for every event, not just this
                    // one.
                    int nSize = m_aEventSinkHelpers.Count;
                    for (int nIndex = 0; nIndex < nSize; nIndex++)
                    {
                        global::ProxySDKv10._ProxyTerminalEvents_SinkHelper spHelper = (global::ProxySDKv10._ProxyTerminalEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
                        // The null check skips helpers created for the other events, whose field
                        // for this event stays unset.
                        if (spHelper.m_onConnectSucceededDelegate != null && spHelper.m_onConnectSucceededDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            // Unadvise runs after the helper has left the list, and it uses that
                            // helper's own cookie.
                            m_ConnectionPoint.Unadvise(spHelper.m_dwCookie);
                            // Example: with two helpers nSize is 2, so removing one keeps the
                            // connection; removing the last one sees nSize 1 and releases it.
                            if (nSize <= 1)// we are the last event to remove
                            {
                                // Releases this wrapper's reference to the connection point; the
                                // nulls below make the next add call Init again.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match, since RemoveAt has shifted the later
                            // entries down and nSize is now stale.
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same subscribe steps as add_onConnectSucceeded, storing the handler in the
        /// connect-failed slot of a new helper.
        /// </summary>
        public void add_onConnectFailed(global::ProxySDKv10._ProxyTerminalEvents_onConnectFailedEventHandler Handler)
        {
            lock (this)
            {
                global::ProxySDKv10._ProxyTerminalEvents_SinkHelper spHelper;
                int nCookie;
                if (m_ConnectionPoint == null)
                    Init();
                spHelper = new global::ProxySDKv10._ProxyTerminalEvents_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(spHelper, out nCookie);
                spHelper.m_dwCookie = nCookie;
                spHelper.m_onConnectFailedDelegate = Handler;
                m_aEventSinkHelpers.Add(spHelper);
            }
        }
        /// <summary>
        /// Removes the first helper whose connect-failed delegate equals Handler; the release on
        /// the last helper counts helpers of every event.
        /// </summary>
        public void remove_onConnectFailed(global::ProxySDKv10._ProxyTerminalEvents_onConnectFailedEventHandler Handler)
        {
            lock (this)
            {
                // A null list means nothing is subscribed, so removal does nothing.
                if (m_aEventSinkHelpers != null)// connection point container released already
                {
                    int nSize = m_aEventSinkHelpers.Count;
                    for (int nIndex = 0; nIndex < nSize; nIndex++)
                    {
                        global::ProxySDKv10._ProxyTerminalEvents_SinkHelper spHelper = (global::ProxySDKv10._ProxyTerminalEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
                        if (spHelper.m_onConnectFailedDelegate != null && spHelper.m_onConnectFailedDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(spHelper.m_dwCookie);
                            if (nSize <= 1)// we are the last event to remove
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same subscribe steps, storing the handler in the disconnect slot of a new helper.
        /// </summary>
        public void add_onDisconnect(global::ProxySDKv10._ProxyTerminalEvents_onDisconnectEventHandler Handler)
        {
            lock (this)
            {
                global::ProxySDKv10._ProxyTerminalEvents_SinkHelper spHelper;
                int nCookie;
                if (m_ConnectionPoint == null)
                    Init();
                spHelper = new global::ProxySDKv10._ProxyTerminalEvents_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(spHelper, out nCookie);
                spHelper.m_dwCookie = nCookie;
                spHelper.m_onDisconnectDelegate = Handler;
                m_aEventSinkHelpers.Add(spHelper);
            }
        }
        /// <summary>
        /// Removes the first helper whose disconnect delegate equals Handler, unadvising it by its
        /// cookie.
        /// </summary>
        public void remove_onDisconnect(global::ProxySDKv10._ProxyTerminalEvents_onDisconnectEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)// connection point container released already
                {
                    int nSize = m_aEventSinkHelpers.Count;
                    for (int nIndex = 0; nIndex < nSize; nIndex++)
                    {
                        global::ProxySDKv10._ProxyTerminalEvents_SinkHelper spHelper = (global::ProxySDKv10._ProxyTerminalEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
                        if (spHelper.m_onDisconnectDelegate != null && spHelper.m_onDisconnectDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            // Unadvise is called before the release check, so the last helper is
                            // unadvised before the connection point is released.
                            m_ConnectionPoint.Unadvise(spHelper.m_dwCookie);
                            if (nSize <= 1)// we are the last event to remove
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same subscribe steps, storing the handler in the connect-progress slot of a new helper.
        /// </summary>
        public void add_onConnectProgress(global::ProxySDKv10._ProxyTerminalEvents_onConnectProgressEventHandler Handler)
        {
            lock (this)
            {
                global::ProxySDKv10._ProxyTerminalEvents_SinkHelper spHelper;
                int nCookie;
                if (m_ConnectionPoint == null)
                    Init();
                spHelper = new global::ProxySDKv10._ProxyTerminalEvents_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(spHelper, out nCookie);
                spHelper.m_dwCookie = nCookie;
                spHelper.m_onConnectProgressDelegate = Handler;
                m_aEventSinkHelpers.Add(spHelper);
            }
        }
        /// <summary>
        /// Removes the first helper whose connect-progress delegate equals Handler.
        /// </summary>
        public void remove_onConnectProgress(global::ProxySDKv10._ProxyTerminalEvents_onConnectProgressEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)// connection point container released already
                {
                    int nSize = m_aEventSinkHelpers.Count;
                    for (int nIndex = 0; nIndex < nSize; nIndex++)
                    {
                        global::ProxySDKv10._ProxyTerminalEvents_SinkHelper spHelper = (global::ProxySDKv10._ProxyTerminalEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
                        // Equals on delegates compares target and method, so a new delegate built
                        // from the same method and target still matches.
                        if (spHelper.m_onConnectProgressDelegate != null && spHelper.m_onConnectProgressDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(spHelper.m_dwCookie);
                            if (nSize <= 1)// we are the last event to remove
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same subscribe steps, storing the handler in the help-info slot of a new helper.
        /// </summary>
        public void add_onHelpInfo(global::ProxySDKv10._ProxyTerminalEvents_onHelpInfoEventHandler Handler)
        {
            lock (this)
            {
                global::ProxySDKv10._ProxyTerminalEvents_SinkHelper spHelper;
                int nCookie;
                if (m_ConnectionPoint == null)
                    Init();
                spHelper = new global::ProxySDKv10._ProxyTerminalEvents_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(spHelper, out nCookie);
                spHelper.m_dwCookie = nCookie;
                spHelper.m_onHelpInfoDelegate = Handler;
                m_aEventSinkHelpers.Add(spHelper);
            }
        }
        /// <summary>
        /// Removes the first helper whose help-info delegate equals Handler.
        /// </summary>
        public void remove_onHelpInfo(global::ProxySDKv10._ProxyTerminalEvents_onHelpInfoEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)// connection point container released already
                {
                    int nSize = m_aEventSinkHelpers.Count;
                    for (int nIndex = 0; nIndex < nSize; nIndex++)
                    {
                        global::ProxySDKv10._ProxyTerminalEvents_SinkHelper spHelper = (global::ProxySDKv10._ProxyTerminalEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
                        if (spHelper.m_onHelpInfoDelegate != null && spHelper.m_onHelpInfoDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(spHelper.m_dwCookie);
                            // Two helpers for different events give nSize 2 here, so the
                            // connection stays open for the other event.
                            if (nSize <= 1)// we are the last event to remove
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same subscribe steps, storing the handler in the host-mode-switch slot of a new helper.
        /// </summary>
        public void add_onHostModeSwitch(global::ProxySDKv10._ProxyTerminalEvents_onHostModeSwitchEventHandler Handler)
        {
            lock (this)
            {
                global::ProxySDKv10._ProxyTerminalEvents_SinkHelper spHelper;
                int nCookie;
                if (m_ConnectionPoint == null)
                    Init();
                spHelper = new global::ProxySDKv10._ProxyTerminalEvents_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(spHelper, out nCookie);
                spHelper.m_dwCookie = nCookie;
                spHelper.m_onHostModeSwitchDelegate = Handler;
                m_aEventSinkHelpers.Add(spHelper);
            }
        }
        /// <summary>
        /// Removes the first helper whose host-mode-switch delegate equals Handler.
        /// </summary>
        public void remove_onHostModeSwitch(global::ProxySDKv10._ProxyTerminalEvents_onHostModeSwitchEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)// connection point container released already
                {
                    int nSize = m_aEventSinkHelpers.Count;
                    for (int nIndex = 0; nIndex < nSize; nIndex++)
                    {
                        global::ProxySDKv10._ProxyTerminalEvents_SinkHelper spHelper = (global::ProxySDKv10._ProxyTerminalEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
                        if (spHelper.m_onHostModeSwitchDelegate != null && spHelper.m_onHostModeSwitchDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(spHelper.m_dwCookie);
                            if (nSize <= 1)// we are the last event to remove
                            {
                                // After this, later removes find a null list and return at once,
                                // until an add calls Init again.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only records the container; no connection point is looked up until the first add. The
        /// cast throws if Instance does not implement IConnectionPointContainer.
        /// </summary>
        public _ProxyTerminalEvents_EventProvider(object Instance)
        {
            m_wkConnectionPointContainer = new global::System.WeakReference((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)Instance);
        }
        /// <summary>
        /// Runs the type's non-public Finalize through reflection, then stops the garbage collector
        /// from finalizing this instance a second time.
        /// </summary>
        public void Dispose()
        {
            // GetMethod looks up the method named Finalize among the non-public instance methods,
            // and Invoke calls it on this instance with no arguments.
            typeof(global::ProxySDKv10._ProxyTerminalEvents_EventProvider).GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            // Called after the cleanup has run, so the finalizer queue no longer holds this
            // instance.
            global::System.GC.SuppressFinalize(this);
        }
    }
}

#pragma warning restore 1591
