/*
 * Declares the account contract a network plugin exposes through its Account property:
 * credentials, server, an auto-login flag, a Statuses value and a description, plus account
 * operations and events for their changes.
 */
using System;

namespace PluginsAPI
{
    public interface IAccount
    {
        string Login { get; set; }
        string Password { get; set; }
        string Server { get; set; }
        bool AutoLogin { get; set; }

        string Description { get; set; }
        Statuses Status { get; set; }

        void LogIn();
        void LogOut();
        void Register();
        void Detele();
        void RemaindPassword();

        event EventHandler Registered;
        event EventHandler Deleted;
        event EventHandler StatusChanged;
        event EventHandler DescriptionChanged;
    }
}
