/*
 * A WPF window whose code-behind only loads its XAML layout and closes the window when its close
 * button is clicked.
 */
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Controls;

namespace ZALDETIA.FDE.Licensing
{
    /// <summary>
    /// Interaction logic for WindowAbout.xaml.
    /// </summary>
    public partial class WindowAbout : Window
    {
        public WindowAbout()
        {
            InitializeComponent();
        }

        #region Button Event Handlers
        private void _buttonClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
        #endregion
    }
}
