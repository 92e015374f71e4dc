/*
 * A WPF dialog that shows a licence agreement read from a file and returns the user's choice
 * through DialogResult. Setting EULAPath loads the file into the rich text box right away, so it
 * must be set after construction. Accept gives the ShowDialog caller true and Decline gives false.
 */
using IDSUtils.General;
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace ZALDETIA.FDE.Licensing
{
    /// <summary>
    /// Interaction logic for WindowEULA.xaml.
    /// </summary>
    public partial class WindowEULA : Window
    {
        private string _eulaPath;

        public string EULAPath
        {
            get { return _eulaPath; }
            set
            {
                _eulaPath = value;
                // Reloads on every set, even for the same path. The range spans the whole
                // document, so new content replaces the old.
                LoadEULA();
            }
        }
        private void LoadEULA()
        {
            // A null path or a missing file leaves the document as it is, with no error.
            if (!File.Exists(_eulaPath))
                return;

            try
            {
                TextRange textRange = new TextRange(_richTextBoxEULA.Document.ContentStart, _richTextBoxEULA.Document.ContentEnd);
                using (FileStream fs = File.Open(_eulaPath, FileMode.Open))
                {
                    // Only paths ending in .rtf, in any case, are parsed as RTF. Every other file
                    // loads as plain text.
                    if (_eulaPath.ToUpper().EndsWith(".RTF"))
                        textRange.Load(fs, DataFormats.Rtf);
                    else
                        textRange.Load(fs, DataFormats.Text);
                }
            }
            catch (Exception ex)
            {
                Version currentVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                // A failed load is shown in the error report dialog and never reaches the code
                // that set EULAPath.
                new ErrorReportDialog("").ShowErrorReportDialog(currentVersion.ToString(), ex, "FLC Data Extractor");
            }
        }

        public WindowEULA()
        {
            InitializeComponent();
        }

        private void _buttonAccept_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Close();
        }

        private void _buttonDecline_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }
    }
}
