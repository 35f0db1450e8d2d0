/*
 * Lists the states IAccount.Status can take, from Connected to Disconnected.
 */
namespace PluginsAPI
{
    public enum Statuses
    {
        Connected,
        FreeForChat,
        Away,
        XAway,
        DoNotDisturb,
        Invisible,
        Disconnected
    }
}
