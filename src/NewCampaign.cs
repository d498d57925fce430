/*
 * A modal dialog with two text boxes for a campaign's name and location. After it closes with OK,
 * the caller reads both through CampaignName and CampaignLocation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EmployerSearch
{
    /// <summary>
    /// Asks for the name and location of a new campaign; OK closes with DialogResult.OK.
    /// </summary>
    public class NewCampaign : Form
    {
        private IContainer components;
        private Label labelName;
        private Label labelLocation;
        private TextBox textBoxName;
        private TextBox textBoxLocation;
        private Button buttonOK;
        private Button buttonCancel;

        public NewCampaign()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both properties are read-only views of the text boxes, returning whatever was typed,
        /// including an empty string if a box was left blank.
        /// </summary>
        public string CampaignName
        {
            get { return textBoxName.Text; }
        }

        public string CampaignLocation
        {
            get { return textBoxLocation.Text; }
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
            this.labelName = new Label();
            this.labelLocation = new Label();
            this.textBoxName = new TextBox();
            this.textBoxLocation = new TextBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new Point(12, 15);
            this.labelName.Name = "labelName";
            this.labelName.Size = new Size(84, 13);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Campaign Name";
            // 
            // labelLocation
            // 
            this.labelLocation.AutoSize = true;
            this.labelLocation.Location = new Point(12, 41);
            this.labelLocation.Name = "labelLocation";
            this.labelLocation.Size = new Size(48, 13);
            this.labelLocation.TabIndex = 2;
            this.labelLocation.Text = "Location";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new Point(102, 12);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new Size(200, 20);
            this.textBoxName.TabIndex = 1;
            // 
            // textBoxLocation
            // 
            this.textBoxLocation.Location = new Point(102, 38);
            this.textBoxLocation.Name = "textBoxLocation";
            this.textBoxLocation.Size = new Size(200, 20);
            this.textBoxLocation.TabIndex = 3;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(146, 70);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(227, 70);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // NewCampaign
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(314, 105);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBoxLocation);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelLocation);
            this.Controls.Add(this.labelName);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewCampaign";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "New Campaign";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
