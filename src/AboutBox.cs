/*
 * Shows a fixed-size, read-only About dialog. When the form loads, its text is built from the
 * application's product name and version, followed by a fixed description and licensing lines.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EmployerSearch
{
    /// <summary>
    /// Product name, version and the purchasing information that the licence messages point to.
    /// </summary>
    public class AboutBox : Form
    {
        private IContainer components;
        private TextBox textBoxAbout;
        private Button buttonOK;

        public AboutBox()
        {
            InitializeComponent();
        }

        private void AboutBox_Load(object sender, EventArgs e)
        {
            // Assigning Text rather than appending replaces any earlier text, so the later lines
            // always follow the product name.
            textBoxAbout.Text = Application.ProductName + "\r\n";
            textBoxAbout.AppendText("Version " + Application.ProductVersion + "\r\n\r\n");
            textBoxAbout.AppendText("Searches job sites for employers and keeps their e-mail and phone contacts in campaigns.\r\n\r\n");
            textBoxAbout.AppendText("Purchasing and licensing: sales@vendor.example\r\n");
            textBoxAbout.AppendText("License terms: http://www.vendor.example/licenses/employersearch.html\r\n");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// OK is both the accept and the cancel button, so Enter, Escape and a click all close the
        /// dialog with DialogResult.OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxAbout = new TextBox();
            this.buttonOK = new Button();
            this.SuspendLayout();
            // 
            // textBoxAbout
            // 
            this.textBoxAbout.Location = new Point(12, 12);
            this.textBoxAbout.Multiline = true;
            this.textBoxAbout.Name = "textBoxAbout";
            this.textBoxAbout.ReadOnly = true;
            this.textBoxAbout.Size = new Size(400, 120);
            this.textBoxAbout.TabIndex = 0;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(337, 142);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // AboutBox
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new Size(424, 177);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBoxAbout);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About Employer Search";
            this.Load += new EventHandler(this.AboutBox_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
