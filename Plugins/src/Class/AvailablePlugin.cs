using PluginsAPI;

namespace Plugins.Class
{
   /// <summary>
   /// One loaded plug-in: its instance, the .dll it came from and its kind.
   /// </summary>
   public class AvailablePlugin
   {
	  public IPlugin Instance;
	  public string AssemblyPath;
	  public PluginType Type;
   }
}
