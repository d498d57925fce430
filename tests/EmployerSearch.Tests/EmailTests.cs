/*
 * Exercises the e-mail features of the main window against a local SMTP sink. The constructor
 * writes the sink's address, its port and a sender into the shared Settings.Default before any
 * window opens. Each test assigns a dialog handler to Ui.OnDialog, clicks a menu item, and then
 * checks what the sink received, the status text the handler captured, and the contacts' emailedon
 * column. Dispose tears down the base sandbox before the sink.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using EmployerSearch.EmployersDataSetTableAdapters;
using EmployerSearch.Properties;
using Xunit;

namespace EmployerSearch.Tests
{
    public class EmailTests : Sandbox
    {
        /// <summary>
        /// One sink per test instance. Its Port is read in the constructor so every send in the
        /// test reaches it. Each entry of its Messages holds both the envelope commands and the
        /// message text, since the asserts search a single entry for MAIL FROM, RCPT TO and header
        /// lines.
        /// </summary>
        private readonly SmtpSink _sink = new SmtpSink();

        public EmailTests()
        {
            // Loopback plus the sink's port routes mail to the sink. The failure test blanks this
            // server later to make sending fail.
            Settings.Default.EmailServer = "127.0.0.1";
            Settings.Default.EmailPort = _sink.Port;
            Settings.Default.EmailFrom = "me@recruiter.example";
        }

        public override void Dispose()
        {
            base.Dispose();
            _sink.Dispose();
        }

        private static void AddContact(string email, DateTime? emailedon)
        {
            new contactTableAdapter().Insert("", email, "", "", 1, "The Web", DateTime.Now, emailedon, email, "http://" + email, null, "", "");
        }

        /// <summary>Sends from the e-mail dialog when it opens; returns what its status box showed.</summary>
        private static Func<string> SendWhenShown(string attachment)
        {
            // Starts null and is set only when the handler runs. The returned function reads it at
            // call time, so call it after the menu click that opens the dialog.
            string status = null;
            Ui.OnDialog = form =>
            {
                Ui.Field<TextBox>(form, "textBoxSubject").Text = "Plumbers?";
                Ui.Field<TextBox>(form, "textBoxBody").Text = "We place plumbers.";
                // A null attachment leaves the list empty. Any other path is added as given, even
                // one that does not exist, which the failure test uses.
                if (attachment != null)
                    Ui.Field<ListBox>(form, "listBoxAttachments").Items.Add(attachment);
                Ui.Field<Button>(form, "buttonSend").PerformClick();
                status = Ui.Field<TextBox>(form, "textBoxStatus").Text;
                // Setting a result closes the modal dialog once the send has finished, so the menu
                // click that opened it can return.
                form.DialogResult = DialogResult.Cancel;
            };
            return () => status;
        }

        [Fact]
        public void EmailBlastMailsEachSelectedContactAndRecordsTheDate()
        {
            // The resume sits in the sandbox folder. Its text is expected base64-encoded inside
            // every message, as attachment content is encoded.
            string resume = Path.Combine(Folder, "resume.txt");
            File.WriteAllText(resume, "My resume");
            MainWindow window = Ui.OpenMainWindow();
            AddContact("hr@acme.example", null);
            Ui.Select(window, 0, 0);
            DataGridView grid = Ui.Field<DataGridView>(window, "searchGridView");
            // Two rows are selected, the new contact and the one already in the data, so exactly
            // two messages are expected.
            grid.Rows[0].Selected = true;
            grid.Rows[1].Selected = true;
            Func<string> status = SendWhenShown(resume);

            Ui.Click(window, "emailBlastToolStripMenuItem");

            Assert.Equal(2, _sink.Messages.Count);
            foreach (string message in _sink.Messages)
            {
                Assert.Contains("MAIL FROM:<me@recruiter.example>", message);
                Assert.Contains("Subject: Plumbers?", message);
                Assert.Contains("We place plumbers.", message);
                Assert.Contains("filename=resume.txt", message);
                Assert.Contains(Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes("My resume")), message);
            }
            Assert.Contains(_sink.Messages, m => m.Contains("RCPT TO:<hr@acme.example>"));
            Assert.Contains(_sink.Messages, m => m.Contains("RCPT TO:<sales@bellara.com>"));
            Assert.Contains("Sent: hr@acme.example", status());
            // Every row in the grid must now carry today's date, which holds here because both
            // rows were sent.
            foreach (string emailedon in Ui.Column(window, "emailedon"))
                Assert.Equal(DateTime.Today, DateTime.Parse(emailedon).Date);
        }

        [Fact]
        public void WithoutAServerOrAnAttachmentEachAddressIsReportedAndKeepsNoDate()
        {
            // An empty server makes the send fail. The status then starts with Failed: and the
            // address, with the error text after it.
            Settings.Default.EmailServer = "";
            MainWindow window = Ui.OpenMainWindow();
            Ui.Select(window, 0, 0);
            Func<string> status = SendWhenShown(null);

            Ui.Click(window, "blastAllToolStripMenuItem");

            Assert.StartsWith("Failed: sales@bellara.com ", status());

            // With the server restored, a missing attachment file makes the send fail with Could
            // not find, so the sink stays empty and emailedon stays DBNull.
            Settings.Default.EmailServer = "127.0.0.1";
            status = SendWhenShown(Path.Combine(Folder, "gone.txt"));
            Ui.Click(window, "blastAllToolStripMenuItem");

            Assert.StartsWith("Failed: sales@bellara.com Could not find", status());
            Assert.Empty(_sink.Messages);
            Assert.Equal(DBNull.Value, new contactTableAdapter().GetDataBySearch(1).Rows[0]["emailedon"]);
        }

        [Fact]
        public void CampaignEmailChoosesTheNeverEmailedTheNotSinceADateOrAll()
        {
            MainWindow window = Ui.OpenMainWindow();
            AddContact("old@acme.example", DateTime.Now.AddDays(-10));
            AddContact("new@acme.example", DateTime.Now.AddHours(-1));
            Ui.Select(window, 0);

            // With the cutoff set five days back by Recipients, never-emailed lists only the
            // undated contact. The date mode adds the contact mailed an hour ago but not the one
            // mailed ten days ago, and All lists every contact.
            Assert.Equal(new[] { "sales@bellara.com" }, Recipients(window, "radioButtonNever"));
            Assert.Equal(new[] { "sales@bellara.com", "new@acme.example" }, Recipients(window, "radioButtonDate"));
            Assert.Equal(new[] { "sales@bellara.com", "old@acme.example", "new@acme.example" }, Recipients(window, "radioButtonAll"));
        }

        /// <summary>
        /// Picks the given mode in the campaign dialog and confirms it, then copies the addresses
        /// the following e-mail dialog lists and cancels that dialog. The handler tells the two
        /// dialogs apart by type.
        /// </summary>
        private static List<string> Recipients(MainWindow window, string mode)
        {
            List<string> recipients = new List<string>();
            Ui.OnDialog = form =>
            {
                if (form is Forms.EmailCampaign)
                {
                    Ui.Field<RadioButton>(form, mode).Checked = true;
                    Ui.Field<DateTimePicker>(form, "dateTimeNotBefore").Value = DateTime.Now.AddDays(-5);
                    form.DialogResult = DialogResult.OK;
                    return;
                }
                foreach (string address in Ui.Field<ListBox>(form, "listBoxAddresses").Items)
                    recipients.Add(address);
                form.DialogResult = DialogResult.Cancel;
            };
            Ui.Click(window, "emailToolStripMenuItem");
            return recipients;
        }
    }
}
