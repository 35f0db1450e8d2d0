/*
 * Declares a read-only message with sender and recipient JIDs, Thema and Content text.
 */
namespace PluginsAPI
{
    public interface IMessage
    {
        JID From { get; }
        JID To { get; }
        string Thema { get; }
        string Content { get; }
    }
}
