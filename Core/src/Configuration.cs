/*
 * Plain public settings fields; only the startup path starts with a value other than its type
 * default.
 */
using System;

namespace Core
{
	namespace Class
	{
		public class Configuration
		{
			public string Version;
			public string Language;
			public bool AutoStart;
			public bool StartMinimalized;
			public bool StartSplashScreen;
			public bool ShowDescriptions;
			public string StartupPatch = AppDomain.CurrentDomain.BaseDirectory;
			public Configuration()
			{

			}
		}
	}
}
