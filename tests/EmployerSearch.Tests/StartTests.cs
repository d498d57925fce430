/*
 * Checks what the program does at start-up, with each test in a fresh Sandbox that has an empty
 * folder, default settings and no licence key. The first test opens the main window twice to see
 * the first-run messages once and the sample campaign kept in the database. The second test uses
 * up the trial with searches against a local JobSite, then runs Program.Main itself to see the
 * licence refused and the licence dialog cancelled.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using EmployerSearch.Properties;
using Xunit;

namespace EmployerSearch.Tests
{
    public class StartTests : Sandbox
    {
        [Fact]
        public void FirstStartBeginsTheTrialAndMakesTheSampleCampaign()
        {
            MainWindow window = Ui.OpenMainWindow();

            // Ui records message boxes in the order they appear, so the indices fix that order.
            Assert.StartsWith("License Warning: 30 day evaluation period has begun", Ui.Messages[0]);
            Assert.Contains("after 10 searches", Ui.Messages[1]);
            Assert.StartsWith("First time installation", Ui.Messages[2]);
            TreeView tree = Ui.Field<TreeView>(window, "treeCampaign");
            Assert.Equal("Sample Campaign", tree.Nodes[0].Text);
            Assert.Equal("C#-Texas", tree.Nodes[0].Nodes[0].Text);
            window.Close();

            // Clearing leaves only the second start's messages to check.
            Ui.Messages.Clear();
            window = Ui.OpenMainWindow();
            // Each entry is "caption: text", so cutting at ':' leaves captions. Only the licence
            // warning shows, with no first-time message, while the campaign is read back from the
            // folder's database.
            Assert.Equal(new[] { "License Warning" }, Ui.Messages.ConvertAll(m => m.Substring(0, m.IndexOf(':'))));
            Assert.Equal("C#-Texas", Ui.Field<TreeView>(window, "treeCampaign").Nodes[0].Nodes[0].Text);
        }
    

        [Fact]
        public void AfterTenTrialSearchesTheNextStartEndsInTheLicenceRequest()
        {
            using (JobSite site = new JobSite())
            {
                site.Pages["/search/jjj"] = JobSite.Page("No jobs", "");
                // The program searches only the local site, so its request count is the number of
                // searches that reached it.
                Settings.Default["SearchSites"] = new StringCollection { site.SiteSetting };
                MainWindow window = Ui.OpenMainWindow();
                BackgroundWorker worker = Ui.Field<BackgroundWorker>(window, "backgroundWorker_LinkSearch");
                Ui.Field<ToolStripTextBox>(window, "toolStripKeywords").Text = "plumber";
                Ui.Field<ToolStripTextBox>(window, "toolStripLocation").Text = "Dallas";
                // Eleven clicks: the first ten are allowed and the eleventh is refused, hence ten
                // requests below.
                for (int search = 0; search < 11; search++)
                {
                    Ui.Select(window, 0);
                    Ui.Click(window, "buttonSearch");
                    // Waiting for the worker keeps one search from starting before the previous
                    // one finishes.
                    Ui.Pump(() => !worker.IsBusy);
                }
                Assert.Equal(10, site.Requests.Count);
                Assert.StartsWith("Trail Searches Exceeded: The maximum number of trail searches (10) has been exceeded.", Ui.Messages[Ui.Messages.Count - 1]);
                window.Close();
            }

            Ui.Messages.Clear();
            List<string> dialogs = new List<string>();
            // The timer passes each non-message-box dialog here. Press cancels it and ends
            // ShowDialog with Abort if it only hid, then its type and result are noted.
            Ui.OnDialog = form =>
            {
                Ui.Press(form, "buttonCancel");
                dialogs.Add(form.GetType().Name + " " + form.DialogResult);
            };
            // Main is non-public and static, so reflection runs it on the test thread while Ui's
            // timer answers what opens.
            typeof(MainWindow).Assembly.GetType("EmployerSearch.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);

            Assert.Equal(new[]
            {
                "License Error: The maximum number of trial searches has been exceeded.",
                "License Error: Invalid License, contact sales@vendor.example: 'Invalid License'",
            }, Ui.Messages);
            // Exactly one dialog opened, the licence form, and it closed with Cancel.
            Assert.Equal(new[] { "GetLicense Cancel" }, dialogs);
        }
    }
}
