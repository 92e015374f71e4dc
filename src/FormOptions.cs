using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZALDETIA.FDE.Licensing
{
    public partial class FormOptions : Form
    {

        /// <summary>
        /// Set by init to the same object it passes to the licensing control.
        /// </summary>
        private IDSUtils.General.PropertiesBase _properties;

        /// <summary>
        /// Read from the control on every access, so a licence checked out while the dialog is open
        /// shows here without any refresh.
        /// </summary>
        public bool IsLicensed { get { return licensingControl.IsLicensed; } }

        public FormOptions()
        {
            InitializeComponent();

            // The designer gives the LinkLabel a default link. It is replaced by one that spans
            // the whole text and whose LinkData is the address urlLabel_LinkClicked opens.
            urlLabel.Links.Remove(urlLabel.Links[0]);
            urlLabel.Links.Add(0, urlLabel.Text.Length, "http://www.vendor.example/");
        }


        /// <summary>
        /// Call once before showing the form, because displayLicenses adds tabs without clearing
        /// old ones. The version is put in as given after a "v", so "2.1.0" makes the label begin
        /// "v2.1.0".
        /// </summary>
        public void init(IDSUtils.General.PropertiesBase properties, string licensePath, string version)
        {
            this._properties = properties;
            licensingControl.init(properties, new IDSUtils.General.WaitDialogSingleton(this.Icon), "FLC Data Extractor");

            displayLicenses(licensePath);
            applicationCopyrightLabel.Text = "v" + version + " (C) 2017 Contoso Ltd. ";

            // Runs while init is called, so the warning box appears before the form itself is
            // shown.
            if (!licensingControl.IsLicensed)
            {
                MessageBox.Show("Thank you for using FLC Data Extractor. Your license is currently expired. Please contact ZALDETIA at 1-800-555-0100 or support@vendor.example to inquire about obtaining a new license.");
            }
        }


        /// <summary>
        /// A missing folder adds no tabs. Each qualifying file is read in the order GetFiles
        /// returns it.
        /// </summary>
        public void displayLicenses(string licensePath)
        {
            try
            {
                if (System.IO.Directory.Exists(licensePath))
                {
                    foreach (string fullName in System.IO.Directory.GetFiles(licensePath))
                    {
                        // The test runs on the full path and is case-sensitive, so only names that
                        // contain exactly this text are left out.
                        if (!fullName.Contains("LicenseAgreements.txt"))
                        {
                            // ToUpper makes the extension check ignore case, so "Terms.Txt"
                            // counts. Files with any other extension are skipped.
                            if (fullName.ToUpper().EndsWith(".RTF") || fullName.ToUpper().EndsWith(".TXT"))
                            {
                                var tabPage = new TabPage();
                                tabPage.Text = (new System.IO.FileInfo(fullName)).Name;

                                // The tab is added before its file is read. If the read throws,
                                // the empty tab stays and the catch ends the loop, so later files
                                // get no tab.
                                TabControlLicense.TabPages.Add(tabPage);

                                if (fullName.ToUpper().EndsWith(".RTF"))
                                {
                                    var licenseTextBox = new RichTextBox();
                                    licenseTextBox.Dock = DockStyle.Fill;
                                    licenseTextBox.ScrollBars = RichTextBoxScrollBars.Vertical;
                                    // LoadFile given only a path reads the file as RTF.
                                    licenseTextBox.LoadFile(fullName);

                                    tabPage.Controls.Add(licenseTextBox);
                                }
                                else if (fullName.ToUpper().EndsWith(".TXT"))
                                {
                                    var reader = new System.IO.StreamReader(fullName);

                                    var licenseTextBox = new TextBox();
                                    licenseTextBox.Multiline = true;
                                    licenseTextBox.ReadOnly = true;
                                    licenseTextBox.ScrollBars = ScrollBars.Vertical;
                                    licenseTextBox.Text = reader.ReadToEnd();
                                    licenseTextBox.Dock = DockStyle.Fill;
                                    reader.Close();
                                    tabPage.Controls.Add(licenseTextBox);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while listing or reading is shown in the error report dialog with
                // the executing assembly's version, instead of being thrown to init.
                Version currentVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                new IDSUtils.General.ErrorReportDialog("").ShowErrorReportDialog(currentVersion.ToString(), ex, "FLC Data Extractor");
            }
        }

        private void checkBoxEnableAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void textBoxUpdateIntreval_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Close raises FormClosing, so an unlicensed user still gets the prompt there after
        /// pressing OK.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Also runs when the form is closed from the title bar. While unlicensed, OK cancels the
        /// close so the user can check out a licence, and Cancel lets the form close unlicensed.
        /// </summary>
        private void FormOptions_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!licensingControl.IsLicensed)
            {
                if (MessageBox.Show("Press the checkout button on the licensing tab to obtain a license." + Environment.NewLine + "Press OK to continue, or Cancel to remain unlicensed.", "Note", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// LinkData holds the address set in the constructor.
        /// </summary>
        private void urlLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(e.Link.LinkData.ToString()));
        }
    }
}
