/*
 * Holds the three parts of a JID as public, mutable fields: Login, Server and Resource.
 */
namespace PluginsAPI
{
    public class JID
    {
        public string Login;
        public string Server;
        public string Resource;
    }
}
