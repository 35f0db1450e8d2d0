using System.Windows.Controls;

namespace BleQua.Controls
{
    /// <summary>
    /// Логика взаимодействия для Services.xaml
    /// </summary>
    public partial class Services : UserControl
    {
        public Services()
        {
            // Loads the XAML content, an empty Grid, so children can be added only after this
            // call.
            InitializeComponent();
        }
    }
}
