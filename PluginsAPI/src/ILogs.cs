namespace PluginsAPI
{
    /// <summary>
    /// Log of a network plug-in.
    /// </summary>
    public interface ILogs : System.Collections.IEnumerable
    {
    }
}
