/*
 * Each test builds the event provider through the ComEventInterface attribute over a
 * ProxyTerminal, subscribes handlers that append names to the fired list, and then calls Fire on
 * the terminal to check which handlers ran. The terminal calls the sinks the provider advised on
 * it, so fired records exactly the handlers reached by one Fire.
 */
#pragma warning disable 1591

namespace ProxySDKv10.Tests
{
    /// <summary>
    /// Each test reaches the provider as a caller does: created through the attribute over the
    /// stand-in control, then used through _ProxyTerminalEvents_Event and IDisposable. No test
    /// removes the last subscription, where ReleaseComObject needs COM.
    /// </summary>
    public class EventProviderTests
    {
        /// <summary>
        /// These must match method names on _ProxyTerminalEvents, because Fire looks each one up
        /// with GetMethod and throws a COMException for a name it cannot find.
        /// </summary>
        private static readonly string[] EventNames = { "onConnectSucceeded", "onConnectFailed", "onDisconnect", "onConnectProgress", "onHelpInfo", "onHostModeSwitch" };

        /// <summary>
        /// xUnit creates a new instance of the test class for each test, so every test starts with
        /// an empty terminal, cookies counting from one, and an empty fired list.
        /// </summary>
        private readonly global::Stubs.ProxyTerminal terminal = new global::Stubs.ProxyTerminal();
        private readonly global::System.Collections.Generic.List<string> fired = new global::System.Collections.Generic.List<string>();

        private static object CreateProvider(object instance)
        {
            global::System.Runtime.InteropServices.ComEventInterfaceAttribute attribute = (global::System.Runtime.InteropServices.ComEventInterfaceAttribute)global::System.Attribute.GetCustomAttribute(typeof(global::ProxySDKv10._ProxyTerminalEvents_Event), typeof(global::System.Runtime.InteropServices.ComEventInterfaceAttribute));
            // Activator calls the constructor through reflection, so any exception that
            // constructor throws reaches the caller wrapped in a TargetInvocationException.
            return global::System.Activator.CreateInstance(attribute.EventProvider, instance);
        }

        [global::Xunit.Fact]
        public void EachEventReachesItsOwnHandlerAlone()
        {
            global::ProxySDKv10._ProxyTerminalEvents_Event events = (global::ProxySDKv10._ProxyTerminalEvents_Event)CreateProvider(terminal);
            events.onConnectSucceeded += () => fired.Add("onConnectSucceeded");
            events.onConnectFailed += () => fired.Add("onConnectFailed");
            events.onDisconnect += () => fired.Add("onDisconnect");
            events.onConnectProgress += () => fired.Add("onConnectProgress");
            events.onHelpInfo += () => fired.Add("onHelpInfo");
            events.onHostModeSwitch += () => fired.Add("onHostModeSwitch");
            foreach (string eventName in EventNames)
            {
                // Clearing before each Fire lets the assertion see only what that single event
                // reached; with six names, six events are checked, each expected to run its own
                // handler alone.
                fired.Clear();
                terminal.Fire(eventName);
                global::Xunit.Assert.Equal(new[] { eventName }, fired);
            }
        }

        [global::Xunit.Fact]
        public void RemovingOneOfTwoSubscriptionsStopsThatOneAlone()
        {
            global::ProxySDKv10._ProxyTerminalEvents_Event events = (global::ProxySDKv10._ProxyTerminalEvents_Event)CreateProvider(terminal);
            global::ProxySDKv10._ProxyTerminalEvents_onDisconnectEventHandler first = () => fired.Add("first");
            events.onDisconnect += first;
            events.onDisconnect += () => fired.Add("second");
            // The second subscription stays, so this removal never takes away the last one.
            events.onDisconnect -= first;
            terminal.Fire("onDisconnect");
            global::Xunit.Assert.Equal(new[] { "second" }, fired);
        }

        [global::Xunit.Fact]
        public void SameHandlerAddedTwiceFiresTwiceAndOneRemoveTakesOne()
        {
            global::ProxySDKv10._ProxyTerminalEvents_Event events = (global::ProxySDKv10._ProxyTerminalEvents_Event)CreateProvider(terminal);
            global::ProxySDKv10._ProxyTerminalEvents_onHelpInfoEventHandler handler = () => fired.Add("onHelpInfo");
            events.onHelpInfo += handler;
            events.onHelpInfo += handler;
            terminal.Fire("onHelpInfo");
            // A count of two shows that each += advised its own sink, even though both
            // subscriptions use the same delegate.
            global::Xunit.Assert.Equal(2, fired.Count);
            fired.Clear();
            // This removes one of the two sinks, and one remains.
            events.onHelpInfo -= handler;
            terminal.Fire("onHelpInfo");
            global::Xunit.Assert.Single(fired);
        }

        [global::Xunit.Fact]
        public void RemovingWhatWasNeverAddedChangesNothing()
        {
            global::ProxySDKv10._ProxyTerminalEvents_Event events = (global::ProxySDKv10._ProxyTerminalEvents_Event)CreateProvider(terminal);
            global::ProxySDKv10._ProxyTerminalEvents_onConnectFailedEventHandler added = () => fired.Add("added");
            // Removing a handler before any subscription exists is expected to change nothing and
            // throw nothing.
            events.onConnectFailed -= added;
            events.onConnectFailed += added;
            // A new lambda is a different delegate from added, so this removal matches no
            // subscription.
            events.onConnectFailed -= () => fired.Add("never added");
            terminal.Fire("onConnectFailed");
            global::Xunit.Assert.Equal(new[] { "added" }, fired);
        }

        [global::Xunit.Fact]
        public void AfterDisposeFiringReachesNoHandler()
        {
            object provider = CreateProvider(terminal);
            global::ProxySDKv10._ProxyTerminalEvents_Event events = (global::ProxySDKv10._ProxyTerminalEvents_Event)provider;
            events.onConnectSucceeded += () => fired.Add("onConnectSucceeded");
            events.onConnectProgress += () => fired.Add("onConnectProgress");
            ((global::System.IDisposable)provider).Dispose();
            // Both names are valid event methods, so Fire runs without throwing, yet no handler
            // should be reached.
            terminal.Fire("onConnectSucceeded");
            terminal.Fire("onConnectProgress");
            global::Xunit.Assert.Empty(fired);
        }

        [global::Xunit.Fact]
        public void ProviderOverNoConnectionPointContainerThrowsInvalidCast()
        {
            // A plain object is not an IConnectionPointContainer, so the provider's constructor
            // fails, and the InvalidCastException arrives as the inner exception.
            global::System.Reflection.TargetInvocationException exception = global::Xunit.Assert.Throws<global::System.Reflection.TargetInvocationException>(() => CreateProvider(new object()));
            global::Xunit.Assert.IsType<global::System.InvalidCastException>(exception.InnerException);
        }
    }
}

#pragma warning restore 1591
