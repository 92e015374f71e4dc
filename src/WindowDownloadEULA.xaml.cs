/*
 * A WPF window whose code-behind only loads its XAML layout. It keeps no state and handles no
 * events of its own.
 */
using System.Security.Principal;
using System.Windows;
using System.Windows.Controls;

namespace ZALDETIA.FDE.Licensing
{
    /// <summary>
    /// Interaction logic for WindowDownloadEULA.xaml.
    /// </summary>
    public partial class WindowDownloadEULA : Window
    {
        public WindowDownloadEULA()
        {
            InitializeComponent();
        }
    }
}
