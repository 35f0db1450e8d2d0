/*
 * Code-behind for an options window; its constructor just builds the layout declared in XAML.
 */
using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;

namespace BleQua.Windows
{
    /// <summary>
    /// Логика взаимодействия для OptionsWindows.xaml
    /// </summary>
    public partial class OptionsWindows : Window
    {
        public OptionsWindows()
        {
            // Without this call, the window's XAML content is never created.
            InitializeComponent();
        }

        
    }
}
