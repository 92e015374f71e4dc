// Stand-in for the vendor's IDSUtils library, which can't be had: the error report is a message box.
using System;
using System.Windows.Forms;

namespace IDSUtils.General
{
    public class ErrorReportDialog
    {
        private string _text;

        public ErrorReportDialog(string text)
        {
            this._text = text;
        }

        public void ShowErrorReportDialog(string version, Exception ex, string product)
        {
            MessageBox.Show(this._text + ex.Message, product + " " + version + " error");
        }
    }
}
