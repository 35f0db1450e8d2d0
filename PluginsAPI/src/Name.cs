/*
 * Holds first, middle and family name parts, each starting as an empty string.
 */
namespace PluginsAPI
{
    public class Name
    {
        private string First = "";
        private string Middle = "";
        private string Family = "";
    }
}
