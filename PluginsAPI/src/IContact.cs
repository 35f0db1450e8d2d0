/*
 * Declares a contact as a JID, a list of group names and a VCard.
 */
namespace PluginsAPI
{
    public interface IContact
    {
        JID JID { get; set; }
        string[] Groups { get; set; }
        VCard VCard { get; set; }
    }
}
