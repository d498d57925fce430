/*
 * Runs searches from the main window against a local JobSite and checks the contacts, log, status
 * and campaign tree they produce. It also checks a few pieces without a window: contact extraction
 * from one page, site filters, and relative URL resolution. Each instance points SearchSites at
 * its own site before the window opens, and Dispose closes the sandbox before the site. Search
 * fills the keyword and location boxes, clicks Search, and waits until the link-search worker is
 * no longer busy. Tests that must act mid-search click and wait on the site's Requests instead.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using System.Windows.Forms;
using EmployerSearch.Properties;
using Xunit;

namespace EmployerSearch.Tests
{
    public class SearchTests : Sandbox
    {
        private readonly JobSite _site = new JobSite();

        public SearchTests()
        {
            // A single site entry, so every request a search makes goes to this instance's
            // listener.
            Settings.Default["SearchSites"] = new StringCollection { _site.SiteSetting };
        }

        public override void Dispose()
        {
            base.Dispose();
            _site.Dispose();
        }

        private static BackgroundWorker Worker(MainWindow window)
        {
            return Ui.Field<BackgroundWorker>(window, "backgroundWorker_LinkSearch");
        }

        private static void Search(MainWindow window, string keywords, string location)
        {
            Ui.Field<ToolStripTextBox>(window, "toolStripKeywords").Text = keywords;
            Ui.Field<ToolStripTextBox>(window, "toolStripLocation").Text = location;
            Ui.Click(window, "buttonSearch");
            Ui.Pump(() => !Worker(window).IsBusy);
        }

        private static string Log(MainWindow window)
        {
            return Ui.Field<RichTextBox>(window, "richTextBox_Output").Text;
        }

        [Fact]
        public void SearchFindsTheContactsOfTheJobPagesAndKeepsCopies()
        {
            MainWindow window = Ui.OpenMainWindow();
            Ui.Select(window, 0);

            Search(window, "plumber", "Dallas");

            // The first search reports 10 trial searches left, and the repeat search reports 9.
            Assert.Contains("Trail Searches Remaining: There are 10 trail searches remaining. Contact sales@vendor.example for licensing information.", Ui.Messages);
            Assert.Equal("plumber-Dallas", Ui.Field<TreeView>(window, "treeCampaign").SelectedNode.Text);
            List<string> emails = Ui.Column(window, "email");
            emails.Sort();
            // Only three of the four job pages give contacts. The helper page's address is
            // filtered and logged instead of stored.
            Assert.Equal(new[] { "careers@lonestar-drains.net", "hiring@dallas-pipes.com", "jobs@acme-plumbing.com" }, emails);
            int acme = Ui.Column(window, "email").IndexOf("jobs@acme-plumbing.com");
            // The phone is stored without its space: (214) 555-0134 becomes (214)555-0134.
            Assert.Equal("(214)555-0134", Ui.Column(window, "phone")[acme]);
            // The relative link /1001.html is stored as an absolute address under the search
            // folder.
            Assert.Equal(_site.Url + "search/1001.html", Ui.Column(window, "url")[acme]);
            Assert.Equal("Test Jobs", Ui.Column(window, "source")[acme]);
            // The site name is the link text from the listing page.
            Assert.Equal("Plumber wanted - Acme Plumbing", Ui.Column(window, "sitename")[acme]);
            Assert.Equal(DateTime.Today, DateTime.Parse(Ui.Column(window, "foundon")[acme]).Date);
            Assert.Contains("filter: someone@email.com from " + _site.Url + "search/1003.html", Log(window));
            Assert.Equal("Search plumber Completed", Ui.Field<ToolStripLabel>(window, "statusLabel").Text);
            foreach (string file in Ui.Column(window, "filename"))
                Assert.True(File.Exists(file.Substring("file://".Length)), file);
            Assert.Equal(3, Directory.GetFiles(Settings.Default.CacheDirectory).Length);

            Search(window, "plumber", "Dallas");

            Assert.Contains("There are 9 trail searches remaining", string.Join("\n", Ui.Messages));
            // Repeating the search finds the same contacts, logs each one as duplicate with its
            // email/phone, and adds no rows.
            Assert.Contains("duplicate:jobs@acme-plumbing.com/(214)555-0134", Log(window));
            Assert.Equal(3, Ui.Column(window, "email").Count);
        }

        [Fact]
        public void SearchNeedsKeywordsAndForTheTrialALocation()
        {
            MainWindow window = Ui.OpenMainWindow();
            Ui.Select(window, 0);

            Search(window, "", "Dallas");
            Search(window, "plumber", "");

            Assert.Contains("No Keywords: Search is empty.  Enter search keywords.", Ui.Messages);
            Assert.Contains("No Location: Trail users must specify a zip code or city name.  Enter search location.", Ui.Messages);
            Assert.Empty(_site.Requests);
            // Neither empty field sends a request or adds a search node, so the first top-level
            // node still has one child.
            Assert.Single(Ui.Field<TreeView>(window, "treeCampaign").Nodes[0].Nodes);
        }

        [Fact]
        public void StopAndClosingTheWindowEndARunningSearch()
        {
            // Four seconds per answer keeps the search running long enough to stop it mid-way.
            _site.Delay = 4000;
            MainWindow window = Ui.OpenMainWindow();
            Ui.Select(window, 0);
            Ui.Field<ToolStripTextBox>(window, "toolStripKeywords").Text = "plumber";
            Ui.Field<ToolStripTextBox>(window, "toolStripLocation").Text = "Dallas";

            Ui.Click(window, "buttonSearch");
            // Waiting for the first request makes sure the search is under way before Cancel is
            // clicked.
            Ui.Pump(() => _site.Requests.Count > 0);
            Ui.Click(window, "buttonCancel");
            Ui.Pump(() => !Worker(window).IsBusy, 3);
            // The stopped search must leave no contacts.
            Assert.Empty(Ui.Column(window, "email"));

            Ui.Click(window, "buttonSearch");
            Ui.Pump(() => _site.Requests.Count > 1);
            // Closing the window must end the second running search as well.
            window.Close();
            Ui.Pump(() => !Worker(window).IsBusy, 3);
        }

        [Fact]
        public void ATimeLimitEndsTheSearch()
        {
            _site.Delay = 4000;
            Settings.Default.SearchDurationUnlimited = false;
            // Unlimited off with zero hours and zero minutes gives a limit of zero, so the first
            // check ends the search.
            Settings.Default.SearchDurationHours = 0;
            Settings.Default.SearchDurationMin = 0;
            MainWindow window = Ui.OpenMainWindow();
            Ui.Select(window, 0);
            Ui.Field<ToolStripTextBox>(window, "toolStripKeywords").Text = "plumber";
            Ui.Field<ToolStripTextBox>(window, "toolStripLocation").Text = "Dallas";

            // The limit is checked when the search wakes, here when the search page arrives after 4 s;
            // without it the listing pages would follow, 4 s each.
            Ui.Click(window, "buttonSearch");
            Ui.Pump(() => !Worker(window).IsBusy, 7);

            Assert.Empty(Ui.Column(window, "email"));
        }

        [Fact]
        public void SaveSearchAddsTheSearchWithoutSearching()
        {
            MainWindow window = Ui.OpenMainWindow();
            Ui.Select(window, 0);
            Ui.Field<ToolStripTextBox>(window, "toolStripKeywords").Text = "welder";
            Ui.Field<ToolStripTextBox>(window, "toolStripLocation").Text = "Austin";

            Ui.Click(window, "buttonSaveSearch");

            // The saved search is added as the first node's second child, named keywords-location,
            // and no request goes out.
            Assert.Equal("welder-Austin", Ui.Field<TreeView>(window, "treeCampaign").Nodes[0].Nodes[1].Text);
            Assert.Empty(_site.Requests);
            Assert.False(Worker(window).IsBusy);
        }

        [Fact]
        public void RunCampaignRunsEachOfItsSearchesInTurn()
        {
            MainWindow window = Ui.OpenMainWindow();
            Ui.Select(window, 0, 0);
            Ui.Click(window, "deleteToolStripMenuItem");
            Ui.Replies["Delete Search Results"] = DialogResult.Yes;
            // Delete is clicked once before and once after Yes is registered for the Delete Search
            // Results prompt.
            Ui.Click(window, "deleteToolStripMenuItem");
            foreach (string keywords in new[] { "plumber", "fitter" })
            {
                Ui.Select(window, 0);
                Ui.Field<ToolStripTextBox>(window, "toolStripKeywords").Text = keywords;
                Ui.Field<ToolStripTextBox>(window, "toolStripLocation").Text = "Dallas";
                Ui.Click(window, "buttonSaveSearch");
            }

            Ui.Select(window, 0);
            Ui.Click(window, "runCampaignToolStripMenuItem");
            BackgroundWorker campaign = Ui.Field<BackgroundWorker>(window, "backgroundWorker_CampaignSearch");
            Ui.Pump(() => !campaign.IsBusy && !Worker(window).IsBusy, 60);

            // Both saved searches run in turn. The search page is requested twice, the trial count
            // appears twice, and no in-progress message appears.
            Assert.Equal(2, _site.Requests.FindAll(r => r == "/search/jjj").Count);
            Assert.Equal(2, Ui.Messages.FindAll(m => m.StartsWith("Trail Searches Remaining")).Count);
            Assert.DoesNotContain(Ui.Messages, m => m.StartsWith("Search in progress"));
            // The status shows the last search of the campaign.
            Assert.Equal("Search fitter Completed", Ui.Field<ToolStripLabel>(window, "statusLabel").Text);
        }

        [Fact]
        public void IgnoredEmailsAndUrlsAreLeftOutOfLaterSearches()
        {
            MainWindow window = Ui.OpenMainWindow();
            Ui.Select(window, 0);
            Search(window, "plumber", "Dallas");
            DataGridView grid = Ui.Field<DataGridView>(window, "searchGridView");
            grid.ClearSelection();
            // The second job page's address is ignored as an email, and the first job page is
            // ignored as a URL. Then the results are deleted, so the repeat search starts from an
            // empty grid.
            grid.Rows[Ui.Column(window, "email").IndexOf("hiring@dallas-pipes.com")].Selected = true;
            Ui.Click(window, "ignoreEmailToolStripMenuItem");
            grid.ClearSelection();
            grid.Rows[Ui.Column(window, "email").IndexOf("jobs@acme-plumbing.com")].Selected = true;
            Ui.Click(window, "ignoreURLToolStripMenuItem");
            Ui.Replies["Delete Search Results"] = DialogResult.Yes;
            Ui.Click(window, "deleteToolStripMenuItem");

            Ui.Select(window, 0);
            Search(window, "plumber", "Dallas");

            Assert.Equal(new[] { "careers@lonestar-drains.net" }, Ui.Column(window, "email"));
            Assert.Contains("filter: hiring@dallas-pipes.com from " + _site.Url + "search/1002.html", Log(window));
            Assert.Contains("filter: " + _site.Url + "search/1001.html", Log(window));
            // The ignored URL is not fetched again; its page was requested only by the first
            // search.
            Assert.Single(_site.Requests.FindAll(r => r == "/search/1001.html"));
        }

        [Fact]
        public void WithoutOffsiteLinksRelativeLinksAreFollowedAndOtherHostsLeftOut()
        {
            // With offsite links off, a localhost link on the same port counts as another host,
            // because the site runs on 127.0.0.1. It is logged as offsite and never requested.
            Settings.Default.FollowOffsite = false;
            string other = "http://localhost:" + new Uri(_site.Url).Port + "/search/1005.html";
            _site.Pages["/search/index2.html"] = JobSite.Page("Jobs: plumber, page 2", "<a href=\"/1004.html\">Drain technician</a><a href=\"" + other + "\">Welder</a>");
            _site.Pages["/search/1005.html"] = JobSite.Page("Welder", "<p>Email jobs@weld-works.com</p>");
            MainWindow window = Ui.OpenMainWindow();
            Ui.Select(window, 0);

            Search(window, "plumber", "Dallas");

            List<string> emails = Ui.Column(window, "email");
            emails.Sort();
            Assert.Equal(new[] { "careers@lonestar-drains.net", "hiring@dallas-pipes.com", "jobs@acme-plumbing.com" }, emails);
            Assert.Contains("offsite: " + other, Log(window));
            Assert.DoesNotContain("/search/1005.html", _site.Requests);
        }

        [Fact]
        public void APageGivesOneContactWithAKnownAreaCode()
        {
            // A leading 1 before the area code is dropped. 214 is accepted as an area code, and
            // the text glued before the address is not part of the email.
            Contact contact = Page("<p>Emailhr@acme.com</p><p>Call 1(214) 555-0134 or 214.555.0100</p>");
            Assert.Equal("(214)555-0134", contact.phone);
            Assert.Equal("214", contact.areacode);
            Assert.Equal("hr@acme.com", contact.email);

            // Numbers with area code 021 or 555, and one written with spaces only, give no phone.
            Assert.Equal("", Page("<p>021-555-0100, 555-555-0100 or 214 555 0100</p>").phone);
            // An address written as numeric character references is decoded before matching.
            Assert.Equal("jo@x.com", Page("<p>Reply to: &#106;&#111;&#64;&#120;&#46;&#99;&#111;&#109;</p>").email);
            // A character reference outside the basic range in a link does not stop the address
            // from being found.
            Assert.Equal("hr@acme.com", Page("<a href=\"/apply\">Apply now &#128512;</a><p>hr@acme.com</p>").email);
            // A page with neither email nor phone gives a contact that is not Valid.
            Assert.False(Page("<p>No way to reach us.</p>").Valid());
        }

        /// <summary>
        /// Builds the contact for one page at a fixed URL, with no network and no window.
        /// </summary>
        private static Contact Page(string body)
        {
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(JobSite.Page("Job", " " + body));
            return new DocumentWithLinks(doc, "http://jobs.example/1.html").Contact;
        }

        [Fact]
        public void SiteFiltersTellListingsFromNextPagesAndLinksResolveAgainstThePage()
        {
            SpiderThreadInfo site = new SpiderThreadInfo("http://jobs.example/", "http://jobs.example/search/jjj?query=x", "Jobs", "Jobs", 4);
            // /\d+\.html needs digits right after a slash, so /index2.html is not a listing. It
            // matches the next-page pattern instead, and s=\d+ also catches a query offset such as
            // s=100.
            site.addLink(@"/\d+\.html");
            site.addNext(@"/index\d+\.html");
            site.addNext(@"s=\d+");

            Assert.True(site.isLink("/1001.html"));
            Assert.False(site.isLink("/index2.html"));
            Assert.True(site.isNext("/index2.html"));
            Assert.True(site.isNext("jjj?query=x&s=100"));
            Assert.False(site.isNext("/about"));

            // A Spider is created without running its constructor before ResolveRelativeUrl is
            // called.
            Spider spider = (Spider)FormatterServices.GetUninitializedObject(typeof(Spider));
            // A leading-slash link resolves under the base's folder, not the host root. A base
            // without a trailing slash still gives the same result, and an absolute link on
            // another host is returned as given.
            Assert.Equal("http://jobs.example/search/1001.html", Ui.Call(spider, "ResolveRelativeUrl", "http://jobs.example/search/", "/1001.html"));
            Assert.Equal("http://jobs.example/search/1001.html", Ui.Call(spider, "ResolveRelativeUrl", "http://jobs.example/search", "1001.html"));
            Assert.Equal("http://other.example/2.html", Ui.Call(spider, "ResolveRelativeUrl", "http://jobs.example/", "http://other.example/2.html"));
        }
    }
}
