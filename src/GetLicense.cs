/*
 * A dialog that builds a license request and passes it as a mailto URI to Desktop.Open. Load fills
 * a read-only box with the product name, version, domain and computer name. Request builds the
 * subject from the contact email and phone fields and the body from
 * AdditionRegistryLicense.KeyValue. Both buttons end a modal ShowDialog by setting DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EmployerSearch;

namespace EmployerSearch
{
    public class GetLicense : Form
    {
        private IContainer components;
        private Button buttonRequest;
        private TextBox textBox_Body;
        private TextBox textBox_Email;
        private TextBox textBox_Phone;
        private Label label1;
        private Label label2;
        private Button buttonCancel;

        public GetLicense()
        {
            InitializeComponent();
        }

        private void GetLicense_Load(object sender, EventArgs e)
        {
            // Assigning first clears any earlier text before the lines below are appended; each
            // line ends in CRLF so the multiline box shows it on its own line.
            textBox_Body.Text =  "The following information will \r\nbe sent to sales@vendor.example : \r\n";
            textBox_Body.AppendText("Product Name:  " + Application.ProductName + "\r\n");
            textBox_Body.AppendText("Application Version:  " + Application.ProductVersion + "\r\n");
            textBox_Body.AppendText("Domain Name:  " + SystemInformation.UserDomainName + "\r\n");
            textBox_Body.AppendText("System Name:  " + SystemInformation.ComputerName + "\r\n");
            textBox_Body.AppendText("\r\nBy clicking \"Request\" below you agree \r\n");
            textBox_Body.AppendText("to the license terms as described at the following web site\r\n");
            textBox_Body.AppendText("http://www.vendor.example/licenses/employersearch.html\r\n");

        }

        private void buttonRequest_Click(object sender, EventArgs e)
        {
            
            // Send an email
            string Subject = "License Request from " + textBox_Email.Text + " " + textBox_Phone.Text ;
            // A null KeyValue is sent as an empty body.
            string Body = AdditionRegistryLicense.KeyValue;
            // EscapeDataString percent-encodes spaces, ampersands and question marks, so a subject
            // of "License Request from x 5" becomes "License%20Request%20from%20x%205" and cannot
            // split the query string.
            Desktop.Open("mailto:sales@vendor.example?subject=" + Uri.EscapeDataString(Subject) + "&body=" + Uri.EscapeDataString(Body ?? ""));

            // Setting DialogResult ends ShowDialog (Hide does not on Mono); a modal form closed so is
            // hidden, not disposed, so this instance can be shown again.
            this.DialogResult = DialogResult.OK;

        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The designer gives Cancel no DialogResult, so this assignment is what ends the modal
            // dialog.
            this.DialogResult = DialogResult.Cancel;
        }

        private void buttonConfigure_Click(object sender, EventArgs e)
        {
            Form f;
            f = new EmailOptions();
            f.Show();

        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit Dispose, then lets Form
        /// release the controls.
        /// </summary>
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GetLicense));
            this.buttonRequest = new Button();
            this.textBox_Body = new TextBox();
            this.textBox_Email = new TextBox();
            this.textBox_Phone = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // buttonRequest
            // 
            this.buttonRequest.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonRequest.Location = new Point(212, 236);
            this.buttonRequest.Name = "buttonRequest";
            this.buttonRequest.Size = new Size(97, 23);
            this.buttonRequest.TabIndex = 0;
            this.buttonRequest.Text = "Request License";
            this.buttonRequest.UseVisualStyleBackColor = true;
            this.buttonRequest.Click += new EventHandler(this.buttonRequest_Click);
            // 
            // textBox_Body
            // 
            this.textBox_Body.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBox_Body.Location = new Point(13, 13);
            this.textBox_Body.Multiline = true;
            this.textBox_Body.Name = "textBox_Body";
            this.textBox_Body.ReadOnly = true;
            this.textBox_Body.ScrollBars = ScrollBars.Horizontal;
            this.textBox_Body.Size = new Size(401, 151);
            this.textBox_Body.TabIndex = 1;
            // 
            // textBox_Email
            // 
            this.textBox_Email.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBox_Email.Location = new Point(91, 180);
            this.textBox_Email.Name = "textBox_Email";
            this.textBox_Email.Size = new Size(322, 20);
            this.textBox_Email.TabIndex = 2;
            // 
            // textBox_Phone
            // 
            this.textBox_Phone.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBox_Phone.Location = new Point(91, 206);
            this.textBox_Phone.Name = "textBox_Phone";
            this.textBox_Phone.Size = new Size(322, 20);
            this.textBox_Phone.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(13, 183);
            this.label1.Name = "label1";
            this.label1.Size = new Size(72, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Contact Email";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(13, 209);
            this.label2.Name = "label2";
            this.label2.Size = new Size(78, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Contact Phone";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.Location = new Point(315, 236);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(97, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // GetLicense
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(426, 271);
            this.ControlBox = false;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox_Phone);
            this.Controls.Add(this.textBox_Email);
            this.Controls.Add(this.textBox_Body);
            this.Controls.Add(this.buttonRequest);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "GetLicense";
            this.ShowIcon = false;
            this.Text = "Request License via Email";
            this.Load += new EventHandler(this.GetLicense_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
