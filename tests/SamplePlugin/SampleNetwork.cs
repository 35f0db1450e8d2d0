/*
 * Supplies a network plug-in for the tests that connects to nothing: its Account, Contacts and
 * Logs all give null, and SendMessage does nothing but raise MessageSended to any attached
 * handlers.
 */
using System;
using PluginsAPI;

namespace NetworkSample
{
    /// <summary>
    /// A network plug-in: "Network" in the first namespace segment makes it PluginType.Network.
    /// </summary>
    public class SampleNetwork : INetworkPlugin
    {
        public string Name { get => "Sample network"; }
        public string Description { get => "A network plug-in with no connection."; }
        public string Author { get => "BleQua"; }
        public string AuthorEmail { get => ""; }
        public string AuthorUrl { get => ""; }
        public string Version { get => "1.0"; }
        public DateTime PublishDate { get => new DateTime(2026, 1, 1); }

        public IAccount Account { get => null; }
        public IContacts Contacts { get => null; }
        public ILogs Logs { get => null; }
        public void SendMessage()
        {
            // The ?. call skips the raise when no handler is attached, so sending with no listener
            // does not throw.
            MessageSended?.Invoke(this, EventArgs.Empty);
        }
        public event EventHandler MessageSended;
        public event EventHandler MessageRevided;
    }
}
