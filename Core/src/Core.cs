/*
 * Builds a configuration, then has plugins and services load from its startup path, plugins first.
 */
using Core.Class;

namespace Core
{
	public class Core
	{
		public Configuration Config = new Configuration();
		public Services.Services MyService = new Services.Services();
		public Plugins.Plugin MyPlugins = new Plugins.Plugin();

		public Core()
		{

			// Field initializers run before this body, so Config already exists here.
			this.MyPlugins.LoadPlugins(Config.StartupPatch);
			this.MyService.LoadServices(Config.StartupPatch);
			
		}
	}
}
