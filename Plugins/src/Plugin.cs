/*
 * Loads plugins from the .dll files of a directory into a shared collection, which is cleared at
 * the start of each load. Every public, non-abstract type implementing PluginsAPI.IPlugin is
 * instantiated and tagged Normal or Network. ClosePlugins drops the instances and empties the
 * collection.
 */
using System;
using System.IO;
using System.Reflection;
using Plugins.Class;
using PluginsAPI;

namespace Plugins
{
   public class Plugin
   {
	  AvailablePlugins colAvailablePlugins = new AvailablePlugins();
	  public string InterfaceName = "IPlugin";
	  public string Interface = "PluginsAPI.IPlugin";
	  public AvailablePlugins AvailablePlugins
	  {
		 get { return colAvailablePlugins; }
		 set { colAvailablePlugins = value; }
	  }

	  public void LoadPlugins()
	  {
		 LoadPlugins(AppDomain.CurrentDomain.BaseDirectory);
	  }
	  public void LoadPlugins(string Path)
	  {
		 colAvailablePlugins.Clear();

		 foreach (string fileOn in Directory.GetFiles(Path))
		 {
			FileInfo file = new FileInfo(fileOn);
			// The extension match is case-sensitive, so a file ending in .DLL is skipped.
			if (file.Extension.Equals(".dll"))
			{
			   AddPlugin(fileOn);
			}
		 }
	  }
	  public void ClosePlugins()
	  {
		 foreach(AvailablePlugin a in colAvailablePlugins)
		 {
			a.Instance = null;
		 }
		 colAvailablePlugins.Clear();
	  }

	  private void AddPlugin(string FileName)
	  {
		 Assembly pluginAssembly = Assembly.LoadFrom(FileName);
		 foreach (Type pluginType in pluginAssembly.GetTypes())
		 {
			if (pluginType.IsPublic) 
			{
			   if (!pluginType.IsAbstract) 
			   {
				  // Looks up the interface by its short name, ignoring case, and the full-name
				  // check below confirms it.
				  Type typeInterface = pluginType.GetInterface(InterfaceName, true);
				  if (typeInterface != null && typeInterface.FullName == Interface) 
				  {
					 AvailablePlugin newPlugin = new AvailablePlugin();
					 // A type is Network only if "Network" comes before the first dot:
					 // NetworkTools.Ping gives 0 < 12 and counts, while Tools.NetworkPing gives 6
					 // > 5 and does not. A name without a dot never qualifies.
					 if (pluginType.FullName.IndexOf("Network") >= 0 && pluginType.FullName.IndexOf("Network") < pluginType.FullName.IndexOf('.'))
					 {
						newPlugin.Type = PluginType.Network;
					 }
					 else
					 {
						newPlugin.Type = PluginType.Normal;
					 }
					 newPlugin.AssemblyPath= FileName;
					 newPlugin.Instance = (IPlugin)Activator.CreateInstance(pluginAssembly.GetType(pluginType.ToString()));
					 colAvailablePlugins.Add(newPlugin);
					 newPlugin = null;
				  }
				  typeInterface = null;
			   }
			}
		 }
		 pluginAssembly = null;
	  }
   }
}
