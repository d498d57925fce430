using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EmployerSearch.EmployersDataSetTableAdapters;
using Xunit;

namespace EmployerSearch.Tests
{
    public class CampaignTests : Sandbox
    {
        private static TreeView Tree(MainWindow window)
        {
            return Ui.Field<TreeView>(window, "treeCampaign");
        }

        /// <summary>
        /// OnDialog is reset to null after the click, so this lambda with its name and location
        /// stays set for this one click only.
        /// </summary>
        private static void NewCampaign(MainWindow window, string name, string location)
        {
            Ui.OnDialog = form =>
            {
                Ui.Field<TextBox>(form, "textBoxName").Text = name;
                Ui.Field<TextBox>(form, "textBoxLocation").Text = location;
                form.DialogResult = DialogResult.OK;
            };
            Ui.Click(window, "newToolStripMenuItem");
            Ui.OnDialog = null;
        }

        /// <summary>Drops a node on another, or with none on the empty space at the tree's foot.</summary>
        private static void Drop(MainWindow window, TreeNode from, TreeNode to)
        {
            // DragEventArgs carries screen coordinates, so client points are converted; with no
            // target, (2, Height - 4) lies near the bottom edge below the few nodes, and a target
            // is hit 2 pixels in and halfway down, e.g. bounds at Y 20 with height 16 give Y 28.
            Point point = Tree(window).PointToScreen(to == null ? new Point(2, Tree(window).Height - 4) : new Point(to.Bounds.X + 2, to.Bounds.Y + to.Bounds.Height / 2));
            DragEventArgs drag = new DragEventArgs(new DataObject(from), 0, point.X, point.Y, DragDropEffects.Move, DragDropEffects.Move);
            Ui.Call(window, "treeCampaign_DragDrop", Tree(window), drag);
        }

        /// <summary>
        /// A column name gets the suffix DataGridViewTextBoxColumn, so notes names
        /// notesDataGridViewTextBoxColumn.
        /// </summary>
        private static void Edit(DataGridView grid, int row, string column, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column + "DataGridViewTextBoxColumn"];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        [Fact]
        public void SelectingASearchFillsTheGridAndRefreshReloadsIt()
        {
            MainWindow window = Ui.OpenMainWindow();
            Ui.Select(window, 0);
            Ui.Click(window, "refreshToolStripMenuItem");
            Assert.Empty(Ui.Column(window, "email"));

            Ui.Select(window, 0, 0);
            Assert.Equal(new[] { "Example Vendor" }, Ui.Column(window, "sitename"));
            Assert.Equal("sales@bellara.com", Ui.Column(window, "email")[0]);

            // The fifth argument, 1, files the row under search 1, the selected one, so the
            // refresh must read it from the table: two rows and the label 2 Contacts.
            new contactTableAdapter().Insert("", "hr@acme.example", "", "", 1, "The Web", DateTime.Now, null, "Acme", "http://acme.example/", null, "", "");
            Ui.Click(window, "refreshToolStripMenuItem");
            Assert.Equal(2, Ui.Column(window, "email").Count);
            Assert.Equal("2 Contacts", Ui.Field<ToolStripLabel>(window, "gridStatusLabel").Text);
        }

        [Fact]
        public void NewAndRenamedCampaignsAreKeptAfterARestart()
        {
            MainWindow window = Ui.OpenMainWindow();
            NewCampaign(window, "Plumbers", "Dallas");
            Assert.Equal("Plumbers", Tree(window).Nodes[1].Text);
            Assert.Equal("Dallas", Ui.Field<ToolStripTextBox>(window, "toolStripLocation").Text);

            // Select returns the search node, so Parent is the sample campaign, which the
            // double-click and label edit rename to Texas.
            TreeNode sample = Ui.Select(window, 0, 0).Parent;
            Ui.Call(window, "treeCampaign_DoubleClick", Tree(window), EventArgs.Empty);
            Ui.Call(window, "treeCampaign_AfterLabelEdit", Tree(window), new NodeLabelEditEventArgs(sample, "Texas"));
            Ui.Select(window, 1);
            Ui.Click(window, "renameToolStripMenuItem");
            // A null Label is how WinForms reports a cancelled edit, so Plumbers must keep its
            // name rather than become empty; the second window confirms both names.
            Ui.Call(window, "treeCampaign_AfterLabelEdit", Tree(window), new NodeLabelEditEventArgs(Tree(window).Nodes[1], null));
            window.Close();

            window = Ui.OpenMainWindow();
            Assert.Equal("Texas", Tree(window).Nodes[0].Text);
            Assert.Equal("Plumbers", Tree(window).Nodes[1].Text);
        }

        [Fact]
        public void DeletingACampaignDeletesItsSearchesAndTheirContactsAndAnEmptyTreeGetsANewOne()
        {
            MainWindow window = Ui.OpenMainWindow();
            // The reply is keyed by the message caption; with Yes the delete also removes search 1
            // and its contacts from the tables.
            Ui.Replies["Delete All Search Results for Campaign"] = DialogResult.Yes;

            Ui.Select(window, 0);
            Ui.Click(window, "deleteToolStripMenuItem");

            Assert.Empty(Tree(window).Nodes);
            Assert.Equal(0, new campaignTableAdapter().GetData().Rows.Count);
            Assert.Equal(0, new searchTableAdapter().GetDataByID(1).Rows.Count);
            Assert.Equal(0, new contactTableAdapter().GetDataBySearch(1).Count);

            // With the tree empty these clicks have no node to act on and must not throw; the save
            // then still lands under a campaign node whose text matches the first campaign row.
            Ui.Click(window, "deleteToolStripMenuItem");
            Ui.Click(window, "runCampaignToolStripMenuItem");
            Ui.Click(window, "renameToolStripMenuItem");
            Ui.Field<ToolStripTextBox>(window, "toolStripKeywords").Text = "welder";
            Ui.Field<ToolStripTextBox>(window, "toolStripLocation").Text = "Austin";
            Ui.Click(window, "buttonSaveSearch");
            // Search names join keywords and location with a dash: welder and Austin give
            // welder-Austin.
            Assert.Equal("welder-Austin", Tree(window).Nodes[0].Nodes[0].Text);
            Assert.Equal(Tree(window).Nodes[0].Text, new campaignTableAdapter().GetData().Rows[0]["name"]);
        }

        [Fact]
        public void DraggingASearchMovesItToACampaignOrMergesItIntoASearch()
        {
            MainWindow window = Ui.OpenMainWindow();
            NewCampaign(window, "Other", "Austin");
            // Saving while Other is selected gives it welder-Austin, so Nodes[0] keeps C#-Texas; a
            // drop on empty space then leaves it there, and a drop on Other appends it at index 1.
            Ui.Field<ToolStripTextBox>(window, "toolStripKeywords").Text = "welder";
            Ui.Click(window, "buttonSaveSearch");

            Drop(window, Tree(window).Nodes[0].Nodes[0], null);
            Assert.Single(Tree(window).Nodes[0].Nodes);
            Drop(window, Tree(window).Nodes[0].Nodes[0], Tree(window).Nodes[1]);
            Assert.Empty(Tree(window).Nodes[0].Nodes);
            Assert.Equal("C#-Texas", Tree(window).Nodes[1].Nodes[1].Text);

            // Merging asks twice, once to merge and once to delete the dropped search; the
            // reopened tree shows welder-Austin alone, now holding the Example Vendor contact from
            // C#-Texas.
            Ui.Replies["Merge search results?"] = DialogResult.OK;
            Ui.Replies["Delete Search Results"] = DialogResult.Yes;
            Drop(window, Tree(window).Nodes[1].Nodes[1], Tree(window).Nodes[1].Nodes[0]);
            window.Close();

            window = Ui.OpenMainWindow();
            Assert.Equal("welder-Austin", Tree(window).Nodes[1].Nodes[0].Text);
            Assert.Single(Tree(window).Nodes[1].Nodes);
            Ui.Select(window, 1, 0);
            Assert.Equal(new[] { "Example Vendor" }, Ui.Column(window, "sitename"));
        }

        [Fact]
        public void EditedAndDeletedContactsAreWrittenBack()
        {
            MainWindow window = Ui.OpenMainWindow();
            Ui.Select(window, 0, 0);
            DataGridView grid = Ui.Field<DataGridView>(window, "searchGridView");

            // The table is read only after the selection moves to the campaign node, so the edit
            // must be written by then; the delete below is checked the same way.
            Edit(grid, 0, "notes", "call back Monday");
            Ui.Select(window, 0);
            Assert.Equal("call back Monday", new contactTableAdapter().GetDataBySearch(1).Rows[0]["notes"]);

            Ui.Select(window, 0, 0);
            grid.Rows[0].Selected = true;
            Ui.Click(window, "deleteSearchToolStripMenuItem");
            Assert.Empty(grid.Rows);
            Ui.Select(window, 0);
            Assert.Equal(0, new contactTableAdapter().GetDataBySearch(1).Count);
        }

        [Fact]
        public void RefreshKeepsUnsavedEditsAndDeletions()
        {
            MainWindow window = Ui.OpenMainWindow();
            Ui.Select(window, 0, 0);
            DataGridView grid = Ui.Field<DataGridView>(window, "searchGridView");

            Edit(grid, 0, "notes", "call back Monday");
            // Refresh must not reload over the edit; after the second refresh the delete is
            // already in the table.
            Ui.Click(window, "refreshToolStripMenuItem");
            Assert.Equal(new[] { "call back Monday" }, Ui.Column(window, "notes"));

            grid.Rows[0].Selected = true;
            Ui.Click(window, "deleteSearchToolStripMenuItem");
            Ui.Click(window, "refreshToolStripMenuItem");
            Assert.Empty(grid.Rows);
            Assert.Equal(0, new contactTableAdapter().GetDataBySearch(1).Count);
        }

        [Fact]
        public void DeleteWhileACellIsEditedDeletesTheContact()
        {
            MainWindow window = Ui.OpenMainWindow();
            Ui.Select(window, 0, 0);
            DataGridView grid = Ui.Field<DataGridView>(window, "searchGridView");
            grid.CurrentCell = grid.Rows[0].Cells["phoneDataGridViewTextBoxColumn"];
            // The phone edit is left open, typed but not committed, when the delete runs, and must
            // go with the row.
            grid.BeginEdit(true);
            grid.EditingControl.Text = "214 555 0100";

            Ui.Click(window, "deleteSearchToolStripMenuItem");

            Assert.Empty(grid.Rows);
            Ui.Select(window, 0);
            Assert.Equal(0, new contactTableAdapter().GetDataBySearch(1).Count);
            Assert.DoesNotContain(Ui.Messages, m => m.StartsWith("Can not update field"));
        }

        [Fact]
        public void TheGridRefusesAnEmailWithoutAtAndAShortPhone()
        {
            MainWindow window = Ui.OpenMainWindow();
            Ui.Select(window, 0, 0);
            DataGridView grid = Ui.Field<DataGridView>(window, "searchGridView");

            Edit(grid, 0, "email", "bob-at-example");
            Assert.Equal("Email must contain the @ sign to be valid", grid.Rows[0].ErrorText);
            grid.CancelEdit();
            grid.EndEdit();
            // 555-01 has 5 digits, under the 7 required; 214-555-0199 has 10, clears the error and
            // is saved.
            Edit(grid, 0, "phone", "555-01");
            Assert.Equal("Mininum phone number length is 7 digits", grid.Rows[0].ErrorText);
            grid.CancelEdit();
            grid.EndEdit();
            Edit(grid, 0, "phone", "214-555-0199");
            Assert.Equal("", grid.Rows[0].ErrorText);

            Ui.Select(window, 0);
            Assert.Equal("sales@bellara.com", new contactTableAdapter().GetDataBySearch(1).Rows[0]["email"]);
            Assert.Equal("214-555-0199", new contactTableAdapter().GetDataBySearch(1).Rows[0]["phone"]);
        }

        [Fact]
        public void IgnoreEntriesAddFiltersOnceEach()
        {
            MainWindow window = Ui.OpenMainWindow();
            Ui.Select(window, 0, 0);
            Ui.Field<DataGridView>(window, "searchGridView").Rows[0].Selected = true;

            // The fifth click repeats the first: it adds no row and writes the already ignored
            // line, the only text the output box then holds.
            Ui.Click(window, "ignoreEmailToolStripMenuItem");
            Ui.Click(window, "ignoreEmailDomainToolStripMenuItem");
            Ui.Click(window, "ignoreURLToolStripMenuItem");
            Ui.Click(window, "ignoreURLDomainToolStripMenuItem");
            Ui.Click(window, "ignoreEmailToolStripMenuItem");

            List<string> filters = new List<string>();
            foreach (System.Data.DataRow row in new filterTableAdapter().GetData().Rows)
                filters.Add(row["type"] + "|" + row["value"]);
            Assert.Contains("1|sales@bellara.com", filters);
            Assert.Contains("1|@bellara.com", filters);
            Assert.Contains("2|www.bellara.com", filters);
            Assert.Contains("2|bellara.com", filters);
            Assert.Equal(9, filters.Count);
            Assert.Equal("Email sales@bellara.com already ignored\r\n", Ui.Field<RichTextBox>(window, "richTextBox_Output").Text);
        }
    }
}
