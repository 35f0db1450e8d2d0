/*
 * Holds loaded plugin entries in a list and looks them up by instance name or assembly path.
 */
using System;
using System.Collections.Generic;
using PluginsAPI;

namespace Plugins.Class
{
   public class AvailablePlugins : System.Collections.CollectionBase
   {
	  public void Add(AvailablePlugin pluginToAdd)
	  {
		 base.List.Add(pluginToAdd);
	  }

	  public void Remove(AvailablePlugin pluginToRemove)
	  {
		 base.List.Remove(pluginToRemove);
	  }

	  /// <summary>
	  /// Returns the first entry whose name or path matches exactly (case-sensitive), or null when
	  /// none does.
	  /// </summary>
	  public AvailablePlugin Find(string pluginNameOrPath)
	  {
		 AvailablePlugin retVal = null;
		 foreach (AvailablePlugin plugin in this.List)
		 {
			if (plugin.Instance.Name.Equals(pluginNameOrPath) || plugin.AssemblyPath.Equals(pluginNameOrPath))
			{
			   retVal = plugin;
			   break;
			}
		 }
		 return retVal;
	  }
   }
}
