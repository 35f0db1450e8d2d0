/*
 * Category stored on each plugin entry; Normal is 0, Network is 1.
 */
using PluginsAPI;

namespace Plugins.Class
{
   public enum PluginType : int {Normal, Network};
}
