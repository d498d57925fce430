/*
 * Edits the SMTP and message settings in a modal dialog. Load copies the stored values into the
 * controls, and OK copies them back and saves them. Cancel has no handler, so nothing is written.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EmployerSearch.Properties;

namespace EmployerSearch
{
    /// <summary>
    /// The e-mail settings that MailClient and EmailBlast use. OK writes them back and saves them;
    /// Cancel keeps them.
    /// </summary>
    public class EmailOptions : Form
    {
        private IContainer components;
        private Label labelFrom;
        private TextBox textBoxFrom;
        private Label labelSubject;
        private TextBox textBoxSubject;
        private Label labelServer;
        private TextBox textBoxServer;
        private Label labelPort;
        private NumericUpDown numericPort;
        private Label labelUser;
        private TextBox textBoxUser;
        private Label labelPassword;
        private TextBox textBoxPassword;
        private CheckBox checkBoxSSL;
        private Button buttonOK;
        private Button buttonCancel;

        public EmailOptions()
        {
            InitializeComponent();
        }

        private void EmailOptions_Load(object sender, EventArgs e)
        {
            Settings settings = Settings.Default;
            textBoxFrom.Text = settings.EmailFrom;
            textBoxSubject.Text = settings.EmailSubject;
            textBoxServer.Text = settings.EmailServer;
            // The spin box only takes values from 1 to 65535; a stored port outside that range
            // makes this assignment throw while the form loads.
            numericPort.Value = settings.EmailPort;
            textBoxUser.Text = settings.EmailUser;
            textBoxPassword.Text = settings.EmailPassword;
            // Any stored value other than exactly "SSL" shows the box unchecked, and pressing OK
            // then rewrites it as "noSSL".
            checkBoxSSL.Checked = settings.EmailSecurity == "SSL";
        }

        /// <summary>
        /// The OK button also carries DialogResult.OK, so this handler runs and saves before the
        /// dialog closes.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            Settings settings = Settings.Default;
            settings.EmailFrom = textBoxFrom.Text;
            settings.EmailSubject = textBoxSubject.Text;
            settings.EmailServer = textBoxServer.Text;
            settings.EmailPort = (int)numericPort.Value;
            settings.EmailUser = textBoxUser.Text;
            settings.EmailPassword = textBoxPassword.Text;
            settings.EmailSecurity = checkBoxSSL.Checked ? "SSL" : "noSSL";
            // Without this call the changed values would last only until the program exits.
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
            this.labelFrom = new Label();
            this.textBoxFrom = new TextBox();
            this.labelSubject = new Label();
            this.textBoxSubject = new TextBox();
            this.labelServer = new Label();
            this.textBoxServer = new TextBox();
            this.labelPort = new Label();
            this.numericPort = new NumericUpDown();
            this.labelUser = new Label();
            this.textBoxUser = new TextBox();
            this.labelPassword = new Label();
            this.textBoxPassword = new TextBox();
            this.checkBoxSSL = new CheckBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            ((ISupportInitialize)(this.numericPort)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFrom
            // 
            this.labelFrom.AutoSize = true;
            this.labelFrom.Location = new Point(12, 15);
            this.labelFrom.Name = "labelFrom";
            this.labelFrom.Size = new Size(72, 13);
            this.labelFrom.TabIndex = 0;
            this.labelFrom.Text = "From address";
            // 
            // textBoxFrom
            // 
            this.textBoxFrom.Location = new Point(100, 12);
            this.textBoxFrom.Name = "textBoxFrom";
            this.textBoxFrom.Size = new Size(280, 20);
            this.textBoxFrom.TabIndex = 1;
            // 
            // labelSubject
            // 
            this.labelSubject.AutoSize = true;
            this.labelSubject.Location = new Point(12, 41);
            this.labelSubject.Name = "labelSubject";
            this.labelSubject.Size = new Size(43, 13);
            this.labelSubject.TabIndex = 2;
            this.labelSubject.Text = "Subject";
            // 
            // textBoxSubject
            // 
            this.textBoxSubject.Location = new Point(100, 38);
            this.textBoxSubject.Name = "textBoxSubject";
            this.textBoxSubject.Size = new Size(280, 20);
            this.textBoxSubject.TabIndex = 3;
            // 
            // labelServer
            // 
            this.labelServer.AutoSize = true;
            this.labelServer.Location = new Point(12, 67);
            this.labelServer.Name = "labelServer";
            this.labelServer.Size = new Size(71, 13);
            this.labelServer.TabIndex = 4;
            this.labelServer.Text = "SMTP server";
            // 
            // textBoxServer
            // 
            this.textBoxServer.Location = new Point(100, 64);
            this.textBoxServer.Name = "textBoxServer";
            this.textBoxServer.Size = new Size(280, 20);
            this.textBoxServer.TabIndex = 5;
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new Point(12, 93);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new Size(26, 13);
            this.labelPort.TabIndex = 6;
            this.labelPort.Text = "Port";
            // 
            // numericPort
            // 
            this.numericPort.Location = new Point(100, 90);
            this.numericPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericPort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericPort.Name = "numericPort";
            this.numericPort.Size = new Size(80, 20);
            this.numericPort.TabIndex = 7;
            this.numericPort.Value = new decimal(new int[] { 25, 0, 0, 0 });
            // 
            // labelUser
            // 
            this.labelUser.AutoSize = true;
            this.labelUser.Location = new Point(12, 119);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new Size(58, 13);
            this.labelUser.TabIndex = 8;
            this.labelUser.Text = "User name";
            // 
            // textBoxUser
            // 
            this.textBoxUser.Location = new Point(100, 116);
            this.textBoxUser.Name = "textBoxUser";
            this.textBoxUser.Size = new Size(280, 20);
            this.textBoxUser.TabIndex = 9;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new Point(12, 145);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new Size(53, 13);
            this.labelPassword.TabIndex = 10;
            this.labelPassword.Text = "Password";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new Point(100, 142);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new Size(280, 20);
            this.textBoxPassword.TabIndex = 11;
            this.textBoxPassword.UseSystemPasswordChar = true;
            // 
            // checkBoxSSL
            // 
            this.checkBoxSSL.AutoSize = true;
            this.checkBoxSSL.Location = new Point(100, 168);
            this.checkBoxSSL.Name = "checkBoxSSL";
            this.checkBoxSSL.Size = new Size(68, 17);
            this.checkBoxSSL.TabIndex = 12;
            this.checkBoxSSL.Text = "Use SSL";
            this.checkBoxSSL.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(224, 198);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.TabIndex = 13;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(305, 198);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 14;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // EmailOptions
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(392, 233);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.checkBoxSSL);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.textBoxUser);
            this.Controls.Add(this.labelUser);
            this.Controls.Add(this.numericPort);
            this.Controls.Add(this.labelPort);
            this.Controls.Add(this.textBoxServer);
            this.Controls.Add(this.labelServer);
            this.Controls.Add(this.textBoxSubject);
            this.Controls.Add(this.labelSubject);
            this.Controls.Add(this.textBoxFrom);
            this.Controls.Add(this.labelFrom);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EmailOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Email Settings";
            this.Load += new EventHandler(this.EmailOptions_Load);
            ((ISupportInitialize)(this.numericPort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
