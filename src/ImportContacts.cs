/*
 * A dialog that gathers search keywords, a location and a CSV file path. The caller can prefill
 * the keywords and location, shows the dialog modally, and on OK reads the three values back from
 * the text boxes. Browse fills in the path from a file picker limited to .csv files.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EmployerSearch
{
    /// <summary>
    /// Chooses the CSV file to import and the keywords and location of the search that receives it;
    /// OK closes with DialogResult.OK.
    /// </summary>
    public class ImportContacts : Form
    {
        private IContainer components;
        private Label labelKeywords;
        private Label labelLocation;
        private Label labelFile;
        private TextBox textBoxKeywords;
        private TextBox textBoxLocation;
        private TextBox textBoxFile;
        private Button buttonBrowse;
        private Button buttonOK;
        private Button buttonCancel;
        private OpenFileDialog openFileDialog;

        public ImportContacts()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This reads and writes the text box directly, so a value set before the dialog is shown
        /// appears as the default, and the user's edits replace it.
        /// </summary>
        public string SearchKeywords
        {
            get { return textBoxKeywords.Text; }
            set { textBoxKeywords.Text = value; }
        }

        public string SearchLocation
        {
            get { return textBoxLocation.Text; }
            set { textBoxLocation.Text = value; }
        }

        public string FileName
        {
            get { return textBoxFile.Text; }
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            // Only an OK in the picker changes the path, and cancelling keeps whatever was typed
            // before.
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                textBoxFile.Text = openFileDialog.FileName;
            }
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
            this.labelKeywords = new Label();
            this.labelLocation = new Label();
            this.labelFile = new Label();
            this.textBoxKeywords = new TextBox();
            this.textBoxLocation = new TextBox();
            this.textBoxFile = new TextBox();
            this.buttonBrowse = new Button();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.openFileDialog = new OpenFileDialog();
            this.SuspendLayout();
            // 
            // labelKeywords
            // 
            this.labelKeywords.AutoSize = true;
            this.labelKeywords.Location = new Point(12, 15);
            this.labelKeywords.Name = "labelKeywords";
            this.labelKeywords.Size = new Size(53, 13);
            this.labelKeywords.TabIndex = 0;
            this.labelKeywords.Text = "Keywords";
            // 
            // labelLocation
            // 
            this.labelLocation.AutoSize = true;
            this.labelLocation.Location = new Point(12, 41);
            this.labelLocation.Name = "labelLocation";
            this.labelLocation.Size = new Size(64, 13);
            this.labelLocation.TabIndex = 2;
            this.labelLocation.Text = "Area or City";
            // 
            // labelFile
            // 
            this.labelFile.AutoSize = true;
            this.labelFile.Location = new Point(12, 67);
            this.labelFile.Name = "labelFile";
            this.labelFile.Size = new Size(47, 13);
            this.labelFile.TabIndex = 4;
            this.labelFile.Text = "CSV File";
            // 
            // textBoxKeywords
            // 
            this.textBoxKeywords.Location = new Point(82, 12);
            this.textBoxKeywords.Name = "textBoxKeywords";
            this.textBoxKeywords.Size = new Size(250, 20);
            this.textBoxKeywords.TabIndex = 1;
            // 
            // textBoxLocation
            // 
            this.textBoxLocation.Location = new Point(82, 38);
            this.textBoxLocation.Name = "textBoxLocation";
            this.textBoxLocation.Size = new Size(250, 20);
            this.textBoxLocation.TabIndex = 3;
            // 
            // textBoxFile
            // 
            this.textBoxFile.Location = new Point(82, 64);
            this.textBoxFile.Name = "textBoxFile";
            this.textBoxFile.Size = new Size(250, 20);
            this.textBoxFile.TabIndex = 5;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new Point(338, 62);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new Size(75, 23);
            this.buttonBrowse.TabIndex = 6;
            this.buttonBrowse.Text = "Browse...";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new EventHandler(this.buttonBrowse_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(257, 98);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.TabIndex = 7;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(338, 98);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "csv";
            this.openFileDialog.Filter = "CSV Files|*.csv";
            this.openFileDialog.Title = "Import Contacts";
            // 
            // ImportContacts
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(425, 133);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.textBoxFile);
            this.Controls.Add(this.textBoxLocation);
            this.Controls.Add(this.textBoxKeywords);
            this.Controls.Add(this.labelFile);
            this.Controls.Add(this.labelLocation);
            this.Controls.Add(this.labelKeywords);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportContacts";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Import Contacts";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
