/*
 * Tests the FormOptions licence dialog with no user present: a WinForms timer spots each message
 * box a call opens and answers it, so a test can count and check the prompts. Each test uses its
 * own new temp folder holding the terms or properties files it needs. Most tests build the dialog
 * through initialized, as the example program would, then look up child controls by name. Those
 * lookups check the version label, the licence-term tabs, the close prompt and the licensing tab,
 * so the tests depend on control names inside the dialog and its licensing control.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZALDETIA.FDE.Licensing.Tests
{
    public class FormOptionsTests
    {
        /// <summary>
        /// Runs action, answering each message box it brings up with the next of answers (Cancel
        /// once they run out), and returns the boxes' captions in order.
        /// </summary>
        private static List<string> answering(Action action, params DialogResult[] answers)
        {
            var captions = new List<string>();
            Form answered = null;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    // The last open form is taken to be the box; while only the dialog is open, or
                    // the box just answered has not closed yet, the tick does nothing, so each box
                    // is recorded once.
                    Form box = Application.OpenForms[Application.OpenForms.Count - 1];
                    if (box is FormOptions || box == answered) { return; }
                    answered = box;
                    captions.Add(box.Text);
                    // captions.Count is already this box's 1-based number, so with two answers the
                    // third box gets Cancel.
                    box.DialogResult = captions.Count <= answers.Length ? answers[captions.Count - 1] : DialogResult.Cancel;
                };
                timer.Start();
                // The timer ticks only while the thread pumps messages, as it does inside a modal
                // loop that action starts; a call that opens no box returns with captions empty.
                action();
            }
            return captions;
        }

        internal static string newFolder()
        {
            // A random name under the temp path keeps each test's files apart; nothing here
            // deletes the folder.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        private static Control find(Control parent, string name)
        {
            // Searches nested controls too; a name that is not found throws at [0] and fails the
            // test.
            return parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Opens the dialog as the program does, on a properties file in folder, answering the
        /// expiry message that comes up while unlicensed (the only box, with no caption).
        /// </summary>
        private static FormOptions initialized(string folder, string version)
        {
            var form = new FormOptions();
            // The same folder serves as properties folder and licence folder; the one empty
            // caption means init opens exactly one box.
            Assert.Equal(new[] { "" }, answering(() => form.init(new FDEProperties(folder), folder, version), DialogResult.OK));
            return form;
        }

        [Fact]
        public void initShowsVersionAndLicenseTermsAfterTheExpiryMessage()
        {
            string folder = newFolder();
            File.WriteAllText(Path.Combine(folder, "Terms.txt"), "terms");
            using (var form = initialized(folder, "2.1.0"))
            {
                Assert.Equal("v2.1.0 (C) 2017 Contoso Ltd. ", find(form, "applicationCopyrightLabel").Text);
                var tabs = (TabControl)find(form, "TabControlLicense");
                // Terms.txt is the only terms file written, so it gives the single tab.
                Assert.Equal("Terms.txt", Assert.Single(tabs.TabPages.Cast<TabPage>()).Text);
            }
        }

        [Fact]
        public void displayLicensesAddsATabPerTermsFileAndReportsAFileThatFailsToLoad()
        {
            string folder = newFolder();
            File.WriteAllText(Path.Combine(folder, "Terms.txt"), "text terms");
            File.WriteAllText(Path.Combine(folder, "EULA.RTF"), @"{\rtf1\ansi rtf terms\par}");
            File.WriteAllText(Path.Combine(folder, "LicenseAgreements.txt"), "none");
            File.WriteAllText(Path.Combine(folder, "Terms.pdf"), "none");
            using (var form = new FormOptions())
            {
                form.displayLicenses(folder);
                // This call runs outside answering, so any box would block the test; a missing
                // folder must add no tab and show nothing.
                form.displayLicenses(Path.Combine(folder, "missing"));
                // Sorting by caption puts EULA.RTF before Terms.txt for the indexes below;
                // LicenseAgreements.txt and Terms.pdf must get no tab.
                var tabs = ((TabControl)find(form, "TabControlLicense")).TabPages.Cast<TabPage>().OrderBy(tab => tab.Text).ToList();
                Assert.Equal(new[] { "EULA.RTF", "Terms.txt" }, tabs.Select(tab => tab.Text));
                var rtf = Assert.IsType<RichTextBox>(Assert.Single(tabs[0].Controls.Cast<Control>()));
                // The RichTextBox has parsed the file, so its Text holds the content without the
                // RTF markup.
                Assert.Equal("rtf terms", rtf.Text.Trim());
                var text = Assert.IsType<TextBox>(Assert.Single(tabs[1].Controls.Cast<Control>()));
                Assert.True(text.ReadOnly);
                Assert.Equal("text terms", text.Text);

                // Mono's RichTextBox takes a malformed .rtf as plain text, so a locked file fails.
                string failing = newFolder();
                string locked = Path.Combine(failing, "Locked.txt");
                File.WriteAllText(locked, "locked");
                // FileShare.None keeps the file locked while displayLicenses runs, so reading it
                // fails and exactly one box reports it.
                using (new FileStream(locked, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    Assert.Single(answering(() => form.displayLicenses(failing)));
                }
            }
        }

        [Fact]
        public void closingWhileUnlicensedAsksAndOkKeepsTheDialogOpen()
        {
            using (var form = initialized(newFolder(), "2.1.0"))
            {
                form.Show();
                var buttonOK = (Button)find(form, "buttonOK");
                // While unlicensed, OK brings up a Note box; answering OK keeps the form open.
                Assert.Equal(new[] { "Note" }, answering(buttonOK.PerformClick, DialogResult.OK));
                Assert.False(form.IsDisposed);
                // Answering Cancel to the same prompt lets the form close, and it keeps OK as its
                // result.
                Assert.Equal(new[] { "Note" }, answering(buttonOK.PerformClick, DialogResult.Cancel));
                Assert.True(form.IsDisposed);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void licensingTabShowsTheLicenseServerAndCheckoutIsRefused()
        {
            string folder = newFolder();
            File.WriteAllText(Path.Combine(folder, "FLCDataExtractorProperties.xml"),
                "<FLCDataExtractor><licenseServer>licenses.test</licenseServer></FLCDataExtractor>");
            using (var form = initialized(folder, "2.1.0"))
            {
                form.Show();
                ((TabControl)find(form, "tabControlBimAssist")).SelectedIndex = 1;
                // licenses.test comes from the properties file written above, not from the
                // default.
                Assert.Contains("licenses.test", find(form, "labelServer").Text);
                // Exactly one box reports the refused checkout, and the form stays unlicensed.
                Assert.Single(answering(((Button)find(form, "buttonCheckout")).PerformClick));
                Assert.False(form.IsLicensed);
            }
        }
    }
}
