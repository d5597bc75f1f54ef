#pragma warning disable 1591

namespace Example
{
    public static class Program
    {
        /// <summary>
        /// Does the runtime's part for the stand-in control: finds the event provider through the
        /// attribute, subscribes a handler to each event, fires the events named on the command
        /// line, and disposes the provider as the runtime does when it releases the control.
        /// </summary>
        public static void Main(string[] args)
        {
            global::Stubs.ProxyTerminal terminal = new global::Stubs.ProxyTerminal();
            global::System.Runtime.InteropServices.ComEventInterfaceAttribute attribute = (global::System.Runtime.InteropServices.ComEventInterfaceAttribute)global::System.Attribute.GetCustomAttribute(typeof(global::ProxySDKv10._ProxyTerminalEvents_Event), typeof(global::System.Runtime.InteropServices.ComEventInterfaceAttribute));
            object provider = global::System.Activator.CreateInstance(attribute.EventProvider, terminal);
            global::ProxySDKv10._ProxyTerminalEvents_Event events = (global::ProxySDKv10._ProxyTerminalEvents_Event)provider;
            events.onConnectSucceeded += () => global::System.Console.WriteLine("onConnectSucceeded");
            events.onConnectFailed += () => global::System.Console.WriteLine("onConnectFailed");
            events.onDisconnect += () => global::System.Console.WriteLine("onDisconnect");
            events.onConnectProgress += () => global::System.Console.WriteLine("onConnectProgress");
            events.onHelpInfo += () => global::System.Console.WriteLine("onHelpInfo");
            events.onHostModeSwitch += () => global::System.Console.WriteLine("onHostModeSwitch");
            foreach (string eventName in args)
                terminal.Fire(eventName);
            ((global::System.IDisposable)provider).Dispose();
        }
    }
}

#pragma warning restore 1591
