/*
 * Checks CSV export and import through MainWindow: export writes the selected search's contacts to
 * a file, and import reads a file into a new search named from keywords and location, filled on
 * backgroundWorker_LoadFile. The second test walks one file through stored, skipped, invalid and
 * duplicate rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using EmployerSearch.EmployersDataSetTableAdapters;
using Xunit;

namespace EmployerSearch.Tests
{
    public class CsvTests : Sandbox
    {
        private static void Import(MainWindow window, string keywords, string location, string file)
        {
            Ui.OnDialog = form =>
            {
                Ui.Field<TextBox>(form, "textBoxKeywords").Text = keywords;
                Ui.Field<TextBox>(form, "textBoxLocation").Text = location;
                Ui.Field<TextBox>(form, "textBoxFile").Text = file;
                form.DialogResult = DialogResult.OK;
            };
            Ui.Click(window, "importToolStripMenuItem");
            BackgroundWorker worker = Ui.Field<BackgroundWorker>(window, "backgroundWorker_LoadFile");
            // Import finishes on the worker, so the asserts wait until it is no longer busy, and
            // DoEvents then runs what the UI thread still has queued.
            Ui.Pump(() => !worker.IsBusy);
            Application.DoEvents();
        }

        private static string Log(MainWindow window)
        {
            return Ui.Field<RichTextBox>(window, "richTextBox_Output").Text;
        }

        [Fact]
        public void ExportedContactsImportIntoANewSearch()
        {
            MainWindow window = Ui.OpenMainWindow();
            new contactTableAdapter().Insert("Plumbing, heating", "hr@acme.example", "(214)555-0134", "", 1, "The Web", DateTime.Now, null,
                "Acme", "http://acme.example/1", null, "", "");
            Ui.Select(window, 0, 0);
            string file = Path.Combine(Folder, "contacts.csv");
            Ui.Field<SaveFileDialog>(window, "saveFileDialog").FileName = file;

            Ui.Click(window, "saveToolStripMenuItem");

            // Saving puts the file name in the title, and the file holds a header with a trailing
            // comma plus one line for each of the two contacts: 3 lines, with a comma-bearing
            // field quoted.
            Assert.Equal("Employer Search -" + file, window.Text);
            string[] lines = File.ReadAllLines(file);
            Assert.Equal("sitename,email,phone,url,filename,source,foundon,notes,emailedon,", lines[0]);
            Assert.Equal(3, lines.Length);
            Assert.Contains(",\"Plumbing, heating\",", File.ReadAllText(file));

            Ui.Replies["Delete Search Results"] = DialogResult.Yes;
            Ui.Click(window, "deleteToolStripMenuItem");
            Ui.Select(window, 0);
            // Importing the exported file into import-Austin brings both contacts back, with the
            // quoted notes whole.
            Import(window, "import", "Austin", file);

            Assert.Equal("import-Austin", Ui.Field<TreeView>(window, "treeCampaign").SelectedNode.Text);
            Assert.Equal(new[] { "Acme", "Example Vendor" }, Ui.Column(window, "sitename"));
            Assert.Equal("Plumbing, heating", Ui.Column(window, "notes")[0]);
            Assert.Equal("(214)555-0134", Ui.Column(window, "phone")[0]);

            // Importing the same file again logs a duplicate by email/phone and adds no row, so
            // the grid still holds two.
            Import(window, "import", "Austin", file);

            Assert.Contains("duplicate:hr@acme.example/(214)555-0134", Log(window));
            Assert.Equal(2, Ui.Column(window, "email").Count);
        }

        [Fact]
        public void ImportMapsTheHeaderKeepsQuotedCommasAndReportsBadRows()
        {
            MainWindow window = Ui.OpenMainWindow();
            string file = Path.Combine(Folder, "contacts.csv");
            File.WriteAllLines(file, new[]
            {
                "Description, Email,Phone,URL,Found,Emailed,Notes",
                "\"Acme, Inc\",jobs@acme.example,(214)555-0134,http://acme.example/1,12/01/2026,,\"Plumbing, heating\"",
                "Short,row",
                "Bad,bob-at-example,,http://bad.example/1,12/01/2026,,",
                "Tiny,tiny@acme.example,555-01,http://tiny.example/1,,,",
                "Again,jobs@acme.example,(214)555-0134,http://acme.example/2,,,",
                "Mailed,mailed@acme.example,,http://mailed.example/1,12/01/2026,12/05/2026,",
            });
            Ui.Select(window, 0);

            // Of six data rows only Acme and Mailed are stored: Short,row has too few fields and
            // is skipped with no log line, Bad and Tiny are invalid, and Again repeats Acme's
            // email and phone within the same file.
            Import(window, "import", "Austin", file);

            int search = (int)Ui.Field<TreeView>(window, "treeCampaign").SelectedNode.Tag;
            DataRowCollection rows = new contactTableAdapter().GetDataBySearch(search).Rows;
            Assert.Equal(2, rows.Count);
            Assert.Equal("Acme, Inc", rows[0]["sitename"]);
            Assert.Equal("Plumbing, heating", rows[0]["notes"]);
            // 12/01/2026 is expected as 1 December, month first; an empty Emailed field is stored
            // as DBNull.
            Assert.Equal(new DateTime(2026, 12, 1), rows[0]["foundon"]);
            Assert.Equal(DBNull.Value, rows[0]["emailedon"]);
            Assert.Equal("mailed@acme.example", rows[1]["email"]);
            Assert.Equal(new DateTime(2026, 12, 5), rows[1]["emailedon"]);
            // Bad's line has an empty phone after the slash, then its site name and URL.
            Assert.Contains("invalid:bob-at-example/|Bad(http://bad.example/1)", Log(window));
            Assert.Contains("invalid:tiny@acme.example/555-01", Log(window));
            Assert.Contains("duplicate:jobs@acme.example/(214)555-0134", Log(window));
            Assert.DoesNotContain("row", Log(window));

            // An empty file still creates and selects the search empty-Austin, with no contacts.
            File.WriteAllText(file, "");
            Import(window, "empty", "Austin", file);
            Assert.Equal("empty-Austin", Ui.Field<TreeView>(window, "treeCampaign").SelectedNode.Text);
            Assert.Empty(Ui.Column(window, "email"));
        }
    }
}
