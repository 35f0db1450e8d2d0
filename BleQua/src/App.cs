using System;
using System.Windows;

namespace BleQua
{
    /// <summary>
    /// The program's start: creates the core, which loads the plug-ins and services, and shows the
    /// options window.
    /// </summary>
    public class App : Application
    {
        public Core.Core Core;

        [STAThread]
        public static void Main()
        {
            App app = new App();
            app.Core = new Core.Core();
            app.Run(new Windows.OptionsWindows());
        }
    }
}
