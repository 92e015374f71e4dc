// Stand-in for the vendor's IDSUtils library, which can't be had: the licensing control shows the
// licence server and a Checkout button. Its licence server always refuses, so nothing licenses.
using System.Windows.Forms;
using IDSUtils.General;

namespace IDSUtils.License
{
    public class LicensingControlSimiple : UserControl
    {
        private Label _labelServer = new Label();
        private Button _buttonCheckout = new Button();
        private string _product;

        public bool IsAgreementHandledElsewhere { get; set; }
        public string LicensingEmailAddress { get; set; }
        public string ManualLicenseUrl { get; set; }
        public string ProductKeySuffix { get; set; }
        public bool ShowInternalLicenseServerOption { get; set; }

        public bool IsLicensed { get { return false; } }

        public LicensingControlSimiple()
        {
            this._labelServer.Name = "labelServer";
            this._labelServer.SetBounds(10, 10, 440, 20);
            this._buttonCheckout.Name = "buttonCheckout";
            this._buttonCheckout.Text = "Checkout";
            this._buttonCheckout.SetBounds(10, 40, 100, 23);
            this._buttonCheckout.Click += this.buttonCheckout_Click;
            this.Controls.Add(this._labelServer);
            this.Controls.Add(this._buttonCheckout);
        }

        public void init(PropertiesBase properties, WaitDialogSingleton waitDialog, string product)
        {
            this._product = product;
            this._labelServer.Text = "License server: " + properties.getProperty("licenseServer");
        }

        private void buttonCheckout_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("The license server refused the checkout of " + this._product + ".", "Checkout");
        }
    }
}
