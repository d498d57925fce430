/*
 * Checks the Help menu: the readme and about dialogs, the license request's mailto link, and
 * opening links from the grid and the output log. The constructor writes an executable shell
 * script named xdg-open into the sandbox folder and puts that folder first on PATH. As a result,
 * each link the program hands to the desktop is appended as one line to opened.txt. Opened waits
 * on that file, because the script runs in a separate process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using EmployerSearch.EmployersDataSetTableAdapters;
using Xunit;

namespace EmployerSearch.Tests
{
    public class HelpTests : Sandbox
    {
        private readonly string _opened;

        /// <summary>Puts a stand-in xdg-open on the PATH that records each link it is given.</summary>
        public HelpTests()
        {
            _opened = Path.Combine(Folder, "opened.txt");
            string desktop = Path.Combine(Folder, "xdg-open");
            // The script appends its quoted first argument as one line, so a link containing
            // spaces stays on one line.
            File.WriteAllText(desktop, "#!/bin/sh\necho \"$1\" >> '" + _opened + "'\n");
            // Without the execute bit the script would not run. WaitForExit ensures chmod has
            // finished before any test opens a link.
            Process.Start("chmod", "+x " + desktop).WaitForExit();
            // The colon separator is the Unix PATH form. Putting the folder first makes this
            // script win over any system xdg-open.
            Environment.SetEnvironmentVariable("PATH", Folder + ":" + Environment.GetEnvironmentVariable("PATH"));
        }

        /// <summary>
        /// The assembly version that both the about text and the license request preview are
        /// expected to show.
        /// </summary>
        private static readonly string Version = typeof(MainWindow).Assembly.GetName().Version.ToString();

        private string[] Opened(int count)
        {
            // The condition holds once the file exists and has at least count lines. The file is
            // then read again in full.
            Ui.Pump(() => File.Exists(_opened) && File.ReadAllLines(_opened).Length >= count, 10);
            return File.ReadAllLines(_opened);
        }

        [Fact]
        public void ContentsWritesTheHelpTextAndShowsItAndAboutShowsHowToBuy()
        {
            MainWindow window = Ui.OpenMainWindow();
            string help = null, about = null;
            Ui.OnDialog = form =>
            {
                // A HelpReadme form gives the help text; any other form is taken as the about box.
                if (form is HelpReadme)
                    help = Ui.Field<RichTextBox>(form, "richTextBox1").Text;
                else
                    about = Ui.Field<TextBox>(form, "textBoxAbout").Text;
                form.DialogResult = DialogResult.Cancel;
            };

            Ui.Click(window, "contentsToolStripMenuItem");
            Ui.Click(window, "aboutToolStripMenuItem");

            // The readme is written as RTF into the per-user app data folder and not beside the
            // program. The box shows plain text, with no \par control words.
            Assert.StartsWith("{\\rtf1", File.ReadAllText(Path.Combine(Application.LocalUserAppDataPath, "README.rtf")));
            Assert.False(File.Exists(Path.Combine(Application.StartupPath, "README.rtf")));
            Assert.Contains("Employer Search looks through job sites", help);
            Assert.DoesNotContain("\\par", help);
            Assert.Contains("Version " + Version, about);
            Assert.Contains("sales@vendor.example", about);
            Assert.Contains("http://www.vendor.example/licenses/employersearch.html", about);
        }

        [Fact]
        public void LicenseRequestHandsAMailtoLinkToTheDesktopAndClosesTheDialog()
        {
            MainWindow window = Ui.OpenMainWindow();
            string preview = null;
            Form request = null;
            Ui.OnDialog = form =>
            {
                request = form;
                // The preview is read before the fields are filled, so it shows the default
                // request body.
                preview = Ui.Field<TextBox>(form, "textBox_Body").Text;
                Ui.Field<TextBox>(form, "textBox_Email").Text = "me@recruiter.example";
                Ui.Field<TextBox>(form, "textBox_Phone").Text = "214 555 0100";
                Ui.Press(form, "buttonRequest");
            };

            Ui.Click(window, "licenseToolStripMenuItem");

            Assert.Equal(DialogResult.OK, request.DialogResult);
            Assert.Contains("Application Version:  " + Version, preview);
            // Email and phone are joined into the subject with every reserved character escaped,
            // for example a space as %20 and @ as %40. The body is the escaped license key value.
            Assert.Equal("mailto:sales@vendor.example?subject=License%20Request%20from%20me%40recruiter.example%20214%20555%200100&body="
                + Uri.EscapeDataString(AdditionRegistryLicense.KeyValue), Opened(1)[0]);
            Form about = null;
            Ui.OnDialog = form => { about = form; form.DialogResult = DialogResult.Cancel; };
            Ui.Click(window, "aboutToolStripMenuItem");
            Assert.IsType<AboutBox>(about);
            // After the request dialog closes with OK, About must still open an AboutBox and the
            // main window must be enabled again.
            Assert.True(window.Enabled);
        }

        [Fact]
        public void LinksInTheGridAndTheLogOpenOnTheDesktopAndOthersAreRefused()
        {
            MainWindow window = Ui.OpenMainWindow();
            new contactTableAdapter().Insert("", "hr@acme.example", "", "file:///tmp\\My Employers\\Acme.html", 1, "The Web", DateTime.Now, null,
                "Acme", "http://acme.example/jobs/1.html", null, "", "");
            Ui.Select(window, 0, 0);
            DataGridView grid = Ui.Field<DataGridView>(window, "searchGridView");
            int acme = Ui.Column(window, "email").IndexOf("hr@acme.example");
            // With two rows, the other index is 1 - acme: acme 0 gives 1, and acme 1 gives 0.
            int sample = 1 - acme;

            foreach (string column in new[] { "url", "email", "filename" })
            {
                int index = grid.Columns[column + "DataGridViewTextBoxColumn"].Index;
                Ui.Call(window, "searchGridView_CellContentClick", grid, new DataGridViewCellEventArgs(index, acme));
            }
            // The other row's url is not a web address, so it is refused with a message instead of
            // being opened.
            Ui.Call(window, "searchGridView_CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns["urlDataGridViewTextBoxColumn"].Index, sample));
            // An email already written as a mailto link must be opened as given, not prefixed a
            // second time.
            grid.Rows[sample].Cells["emailDataGridViewTextBoxColumn"].Value = "mailto:sales@bellara.com";
            Ui.Call(window, "searchGridView_CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns["emailDataGridViewTextBoxColumn"].Index, sample));
            Ui.Call(window, "richTextBox_Output_LinkClicked", null, new LinkClickedEventArgs("http://127.0.0.1/search/jjj"));
            Ui.Call(window, "richTextBox_Output_LinkClicked", null, new LinkClickedEventArgs("ftp://127.0.0.1/x"));

            // Five links are expected: url, email and file from the new row, the mailto from the
            // other row, and the http link from the log. Sorting removes any dependence on order.
            string[] opened = Opened(5);
            Array.Sort(opened);
            Assert.Equal(new[] { "file:///tmp/My Employers/Acme.html", "http://127.0.0.1/search/jjj", "http://acme.example/jobs/1.html", "mailto:hr@acme.example", "mailto:sales@bellara.com" }, opened);
            Assert.Equal(new[] { "Not a web address: Can't not open :www.bellara.com", "Not a web address: Can't not open :ftp://127.0.0.1/x" },
                Ui.Messages.FindAll(m => m.StartsWith("Not a web address")));

            RichTextBox log = Ui.Field<RichTextBox>(window, "richTextBox_Output");
            log.AppendText("filter: someone@email.com\r\n");
            Ui.Click(window, "clearLogToolStripMenuItem");
            Assert.Equal("", log.Text);
        }
    }
}
