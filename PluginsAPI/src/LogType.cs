/*
 * Lists the three severities an ILog entry reports through its Type property.
 */
namespace PluginsAPI
{
    public enum LogType
    {
        Info,
        Warning,
        Critical
    }
}
