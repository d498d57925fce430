/*
 * Drives the Options and E-mail Settings dialogs through handlers that set controls and then
 * either press OK or set Cancel. The tests call Settings.Default.Reload before asserting, so they
 * see the saved values and not ones held only in memory. One test answers the
 * first-time-installation prompt with Yes and records the dialogs opened at startup. The others
 * check that OK saves, Cancel keeps the last saved values, and Offline shows or hides the grid's
 * file column.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using EmployerSearch.Properties;
using Xunit;

namespace EmployerSearch.Tests
{
    public class OptionsTests : Sandbox
    {
        [Fact]
        public void FirstTimeSetupOpensTheSearchOptionsThenTheEmailSettings()
        {
            // Yes to this prompt takes the first-time path. The handler cancels each dialog, so
            // nothing is saved.
            Ui.Replies["First time installation"] = DialogResult.Yes;
            List<string> opened = new List<string>();
            Ui.OnDialog = form =>
            {
                opened.Add(form.GetType().Name);
                form.DialogResult = DialogResult.Cancel;
            };

            Ui.OpenMainWindow();

            // Search options must open before the e-mail settings, and nothing else may open.
            Assert.Equal(new[] { "FormOptions", "EmailOptions" }, opened);
        }

        [Fact]
        public void SearchOptionsAreSavedOnOkAndOfflineShowsTheFileColumn()
        {
            MainWindow window = Ui.OpenMainWindow();
            // The column itself is kept so that its Visible flag can be rechecked after each
            // dialog.
            DataGridViewColumn file = Ui.Field<DataGridView>(window, "searchGridView").Columns["filenameDataGridViewTextBoxColumn"];
            string debugFile = null;
            Ui.OnDialog = form =>
            {
                // Read before any change. It must show Logger.FileName.
                debugFile = Ui.Field<TextBox>(form, "textBoxDebugFile").Text;
                Ui.Field<CheckBox>(form, "checkBoxOffline").Checked = false;
                Ui.Field<NumericUpDown>(form, "numericSearchDepth").Value = 2;
                // Unlimited is turned off so that the 30 minutes become the saved duration.
                Ui.Field<CheckBox>(form, "checkBoxUnlimited").Checked = false;
                Ui.Field<NumericUpDown>(form, "numericMinutes").Value = 30;
                // Space-separated codes are saved as separate entries: "214 972" becomes 214 and
                // 972.
                Ui.Field<TextBox>(form, "textBoxAreaCodes").Text = "214 972";
                Ui.Field<Button>(form, "buttonOK").PerformClick();
            };
            Ui.Click(window, "optionsToolStripMenuItem");

            Assert.False(file.Visible);
            Assert.Equal(Logger.FileName, debugFile);
            Settings.Default.Reload();
            Assert.False(Settings.Default.Offline);
            Assert.Equal(2, Settings.Default.SearchDepth);
            Assert.False(Settings.Default.SearchDurationUnlimited);
            Assert.Equal(30, Settings.Default.SearchDurationMin);
            Assert.Equal(new[] { "214", "972" }, new List<string>(ToArray(Settings.Default.AcceptableAreaCodes)));

            // Starts true so the assert fails if the handler never runs. The reopened dialog must
            // show Offline off, as saved.
            bool shownOffline = true;
            Ui.OnDialog = form =>
            {
                shownOffline = Ui.Field<CheckBox>(form, "checkBoxOffline").Checked;
                // Turning Offline on and then cancelling saves nothing, so the file column stays
                // hidden.
                Ui.Field<CheckBox>(form, "checkBoxOffline").Checked = true;
                form.DialogResult = DialogResult.Cancel;
            };
            Ui.Click(window, "optionsToolStripMenuItem");
            Assert.False(shownOffline);
            Settings.Default.Reload();
            Assert.False(Settings.Default.Offline);
            Assert.False(file.Visible);

            Ui.OnDialog = form =>
            {
                Ui.Field<CheckBox>(form, "checkBoxOffline").Checked = true;
                Ui.Field<Button>(form, "buttonOK").PerformClick();
            };
            Ui.Click(window, "optionsToolStripMenuItem");
            // Offline on with OK makes the file column visible at once.
            Assert.True(file.Visible);
        }

        /// <summary>
        /// Copies the collection into an array so its entries can be compared in order.
        /// </summary>
        private static string[] ToArray(System.Collections.Specialized.StringCollection strings)
        {
            string[] array = new string[strings.Count];
            strings.CopyTo(array, 0);
            return array;
        }

        [Fact]
        public void EmailSettingsAreSavedOnOkAndKeptOnCancel()
        {
            MainWindow window = Ui.OpenMainWindow();
            Ui.OnDialog = form =>
            {
                Ui.Field<TextBox>(form, "textBoxFrom").Text = "me@recruiter.example";
                Ui.Field<TextBox>(form, "textBoxSubject").Text = "Still hiring?";
                Ui.Field<TextBox>(form, "textBoxServer").Text = "127.0.0.1";
                Ui.Field<NumericUpDown>(form, "numericPort").Value = 2525;
                Ui.Field<TextBox>(form, "textBoxUser").Text = "me";
                Ui.Field<TextBox>(form, "textBoxPassword").Text = "secret";
                // A checked SSL box is saved as the string SSL in EmailSecurity.
                Ui.Field<CheckBox>(form, "checkBoxSSL").Checked = true;
                Ui.Field<Button>(form, "buttonOK").PerformClick();
            };
            Ui.Click(window, "emailSettingsToolStripMenuItem");

            string shownServer = null;
            // The reopened dialog must show the saved server. The edit made before Cancel must not
            // reach the settings.
            Ui.OnDialog = form =>
            {
                shownServer = Ui.Field<TextBox>(form, "textBoxServer").Text;
                Ui.Field<TextBox>(form, "textBoxServer").Text = "smtp.other.example";
                form.DialogResult = DialogResult.Cancel;
            };
            Ui.Click(window, "emailSettingsToolStripMenuItem");

            Assert.Equal("127.0.0.1", shownServer);
            Settings.Default.Reload();
            Assert.Equal("me@recruiter.example", Settings.Default.EmailFrom);
            Assert.Equal("Still hiring?", Settings.Default.EmailSubject);
            Assert.Equal("127.0.0.1", Settings.Default.EmailServer);
            Assert.Equal(2525, Settings.Default.EmailPort);
            Assert.Equal("me", Settings.Default.EmailUser);
            Assert.Equal("secret", Settings.Default.EmailPassword);
            Assert.Equal("SSL", Settings.Default.EmailSecurity);
        }
    }
}
