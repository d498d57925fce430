/*
 * Edits Settings.Default through a fixed dialog. Each time the form becomes visible, its controls
 * are filled from the stored settings, and the OK click writes them back and saves them. Cancel
 * has no handler, so edits stay only in the controls until the next showing reloads them.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EmployerSearch.Properties;

namespace EmployerSearch
{
    /// <summary>
    /// The search options: the user settings that the search reads, and the debug log file. Each
    /// time it is shown it reads the settings; OK writes them back and saves them, Cancel keeps them.
    /// </summary>
    public class FormOptions : Form
    {
        private IContainer components;
        private CheckBox checkBoxOffline;
        private Label labelCacheDirectory;
        private TextBox textBoxCacheDirectory;
        private Label labelSearchDepth;
        private NumericUpDown numericSearchDepth;
        private Label labelTimeout;
        private NumericUpDown numericTimeout;
        private CheckBox checkBoxFollowOffsite;
        private CheckBox checkBoxUnlimited;
        private Label labelDuration;
        private NumericUpDown numericHours;
        private NumericUpDown numericMinutes;
        private Label labelAreaCodes;
        private TextBox textBoxAreaCodes;
        private Label labelDebugFile;
        private TextBox textBoxDebugFile;
        private Button buttonOK;
        private Button buttonCancel;

        public FormOptions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The debug log file that Logger writes to.
        /// </summary>
        public string DebugFile
        {
            get { return Logger.FileName; }
        }

        private void FormOptions_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged also fires when the form hides, and loading the settings then would
            // be wasted.
            if (!Visible)
                return;
            Settings settings = Settings.Default;
            checkBoxOffline.Checked = settings.Offline;
            textBoxCacheDirectory.Text = settings.CacheDirectory;
            // Assigning a Value outside a control's Minimum and Maximum throws, so stored values
            // must lie in 1 to 20 for depth, 1000 to 600000 for the time-out, 0 to 1000 for hours
            // and 0 to 59 for minutes.
            numericSearchDepth.Value = settings.SearchDepth;
            numericTimeout.Value = settings.HTMLReqTimeout;
            checkBoxFollowOffsite.Checked = settings.FollowOffsite;
            checkBoxUnlimited.Checked = settings.SearchDurationUnlimited;
            numericHours.Value = (decimal)settings.SearchDurationHours;
            numericMinutes.Value = (decimal)settings.SearchDurationMin;
            // The codes are copied to an array for string.Join, so codes 212 and 646 show as "212
            // 646".
            string[] areaCodes = new string[settings.AcceptableAreaCodes.Count];
            settings.AcceptableAreaCodes.CopyTo(areaCodes, 0);
            textBoxAreaCodes.Text = string.Join(" ", areaCodes);
            textBoxDebugFile.Text = DebugFile;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Settings settings = Settings.Default;
            settings.Offline = checkBoxOffline.Checked;
            settings.CacheDirectory = textBoxCacheDirectory.Text;
            // The controls show no decimal places, so these casts only change the type: a short
            // for depth, an int for the time-out and doubles for the duration parts.
            settings.SearchDepth = (short)numericSearchDepth.Value;
            settings.HTMLReqTimeout = (int)numericTimeout.Value;
            settings.FollowOffsite = checkBoxFollowOffsite.Checked;
            settings.SearchDurationUnlimited = checkBoxUnlimited.Checked;
            settings.SearchDurationHours = (double)numericHours.Value;
            settings.SearchDurationMin = (double)numericMinutes.Value;
            StringCollection areaCodes = new StringCollection();
            // Spaces, commas, tabs and line breaks all separate codes, and empty pieces are
            // dropped, so "212, 646\r\n" gives two codes and a blank box gives an empty
            // collection.
            areaCodes.AddRange(textBoxAreaCodes.Text.Split(new char[] { ' ', ',', '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries));
            settings.AcceptableAreaCodes = areaCodes;
            // Without Save, the new values would last only for this run.
            settings.Save();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.checkBoxOffline = new CheckBox();
            this.labelCacheDirectory = new Label();
            this.textBoxCacheDirectory = new TextBox();
            this.labelSearchDepth = new Label();
            this.numericSearchDepth = new NumericUpDown();
            this.labelTimeout = new Label();
            this.numericTimeout = new NumericUpDown();
            this.checkBoxFollowOffsite = new CheckBox();
            this.checkBoxUnlimited = new CheckBox();
            this.labelDuration = new Label();
            this.numericHours = new NumericUpDown();
            this.numericMinutes = new NumericUpDown();
            this.labelAreaCodes = new Label();
            this.textBoxAreaCodes = new TextBox();
            this.labelDebugFile = new Label();
            this.textBoxDebugFile = new TextBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            ((ISupportInitialize)(this.numericSearchDepth)).BeginInit();
            ((ISupportInitialize)(this.numericTimeout)).BeginInit();
            ((ISupportInitialize)(this.numericHours)).BeginInit();
            ((ISupportInitialize)(this.numericMinutes)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxOffline
            // 
            this.checkBoxOffline.AutoSize = true;
            this.checkBoxOffline.Location = new Point(12, 12);
            this.checkBoxOffline.Name = "checkBoxOffline";
            this.checkBoxOffline.Size = new Size(229, 17);
            this.checkBoxOffline.TabIndex = 0;
            this.checkBoxOffline.Text = "Keep an offline copy of each contact page";
            this.checkBoxOffline.UseVisualStyleBackColor = true;
            // 
            // labelCacheDirectory
            // 
            this.labelCacheDirectory.AutoSize = true;
            this.labelCacheDirectory.Location = new Point(12, 38);
            this.labelCacheDirectory.Name = "labelCacheDirectory";
            this.labelCacheDirectory.Size = new Size(70, 13);
            this.labelCacheDirectory.TabIndex = 1;
            this.labelCacheDirectory.Text = "Cache folder";
            // 
            // textBoxCacheDirectory
            // 
            this.textBoxCacheDirectory.Location = new Point(130, 35);
            this.textBoxCacheDirectory.Name = "textBoxCacheDirectory";
            this.textBoxCacheDirectory.Size = new Size(280, 20);
            this.textBoxCacheDirectory.TabIndex = 2;
            // 
            // labelSearchDepth
            // 
            this.labelSearchDepth.AutoSize = true;
            this.labelSearchDepth.Location = new Point(12, 64);
            this.labelSearchDepth.Name = "labelSearchDepth";
            this.labelSearchDepth.Size = new Size(71, 13);
            this.labelSearchDepth.TabIndex = 3;
            this.labelSearchDepth.Text = "Search depth";
            // 
            // numericSearchDepth
            // 
            this.numericSearchDepth.Location = new Point(130, 61);
            this.numericSearchDepth.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numericSearchDepth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericSearchDepth.Name = "numericSearchDepth";
            this.numericSearchDepth.Size = new Size(60, 20);
            this.numericSearchDepth.TabIndex = 4;
            this.numericSearchDepth.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // labelTimeout
            // 
            this.labelTimeout.AutoSize = true;
            this.labelTimeout.Location = new Point(12, 90);
            this.labelTimeout.Name = "labelTimeout";
            this.labelTimeout.Size = new Size(105, 13);
            this.labelTimeout.TabIndex = 5;
            this.labelTimeout.Text = "Page time-out (ms)";
            // 
            // numericTimeout
            // 
            this.numericTimeout.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericTimeout.Location = new Point(130, 87);
            this.numericTimeout.Maximum = new decimal(new int[] { 600000, 0, 0, 0 });
            this.numericTimeout.Minimum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericTimeout.Name = "numericTimeout";
            this.numericTimeout.Size = new Size(80, 20);
            this.numericTimeout.TabIndex = 6;
            this.numericTimeout.Value = new decimal(new int[] { 5000, 0, 0, 0 });
            // 
            // checkBoxFollowOffsite
            // 
            this.checkBoxFollowOffsite.AutoSize = true;
            this.checkBoxFollowOffsite.Location = new Point(12, 115);
            this.checkBoxFollowOffsite.Name = "checkBoxFollowOffsite";
            this.checkBoxFollowOffsite.Size = new Size(155, 17);
            this.checkBoxFollowOffsite.TabIndex = 7;
            this.checkBoxFollowOffsite.Text = "Follow links to other sites";
            this.checkBoxFollowOffsite.UseVisualStyleBackColor = true;
            // 
            // checkBoxUnlimited
            // 
            this.checkBoxUnlimited.AutoSize = true;
            this.checkBoxUnlimited.Location = new Point(12, 140);
            this.checkBoxUnlimited.Name = "checkBoxUnlimited";
            this.checkBoxUnlimited.Size = new Size(175, 17);
            this.checkBoxUnlimited.TabIndex = 8;
            this.checkBoxUnlimited.Text = "No time limit for a search";
            this.checkBoxUnlimited.UseVisualStyleBackColor = true;
            // 
            // labelDuration
            // 
            this.labelDuration.AutoSize = true;
            this.labelDuration.Location = new Point(12, 166);
            this.labelDuration.Name = "labelDuration";
            this.labelDuration.Size = new Size(112, 13);
            this.labelDuration.TabIndex = 9;
            this.labelDuration.Text = "Time limit (hours, min)";
            // 
            // numericHours
            // 
            this.numericHours.Location = new Point(130, 163);
            this.numericHours.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericHours.Name = "numericHours";
            this.numericHours.Size = new Size(60, 20);
            this.numericHours.TabIndex = 10;
            // 
            // numericMinutes
            // 
            this.numericMinutes.Location = new Point(196, 163);
            this.numericMinutes.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.numericMinutes.Name = "numericMinutes";
            this.numericMinutes.Size = new Size(60, 20);
            this.numericMinutes.TabIndex = 11;
            // 
            // labelAreaCodes
            // 
            this.labelAreaCodes.AutoSize = true;
            this.labelAreaCodes.Location = new Point(12, 192);
            this.labelAreaCodes.Name = "labelAreaCodes";
            this.labelAreaCodes.Size = new Size(112, 13);
            this.labelAreaCodes.TabIndex = 12;
            this.labelAreaCodes.Text = "Accepted area codes";
            // 
            // textBoxAreaCodes
            // 
            this.textBoxAreaCodes.Location = new Point(130, 189);
            this.textBoxAreaCodes.Multiline = true;
            this.textBoxAreaCodes.Name = "textBoxAreaCodes";
            this.textBoxAreaCodes.ScrollBars = ScrollBars.Vertical;
            this.textBoxAreaCodes.Size = new Size(280, 80);
            this.textBoxAreaCodes.TabIndex = 13;
            // 
            // labelDebugFile
            // 
            this.labelDebugFile.AutoSize = true;
            this.labelDebugFile.Location = new Point(12, 281);
            this.labelDebugFile.Name = "labelDebugFile";
            this.labelDebugFile.Size = new Size(72, 13);
            this.labelDebugFile.TabIndex = 14;
            this.labelDebugFile.Text = "Debug log file";
            // 
            // textBoxDebugFile
            // 
            this.textBoxDebugFile.Location = new Point(130, 278);
            this.textBoxDebugFile.Name = "textBoxDebugFile";
            this.textBoxDebugFile.ReadOnly = true;
            this.textBoxDebugFile.Size = new Size(280, 20);
            this.textBoxDebugFile.TabIndex = 15;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(254, 310);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.TabIndex = 16;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(335, 310);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 17;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormOptions
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(422, 345);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBoxDebugFile);
            this.Controls.Add(this.labelDebugFile);
            this.Controls.Add(this.textBoxAreaCodes);
            this.Controls.Add(this.labelAreaCodes);
            this.Controls.Add(this.numericMinutes);
            this.Controls.Add(this.numericHours);
            this.Controls.Add(this.labelDuration);
            this.Controls.Add(this.checkBoxUnlimited);
            this.Controls.Add(this.checkBoxFollowOffsite);
            this.Controls.Add(this.numericTimeout);
            this.Controls.Add(this.labelTimeout);
            this.Controls.Add(this.numericSearchDepth);
            this.Controls.Add(this.labelSearchDepth);
            this.Controls.Add(this.textBoxCacheDirectory);
            this.Controls.Add(this.labelCacheDirectory);
            this.Controls.Add(this.checkBoxOffline);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Search Options";
            this.VisibleChanged += new EventHandler(this.FormOptions_VisibleChanged);
            ((ISupportInitialize)(this.numericSearchDepth)).EndInit();
            ((ISupportInitialize)(this.numericTimeout)).EndInit();
            ((ISupportInitialize)(this.numericHours)).EndInit();
            ((ISupportInitialize)(this.numericMinutes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
