/*
 * Extends IPlugin with an account, contacts and logs, plus a SendMessage call and two message
 * events.
 */
using System;

namespace PluginsAPI
{
    public interface INetworkPlugin : IPlugin
    {
        IAccount Account { get; }
        IContacts Contacts { get; }
        ILogs Logs { get; }
        void SendMessage();
        event EventHandler MessageSended;
        event EventHandler MessageRevided;
    }
}
