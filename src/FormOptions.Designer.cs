namespace ZALDETIA.FDE.Licensing
{
    partial class FormOptions
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOptions));
            this.tabControlBimAssist = new System.Windows.Forms.TabControl();
            this.tabPageAbout = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBimAssist = new System.Windows.Forms.PictureBox();
            this.groupBoxLicense = new System.Windows.Forms.GroupBox();
            this.TabControlLicense = new System.Windows.Forms.TabControl();
            this.applicationCopyrightLabel = new System.Windows.Forms.Label();
            this.urlLabel = new System.Windows.Forms.LinkLabel();
            this.tabPageLicensing = new System.Windows.Forms.TabPage();
            this.licensingControl = new IDSUtils.License.LicensingControlSimiple();
            this.buttonOK = new System.Windows.Forms.Button();
            this.tabControlBimAssist.SuspendLayout();
            this.tabPageAbout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBimAssist)).BeginInit();
            this.groupBoxLicense.SuspendLayout();
            this.tabPageLicensing.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlBimAssist
            // 
            this.tabControlBimAssist.Controls.Add(this.tabPageAbout);
            this.tabControlBimAssist.Controls.Add(this.tabPageLicensing);
            this.tabControlBimAssist.Location = new System.Drawing.Point(12, 12);
            this.tabControlBimAssist.Name = "tabControlBimAssist";
            this.tabControlBimAssist.SelectedIndex = 0;
            this.tabControlBimAssist.Size = new System.Drawing.Size(482, 429);
            this.tabControlBimAssist.TabIndex = 0;
            // 
            // tabPageAbout
            // 
            this.tabPageAbout.Controls.Add(this.pictureBox1);
            this.tabPageAbout.Controls.Add(this.pictureBoxBimAssist);
            this.tabPageAbout.Controls.Add(this.groupBoxLicense);
            this.tabPageAbout.Controls.Add(this.applicationCopyrightLabel);
            this.tabPageAbout.Controls.Add(this.urlLabel);
            this.tabPageAbout.Location = new System.Drawing.Point(4, 22);
            this.tabPageAbout.Name = "tabPageAbout";
            this.tabPageAbout.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAbout.Size = new System.Drawing.Size(474, 403);
            this.tabPageAbout.TabIndex = 0;
            this.tabPageAbout.Text = "About";
            this.tabPageAbout.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(172, 23);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(272, 90);
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBoxBimAssist
            // 
            this.pictureBoxBimAssist.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBimAssist.Image")));
            this.pictureBoxBimAssist.Location = new System.Drawing.Point(67, 38);
            this.pictureBoxBimAssist.Name = "pictureBoxBimAssist";
            this.pictureBoxBimAssist.Size = new System.Drawing.Size(62, 57);
            this.pictureBoxBimAssist.TabIndex = 10;
            this.pictureBoxBimAssist.TabStop = false;
            // 
            // groupBoxLicense
            // 
            this.groupBoxLicense.Controls.Add(this.TabControlLicense);
            this.groupBoxLicense.Location = new System.Drawing.Point(20, 169);
            this.groupBoxLicense.Name = "groupBoxLicense";
            this.groupBoxLicense.Size = new System.Drawing.Size(437, 228);
            this.groupBoxLicense.TabIndex = 8;
            this.groupBoxLicense.TabStop = false;
            this.groupBoxLicense.Text = "License Terms";
            // 
            // TabControlLicense
            // 
            this.TabControlLicense.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlLicense.Location = new System.Drawing.Point(3, 16);
            this.TabControlLicense.Name = "TabControlLicense";
            this.TabControlLicense.SelectedIndex = 0;
            this.TabControlLicense.Size = new System.Drawing.Size(431, 209);
            this.TabControlLicense.TabIndex = 1;
            // 
            // applicationCopyrightLabel
            // 
            this.applicationCopyrightLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.applicationCopyrightLabel.Location = new System.Drawing.Point(17, 125);
            this.applicationCopyrightLabel.Name = "applicationCopyrightLabel";
            this.applicationCopyrightLabel.Size = new System.Drawing.Size(440, 17);
            this.applicationCopyrightLabel.TabIndex = 4;
            this.applicationCopyrightLabel.Text = "v1.0.0 (C) 2017 Contoso Ltd. ";
            this.applicationCopyrightLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // urlLabel
            // 
            this.urlLabel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.urlLabel.Location = new System.Drawing.Point(17, 149);
            this.urlLabel.Name = "urlLabel";
            this.urlLabel.Size = new System.Drawing.Size(440, 14);
            this.urlLabel.TabIndex = 5;
            this.urlLabel.TabStop = true;
            this.urlLabel.Text = "www.vendor.example";
            this.urlLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.urlLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.urlLabel_LinkClicked);
            // 
            // tabPageLicensing
            // 
            this.tabPageLicensing.Controls.Add(this.licensingControl);
            this.tabPageLicensing.Location = new System.Drawing.Point(4, 22);
            this.tabPageLicensing.Name = "tabPageLicensing";
            this.tabPageLicensing.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLicensing.Size = new System.Drawing.Size(474, 403);
            this.tabPageLicensing.TabIndex = 1;
            this.tabPageLicensing.Text = "Licensing";
            this.tabPageLicensing.UseVisualStyleBackColor = true;
            // 
            // licensingControl
            // 
            this.licensingControl.AutoSize = true;
            this.licensingControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.licensingControl.IsAgreementHandledElsewhere = true;
            this.licensingControl.LicensingEmailAddress = null;
            this.licensingControl.Location = new System.Drawing.Point(3, 3);
            this.licensingControl.ManualLicenseUrl = null;
            this.licensingControl.MinimumSize = new System.Drawing.Size(467, 499);
            this.licensingControl.Name = "licensingControl";
            this.licensingControl.ProductKeySuffix = null;
            this.licensingControl.ShowInternalLicenseServerOption = false;
            this.licensingControl.Size = new System.Drawing.Size(468, 499);
            this.licensingControl.TabIndex = 1;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(419, 447);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // FormOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(503, 479);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.tabControlBimAssist);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FLC Data Extractor License";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormOptions_FormClosing);
            this.tabControlBimAssist.ResumeLayout(false);
            this.tabPageAbout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBimAssist)).EndInit();
            this.groupBoxLicense.ResumeLayout(false);
            this.tabPageLicensing.ResumeLayout(false);
            this.tabPageLicensing.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlBimAssist;
        private System.Windows.Forms.TabPage tabPageAbout;
        private System.Windows.Forms.TabPage tabPageLicensing;
        private System.Windows.Forms.Label applicationCopyrightLabel;
        private System.Windows.Forms.LinkLabel urlLabel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.GroupBox groupBoxLicense;
        internal System.Windows.Forms.TabControl TabControlLicense;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBoxBimAssist;
        private IDSUtils.License.LicensingControlSimiple licensingControl;
    }
}
