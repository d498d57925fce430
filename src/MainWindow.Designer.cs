namespace EmployerSearch
{
    partial class MainWindow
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emailSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blastAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.licenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.statusToolStrip = new System.Windows.Forms.ToolStrip();
            this.statusProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.gridStatusLabel = new System.Windows.Forms.ToolStripLabel();
            this.statusLabel = new System.Windows.Forms.ToolStripLabel();
            this.searchStatusLabel = new System.Windows.Forms.ToolStripLabel();
            this.splitTree = new System.Windows.Forms.SplitContainer();
            this.treeCampaign = new System.Windows.Forms.TreeView();
            this.contextMenuCampaign = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.runCampaignToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newCampaignToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitResults = new System.Windows.Forms.SplitContainer();
            this.searchGridView = new System.Windows.Forms.DataGridView();
            this.sitenameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emailDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phoneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contactname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.notesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.urlDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.filenameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.sourceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.calledon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.foundonDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emailedonDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.searchDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuResults = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.emailBlastToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ignoreEmailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ignoreURLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ignoreEmailDomainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ignoreURLDomainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.richTextBox_Output = new System.Windows.Forms.RichTextBox();
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.toolStripSearchLabel = new System.Windows.Forms.ToolStripLabel();
            this.toolStripKeywords = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabelArea = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLocation = new System.Windows.Forms.ToolStripTextBox();
            this.buttonSearch = new System.Windows.Forms.ToolStripButton();
            this.buttonCancel = new System.Windows.Forms.ToolStripButton();
            this.buttonSaveSearch = new System.Windows.Forms.ToolStripButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.backgroundWorker_LinkSearch = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_LoadFile = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_CampaignSearch = new System.ComponentModel.BackgroundWorker();
            this.contactBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.employersDataSet = new EmployerSearch.EmployersDataSet();
            this.contactTableAdapter = new EmployerSearch.EmployersDataSetTableAdapters.contactTableAdapter();
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStripMain.SuspendLayout();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.statusToolStrip.SuspendLayout();
            this.splitTree.Panel1.SuspendLayout();
            this.splitTree.Panel2.SuspendLayout();
            this.splitTree.SuspendLayout();
            this.contextMenuCampaign.SuspendLayout();
            this.splitResults.Panel1.SuspendLayout();
            this.splitResults.Panel2.SuspendLayout();
            this.splitResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchGridView)).BeginInit();
            this.contextMenuResults.SuspendLayout();
            this.toolStripTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contactBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employersDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem1,
            this.toolsToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(653, 24);
            this.menuStripMain.TabIndex = 0;
            this.menuStripMain.Text = "menuStripMain";
            // 
            // fileToolStripMenuItem1
            // 
            this.fileToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.importToolStripMenuItem,
            this.toolStripSeparator,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem1.Name = "fileToolStripMenuItem1";
            this.fileToolStripMenuItem1.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem1.Text = "&File";
            this.fileToolStripMenuItem1.ToolTipText = "Import or Export Search Results";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripMenuItem.Image")));
            this.newToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.ToolTipText = "Start new search campaign";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuIte_Click);
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.importToolStripMenuItem.Text = "Import";
            this.importToolStripMenuItem.ToolTipText = "Import previously saved search results";
            this.importToolStripMenuItem.Click += new System.EventHandler(this.importToolStripMenuIte_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(152, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.saveToolStripMenuItem.Text = "&Export";
            this.saveToolStripMenuItem.ToolTipText = "Export the current result set into csv file";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuIte_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.saveAsToolStripMenuItem.Text = "Export &As";
            this.saveAsToolStripMenuItem.ToolTipText = "Export the current result set into a new csv file";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuIte_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(152, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.ToolTipText = "Stop searching and exit program";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuIte_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem,
            this.emailSettingsToolStripMenuItem,
            this.blastAllToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            this.toolsToolStripMenuItem.ToolTipText = "Tools and program settings";
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Image = global::EmployerSearch.Properties.Resources.EditInformation;
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.optionsToolStripMenuItem.Text = "&Options";
            this.optionsToolStripMenuItem.ToolTipText = "Edit search options and settings";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuIte_Click);
            // 
            // emailSettingsToolStripMenuItem
            // 
            this.emailSettingsToolStripMenuItem.Image = global::EmployerSearch.Properties.Resources.Envelope;
            this.emailSettingsToolStripMenuItem.Name = "emailSettingsToolStripMenuItem";
            this.emailSettingsToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.emailSettingsToolStripMenuItem.Text = "&Email Settings";
            this.emailSettingsToolStripMenuItem.ToolTipText = "Configure email access for email blasts";
            this.emailSettingsToolStripMenuItem.Click += new System.EventHandler(this.emailSettingsToolStripMenuIte_Click);
            // 
            // blastAllToolStripMenuItem
            // 
            this.blastAllToolStripMenuItem.Image = global::EmployerSearch.Properties.Resources.PageUpHS;
            this.blastAllToolStripMenuItem.Name = "blastAllToolStripMenuItem";
            this.blastAllToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.blastAllToolStripMenuItem.Text = "Email &Blast All";
            this.blastAllToolStripMenuItem.ToolTipText = "Send email blast to all contacts in current search";
            this.blastAllToolStripMenuItem.Click += new System.EventHandler(this.blastAllToolStripMenuIte_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearLogToolStripMenuItem,
            this.refreshToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.viewToolStripMenuItem.Text = "&View";
            this.viewToolStripMenuItem.ToolTipText = "Clear and refresh";
            // 
            // clearLogToolStripMenuItem
            // 
            this.clearLogToolStripMenuItem.Name = "clearLogToolStripMenuItem";
            this.clearLogToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.clearLogToolStripMenuItem.Text = "&Clear Log";
            this.clearLogToolStripMenuItem.ToolTipText = "Clear log output";
            this.clearLogToolStripMenuItem.Click += new System.EventHandler(this.clearLogToolStripMenuIte_Click);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.refreshToolStripMenuItem.Text = "&Refresh";
            this.refreshToolStripMenuItem.ToolTipText = "Refresh the search results";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuIte_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.toolStripSeparator5,
            this.aboutToolStripMenuItem,
            this.licenseToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            this.helpToolStripMenuItem.ToolTipText = "Help documentation and licensing";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Image = global::EmployerSearch.Properties.Resources.Help;
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.contentsToolStripMenuItem.Text = "&Contents";
            this.contentsToolStripMenuItem.ToolTipText = "Program documentation";
            this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuIte_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(126, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = global::EmployerSearch.Properties.Resources.Logo16bmp;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.aboutToolStripMenuItem.Text = "&About...";
            this.aboutToolStripMenuItem.ToolTipText = "About the program";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuIte_Click);
            // 
            // licenseToolStripMenuItem
            // 
            this.licenseToolStripMenuItem.Image = global::EmployerSearch.Properties.Resources.PrimaryKey;
            this.licenseToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.licenseToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.licenseToolStripMenuItem.Name = "licenseToolStripMenuItem";
            this.licenseToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.licenseToolStripMenuItem.Text = "&License";
            this.licenseToolStripMenuItem.ToolTipText = "Request or view licensing";
            this.licenseToolStripMenuItem.Click += new System.EventHandler(this.licenseToolStripMenuIte_Click);
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusToolStrip);
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitTree);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(653, 389);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 24);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(653, 439);
            this.toolStripContainer1.TabIndex = 1;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStripTop);
            // 
            // statusToolStrip
            // 
            this.statusToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.statusToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusProgressBar,
            this.gridStatusLabel,
            this.statusLabel,
            this.searchStatusLabel});
            this.statusToolStrip.Location = new System.Drawing.Point(3, 0);
            this.statusToolStrip.Name = "statusToolStrip";
            this.statusToolStrip.Size = new System.Drawing.Size(315, 25);
            this.statusToolStrip.TabIndex = 0;
            // 
            // statusProgressBar
            // 
            this.statusProgressBar.Name = "statusProgressBar";
            this.statusProgressBar.Size = new System.Drawing.Size(100, 22);
            // 
            // gridStatusLabel
            // 
            this.gridStatusLabel.Name = "gridStatusLabel";
            this.gridStatusLabel.Size = new System.Drawing.Size(40, 22);
            this.gridStatusLabel.Text = "Idle ...";
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(161, 22);
            this.statusLabel.Text = "Fill in Keywords and Click Search";
            // 
            // searchStatusLabel
            // 
            this.searchStatusLabel.Name = "searchStatusLabel";
            this.searchStatusLabel.Size = new System.Drawing.Size(0, 22);
            // 
            // splitTree
            // 
            this.splitTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTree.Location = new System.Drawing.Point(0, 0);
            this.splitTree.Name = "splitTree";
            // 
            // splitTree.Panel1
            // 
            this.splitTree.Panel1.Controls.Add(this.treeCampaign);
            // 
            // splitTree.Panel2
            // 
            this.splitTree.Panel2.Controls.Add(this.splitResults);
            this.splitTree.Size = new System.Drawing.Size(653, 389);
            this.splitTree.SplitterDistance = 167;
            this.splitTree.TabIndex = 0;
            // 
            // treeCampaign
            // 
            this.treeCampaign.AllowDrop = true;
            this.treeCampaign.ContextMenuStrip = this.contextMenuCampaign;
            this.treeCampaign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeCampaign.HideSelection = false;
            this.treeCampaign.Location = new System.Drawing.Point(0, 0);
            this.treeCampaign.Name = "treeCampaign";
            this.treeCampaign.Size = new System.Drawing.Size(167, 389);
            this.treeCampaign.TabIndex = 0;
            this.treeCampaign.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeCampaign_AfterLabelEdit);
            this.treeCampaign.DoubleClick += new System.EventHandler(this.treeCampaign_DoubleClick);
            this.treeCampaign.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeCampaign_DragDrop);
            this.treeCampaign.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeCampaign_AfterSelect);
            this.treeCampaign.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.treeCampaign_PreviewKeyDown);
            this.treeCampaign.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeCampaign_DragEnter);
            this.treeCampaign.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.treeCampaign_KeyPress);
            this.treeCampaign.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeCampaign_BeforeSelect);
            this.treeCampaign.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeCampaign_ItemDrag);
            // 
            // contextMenuCampaign
            // 
            this.contextMenuCampaign.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.runCampaignToolStripMenuItem,
            this.newCampaignToolStripMenuItem,
            this.emailToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.renameToolStripMenuItem});
            this.contextMenuCampaign.Name = "contextMenuCampaign";
            this.contextMenuCampaign.Size = new System.Drawing.Size(167, 114);
            // 
            // runCampaignToolStripMenuItem
            // 
            this.runCampaignToolStripMenuItem.Image = global::EmployerSearch.Properties.Resources.Play;
            this.runCampaignToolStripMenuItem.Name = "runCampaignToolStripMenuItem";
            this.runCampaignToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.runCampaignToolStripMenuItem.Text = "&Run Campaign";
            this.runCampaignToolStripMenuItem.ToolTipText = "Run all searches in campaign";
            this.runCampaignToolStripMenuItem.Click += new System.EventHandler(this.runCampaignToolStripMenuIte_Click);
            // 
            // newCampaignToolStripMenuItem
            // 
            this.newCampaignToolStripMenuItem.Image = global::EmployerSearch.Properties.Resources.NewDocument;
            this.newCampaignToolStripMenuItem.Name = "newCampaignToolStripMenuItem";
            this.newCampaignToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.newCampaignToolStripMenuItem.Text = "&New Campaign";
            this.newCampaignToolStripMenuItem.ToolTipText = "Create new search campaign";
            this.newCampaignToolStripMenuItem.Click += new System.EventHandler(this.newCampaignToolStripMenuIte_Click);
            // 
            // emailToolStripMenuItem
            // 
            this.emailToolStripMenuItem.Image = global::EmployerSearch.Properties.Resources.Envelope;
            this.emailToolStripMenuItem.Name = "emailToolStripMenuItem";
            this.emailToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.emailToolStripMenuItem.Text = "&Email All";
            this.emailToolStripMenuItem.ToolTipText = "Email all search results from campaign";
            this.emailToolStripMenuItem.Click += new System.EventHandler(this.emailToolStripMenuIte_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::EmployerSearch.Properties.Resources.DeleteFolder;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.deleteToolStripMenuItem.Text = "&Delete Campaign";
            this.deleteToolStripMenuItem.ToolTipText = "Delete searches or campaigns";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuIte_Click);
            // 
            // splitResults
            // 
            this.splitResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitResults.Location = new System.Drawing.Point(0, 0);
            this.splitResults.Name = "splitResults";
            this.splitResults.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitResults.Panel1
            // 
            this.splitResults.Panel1.Controls.Add(this.searchGridView);
            // 
            // splitResults.Panel2
            // 
            this.splitResults.Panel2.Controls.Add(this.richTextBox_Output);
            this.splitResults.Size = new System.Drawing.Size(482, 389);
            this.splitResults.SplitterDistance = 301;
            this.splitResults.TabIndex = 0;
            // 
            // searchGridView
            // 
            this.searchGridView.AllowUserToAddRows = false;
            this.searchGridView.AllowUserToOrderColumns = true;
            this.searchGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.searchGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.searchGridView.AutoGenerateColumns = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.searchGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.searchGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.searchGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sitenameDataGridViewTextBoxColumn,
            this.emailDataGridViewTextBoxColumn,
            this.phoneDataGridViewTextBoxColumn,
            this.contactname,
            this.companyname,
            this.notesDataGridViewTextBoxColumn,
            this.urlDataGridViewTextBoxColumn,
            this.filenameDataGridViewTextBoxColumn,
            this.sourceDataGridViewTextBoxColumn,
            this.calledon,
            this.foundonDataGridViewTextBoxColumn,
            this.emailedonDataGridViewTextBoxColumn,
            this.idDataGridViewTextBoxColumn,
            this.searchDataGridViewTextBoxColumn});
            this.searchGridView.ContextMenuStrip = this.contextMenuResults;
            this.searchGridView.DataSource = this.contactBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.searchGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.searchGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.searchGridView.Location = new System.Drawing.Point(0, 0);
            this.searchGridView.Name = "searchGridView";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.searchGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.searchGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.searchGridView.Size = new System.Drawing.Size(482, 301);
            this.searchGridView.TabIndex = 0;
            this.searchGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.searchGridView_CellValidating);
            this.searchGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.searchGridView_DataError);
            this.searchGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.searchGridView_CellContentClick);
            // 
            // sitenameDataGridViewTextBoxColumn
            // 
            this.sitenameDataGridViewTextBoxColumn.DataPropertyName = "sitename";
            this.sitenameDataGridViewTextBoxColumn.HeaderText = "Site Name";
            this.sitenameDataGridViewTextBoxColumn.MaxInputLength = 99;
            this.sitenameDataGridViewTextBoxColumn.Name = "sitenameDataGridViewTextBoxColumn";
            this.sitenameDataGridViewTextBoxColumn.ToolTipText = "The link or text that linked to this URL";
            // 
            // emailDataGridViewTextBoxColumn
            // 
            this.emailDataGridViewTextBoxColumn.DataPropertyName = "email";
            this.emailDataGridViewTextBoxColumn.HeaderText = "Email";
            this.emailDataGridViewTextBoxColumn.MaxInputLength = 49;
            this.emailDataGridViewTextBoxColumn.Name = "emailDataGridViewTextBoxColumn";
            this.emailDataGridViewTextBoxColumn.ToolTipText = "Contact Email Address";
            // 
            // phoneDataGridViewTextBoxColumn
            // 
            this.phoneDataGridViewTextBoxColumn.DataPropertyName = "phone";
            this.phoneDataGridViewTextBoxColumn.HeaderText = "Phone";
            this.phoneDataGridViewTextBoxColumn.MaxInputLength = 29;
            this.phoneDataGridViewTextBoxColumn.Name = "phoneDataGridViewTextBoxColumn";
            this.phoneDataGridViewTextBoxColumn.ToolTipText = "Contact Phone Number";
            // 
            // contactname
            // 
            this.contactname.DataPropertyName = "contactname";
            this.contactname.HeaderText = "ContactName";
            this.contactname.Name = "contactname";
            this.contactname.ToolTipText = "Primary Contact Name";
            // 
            // companyname
            // 
            this.companyname.DataPropertyName = "companyname";
            this.companyname.HeaderText = "CompanyName";
            this.companyname.Name = "companyname";
            // 
            // notesDataGridViewTextBoxColumn
            // 
            this.notesDataGridViewTextBoxColumn.DataPropertyName = "notes";
            this.notesDataGridViewTextBoxColumn.HeaderText = "Notes";
            this.notesDataGridViewTextBoxColumn.MaxInputLength = 255;
            this.notesDataGridViewTextBoxColumn.Name = "notesDataGridViewTextBoxColumn";
            this.notesDataGridViewTextBoxColumn.ToolTipText = "Additional Notes";
            // 
            // urlDataGridViewTextBoxColumn
            // 
            this.urlDataGridViewTextBoxColumn.DataPropertyName = "url";
            this.urlDataGridViewTextBoxColumn.HeaderText = "URL";
            this.urlDataGridViewTextBoxColumn.Name = "urlDataGridViewTextBoxColumn";
            this.urlDataGridViewTextBoxColumn.ReadOnly = true;
            this.urlDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.urlDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.urlDataGridViewTextBoxColumn.ToolTipText = "Link to website posting";
            // 
            // filenameDataGridViewTextBoxColumn
            // 
            this.filenameDataGridViewTextBoxColumn.DataPropertyName = "filename";
            this.filenameDataGridViewTextBoxColumn.HeaderText = "File Name";
            this.filenameDataGridViewTextBoxColumn.Name = "filenameDataGridViewTextBoxColumn";
            this.filenameDataGridViewTextBoxColumn.ReadOnly = true;
            this.filenameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.filenameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.filenameDataGridViewTextBoxColumn.ToolTipText = "Link to cache file copy of web page";
            // 
            // sourceDataGridViewTextBoxColumn
            // 
            this.sourceDataGridViewTextBoxColumn.DataPropertyName = "source";
            this.sourceDataGridViewTextBoxColumn.HeaderText = "Source";
            this.sourceDataGridViewTextBoxColumn.MaxInputLength = 29;
            this.sourceDataGridViewTextBoxColumn.Name = "sourceDataGridViewTextBoxColumn";
            this.sourceDataGridViewTextBoxColumn.ReadOnly = true;
            this.sourceDataGridViewTextBoxColumn.ToolTipText = "Job site source";
            // 
            // calledon
            // 
            this.calledon.DataPropertyName = "calledon";
            this.calledon.HeaderText = "CalledOn";
            this.calledon.Name = "calledon";
            this.calledon.ToolTipText = "Last phone contact date";
            // 
            // foundonDataGridViewTextBoxColumn
            // 
            this.foundonDataGridViewTextBoxColumn.DataPropertyName = "foundon";
            this.foundonDataGridViewTextBoxColumn.HeaderText = "Found On";
            this.foundonDataGridViewTextBoxColumn.MaxInputLength = 30;
            this.foundonDataGridViewTextBoxColumn.Name = "foundonDataGridViewTextBoxColumn";
            this.foundonDataGridViewTextBoxColumn.ReadOnly = true;
            this.foundonDataGridViewTextBoxColumn.ToolTipText = "Date search detected contact";
            // 
            // emailedonDataGridViewTextBoxColumn
            // 
            this.emailedonDataGridViewTextBoxColumn.DataPropertyName = "emailedon";
            this.emailedonDataGridViewTextBoxColumn.HeaderText = "Emailed On";
            this.emailedonDataGridViewTextBoxColumn.MaxInputLength = 30;
            this.emailedonDataGridViewTextBoxColumn.Name = "emailedonDataGridViewTextBoxColumn";
            this.emailedonDataGridViewTextBoxColumn.ReadOnly = true;
            this.emailedonDataGridViewTextBoxColumn.ToolTipText = "Last date the contact was emailed";
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "id";
            this.idDataGridViewTextBoxColumn.HeaderText = "id";
            this.idDataGridViewTextBoxColumn.MaxInputLength = 20;
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // searchDataGridViewTextBoxColumn
            // 
            this.searchDataGridViewTextBoxColumn.DataPropertyName = "search";
            this.searchDataGridViewTextBoxColumn.HeaderText = "search";
            this.searchDataGridViewTextBoxColumn.MaxInputLength = 20;
            this.searchDataGridViewTextBoxColumn.Name = "searchDataGridViewTextBoxColumn";
            this.searchDataGridViewTextBoxColumn.ReadOnly = true;
            this.searchDataGridViewTextBoxColumn.Visible = false;
            // 
            // contextMenuResults
            // 
            this.contextMenuResults.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emailBlastToolStripMenuItem,
            this.deleteSearchToolStripMenuItem,
            this.ignoreEmailToolStripMenuItem,
            this.ignoreURLToolStripMenuItem,
            this.ignoreEmailDomainToolStripMenuItem,
            this.ignoreURLDomainToolStripMenuItem});
            this.contextMenuResults.Name = "contextMenuGrid";
            this.contextMenuResults.Size = new System.Drawing.Size(183, 136);
            // 
            // emailBlastToolStripMenuItem
            // 
            this.emailBlastToolStripMenuItem.Image = global::EmployerSearch.Properties.Resources.Envelope;
            this.emailBlastToolStripMenuItem.Name = "emailBlastToolStripMenuItem";
            this.emailBlastToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.emailBlastToolStripMenuItem.Text = "&Email Blast";
            this.emailBlastToolStripMenuItem.ToolTipText = "Open email blaster with selected records";
            this.emailBlastToolStripMenuItem.Click += new System.EventHandler(this.emailBlastToolStripMenuIte_Click);
            // 
            // deleteSearchToolStripMenuItem
            // 
            this.deleteSearchToolStripMenuItem.Image = global::EmployerSearch.Properties.Resources.Delete;
            this.deleteSearchToolStripMenuItem.Name = "deleteSearchToolStripMenuItem";
            this.deleteSearchToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.deleteSearchToolStripMenuItem.Text = "&Delete";
            this.deleteSearchToolStripMenuItem.ToolTipText = "Delete selected records";
            this.deleteSearchToolStripMenuItem.Click += new System.EventHandler(this.deleteSearchToolStripMenuIte_Click);
            // 
            // ignoreEmailToolStripMenuItem
            // 
            this.ignoreEmailToolStripMenuItem.Image = global::EmployerSearch.Properties.Resources.StopSign;
            this.ignoreEmailToolStripMenuItem.Name = "ignoreEmailToolStripMenuItem";
            this.ignoreEmailToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.ignoreEmailToolStripMenuItem.Text = "&Ignore Email";
            this.ignoreEmailToolStripMenuItem.ToolTipText = "Ignore emails from all future searches";
            this.ignoreEmailToolStripMenuItem.Click += new System.EventHandler(this.ignoreEmailToolStripMenuIte_Click);
            // 
            // ignoreURLToolStripMenuItem
            // 
            this.ignoreURLToolStripMenuItem.Name = "ignoreURLToolStripMenuItem";
            this.ignoreURLToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.ignoreURLToolStripMenuItem.Text = "&Ignore URL";
            this.ignoreURLToolStripMenuItem.ToolTipText = "Ignore URL from all future searches";
            this.ignoreURLToolStripMenuItem.Click += new System.EventHandler(this.ignoreURLToolStripMenuIte_Click);
            // 
            // ignoreEmailDomainToolStripMenuItem
            // 
            this.ignoreEmailDomainToolStripMenuItem.Name = "ignoreEmailDomainToolStripMenuItem";
            this.ignoreEmailDomainToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.ignoreEmailDomainToolStripMenuItem.Text = "Ignore Email &Domain";
            this.ignoreEmailDomainToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ignoreEmailDomainToolStripMenuItem.ToolTipText = "Ignore email domains from all future searches";
            this.ignoreEmailDomainToolStripMenuItem.Click += new System.EventHandler(this.ignoreEmailDomainToolStripMenuIte_Click);
            // 
            // ignoreURLDomainToolStripMenuItem
            // 
            this.ignoreURLDomainToolStripMenuItem.Name = "ignoreURLDomainToolStripMenuItem";
            this.ignoreURLDomainToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.ignoreURLDomainToolStripMenuItem.Text = "Ignore &URL Domain";
            this.ignoreURLDomainToolStripMenuItem.ToolTipText = "Ignore URL domain from all future searches";
            this.ignoreURLDomainToolStripMenuItem.Click += new System.EventHandler(this.ignoreURLDomainToolStripMenuIte_Click);
            // 
            // richTextBox_Output
            // 
            this.richTextBox_Output.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox_Output.HideSelection = false;
            this.richTextBox_Output.Location = new System.Drawing.Point(0, 0);
            this.richTextBox_Output.Name = "richTextBox_Output";
            this.richTextBox_Output.ReadOnly = true;
            this.richTextBox_Output.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.richTextBox_Output.Size = new System.Drawing.Size(482, 84);
            this.richTextBox_Output.TabIndex = 2;
            this.richTextBox_Output.Text = "";
            this.richTextBox_Output.WordWrap = false;
            this.richTextBox_Output.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextBox_Output_LinkClicked);
            // 
            // toolStripTop
            // 
            this.toolStripTop.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSearchLabel,
            this.toolStripKeywords,
            this.toolStripLabelArea,
            this.toolStripLocation,
            this.buttonSearch,
            this.buttonCancel,
            this.buttonSaveSearch});
            this.toolStripTop.Location = new System.Drawing.Point(3, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(585, 25);
            this.toolStripTop.TabIndex = 0;
            // 
            // toolStripSearchLabel
            // 
            this.toolStripSearchLabel.Name = "toolStripSearchLabel";
            this.toolStripSearchLabel.Size = new System.Drawing.Size(54, 22);
            this.toolStripSearchLabel.Text = "Keywords";
            // 
            // toolStripKeywords
            // 
            this.toolStripKeywords.Name = "toolStripKeywords";
            this.toolStripKeywords.Size = new System.Drawing.Size(200, 25);
            this.toolStripKeywords.ToolTipText = "Enter Key words or phrases for search";
            // 
            // toolStripLabelArea
            // 
            this.toolStripLabelArea.Name = "toolStripLabelArea";
            this.toolStripLabelArea.Size = new System.Drawing.Size(65, 22);
            this.toolStripLabelArea.Text = "Area or City";
            // 
            // toolStripLocation
            // 
            this.toolStripLocation.Name = "toolStripLocation";
            this.toolStripLocation.Size = new System.Drawing.Size(150, 25);
            this.toolStripLocation.ToolTipText = "Enter City, State or Zip Code of Area to Search";
            // 
            // buttonSearch
            // 
            this.buttonSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonSearch.Image = global::EmployerSearch.Properties.Resources.Play;
            this.buttonSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.buttonSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(23, 22);
            this.buttonSearch.Text = "buttonSearch";
            this.buttonSearch.ToolTipText = "Start search";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonCancel.Image = global::EmployerSearch.Properties.Resources.stop;
            this.buttonCancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.buttonCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(23, 22);
            this.buttonCancel.Text = "Stop";
            this.buttonCancel.ToolTipText = "Cancel and stop search";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonSaveSearch
            // 
            this.buttonSaveSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonSaveSearch.Image = global::EmployerSearch.Properties.Resources.Save;
            this.buttonSaveSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonSaveSearch.Name = "buttonSaveSearch";
            this.buttonSaveSearch.Size = new System.Drawing.Size(23, 22);
            this.buttonSaveSearch.Text = "Save";
            this.buttonSaveSearch.ToolTipText = "Save without Executing";
            this.buttonSaveSearch.Click += new System.EventHandler(this.buttonSaveSearch_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "csv";
            this.openFileDialog.FileName = "employers.csv";
            this.openFileDialog.Filter = "CSV Files|*.csv";
            this.openFileDialog.RestoreDirectory = true;
            this.openFileDialog.Title = "Open Results";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "csv";
            this.saveFileDialog.Filter = "Excel (csv)|*.csv";
            this.saveFileDialog.RestoreDirectory = true;
            this.saveFileDialog.Title = "Save Results";
            // 
            // backgroundWorker_LinkSearch
            // 
            this.backgroundWorker_LinkSearch.WorkerReportsProgress = true;
            this.backgroundWorker_LinkSearch.WorkerSupportsCancellation = true;
            this.backgroundWorker_LinkSearch.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_LinkSearch_DoWork);
            this.backgroundWorker_LinkSearch.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_LinkSearch_RunWorkerCompleted);
            this.backgroundWorker_LinkSearch.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_LinkSearch_ProgressChanged);
            // 
            // backgroundWorker_LoadFile
            // 
            this.backgroundWorker_LoadFile.WorkerReportsProgress = true;
            this.backgroundWorker_LoadFile.WorkerSupportsCancellation = true;
            this.backgroundWorker_LoadFile.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_LoadFile_DoWork);
            this.backgroundWorker_LoadFile.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_LoadFile_RunWorkerCompleted);
            this.backgroundWorker_LoadFile.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_LoadFile_ProgressChanged);
            // 
            // backgroundWorker_CampaignSearch
            // 
            this.backgroundWorker_CampaignSearch.WorkerReportsProgress = true;
            this.backgroundWorker_CampaignSearch.WorkerSupportsCancellation = true;
            this.backgroundWorker_CampaignSearch.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_CampaignSearch_DoWork);
            this.backgroundWorker_CampaignSearch.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_CampaignSearch_ProgressChanged);
            // 
            // contactBindingSource
            // 
            this.contactBindingSource.DataMember = "contact";
            this.contactBindingSource.DataSource = this.employersDataSet;
            // 
            // employersDataSet
            // 
            this.employersDataSet.DataSetName = "EmployersDataSet";
            this.employersDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // contactTableAdapter
            // 
            this.contactTableAdapter.ClearBeforeFill = true;
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.renameToolStripMenuItem.Text = "&Rename";
            this.renameToolStripMenuItem.ToolTipText = "Rename campaign";
            this.renameToolStripMenuItem.Click += new System.EventHandler(this.renameToolStripMenuIte_Click);
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(653, 463);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.menuStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "MainWindow";
            this.Text = "Employer Search - Recruiter CRM Database";
            this.Load += new System.EventHandler(this.MainWindow_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainWindow_FormClosing);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.statusToolStrip.ResumeLayout(false);
            this.statusToolStrip.PerformLayout();
            this.splitTree.Panel1.ResumeLayout(false);
            this.splitTree.Panel2.ResumeLayout(false);
            this.splitTree.ResumeLayout(false);
            this.contextMenuCampaign.ResumeLayout(false);
            this.splitResults.Panel1.ResumeLayout(false);
            this.splitResults.Panel2.ResumeLayout(false);
            this.splitResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchGridView)).EndInit();
            this.contextMenuResults.ResumeLayout(false);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contactBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employersDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.SplitContainer splitTree;
        private System.Windows.Forms.SplitContainer splitResults;
        private System.Windows.Forms.DataGridView searchGridView;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.TreeView treeCampaign;
        private System.Windows.Forms.ContextMenuStrip contextMenuCampaign;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuResults;
        private System.Windows.Forms.ToolStripMenuItem deleteSearchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ignoreEmailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emailBlastToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ignoreURLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ignoreEmailDomainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ignoreURLDomainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emailSettingsToolStripMenuItem;
        private System.Windows.Forms.RichTextBox richTextBox_Output;
        private System.ComponentModel.BackgroundWorker backgroundWorker_LinkSearch;
        private System.Windows.Forms.ToolStrip statusToolStrip;
        private System.Windows.Forms.ToolStripProgressBar statusProgressBar;
        private System.Windows.Forms.ToolStripLabel statusLabel;
        private System.Windows.Forms.ToolStrip toolStripTop;
        private System.Windows.Forms.ToolStripTextBox toolStripKeywords;
        private System.Windows.Forms.ToolStripLabel toolStripSearchLabel;
        private System.Windows.Forms.ToolStripLabel toolStripLabelArea;
        private System.Windows.Forms.ToolStripTextBox toolStripLocation;
        private System.Windows.Forms.ToolStripButton buttonSearch;
        private System.Windows.Forms.ToolStripButton buttonCancel;
        private System.Windows.Forms.ToolStripLabel gridStatusLabel;
        private System.Windows.Forms.ToolStripMenuItem newCampaignToolStripMenuItem;
        private EmployersDataSet employersDataSet;
        private System.Windows.Forms.BindingSource contactBindingSource;
        private EmployersDataSetTableAdapters.contactTableAdapter contactTableAdapter;
        private System.Windows.Forms.ToolStripMenuItem licenseToolStripMenuItem;
        private System.Windows.Forms.ToolStripLabel searchStatusLabel;
        private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker backgroundWorker_LoadFile;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blastAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn sitenameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn emailDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phoneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn contactname;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyname;
        private System.Windows.Forms.DataGridViewTextBoxColumn notesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn urlDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn filenameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sourceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn calledon;
        private System.Windows.Forms.DataGridViewTextBoxColumn foundonDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn emailedonDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn searchDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripMenuItem runCampaignToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker backgroundWorker_CampaignSearch;
        private System.Windows.Forms.ToolStripMenuItem emailToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton buttonSaveSearch;
        private System.Windows.Forms.ToolStripMenuItem renameToolStripMenuItem;
    }
}
