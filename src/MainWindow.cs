/*
 * Runs a recruiter contact database behind a tree of campaigns and their searches, a contact grid
 * and a log pane. The constructor checks the license, prepares the database, may poll for updates
 * and builds the table adapters; Load then fills the tree, where level-0 campaign nodes and
 * level-1 search nodes keep their database ids in Tag. Selecting a search saves the grid's pending
 * edits and refills it from the contact table. Three BackgroundWorkers do the long work: a link
 * search driving a Spider, a CSV import feeding InsertContactRecord, and a campaign run that hands
 * each child search, one at a time, to the UI thread. All database calls made here lock on
 * contactTableAdapter, so the workers and the UI thread never use the adapters at the same time.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Data.SqlServerCe;
using System.IO;
using System.Windows.Forms;
using EmployerSearch.Properties;
using EmployerSearch.Forms;
using HtmlAgilityPack;

namespace EmployerSearch
{
    [LicenseProvider(typeof(AdditionLicenseProvider))]
    [Guid("76963F3E-A038-4216-941F-DDA54BB7F958")]
    public partial class MainWindow : System.Windows.Forms.Form
    {
        /// <summary>
        /// Suffix that turns a data column name into the grid column Name, so "email" becomes
        /// "emailDataGridViewTextBoxColumn". Only columns whose designer names follow this pattern
        /// can be found this way; contactname, companyname and calledon cannot.
        /// </summary>
        static string _gridColumnNameExt = "DataGridViewTextBoxColumn";

        // Licensing variables
        AdditionRegistryLicense _license;

        // Search options window
        FormOptions _searchOptions;

        // Copy license dialog
        GetLicense _getLicenseDialog;

        // Local objects for DataSet
        EmployersDataSetTableAdapters.searchTableAdapter _searchTableAdapter;
        /// <summary>
        /// Like the other adapters, it is only used inside lock(contactTableAdapter), which is the
        /// one lock shared by every database call in this class.
        /// </summary>
        EmployersDataSetTableAdapters.campaignTableAdapter _campaignTableAdapter;
        /// <summary>
        /// Ignore-list adapter: the email and email-domain handlers insert with kind 1 and the URL
        /// and URL-domain handlers insert with kind 2.
        /// </summary>
        EmployersDataSetTableAdapters.filterTableAdapter _filterTableAdaptor;

        // Current search thread
        SearchControl _searchControl;
        /// <summary>
        /// Holds the spider of the current link search. DoWork creates it and RunWorkerCompleted
        /// sets it back to null, and CancelBackgroundActivity treats a non-null value as a search
        /// that is still running.
        /// </summary>
        Spider _spider;
        /// <summary>
        /// Highest RunningThreads value seen in the current search, reset to 1 when a search
        /// starts; it is the denominator of the progress bar computed in ProgressChanged.
        /// </summary>
        int _hiThreads;

        // Link Search Column Names
        ArrayList _gridColumns;

        // Hits for update table
        int _searchHits;

        // Is busy tracking
        String _loadingFile;

        // Restart if the update is called
        public bool restart;

        // Event to handle restart of searches
        SyncEvents _campaignEvents;
        

        #region Setup and Init Methods
        /**********************    Setup and Init Methods ****************************/

        public MainWindow()
        {
            // Must run first, because every line below touches controls that are created here.
            InitializeComponent();

            // Mono sizes an empty tool strip text box to its text, which hides it: keep the designed widths
            toolStripKeywords.TextBox.MinimumSize = new Size(200, 0);
            toolStripLocation.TextBox.MinimumSize = new Size(150, 0);

            // Get license information from registry
            _license = (AdditionRegistryLicense)LicenseManager.Validate(typeof(MainWindow), this);

            // Create options dialog
            _searchOptions = new FormOptions();

            // Database initialize
            DatabaseTools database = new DatabaseTools();
            // The same DatabaseTools instance is asked for Terminate and NewDB below, so it has to
            // be initialized before those checks.
            database.InitializeDatabase(true);

            // Check for updates
            if (_license.UpdatesAllowed)
            {
                // Update polling only happens when the license allows it. If a new version is
                // waiting, the constructor throws, so the form is never shown and the caller has
                // to deal with the exception.
                database.PollUpdates();
                if (database.Terminate)
                {
                    // A new version was downloaded and needs to be installed
                    throw (new Exception("Restart upgrade"));
                }
            }

            // NewDB is only set for a freshly created database, so the first-run prompt and its
            // settings dialogs appear once, modally, before the main window opens.
            if (database.NewDB)
            {
                // First time user, add search options and email options
                if (MessageBox.Show("Employer Search has detected this is the first time to be installed.  Would you like to setup your email and search prefrences now?", "First time installation", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // The same FormOptions instance is used later by the Options menu and supplies
                    // DebugFile to each search, so settings made here carry over.
                    _searchOptions.ShowDialog();
                    EmailOptions options = new EmailOptions();
                    options.ShowDialog();
                }
            }

            // Create the license dialog box
            _getLicenseDialog = new GetLicense();

            // Create the object for the search results
            _searchTableAdapter = new EmployerSearch.EmployersDataSetTableAdapters.searchTableAdapter();

            // Create object for the campaign list
            _campaignTableAdapter = new EmployerSearch.EmployersDataSetTableAdapters.campaignTableAdapter();

            // Create the filter table adapater
            _filterTableAdaptor = new EmployerSearch.EmployersDataSetTableAdapters.filterTableAdapter();

            // List of columns
            _gridColumns = new ArrayList();
            // This order is both the CSV header and the field order written by saveGridToFile.
            // loadGridFromFile maps columns by header name, so it reads files in any column order.
            // Contact name, company name and calledon are not exported.
            _gridColumns.Add( "sitename" );
            _gridColumns.Add( "email" );
            _gridColumns.Add( "phone" );
            _gridColumns.Add( "url" );
            _gridColumns.Add( "filename" );
            _gridColumns.Add( "source" );
            _gridColumns.Add( "foundon" );
            _gridColumns.Add( "notes" );
            _gridColumns.Add( "emailedon" );
        }

        /// <summary>
        /// Runs after the constructor, when the database and adapters already exist.
        /// </summary>
        private void MainWindow_Load(object sender, System.EventArgs e)
        {
            // Load Campaign data into tree view
            FillCampaignTree();
        }

        /// <summary>
        /// Cancellation only signals the workers and does not wait for them. The grid is then saved
        /// so that edits are not lost on exit.
        /// </summary>
        private void MainWindow_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Stop any searches that are in progress
            CancelBackgroundActivity();

            // Save changes before exiting
            SaveSearchTable();
        }
        #endregion

        #region Local Methods

        /// <summary>
        /// Fill treeview with campaigns
        /// </summary>
        private void FillCampaignTree()
        {
            // Clearing first makes a later call rebuild the tree instead of adding duplicate
            // nodes.
            treeCampaign.Nodes.Clear();

            EmployersDataSet.campaignDataTable campaignData;
            EmployersDataSet.searchDataTable searchData;
            DataTableReader campaigns, searches;

            // Create image list for tree
            ImageList treeImageList = new ImageList();
            treeImageList.TransparentColor = Color.White;
            // The order of these adds fixes the image indices used throughout the class: 0 for a
            // campaign, 1 for a selected campaign and 2 for a search.
            treeImageList.Images.Add(Resources.SearchFolder);
            treeImageList.Images.Add(Resources.OpenFolder);
            treeImageList.Images.Add(Resources.SearchWeb);
            treeCampaign.ImageList = treeImageList;


            // Create list of campaigns
            try
            {
                // The lock is taken even when reading, because background workers may be inserting
                // contacts through the adapters at the same moment.
                lock( contactTableAdapter ) campaignData = _campaignTableAdapter.GetData();
            }
            catch (SqlCeInvalidDatabaseFormatException)
            {
                // On a database format error the tree is left empty and nothing else is loaded.
                MessageBox.Show("Fatal, database format error!");
                return;
            }
            catch (SqlCeException sce)
            {
                // Other SQL errors are only logged, which also leaves the tree empty.
                Logger.Log(sce.ToString());
                return;
            }

            // Create a data reader for the campaign set
            campaigns = new DataTableReader(campaignData);
            
            // Each campaign row becomes a top-level node whose searches are loaded right after it
            // is added.
            while(campaigns.Read())
            {
                string name = campaigns["name"].ToString();
                TreeNode campaignNode = new TreeNode(name);

                // Tag keeps the boxed id straight from the reader. Every handler unboxes it with
                // (int), so the id column has to stay an int.
                campaignNode.Tag = campaigns["id"];
                campaignNode.ImageIndex = 0;
                campaignNode.SelectedImageIndex = 1;
                int index = treeCampaign.Nodes.Add(campaignNode);

                // Seach for results
                try
                {
                    // One query is made per campaign. A failure returns at once, so the campaigns
                    // after this one are missing from the tree.
                    lock( contactTableAdapter ) searchData = _searchTableAdapter.GetDataByCampaign((int)campaignNode.Tag);
                }
                catch (SqlCeException sce)
                {
                    Logger.Log(sce.ToString());
                    return;
                }

                // Create reader for the search data
                searches = new DataTableReader(searchData);

                while (searches.Read())
                {
                    // The label format is "keywords-location", or "keywords-All" when no location
                    // is stored. For example "nurse" with "Boston" gives "nurse-Boston".
                    // CreateSearchNode builds the same text to find existing nodes, so the two
                    // formats must stay identical.
                    string keywords = searches["Keywords"].ToString() + "-";
                    // A DBNull location converts to an empty string, so the length test covers
                    // both a null and an empty location and both give "All".
                    if (searches["Location"] != null && searches["Location"].ToString().Length > 0)
                    {
                        keywords += searches["Location"].ToString();
                    }
                    else
                    {
                        keywords += "All";
                    }
                    TreeNode searchNode = new TreeNode(keywords);
                    searchNode.Tag = searches["id"];
                    searchNode.SelectedImageIndex = 2;
                    searchNode.ImageIndex = 2;
                    // Uses the index returned by Add to reach the node just added for this
                    // campaign.
                    treeCampaign.Nodes[index].Nodes.Add(searchNode);
                }
            }
            // Expanded so every search is visible straight after loading.
            treeCampaign.ExpandAll();

            // Give the tree the focus
            treeCampaign.Select();
        }
        

        #endregion

        #region Background Workers

        /// <summary>
        /// Starts a link search with the given SearchControl, which DoWork reads back from
        /// e.Argument.
        /// </summary>
        private void LaunchSearchWorker(SearchControl search)
        {
            // RunWorkerAsync throws if the worker is already busy, so the message box takes its
            // place.
            if (backgroundWorker_LinkSearch.IsBusy)
            {
                MessageBox.Show("Search is already in progress, can not execute two searches at once.", "Search in progress", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            statusLabel.Text = "Search " + search.Keywords + " starting...";
            backgroundWorker_LinkSearch.RunWorkerAsync(search);
        }

        /// <summary>
        /// Fill search table with results from search id of campaign
        /// </summary>
        /// <param name="searchid"></param>
        private void FillSearchTable(int searchid)
        {
            // The designer sets ClearBeforeFill, so the fill replaces the contact table with only
            // this search's rows and drops any unsaved edits. Callers that may hold edits call
            // SaveSearchTable first.
            try
            {
                lock( contactTableAdapter ) contactTableAdapter.FillBySeach(employersDataSet.contact, searchid);
            }
            catch (SqlCeException err)
            {
                // A SQL error leaves without updating the sort or the count label. The other
                // exception types fall through to the lines below.
                Logger.Log(err.ToString());
                richTextBox_Output.AppendText(err.Message + "\r\n");
                return;
            }
            catch (ConstraintException err)
            {
                Logger.Log(err.ToString());
                richTextBox_Output.AppendText(err.Message + "\r\n");
            }
            catch (AccessViolationException av)
            {
                Logger.Log(av.ToString());
                richTextBox_Output.AppendText(av.Message + "\r\n");
            }
            catch (Exception ex)
            {
                Logger.Log(ex.ToString());
                richTextBox_Output.AppendText(ex.Message + "\r\n");
            }

            // A default sort by site name is applied only when the user has not already sorted by
            // some column.
            if (searchGridView.SortedColumn == null) searchGridView.Sort(sitenameDataGridViewTextBoxColumn, ListSortDirection.Ascending);
            // Counts the rows in the contact table after the fill.
            gridStatusLabel.Text = employersDataSet.contact.Count + " Contacts";
        }

        /// <summary>
        /// Commits the grid's pending edit into its bound row, then writes every inserted, changed
        /// or deleted contact row to the database. It is called before the selection changes, on
        /// refresh and on closing.
        /// </summary>
        private void SaveSearchTable()
        {
            // End edit and update
            searchGridView.EndEdit();
            // Pushes the value of the cell being edited into the underlying row.
            searchGridView.CommitEdit( DataGridViewDataErrorContexts.Commit );
            // Ends the current row edit in the binding source, so the DataRow is marked as
            // modified and Update writes it.
            contactBindingSource.EndEdit();

            // Clear the selected row 
            searchGridView.ClearSelection();
            try
            {
                // The binding source's DataSource is the designer's employersDataSet, so this
                // updates its contact table.
                lock( contactTableAdapter ) contactTableAdapter.Update((EmployersDataSet)contactBindingSource.DataSource); 
            }
            catch (SqlCeException err)
            {
                // Update failures only reach the log pane, and the rows stay unsaved in the
                // dataset.
                richTextBox_Output.AppendText(err.ToString());
            }
        }

        /// <summary>
        /// Writes the grid rows as CSV in their current display order. With append false the file
        /// is created or overwritten and a header line comes first; every caller shown passes
        /// false.
        /// </summary>
        private void saveGridToFile(bool append, string filename)
        {
            try
            {
                StreamWriter w;
                if (append)
                {
                    w = File.AppendText(filename);
                }
                else
                {
                    w = File.CreateText(filename);
                    // The header ends with a trailing comma just like each row, so the loader sees
                    // one more, empty, column name at the end.
                    foreach (string name in _gridColumns)
                    {
                        w.Write(name);
                        w.Write(",");
                    }
                    w.Write("\r\n");
                }

                gridStatusLabel.Text = "Saving " + saveFileDialog.FileName.ToString();
                {
                    string sitename = "";

                    // AllowUserToAddRows is off, so RowCount holds data rows only and no blank
                    // new-row placeholder gets written.
                    for (int i = 0; i < searchGridView.RowCount; i++)
                    {
                        foreach (string name in _gridColumns)
                        {
                            // Finds the cell by grid column Name; for example "phone" becomes
                            // "phoneDataGridViewTextBoxColumn".
                            string search = name + _gridColumnNameExt;
                            if (searchGridView.Rows[i].Cells[search].Value != null)
                            {
                                // Double quotes in a value become single quotes and the value is
                                // quoted only if it has a comma, so Smith, "Jr" is written as
                                // "Smith, 'Jr'". This keeps quotes in the file as field delimiters
                                // only, which the loader depends on.
                                sitename = searchGridView.Rows[i].Cells[search].Value.ToString();
                                if( sitename.Contains("\"") )
                                    sitename = sitename.Replace('"','\'');
                                if (sitename.Contains(","))
                                {
                                    w.Write("\"");
                                    w.Write(sitename);
                                    w.Write("\"");
                                }
                                else
                                {
                                    w.Write(sitename);
                                }
                            }
                            // A comma follows every field, including null ones, so every row has
                            // the same number of separators as the header.
                            w.Write(",");
                        }
                        w.Write("\r\n");
                    }
                    w.Close();

                    gridStatusLabel.Text = "Saved to " + filename;
                    // The window title shows the last file exported to.
                    this.Text = "Employer Search -" + filename;
                }
            }
            catch (IOException err)
            {
                MessageBox.Show("Can not open file: " + err.ToString());
            }
        }
        #endregion

        #region CRUD Methods
        /****************************           Added Methods     *****************/
        private static bool IsWebLink(string url)
        {
            Uri uri;
            if (string.IsNullOrEmpty(url) || !Uri.TryCreate(url.Trim(), UriKind.Absolute, out uri))
                return false;
            return uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeMailto;
        }

        /// <summary>
        /// Hands the string to Desktop.Open. The four listed exception types become a message box;
        /// any other exception propagates.
        /// </summary>
        private void LaunchURL(string url)
        {

            try
            {
                Desktop.Open(url);
            }
            catch (ArgumentException err)
            {
                MessageBox.Show("Can't not open :" + url, err.Message, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (System.ComponentModel.Win32Exception werr)
            {
                MessageBox.Show("Can't not open :" + url, werr.Message, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (ObjectDisposedException err)
            {
                MessageBox.Show("Can't not open :" + url, err.Message, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (InvalidOperationException err)
            {
                MessageBox.Show("Can't not open :" + url, err.Message, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion

        #region Tree Handlers
        /*************       Event / Delegates              **********************************/

        private int InsertCampaign(string name, string location)
        {
            // Inserts the campaign and then reads its id back by name and location, both under one
            // lock so no other locked insert can come between them. Any failure returns 0, which
            // callers take to mean the insert failed.
            int id = 0;

            try
            {
                lock( contactTableAdapter ) 
                {
                    _campaignTableAdapter.Insert(name, location, 0);
                    // A missing row unboxes null, which throws and is caught below, so the result
                    // is again 0.
                    id = (int)_campaignTableAdapter.GetCampaignID(name, location);
                }
            }
            catch( SqlCeException )
            {
                return 0;

            }
            catch (InvalidOperationException)
            {
                return 0;

            }
            catch (Exception)
            {
                return 0;
            }
            return id;
        }

        TreeNode ShowNewCampaign()
        {
            NewCampaign dialog = new NewCampaign();
            DialogResult dresult = dialog.ShowDialog();

            // Returns the new node, or null if the dialog is cancelled.
            if (dresult == DialogResult.OK)
            {
                TreeNode node = new TreeNode(dialog.CampaignName);
                node.Tag = InsertCampaign(dialog.CampaignName, dialog.CampaignLocation);
                // An id of 0 means the insert or the id lookup failed, which is reported as a
                // duplicate campaign.
                if ((int)node.Tag <= 0)
                {
                    MessageBox.Show("Campaign already exists");
                    TreeNode[] nodes = treeCampaign.Nodes.Find(dialog.CampaignName, false);
                    if (nodes.Length > 0)
                    {
                        node = nodes[0];
                    }
                }
                else
                {
                    node.ImageIndex = 0;
                    node.SelectedImageIndex = 1;
                    // Selecting the node triggers BeforeSelect, which saves the grid, and
                    // AfterSelect, which ignores level-0 nodes.
                    treeCampaign.Nodes.Add(node);
                    treeCampaign.SelectedNode = node;

                    // And set the location
                    toolStripLocation.Text = dialog.CampaignLocation;
                }
                return node;
            }
            return null;
        }

        /// <summary>
        /// Finds or creates the campaign and search nodes for keywords and location. The campaign
        /// is the parent of a selected search, a selected campaign, or else a new campaign named
        /// after the current time. The search is the selected node if its label matches, else a
        /// matching child, else a new database row and node. A database failure returns before the
        /// node is added to the tree.
        /// </summary>
        private void CreateSearchNode(string keywords, string location, out TreeNode campaignNode, out TreeNode searchNode)
        {
            string search = keywords + "-";

            // location must not be null; callers pass toolbar text or import dialog values.
            if (location.Length > 0)
            {
                search += location;
            }
            else
            {
                search += "All";
            }
            campaignNode = null;
            searchNode = null;
            int campaignIndex = 0;

            // Find campaign node
            if (treeCampaign.SelectedNode != null && treeCampaign.SelectedNode.Level >= 1)
            {
                campaignNode = treeCampaign.SelectedNode.Parent;
                campaignIndex = campaignNode.Index;
                // The selected search is reused only when its label matches exactly, so with
                // "nurse-Boston" selected, a search for "nurse" in "Denver" creates a sibling node
                // instead.
                if (treeCampaign.SelectedNode.Text == search)
                {
                    searchNode = treeCampaign.SelectedNode;
                }

            }
            else if (treeCampaign.SelectedNode != null && treeCampaign.SelectedNode.Level == 0)
            {
                campaignNode = treeCampaign.SelectedNode;
                campaignIndex = campaignNode.Index;
            }

            // If no campaign selected, create a default one
            if (campaignNode == null)
            {
                // The campaign name is the culture-formatted current time, which is also stored as
                // the campaign name in the database.
                DateTime now = DateTime.Now;
                string dateKey = now.ToString();

                campaignNode = new TreeNode();
                campaignNode.Text = dateKey;
                // Tag gets the new campaign id, or 0 when InsertCampaign failed.
                campaignNode.Tag = (int)InsertCampaign(dateKey, location);
                campaignNode.ImageIndex = 0;
                campaignNode.SelectedImageIndex = 1;
                campaignIndex = treeCampaign.Nodes.Add(campaignNode);
            }

            // Create search node if new
            if (searchNode == null)
            {

                // Scanning the children by label makes a repeated search land on its existing node
                // instead of a duplicate.
                foreach (TreeNode node in treeCampaign.Nodes[campaignIndex].Nodes)
                {
                    if (node.Text == search)
                    {
                        searchNode = node;
                        break;
                    }
                }

                if (searchNode == null)
                {
                    searchNode = new TreeNode(search);
                    try
                    {
                        lock( contactTableAdapter ) 
                        { 
                            // The insert and the id lookup by keywords and location happen under
                            // one lock, so another locked insert cannot fall between them.
                            _searchTableAdapter.Insert(keywords, location, 0, (int)campaignNode.Tag);
                            searchNode.Tag = _searchTableAdapter.GetIDByKeyLocation(keywords, location);
                        }
                    }
                    catch (SqlCeException sql)
                    {
                        richTextBox_Output.AppendText(sql.Message);
                        return;
                    }
                    catch (InvalidOperationException ie)
                    {
                        richTextBox_Output.AppendText(ie.Message);
                        return;
                    }
                    catch (Exception)
                    {

                        return;
                    }
                    // Search nodes use image 2 whether selected or not.
                    searchNode.ImageIndex = 2;
                    searchNode.SelectedImageIndex = 2;
                    treeCampaign.Nodes[campaignIndex].Nodes.Add(searchNode);
                }
            }
        }

        /// <summary>
        /// Handles both KeyPress characters and PreviewKeyDown key codes. Keys.Insert is 45 and
        /// Keys.Delete is 46, which as chars are '-' and '.', so the Insert key also opens a new
        /// campaign and the Delete key also deletes.
        /// </summary>
        private void TreeKeyPress(char KeyChar)
        {
            if (KeyChar == '-') ShowNewCampaign();
            if (KeyChar == '.') DeleteSelectedTreeNode();
        }

        /// <summary>
        /// Deletes the selected node after a confirmation. A search removes its search row and its
        /// contacts; a campaign removes each child search row and then the campaign row. Tree nodes
        /// are removed only after their database deletes succeed.
        /// </summary>
        private void DeleteSelectedTreeNode()
        {
            TreeNode currentNode = treeCampaign.SelectedNode;
            DialogResult res;
            if (currentNode == null) return;

            if (currentNode.Level > 0)
            {
                res = MessageBox.Show("Are you sure you want to delete Search " + currentNode.Text + "?", "Delete Search Results", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (res == DialogResult.Yes)
                {
                    // delete the current search node, and the children
                    try
                    {
                        lock( contactTableAdapter ) 
                        {
                            // The search row and its contacts are deleted under one lock so a
                            // worker cannot insert between the two.
                            _searchTableAdapter.Delete((int)currentNode.Tag);
                            contactTableAdapter.DeleteBySearch((int)currentNode.Tag);
                        }
                    }
                    catch (SqlCeException sce)
                    {
                        Logger.Log(sce.ToString());
                        return;
                    }

                    // Removed from the tree only when both deletes succeeded, so on failure the
                    // node still matches the database.
                    currentNode.Remove();
                }
            }
            else
            {
                // delete all search nodes and the campggin node
                res = MessageBox.Show("Are you sure you want to delete all " + currentNode.Text + " searches?", "Delete All Search Results for Campaign", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (res == DialogResult.Yes)
                {
                    // The children are copied into an ArrayList because node.Remove changes
                    // currentNode.Nodes while the loop runs.
                    lock( contactTableAdapter )
                    {
                        // Delete all child nodes
                        foreach (TreeNode node in new ArrayList(currentNode.Nodes))
                        {
                            try
                            {
                                _searchTableAdapter.Delete((int)node.Tag);
                            }
                            catch (SqlCeException sce)
                            {
                                Logger.Log(sce.ToString());
                                // A failure stops the loop, so children deleted so far are gone
                                // while the rest and the campaign remain.
                                return;
                            }
                            // Remove from tree view
                            node.Remove();
                        }
                        
                        // Remove the campaign 
                        _campaignTableAdapter.DeleteCampaign((int)currentNode.Tag);
                        
                        // Remove from tree view
                        currentNode.Remove();
                    }
                }
            }
        }

        #endregion

        #region Tree Event Handlers

        private void treeCampaign_KeyPress(object sender, KeyPressEventArgs e)
        {
            TreeKeyPress(e.KeyChar);
        }

        private void newCampaignToolStripMenuIte_Click(object sender, EventArgs e)
        {
            ShowNewCampaign();
        }

        private void treeCampaign_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // KeyValue is a Keys code, not a character; see TreeKeyPress for how Insert and Delete
            // map to its characters.
            TreeKeyPress((char)e.KeyValue);
        }

        private void deleteToolStripMenuIte_Click(object sender, EventArgs e)
        {
            DeleteSelectedTreeNode();
        }

        /// <summary>
        /// Only search nodes with a Tag fill the grid; campaign nodes leave it as it was.
        /// </summary>
        private void treeCampaign_AfterSelect(object sender, TreeViewEventArgs e)
        {
           // Fill the grid with the current results
            if (e.Node.Level > 0 && e.Node.Tag != null)
            {
                FillSearchTable((int)e.Node.Tag);

                EmployersDataSet.searchDataTable dataSet;
                DataTableReader search;

                try
                {
                    // Reads the search row so its keywords and location can be copied into the
                    // toolbar, letting the Search button run it again.
                    lock( contactTableAdapter ) dataSet = _searchTableAdapter.GetDataByID((int)e.Node.Tag);
                }
                catch (SqlCeException sce)
                {
                    richTextBox_Output.AppendText(sce.ToString());
                    return;
                }

                search = new DataTableReader(dataSet);

                // Only the first row is used; an id matches at most one search row here.
                if (search.Read())
                {
                    // DBNull values are skipped so an empty database field does not overwrite the
                    // toolbar text.
                    if ((search["keywords"] != null) && search["keywords"] != DBNull.Value)
                        toolStripKeywords.Text = search["Keywords"].ToString();
                    if ((search["location"] != null) && search["location"] != DBNull.Value)
                        toolStripLocation.Text = search["Location"].ToString();
                }
            }
        }

        /// <summary>
        /// Must save before AfterSelect's fill clears the contact table, or the edits of the
        /// previous search would be lost.
        /// </summary>
        private void treeCampaign_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Save the prior search
            SaveSearchTable();
        }
        #endregion

        #region Toolstrip event handlers

        /// <summary>
        /// Collects the selected campaign's searches on the UI thread and passes the list to the
        /// campaign worker, which runs them in order.
        /// </summary>
        private void runCampaignToolStripMenuIte_Click(object sender, EventArgs e)
        {
            // Run the search campaign
            TreeNode campaign = null;
            TreeNode selected = treeCampaign.SelectedNode;
            ArrayList searches = new ArrayList();

            // Only the campaign worker is checked here; the worker itself waits for a busy link
            // search before each step.
            if( backgroundWorker_CampaignSearch.IsBusy )
            {
                MessageBox.Show("Search is already in progress, can not execute two searches at once.", "Search in progress", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Locate the campaign node
            if (selected != null && selected.Level > 0)
                campaign = selected.Parent;
            else
                campaign = selected;

            // Nothing is selected, so there is no campaign to run.
            if (campaign == null)
            {
                return;
            }

            // Create a list of all the child searches
            foreach (TreeNode s in campaign.Nodes)
                searches.Add(s);

            // The worker gets its own list so it never iterates the tree's live node collection.
            backgroundWorker_CampaignSearch.RunWorkerAsync(searches);
        }

        private void saveToolStripMenuIte_Click(object sender, EventArgs e)
        {
            // After the first export the dialog keeps the file name, so later exports overwrite
            // that file without asking. The designer sets no name on this dialog, so the first
            // export prompts.
            if (saveFileDialog.FileName != null && saveFileDialog.FileName.Length > 0)
            {
                saveGridToFile(false, saveFileDialog.FileName.ToString());
                return;
            }

            DialogResult result;
            result = saveFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                saveGridToFile(false, saveFileDialog.FileName.ToString());
            }
        }

        /// <summary>
        /// Always prompts, then overwrites the chosen file with a header and all rows.
        /// </summary>
        private void saveAsToolStripMenuIte_Click(object sender, EventArgs e)
        {
            DialogResult result;
            result = saveFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                saveGridToFile(false, saveFileDialog.FileName.ToString());
            }
        }

        /// <summary>
        /// Imports a CSV into a search: the dialog starts with the toolbar values, the target node
        /// is found or created, the grid is filled and selected, and the worker inserts the file's
        /// rows in the background.
        /// </summary>
        private void importToolStripMenuIte_Click(object sender, EventArgs e)
        {
            // Load the search into the grid
            TreeNode campaignNode, searchNode;
            ImportContacts import = new ImportContacts();
            import.SearchLocation = toolStripLocation.Text;
            import.SearchKeywords = toolStripKeywords.Text;

            // Import and link search both insert contacts and refill the grid, so only one of them
            // may run.
            if (backgroundWorker_LoadFile.IsBusy || backgroundWorker_LinkSearch.IsBusy)
            {
                MessageBox.Show("Import or Search is already in progress, try again after it completes");
                return;
            }

            if (import.ShowDialog() == DialogResult.OK)
            {
                // Create the virtual search node to attached the results
                CreateSearchNode(import.SearchKeywords, import.SearchLocation, out campaignNode, out searchNode);

                if (campaignNode == null || searchNode == null)
                {
                    MessageBox.Show("Could not create new search node");
                    return;
                }

                // Fills the grid with the target search's current rows before the import adds to
                // them.
                FillSearchTable((int)searchNode.Tag);
                treeCampaign.SelectedNode = searchNode;

                // Create array to send parameters to the background worker
                ArrayList param = new ArrayList();
                // The order matters: LoadFile DoWork reads index 0 as the search id and index 1 as
                // the file path.
                param.Add((int)searchNode.Tag);
                param.Add(import.FileName);
                backgroundWorker_LoadFile.RunWorkerAsync(param);
            }
        }

        private void newToolStripMenuIte_Click(object sender, EventArgs e)
        {
            ShowNewCampaign();
        }

        private void exitToolStripMenuIte_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void aboutToolStripMenuIte_Click(object sender, EventArgs e)
        {
            AboutBox d = new AboutBox();
            d.ShowDialog();
        }

        private void optionsToolStripMenuIte_Click(object sender, EventArgs e)
        {
            if (_searchOptions.ShowDialog(this) == DialogResult.OK)
            {
                // The cached-file column is shown only when the Offline setting is on after the
                // dialog closes with OK.
                searchGridView.Columns["filename" + _gridColumnNameExt].Visible = Settings.Default.Offline;
            }
        }

        private void emailSettingsToolStripMenuIte_Click(object sender, EventArgs e)
        {
            EmailOptions dialog = new EmailOptions();
            dialog.ShowDialog();
        }

        private void contentsToolStripMenuIte_Click(object sender, EventArgs e)
        {
            HelpReadme dialog = new HelpReadme();
            dialog.ShowDialog();
        }

        private void licenseToolStripMenuIte_Click(object sender, EventArgs e)
        {
            GetLicense l = new GetLicense();
            l = new GetLicense();

            l.ShowDialog();
        }
        #endregion

        #region Grid Event Handlers

        private void searchGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Clears the row's previous error first, so a fixed value also removes the message.
            searchGridView.Rows[e.RowIndex].ErrorText = "";

            // Validate email
            string email = e.FormattedValue.ToString();
            // The rules match InsertContactRecord: a non-empty email needs an '@' and a non-empty
            // phone needs at least 7 characters. For example "12345" is refused while "555-1234"
            // passes; cancelling keeps the user in the cell.
            if (searchGridView.Columns[e.ColumnIndex].HeaderText == "Email" && !string.IsNullOrEmpty(email) && !email.Contains("@"))
            {
                searchGridView.Rows[e.RowIndex].ErrorText = "Email must contain the @ sign to be valid";
                e.Cancel = true;
            }

            if (searchGridView.Columns[e.ColumnIndex].HeaderText == "Phone" && !string.IsNullOrEmpty(email) && email.Length < 7)
            {
                searchGridView.Rows[e.RowIndex].ErrorText = "Mininum phone number length is 7 digits";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Handle editing of linkcell by doing a launch URL
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void searchGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            // Validate that something was clicked
            if (e.RowIndex < 0 || e.RowIndex >= searchGridView.Rows.Count || e.ColumnIndex < 0 || e.ColumnIndex >= searchGridView.Columns.Count)
            {
                // Header clicks arrive with index -1 and are ignored.
                return;
            }

            // The email column is a plain text column, so it is handled here and not by the
            // link-cell branch.
            if (searchGridView.Columns[e.ColumnIndex].Name == "emailDataGridViewTextBoxColumn" && searchGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
            {
                // Launch email client then enter for the cell value
                string email = searchGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                if (email.Length > 0)
                {
                    if (!email.StartsWith("mailto:")) email = "mailto:" + email;
                    LaunchURL(email);
                }
            }

            // Only work on link columns
            DataGridViewLinkCell cell = searchGridView.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewLinkCell;
            // Only the URL and file name columns are link columns.
            if (cell != null)
            {
                string link = searchGridView[e.ColumnIndex, e.RowIndex].Value.ToString();

                if (searchGridView.Columns[e.ColumnIndex].Name == "url" + _gridColumnNameExt)
                {
                    // Open default browser with the web page
                    if (!IsWebLink(link))
                    {
                        // Only http, https and mailto values are opened.
                        MessageBox.Show("Can't not open :" + link, "Not a web address", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    LaunchURL(link.Trim());
                }
                else if (searchGridView.Columns[e.ColumnIndex].Name == "filename" + _gridColumnNameExt)
                {
                    // Open default browser with the web page cache file ignoring the offline setting
                    if (!link.StartsWith("file:")) link = "file:" + link;
                    // "C:\cache\p.htm" becomes "file:C:\cache\p.htm" before it is opened.
                    LaunchURL(link);
                }
            }
        }

        /// <summary>
        /// Delete all selected records from the database and grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deleteSearchToolStripMenuIte_Click(object sender, EventArgs e)
        {
            // The rows are only marked as deleted in the contact table; the database delete
            // happens at the next SaveSearchTable.
            if (MessageBox.Show("These records will be perminately deleted, are you sure?", "Delete Records?",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                // A row still in cell edit can not be removed
                searchGridView.EndEdit();
                foreach (DataGridViewRow selected in searchGridView.SelectedRows)
                {
                    try
                    {
                        // Through the binding, so the contact row is deleted too (Mono's grid keeps it on Rows.Remove)
                        contactBindingSource.Remove(selected.DataBoundItem);
                    }
                    catch (SqlCeException err)
                    {
                        richTextBox_Output.AppendText(err.ToString());
                        break;
                    }
                }

                // Shows the row count left in the grid after the removals.
                gridStatusLabel.Text = searchGridView.Rows.Count + " Contacts";
            }
        }

        private void ignoreEmailToolStripMenuIte_Click(object sender, EventArgs e)
        {
            // Add to ingore list
            string email;
            string emailCell = "email" + _gridColumnNameExt;
                        
            // Add the selected records to the ignore list
            foreach (DataGridViewRow selected in searchGridView.SelectedRows)
            {
                if (selected.Cells[emailCell].Value != null)
                {
                    email = selected.Cells[emailCell].Value.ToString();
                    
                    if (email.Length > 0)
                    {
                        try
                        {
                            // The insert error is reported as the email already being ignored,
                            // which covers duplicate inserts.
                            lock( contactTableAdapter ) _filterTableAdaptor.Insert(1, email);
                        }
                        catch (SqlCeException err)
                        {
                            Logger.Log(err.Message);
                            richTextBox_Output.AppendText("Email " + email + " already ignored\r\n");
                        }
                        catch (InvalidOperationException err)
                        {
                            Logger.Log(err.Message);
                            richTextBox_Output.AppendText("Email " + email + " already ignored\r\n");
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }
        }

        private void ignoreEmailDomainToolStripMenuIte_Click(object sender, EventArgs e)
        {
            // Ignore email domainname
            string email;
            string[] parts;

            // Add to ingore list
            string emailCell = "email" + _gridColumnNameExt;

            // Add the selected records to the ignore list
            foreach (DataGridViewRow selected in searchGridView.SelectedRows)
            {
                if (selected.Cells[emailCell].Value != null)
                {
                    email = selected.Cells[emailCell].Value.ToString();

                    if (email.Length > 0)
                    {
                        parts = email.Split('@');


                        try
                        {
                            lock( contactTableAdapter )
                            {
                                if (parts.Length > 1 && parts[1] != null)
                                {
                                    email = "@" + parts[1];
                                    _filterTableAdaptor.Insert(1, email);
                                }
                                else
                                {
                                    _filterTableAdaptor.Insert(1, email);
                                }
                            }
                        }
                        catch (SqlCeException err)
                        {
                            Logger.Log(err.ToString());
                            richTextBox_Output.AppendText("Domain " + email + " already ignored\r\n");
                        }
                        catch (InvalidOperationException err)
                        {
                            Logger.Log(err.ToString());
                            richTextBox_Output.AppendText("Domain " + email + " already ignored\r\n");
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }
        }

        private void ignoreURLToolStripMenuIte_Click(object sender, EventArgs e)
        {
            string url;

            // Add to ingore list
            string urlCell = "url" + _gridColumnNameExt;

            // Add the selected records to the ignore list
            foreach (DataGridViewRow selected in searchGridView.SelectedRows)
            {
                if (selected.Cells[urlCell].Value != null)
                {
                    url = selected.Cells[urlCell].Value.ToString();
                    if (url.Length > 0)
                    {
                        try
                        {
                            // The full URL is stored with kind 2.
                            lock( contactTableAdapter ) _filterTableAdaptor.Insert(2, url);
                        }
                        catch (SqlCeException err)
                        {
                            Logger.Log(err.ToString());
                            richTextBox_Output.AppendText("URL " + url + " already ignored\r\n");
                        }
                        catch (InvalidOperationException err)
                        {
                            Logger.Log(err.ToString());
                            richTextBox_Output.AppendText("URL " + url + " already ignored\r\n");
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }
        }

        private void ignoreURLDomainToolStripMenuIte_Click(object sender, EventArgs e)
        {
            string url,domain;
            // Add to ingore list
            string urlCell = "url" + _gridColumnNameExt;

            // Add the selected records to the ignore list
            foreach (DataGridViewRow selected in searchGridView.SelectedRows)
            {
                if (selected.Cells[urlCell].Value != null)
                {
                    url = selected.Cells[urlCell].Value.ToString();
                    if (url.Length > 0)
                    {
                        // Whatever getDomain returns is stored as the ignored URL entry.
                        domain = DocumentWithLinks.getDomain(url);
                        try
                        {
                            lock( contactTableAdapter ) _filterTableAdaptor.Insert(2, domain);
                        }
                        catch (SqlCeException err)
                        {
                            Logger.Log(err.ToString());
                            richTextBox_Output.AppendText("Domain " + domain + " already ignored\r\n");
                        }
                        catch (InvalidOperationException err)
                        {
                            Logger.Log(err.ToString());
                            richTextBox_Output.AppendText("Domain " + domain + " already ignored\r\n");
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }
        }

        private void emailBlastToolStripMenuIte_Click(object sender, EventArgs e)
        {
            BlastSelectedContacts();
        }

        /// <summary>
        /// Gathers the non-empty emails of the selected rows into an EmailBlast. The dialog opens
        /// only when at least one address was added, and the grid is then refilled from the
        /// selected node so the blast's changes show.
        /// </summary>
        private void BlastSelectedContacts()
        {
            // Email Blast
            string email;
            bool sel = false;

            // Find the email column
            string emailCell = "email" + _gridColumnNameExt;

            // The blast gets the contact adapter so it can work with contact rows itself.
            EmailBlast blast = new EmailBlast(contactTableAdapter);

            foreach (DataGridViewRow selected in searchGridView.SelectedRows)
            {
                if (selected.Cells[emailCell].Value != null)
                {
                    email = selected.Cells[emailCell].Value.ToString();
                    if (email != null && email.Length > 0)
                    {
                        blast.addAddress(email);
                        sel = true;
                    }
                }
            }

            if (sel)
            {
                // Email the results
                blast.ShowDialog();

                // refresh the grid
                FillSearchTable((int)treeCampaign.SelectedNode.Tag);
            }
        }

        #endregion

        #region Toolbar Event Handlers

        /// <summary>
        /// Start the search
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSearch_Click(object sender, System.EventArgs e)
        {

            // Also blocks searching during an import, since both insert contacts and refill the
            // grid.
            if (backgroundWorker_LinkSearch.IsBusy || backgroundWorker_LoadFile.IsBusy)
            {
                MessageBox.Show("Search or Import is already in progress, try again after it completes.", "Search in progress", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Keywords are required; the location may be empty and then searches "All".
            if (toolStripKeywords.Text.Length == 0)
            {
                MessageBox.Show("Search is empty.  Enter search keywords.", "No Keywords", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                toolStripKeywords.Focus();
                return;
            }

            // Trial licenses must give a location, and each accepted search uses up one trial
            // search.
            if (_license.IsTrial)
            {
                if (toolStripLocation.Text.Length == 0)
                {
                    MessageBox.Show("Trail users must specify a zip code or city name.  Enter search location.", "No Location", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    toolStripLocation.Focus();
                    return;
                }
                
                // Check for searches remaining
                if (_license.TrialUses <= 0)
                {
                    MessageBox.Show("The maximum number of trail searches (10) has been exceeded.  Contact sales@vendor.example for licensing information.", "Trail Searches Exceeded",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                
                MessageBox.Show( String.Format("There are {0} trail searches remaining. Contact sales@vendor.example for licensing information.", _license.TrialUses), 
                    "Trail Searches Remaining",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Decremented only after every check has passed, just before the search is
                // created.
                _license.DecrementSearches();
            }

            // Create a new search node (if needed)
            TreeNode newSearchCampaignNode, newSearchNode;
            // The campaign run also comes through here, after selecting a node whose toolbar text
            // AfterSelect has loaded.
            CreateSearchNode(toolStripKeywords.Text, toolStripLocation.Text, out newSearchCampaignNode, out newSearchNode);

            if (newSearchNode != null)
            {
                newSearchCampaignNode.Expand();
                // Selecting saves the previous grid and fills it with this search's stored results
                // before the spider adds more.
                treeCampaign.SelectedNode = newSearchNode;

                // Load the saved results
                statusLabel.Text = "Searching..." + toolStripKeywords.Text + " - " + toolStripLocation.Text;
                // The SearchControl carries the worker so the spider can report progress, and
                // carries the search id that later refills use.
                SearchControl search = new SearchControl(backgroundWorker_LinkSearch,
                        (int)newSearchNode.Tag, toolStripKeywords.Text, toolStripLocation.Text, _searchOptions.DebugFile);
                LaunchSearchWorker(search);        
            }
            else statusLabel.Text = "Search aborted";
        }

        /// <summary>
        /// Save the campaign without executing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSaveSearch_Click(object sender, System.EventArgs e)
        {
            // Creates or finds the search node without starting a search.
            TreeNode newSearchCampaignNode, newSearchNode;
            CreateSearchNode(toolStripKeywords.Text, toolStripLocation.Text, out newSearchCampaignNode, out newSearchNode);

            if (newSearchCampaignNode != null)
            {
                treeCampaign.SelectedNode = newSearchCampaignNode;
                treeCampaign.SelectedNode.Expand();
            }
        }

        #endregion

        #region Stop events
        /// <summary>
        /// Only signals cancellation and never waits. The campaign run is told to stop through its
        /// SyncEvents and its worker, the link search through its SearchControl events and its
        /// worker, and the import only while a file is loading.
        /// </summary>
        private void CancelBackgroundActivity()
        {
            // If search running, stop
            if (backgroundWorker_CampaignSearch.IsBusy)
            {
                if( _campaignEvents != null )
                    _campaignEvents.StopSearch();
                backgroundWorker_CampaignSearch.CancelAsync();
            }
            if (_spider != null && _searchControl != null)
            {
                // Stopping the search events is what lets the spider wind down; CancelAsync only
                // sets the worker's flag.
                _searchControl.Events.StopSearch();

                if (backgroundWorker_LinkSearch.IsBusy)
                {
                    backgroundWorker_LinkSearch.CancelAsync();
                }

            }
            // _loadingFile is non-empty only while LoadFile DoWork is reading a file.
            if (_loadingFile != null && _loadingFile.Length > 0 && backgroundWorker_LoadFile.IsBusy)
            {
                backgroundWorker_LoadFile.CancelAsync();
            }
        }

        /// <summary>
        /// Stop searching
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            // Stop any searches that are in progress
            CancelBackgroundActivity();
        }

        #endregion

        #region Background Worker events

        #region Search events

        /// <summary>
        /// Runs on a worker thread. A fresh Spider is built for each search because it is bound to
        /// this SearchControl.
        /// </summary>
        private void backgroundWorker_LinkSearch_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            _searchControl = e.Argument as SearchControl;

            // Create the spider if needed
            if (_spider == null)
            {
                _spider = new Spider(_searchControl, this);
            }
            else
            {
                // The spider has to pointed to the new search control
                Spider newspider = new Spider(_searchControl, this);
                // Takes and releases the old spider's lock, so the swap waits for any thread still
                // holding it.
                lock( _spider ) {}
                _spider = newspider;
            }

            // Search runs synchronously inside the lock, so the worker stays busy until it
            // returns. The counters reset before each run.
            lock (_spider)
            {
                // Starting at 0 makes the first inserted contact refill the grid at once.
                _searchHits = 0;
                _hiThreads = 1;
                _spider.Search();
            }
        }

         /// <summary>
         /// Runs on the UI thread for every spider report and updates the progress bar, log, grid
         /// and status labels.
         /// </summary>
         private void backgroundWorker_LinkSearch_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            int run = 0;
            if (_spider != null)
            {
                run = _spider.RunningThreads;
            }

            // _hiThreads only grows, so run is never above it below.
            if (run > _hiThreads)
            {
                // Track the max threads active
                _hiThreads = run;
            }

            if (_hiThreads > 0)
            {
                int percent;
                if (run > 0)
                {
                    // The share of peak threads that have finished: with a peak of 8 and 2 still
                    // running, (1 - 2/8) * 100 = 75.
                    percent = (int)((1-((double)run / (double)_hiThreads)) * 100);
                    // ProgressBar.Value throws outside 0 to 100, so other values are skipped.
                    if (percent >= 0 && percent <= 100)
                        statusProgressBar.Value = percent;
                }
                else
                {
                    statusProgressBar.Value = 100;
                }
            }


            // The codes are 1 for a log line in UserState, 2 for an inserted contact, and 3 for a
            // status text.
            if (e.ProgressPercentage == 1)
            {
                richTextBox_Output.AppendText(e.UserState.ToString() + "\r\n");
            }
            else if (e.ProgressPercentage == 2)
            {

                // Refresh 
                if ((_searchHits % 10) == 0)
                {
                    // Refills on the 1st, 11th, 21st... contact: the counter resets to 0 and is
                    // then incremented, so ten more hits are needed for the next refill.
                    FillSearchTable(_searchControl.ID);
                    _searchHits = 0;
                }
                _searchHits++;

                // Update the grid status line
                gridStatusLabel.Text = _spider._contactsInserted + " Contacts";
            }
            else if (e.ProgressPercentage == 3)
            {
                statusLabel.Text = e.UserState.ToString();
            }

            // Business Rules

            if (_license.IsTrial && (_license.TrialSearches < searchGridView.Rows.Count))
            {
                // Trial contact limit exceeded, shut down search
                searchStatusLabel.Text = "Trial contact limit exceeded";
                // When a trial grid holds more rows than TrialSearches allows, the search is
                // stopped through its events.
                _searchControl.Events.StopSearch();
            }
            else
            {
                // Shows the spider's running-thread count and its link and contact counters.
                searchStatusLabel.Text = "Queued (" + run.ToString() + ") Searched(" + _spider._linksSearched.ToString() + ") Filtered(" + _spider._linksIgnored.ToString() +
                    " links, " + _spider._contactsIgnored + " contacts)";
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns, whether the search finished or was stopped.
        /// </summary>
        private void backgroundWorker_LinkSearch_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            statusLabel.Text = "Search " + toolStripKeywords.Text + " Completed";
            statusProgressBar.Value = 100;
            // Final refill so the grid shows every contact the search inserted.
            FillSearchTable(_searchControl.ID);
 
            // Record completed search
            if (_spider != null)
            {
                lock (_spider)
                {
                    // Read under the spider's lock so the counters are taken as one consistent
                    // set.
                    searchStatusLabel.Text = "Links Searched(" + _spider._linksSearched.ToString() + ") Filtered(" + _spider._linksIgnored.ToString() +
                            " links, " + _spider._contactsIgnored + " contacts)";
                }
            }

            // Free up memory
            _spider = null;
        }

        private void richTextBox_Output_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // Log links are opened only when they are http, https or mailto.
            if (!IsWebLink(e.LinkText))
            {
                MessageBox.Show("Can't not open :" + e.LinkText, "Not a web address", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            LaunchURL(e.LinkText.Trim());
        }

        #endregion

        #region Tree drag and drop
        /// <summary>
        /// Starts a move drag that carries the TreeNode itself as the data.
        /// </summary>
        private void treeCampaign_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Set the drag node and initiate the DragDrop
            DoDragDrop(e.Item, DragDropEffects.Move);
        }

        private void treeCampaign_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag entering the tree is accepted; DragDrop decides what actually happens.
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Two drops are handled: a search onto a campaign moves it there, and a search onto
        /// another search merges its contacts into the target. All other combinations do nothing.
        /// </summary>
        private void treeCampaign_DragDrop(object sender, DragEventArgs e)
        {
            // Check that there is a TreeNode being dragged
            if (e.Data.GetDataPresent(typeof(System.Windows.Forms.TreeNode)) == false) return;

            TreeNode ToNode, FromNode;
            // Get the TreeView raising the event (incase multiple on form)

            Point pt = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));

            // Get the node underneath the mouse

            ToNode = ((TreeView)sender).GetNodeAt(pt);
            // Dropping on empty space does nothing.
            if (ToNode == null) return;

            // Get the node that was dragged
            FromNode = (TreeNode)e.Data.GetData(typeof(System.Windows.Forms.TreeNode));

            // The database is updated first, and the tree is changed only if that succeeds.
            if (ToNode.Level == 0 && FromNode.Level == 1)
            {
                // Dragging a search node to a campaign node
                try
                {
                    // Arguments are the target campaign id, then the dragged search id.
                    lock( contactTableAdapter ) _searchTableAdapter.UpdateCampaign((int)ToNode.Tag, (int)FromNode.Tag);
                }
                catch (SqlCeException err)
                {
                    Logger.Log(err.ToString());
                    return;
                }

                // Add a search node to a campaign
                ToNode.Nodes.Add((TreeNode)FromNode.Clone());
                // The clone keeps the search's Tag and label under the new campaign before the
                // original node is removed.
                ToNode.Expand(); 
                FromNode.Remove();
            } 
            else if(ToNode.Level == 1 && FromNode.Level == 1)
            {
                // Dragging a search node to merge with another search node
                if (backgroundWorker_LinkSearch.IsBusy || backgroundWorker_LoadFile.IsBusy)
                {
                    // Merging while a search or import runs could move contacts that are still
                    // being inserted.
                    MessageBox.Show("Can not move node, search is already in progress");
                    return;
                }

                if( MessageBox.Show("Do you really want to combine the search " + FromNode.Text + " with " + ToNode.Text + "?  This operation can not be undone.", "Merge search results?", 
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK )
                {
                
                    try
                    {
                        // Moves the contacts of the dragged search to the target search; arguments
                        // are the target id, then the source id.
                        lock( contactTableAdapter ) contactTableAdapter.UpdateMoveSearch((int)ToNode.Tag, (int)FromNode.Tag);
                    }
                    catch (SqlCeException err)
                    {
                        Logger.Log(err.ToString());
                        return;
                    }

                    treeCampaign.SelectedNode = FromNode;
                    // Reuses the delete routine, which asks again. If the user declines there, the
                    // source search node stays in the tree.
                    DeleteSelectedTreeNode();

                    // Add to location tab
                    ToNode.Expand(); 
                    treeCampaign.SelectedNode = ToNode;
                }
            }
        }

        #endregion

        #region Load File Methods

        /// <summary>
        /// Read a comma seperated file into the grid
        /// </summary>
        /// <param name="worker"></param>
        /// <param name="id"></param>
        /// <param name="fileName"></param>
        private void loadGridFromFile(System.ComponentModel.BackgroundWorker worker, int id, string fileName)
        {
            // Parses a CSV export on the worker thread. The header maps normalized column names to
            // positions, and each data line with a comma and at least five fields becomes a
            // contact through addGridFields, with progress reported by read position.
            StreamReader r;
            string line;
            string[] parts;
            Hashtable columns = new Hashtable();
            int percent = 0;

            try
            {
                r = File.OpenText(fileName);
            }
            catch (IOException ioe)
            {
                MessageBox.Show("Can not open file :" + ioe.Message);
                return;
            }
            catch (Exception e)
            {
                MessageBox.Show("Can not open file :" + e.Message);
                return;
            }

            // Read header line (get column names); an empty file has none
            line = r.ReadLine();
            // An empty file has no header, so nothing is imported.
            if (line == null)
            {
                r.Close();
                return;
            }
            parts = line.Split(',');
            int count = 0;
            foreach (string s in parts)
            {
                // Names are lower-cased with spaces removed and then aliased, so "Emailed On" and
                // "Emailed" both become "emailedon" and "Description" becomes "sitename".
                string column = s.ToLower().Replace(" ","");
                if (column == "description") column = "sitename";
                if (column == "found") column = "foundon";
                if (column == "emailed") column = "emailedon";

                // If a name appears twice, the later position wins.
                columns[column] = count++;
            }

            // Read all the records
            while ((line = r.ReadLine()) != null)
            {
                // Lines that are empty or have no comma are skipped.
                bool csv = false;
                bool interior = false;
                // Cancellation is checked once per line, so a cancelled import stops at the next
                // line.
                if (worker.CancellationPending)
                {
                    r.Close();
                    return;
                }
                // Ingore empty lines
                if (line.Length > 0 && line.Contains(","))
                {
                    // Check for comma in data ("data,inhere" is enclosed in quotes)
                    if( line.Contains("\"") )
                    {
                        csv = true;
                        char[] csvChars = line.ToCharArray();
                        for (int i = 0; i < csvChars.Length; i++)
                        {
                            // Start inner quote
                            if (csvChars[i] == '"') interior = !interior;

                            // Replace commas inside quotes with vertical lines
                            if (interior && csvChars[i] == ',')
                            {
                                // Commas inside quotes are hidden as '|' so the split keeps the
                                // field whole: Acme,"Smith, Jo",x becomes Acme,Smith| Jo,x and
                                // then three fields, and the '|' is turned back into a comma
                                // below.
                                csvChars[i] = '|';
                            }
                        }

                        line = string.Empty;
                        for (int i = 0; i < csvChars.Length; i++)
                        {
                            // Rebuilds the line from the modified characters.
                            line += csvChars[i].ToString();
                        }

                        // Quotes are removed only after the commas inside them have been masked.
                        line = line.Replace("\"", "");
                        parts = line.Split(',');
                    }
                    else
                    {
                        parts = line.Split(',');
                    }

                    // Make sure there are enough records 
                    if (parts.Length >= 5)
                    {
                        // Only lines with at least five fields reach this point.
                        if (csv)
                        {
                            // Replace the vertical line with comma
                            for (int i = 0; i < parts.Length; i++)
                            {
                                parts[i] = parts[i].Replace("|", ",");
                            }
                        }

                        // The position comes from the underlying stream, which a StreamReader
                        // reads ahead in buffered chunks, so the percentage rises in steps:
                        // position 2048 of 8192 gives 25.
                        percent = (int)(((double)r.BaseStream.Position / (double)r.BaseStream.Length) * 100);
 
                        // Drop in a row - maybe too many columns or something else
                        try
                        {
                            // Check for minimun content in line read
                            for (int i = 0; i < parts.Length; i++)
                            {
                                // A row is added once if any field is non-empty, so all-empty
                                // lines like ",,,," are skipped.
                                if (parts[i] != "")
                                {
                                    addGridFields(worker, id, columns, parts);
                                    break;
                                }
                            }
                        }
                        catch (SqlCeException e)
                        {
                            // Report as error to the log
                            try
                            {
                                // A failed insert is logged through the worker; ReportProgress
                                // throwing here is ignored.
                                worker.ReportProgress(percent, "can't add record:" + e.Message);
                            }
                            catch (InvalidOperationException)
                            {
                            }
                        }

                        // Adjust percentage for each record added
                        try
                        {
                            // One progress report per record so the bar follows the file position.
                            worker.ReportProgress(percent);
                        }
                        catch (InvalidOperationException)
                        {
                        }
                    }
                }
            }
            r.Close();
        }

        /// <summary>
        /// Returns "" when the column is missing from the header, when the row is shorter than its
        /// position, or when the field is null. For example, a seven-column header with a
        /// five-field row gives "" for the sixth and seventh columns.
        /// </summary>
        private string getField(string name, Hashtable columns, string[] fields)
        {
            if (columns[name] != null)
            {
                int index = (int)columns[name];
                if (fields.Length > index)
                {
                    if (fields[index] != null)
                    {
                        return fields[index];
                    }
                }
            }
            return "";
        }

        private void addGridFields(System.ComponentModel.BackgroundWorker worker, int id, Hashtable columns, string[] fields)
        {
            // Reads the fields by header name and passes them on; the site name is used as the
            // contact's link text.
            if (fields == null) return;

            // Get column values from hash map
            string email = getField("email", columns, fields);
            string phone = getField("phone", columns, fields);
            string source = getField("source", columns, fields);
            string url = getField("url", columns, fields);
            string file = getField("filename", columns, fields);
            DateTime found = DateTime.Now;
            string sitename = getField("sitename", columns, fields);
            string notes = getField("notes", columns, fields);
            DateTime emailedon = DateTime.MinValue;
            try
            {
                // An empty or unparseable date throws FormatException, so found keeps the current
                // time.
                found = Convert.ToDateTime(getField("foundon", columns, fields));
            }
            catch (FormatException)
            {}
            try
            {
                // emailedon stays MinValue when the field is empty or unparseable, and
                // InsertContactRecord stores that as null.
                string emailon = getField("emailedon", columns, fields);
                if (emailon.Length > 0)
                {
                    emailedon = Convert.ToDateTime(emailon);
                }
            }
            catch (FormatException)
            {}
            InsertContactRecord(worker, id, url, email, phone, file, source, sitename, notes, found, emailedon);
        }


        /// <summary>
        /// Runs on the worker thread. The argument is the [search id, file path] list built by the
        /// import handler.
        /// </summary>
        private void backgroundWorker_LoadFile_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;
            ArrayList param = e.Argument as ArrayList;
            int search_id = (int)param[0];
            // Setting _loadingFile is what lets CancelBackgroundActivity cancel this import.
            _loadingFile = (string)param[1];

            // Open the file
            loadGridFromFile(worker, search_id, _loadingFile);
            _loadingFile = "";

            // The search id is returned so the completion handler can refill the grid on the UI
            // thread.
            e.Result = search_id;
        }

        private void backgroundWorker_LoadFile_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Reports at 0 percent leave the bar and status alone, but their message is still
            // logged below.
            if (e.ProgressPercentage > 0)
            {
                statusProgressBar.Value = e.ProgressPercentage;
                statusLabel.Text = "Import Completed %" + e.ProgressPercentage;
            }

            // UserState is a string log message or null.
            string message = (string)e.UserState;

            if (message != null)
            {
                richTextBox_Output.AppendText(message + "\r\n");
            }
        }

        private void backgroundWorker_LoadFile_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Refills the grid with the imported rows once the worker is done.
            FillSearchTable((int)e.Result);
            _loadingFile = "";
        }

        /// <summary>
        /// Insert a contact record into the table
        /// </summary>
        /// <param name="worker"></param>
        /// <param name="searchid"></param>
        /// <param name="url"></param>
        /// <param name="email"></param>
        /// <param name="phone"></param>
        /// <param name="file"></param>
        /// <param name="source"></param>
        /// <param name="linktext"></param>
        /// <param name="notes"></param>
        /// <param name="foundon"></param>
        /// <param name="emailedon"></param>
        public void InsertContactRecord(BackgroundWorker worker, int searchid, string url, 
                string email, string phone, string file, string source, string linktext, string notes, DateTime foundon, DateTime emailedon)
        {
            // Checks, truncates and inserts one contact under the shared lock and reports through
            // the given worker. Code 1 carries a log text for an invalid or duplicate record and
            // code 2 marks an insert. SQL and constraint failures become "duplicate" messages,
            // invalid-operation failures are dropped and other exceptions are logged.
            try
            {
                // Same rules as the grid validation: "abc" as an email or "12345" as a phone is
                // refused, and empty values pass.
                if ((email.Length > 0 && !email.Contains("@")) || (phone.Length > 0 && phone.Length < 7))
                {
                    // Invalid
                    try
                    {
                        worker.ReportProgress(1, "invalid:" + email + "/" + phone + "|" + linktext + "(" + url + ")");
                    }
                    catch (InvalidOperationException)
                    {}
                    return;
                }

                // Copy to database and grid
                lock( contactTableAdapter )
                {
                    // MinValue stands for never emailed and is stored as null in the emailedon
                    // field.
                    if (emailedon == DateTime.MinValue)
                    {
                        // Each value is cut to its field limit: notes 256, email 50, phone 30,
                        // file 512, source 30, link text 100, URL 512. A 60-character email keeps
                        // its first 50 characters.
                        contactTableAdapter.Insert((notes.Length > 256 ? notes.Substring(0, 256) : notes),
                            (email.Length > 50 ? email.Substring(0, 50) : email),
                            (phone.Length > 30 ? phone.Substring(0, 30) : phone),
                            (file.Length > 512 ? file.Substring(0, 512) : file),
                            searchid,
                            (source.Length > 30 ? source.Substring(0, 30) : source),
                            foundon, null,
                            (linktext.Length > 100 ? linktext.Substring(0, 100) : linktext),
                            (url.Length > 512 ? url.Substring(0, 512) : url), null, "", "");
                    }
                    else
                    {
                        contactTableAdapter.Insert((notes.Length > 256 ? notes.Substring(0, 256) : notes),
                            (email.Length > 50 ? email.Substring(0, 50) : email),
                            (phone.Length > 30 ? phone.Substring(0, 30) : phone),
                            (file.Length > 512 ? file.Substring(0, 512) : file),
                            searchid,
                            (source.Length > 30 ? source.Substring(0, 30) : source),
                            foundon, emailedon,
                            (linktext.Length > 100 ? linktext.Substring(0, 100) : linktext),
                            (url.Length > 512 ? url.Substring(0, 512) : url), null, "", "");
                    }
                    try
                    {
                        // Code 2 is reported for each inserted contact; the link-search handler
                        // refills the grid on every tenth report.
                        worker.ReportProgress(2);
                    }
                    catch (InvalidOperationException)
                    {}
                }
             }
            catch (SqlCeException e)
            {
                Logger.Log( e.ToString() );
                try
                {
                    // No duplicate messages are sent while the worker is being cancelled.
                    if (!worker.CancellationPending)
                    {
                        worker.ReportProgress(1, "duplicate:" + email + "/" + phone + "|" + linktext + "( " + url + " )");
                    }
                }
                catch (InvalidOperationException)
                {}
            }
            catch (InvalidOperationException)
            {
            }
            catch (ConstraintException)
            {
                try
                {
                    if (!worker.CancellationPending)
                    {
                        worker.ReportProgress(1, "duplicate:" + email + "/" + phone + "|" + linktext + "( " + url + " )");
                    }
                }
                catch (InvalidOperationException)
                {}
            }
            catch (Exception e)
            {
                Logger.Log(e.ToString());
            }
        }
        #endregion

        #endregion

        #region CRUD Event Handlers

        private void clearLogToolStripMenuIte_Click(object sender, EventArgs e)
        {
            // Clear the output
            richTextBox_Output.Clear();
        }

        private void blastAllToolStripMenuIte_Click(object sender, EventArgs e)
        {
            // Send all contacts an email
            searchGridView.SelectAll();
            // Selects every grid row so the blast takes all of the search's contacts.
            BlastSelectedContacts();
        }

        private void refreshToolStripMenuIte_Click(object sender, EventArgs e)
        {
            // Refresh the current search

            TreeNode current = treeCampaign.SelectedNode;
            // Only search nodes have contacts to refresh.
            if (current != null && current.Level > 0)
            {
                // Save pending edits and deletions first, as changing search does: the fill drops them
                SaveSearchTable();
                FillSearchTable((int)current.Tag);
            }
        }

        #endregion

        /// <summary>
        /// Cancelling keeps the bad value from being committed; the message is shown and also set
        /// as the row's error text.
        /// </summary>
        private void searchGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handle format errors user enters into a cell
            // An empty sub class requires the SetDefaultValues to be implemented
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, "Can not update field", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            searchGridView.Rows[e.RowIndex].ErrorText = e.Exception.Message;
        }

        /// <summary>
        /// Runs a campaign's searches one after another. For each node it waits until no link
        /// search is busy, polling every 5 seconds, hands the node to the UI thread with code 0,
        /// and blocks on the SyncEvents until that thread has launched the search.
        /// </summary>
        private void backgroundWorker_CampaignSearch_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // A new SyncEvents per run, so a stop signalled for an earlier run does not affect
            // this one.
            _campaignEvents = new SyncEvents();

            ArrayList nodes = e.Argument as ArrayList;

            foreach (TreeNode node in nodes)
            {
                // The link worker only runs one search at a time, so the next node waits for the
                // current search to finish.
                while (backgroundWorker_LinkSearch.IsBusy)
                {
                    if (backgroundWorker_CampaignSearch.CancellationPending)
                    {
                        return;
                    }
                    // Sleeps on the worker thread, so a stop is noticed up to 5 seconds late.
                    Thread.Sleep(5000);
                    if( _campaignEvents.SearchStopped() ) return;
                }

                if (_campaignEvents.SearchStopped()) return;
                
                // ProgressChanged runs on the UI thread, which is the only place the tree and
                // toolbar may be used.
                backgroundWorker_CampaignSearch.ReportProgress(0, node);

                // Blocks until the UI thread calls StatusChanged after starting the search.
                _campaignEvents.WaitForEvents();
            }
        }

        private void backgroundWorker_CampaignSearch_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Selecting the node saves the grid and loads the search's keywords and location into
            // the toolbar, which buttonSearch_Click then uses.
            if (e.ProgressPercentage == 0)
            {
                // Initiate the link search to run in background  
                // Select the node in the tree
                EventArgs args = new EventArgs();

                // Run the selected node
                treeCampaign.SelectedNode = e.UserState as TreeNode;

                if (backgroundWorker_CampaignSearch.CancellationPending)
                {
                    return;
                }
                // If search was stopped in the background, got out
                if (_campaignEvents.SearchStopped())
                {
                    return;
                }

                // Run this node
                buttonSearch_Click(sender, args);

                // Give a little time to get away
                Thread.Sleep(1000);
                // Signals the campaign worker to continue after the UI thread has paused for a
                // second.
                _campaignEvents.StatusChanged();
            }
        }

        /// <summary>
        /// Emails contacts from every search of the selected node's campaign, picked by the
        /// dialog's mode and date.
        /// </summary>
        private void emailToolStripMenuIte_Click(object sender, EventArgs e)
        {
            // Bring up options
            if (treeCampaign.SelectedNode == null) return;
            EmployerSearch.Forms.EmailCampaign dialog = new EmployerSearch.Forms.EmailCampaign();
            
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Get the campaign
                TreeNode campaign;
                if (treeCampaign.SelectedNode.Level > 0)
                    campaign = treeCampaign.SelectedNode.Parent;
                else
                    campaign = treeCampaign.SelectedNode;

                BlastContacts(campaign, dialog.When, dialog.Mode);
            }
        }

        /// <summary>
        /// Reads each search's contacts and adds their emails according to the mode: all adds every
        /// email, never only those never emailed, and date also skips those emailed on or before
        /// notBefore. An address found in several searches is added once per search.
        /// </summary>
        private void BlastContacts(TreeNode campaign, DateTime notBefore, EmployerSearch.Forms.EmailCampaign.modeOfSelection mode)
        {
            // Email Blast
            string email;
            bool sel = false;
            DataTableReader reader;

            // Create an email blast class to add emails to
            EmailBlast blast = new EmailBlast(contactTableAdapter);

            foreach (TreeNode searches in campaign.Nodes)
            {
                // Get the table of contacts from the search
                EmployersDataSet.contactDataTable contact = contactTableAdapter.GetDataBySearch((int)searches.Tag);
                // The reader goes through this search's contact rows, one row per contact.
                reader = new DataTableReader(contact);

                while (reader.Read())
                {
                    if (reader["email"] != null && !reader["email"].Equals(DBNull.Value))
                    {
                        email = reader["email"].ToString();
                        DateTime emailedon;
                        if (reader["emailedon"] != null && !reader["emailedon"].Equals(DBNull.Value))
                        {
                            // A non-DBNull emailedon is a DateTime; a missing one becomes
                            // MinValue, meaning never emailed.
                            emailedon = (DateTime)reader["emailedon"];
                        }
                        else
                        {
                            emailedon = DateTime.MinValue;
                        }
                        if (email != null && email.Length > 0)
                        {

                            switch( mode)
                            {
                            case EmployerSearch.Forms.EmailCampaign.modeOfSelection.date:
                                // With notBefore at day 10, a contact emailed on day 8 is skipped
                                // and one emailed on day 12 or never emailed is added. The
                                // continue inside the switch moves on to the next row.
                                if (emailedon != DateTime.MinValue && notBefore.CompareTo(emailedon) >= 0 )
                                {
                                    continue;
                                }
                                blast.addAddress(email);
                                sel = true;
                                break;
                            case EmployerSearch.Forms.EmailCampaign.modeOfSelection.never:
                                if (emailedon != DateTime.MinValue)
                                {
                                    continue;
                                }
                                blast.addAddress(email);
                                sel = true;
                                break;
                            case EmployerSearch.Forms.EmailCampaign.modeOfSelection.all:
                                blast.addAddress(email);
                                sel = true;
                                break;
                            }
                        }
                    }
                }
            }

            // The dialog only opens if at least one address was added.
            if (sel)
            {
                // Email the results
                blast.ShowDialog();
            }
        }

        /// <summary>
        /// Renaming only applies to campaigns, so a selected search moves the selection to its
        /// parent first.
        /// </summary>
        private void treeCampaign_DoubleClick(object sender, EventArgs e)
        {
            // Select the campaign node
            if (treeCampaign.SelectedNode == null) return;
            if (treeCampaign.SelectedNode.Level > 0)
                treeCampaign.SelectedNode = treeCampaign.SelectedNode.Parent;

            // Invoke the rename (no search nodes allowed)
            treeCampaign.LabelEdit = true;
            // Label editing stays switched on until AfterLabelEdit turns it off again.
            treeCampaign.SelectedNode.BeginEdit();
        }

        private void treeCampaign_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // If a campaign node, update name and turn off label edit
            if (treeCampaign.SelectedNode.Level == 0 && treeCampaign.LabelEdit == true)
            {
                // Label is null when the edit was cancelled, so the database name is then left
                // alone. Turning LabelEdit off afterwards keeps other nodes from being edited in
                // place.
                if (e.Label != null) _campaignTableAdapter.UpdateName(e.Label, (int)treeCampaign.SelectedNode.Tag);
                treeCampaign.LabelEdit = false;
            }
        }

        private void renameToolStripMenuIte_Click(object sender, EventArgs e)
        {
            // The menu item uses the same path as a double click.
            treeCampaign_DoubleClick(sender, e);
        }


 
    }
}
