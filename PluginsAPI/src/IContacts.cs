namespace PluginsAPI
{
    /// <summary>
    /// Contact list of a network plug-in.
    /// </summary>
    public interface IContacts : System.Collections.IEnumerable
    {
    }
}
