/*
 * Sends one message to each address in a list, one address at a time on the UI thread, and logs
 * each outcome in a status box. Every message uses the same subject, body and attachments.
 * Addresses arrive only through addAddress. Send reads the mail settings again on each click, so
 * settings saved in the options dialog apply to the next send. After each success, the shared
 * contact table adapter stamps the send time on every contact row carrying that address.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EmployerSearch.Properties;

namespace EmployerSearch
{
    /// <summary>
    /// Mails one message to each address added, through MailClient and the e-mail settings, and
    /// records the e-mailed date on the contacts of each address sent.
    /// </summary>
    public class EmailBlast : Form
    {
        private IContainer components;
        private Label labelTo;
        private ListBox listBoxAddresses;
        private Label labelSubject;
        private TextBox textBoxSubject;
        private Label labelBody;
        private TextBox textBoxBody;
        private Label labelAttachments;
        private ListBox listBoxAttachments;
        private Button buttonAttach;
        private TextBox textBoxStatus;
        private Button buttonSend;
        private Button buttonClose;
        private OpenFileDialog openFileDialog;

        /// <summary>
        /// Passed in by the creator of the form. It is locked around each update, so no other code
        /// that locks the same adapter instance runs at the same moment.
        /// </summary>
        private EmployersDataSetTableAdapters.contactTableAdapter _contactTableAdapter;

        public EmailBlast(EmployersDataSetTableAdapters.contactTableAdapter contactTableAdapter)
        {
            InitializeComponent();
            _contactTableAdapter = contactTableAdapter;
            textBoxSubject.Text = Settings.Default.EmailSubject;
        }

        public void addAddress(string email)
        {
            // An address already listed is skipped. The check is exact, case-sensitive string
            // equality, so "A@x" and "a@x" are both kept.
            if (!listBoxAddresses.Items.Contains(email))
                listBoxAddresses.Items.Add(email);
        }

        private void buttonAttach_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                listBoxAttachments.Items.AddRange(openFileDialog.FileNames);
            }
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            Settings settings = Settings.Default;
            MailClient client = new MailClient(settings.EmailServer, settings.EmailPort, settings.EmailUser, settings.EmailPassword);
            // The paths are copied once into an array, which is handed to setAttachments again for
            // every address.
            string[] attachments = new string[listBoxAttachments.Items.Count];
            listBoxAttachments.Items.CopyTo(attachments, 0);

            foreach (string address in listBoxAddresses.Items)
            {
                // Each message gets its own attachments, since a sent attachment's stream is used up;
                // a message whose attachments can't all be read is not sent.
                if (client.setAttachments(attachments) && client.send(settings.EmailFrom, address, textBoxSubject.Text, textBoxBody.Text))
                {
                    // The update matches on the e-mail column, so every contact sharing this
                    // address gets the same date.
                    lock (_contactTableAdapter) _contactTableAdapter.UpdateEmailedOn(DateTime.Now, address);
                    textBoxStatus.AppendText("Sent: " + address + "\r\n");
                }
                else
                {
                    // The failure line carries the client's last error message; the loop goes on
                    // with the next address.
                    textBoxStatus.AppendText("Failed: " + address + " " + client.ErrorMsg + "\r\n");
                }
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
            this.labelTo = new Label();
            this.listBoxAddresses = new ListBox();
            this.labelSubject = new Label();
            this.textBoxSubject = new TextBox();
            this.labelBody = new Label();
            this.textBoxBody = new TextBox();
            this.labelAttachments = new Label();
            this.listBoxAttachments = new ListBox();
            this.buttonAttach = new Button();
            this.textBoxStatus = new TextBox();
            this.buttonSend = new Button();
            this.buttonClose = new Button();
            this.openFileDialog = new OpenFileDialog();
            this.SuspendLayout();
            // 
            // labelTo
            // 
            this.labelTo.AutoSize = true;
            this.labelTo.Location = new Point(12, 12);
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new Size(20, 13);
            this.labelTo.TabIndex = 0;
            this.labelTo.Text = "To";
            // 
            // listBoxAddresses
            // 
            this.listBoxAddresses.Location = new Point(80, 12);
            this.listBoxAddresses.Name = "listBoxAddresses";
            this.listBoxAddresses.Size = new Size(380, 69);
            this.listBoxAddresses.TabIndex = 1;
            // 
            // labelSubject
            // 
            this.labelSubject.AutoSize = true;
            this.labelSubject.Location = new Point(12, 93);
            this.labelSubject.Name = "labelSubject";
            this.labelSubject.Size = new Size(43, 13);
            this.labelSubject.TabIndex = 2;
            this.labelSubject.Text = "Subject";
            // 
            // textBoxSubject
            // 
            this.textBoxSubject.Location = new Point(80, 90);
            this.textBoxSubject.Name = "textBoxSubject";
            this.textBoxSubject.Size = new Size(380, 20);
            this.textBoxSubject.TabIndex = 3;
            // 
            // labelBody
            // 
            this.labelBody.AutoSize = true;
            this.labelBody.Location = new Point(12, 119);
            this.labelBody.Name = "labelBody";
            this.labelBody.Size = new Size(50, 13);
            this.labelBody.TabIndex = 4;
            this.labelBody.Text = "Message";
            // 
            // textBoxBody
            // 
            this.textBoxBody.AcceptsReturn = true;
            this.textBoxBody.Location = new Point(80, 116);
            this.textBoxBody.Multiline = true;
            this.textBoxBody.Name = "textBoxBody";
            this.textBoxBody.ScrollBars = ScrollBars.Vertical;
            this.textBoxBody.Size = new Size(380, 140);
            this.textBoxBody.TabIndex = 5;
            // 
            // labelAttachments
            // 
            this.labelAttachments.AutoSize = true;
            this.labelAttachments.Location = new Point(12, 265);
            this.labelAttachments.Name = "labelAttachments";
            this.labelAttachments.Size = new Size(66, 13);
            this.labelAttachments.TabIndex = 6;
            this.labelAttachments.Text = "Attachments";
            // 
            // listBoxAttachments
            // 
            this.listBoxAttachments.Location = new Point(80, 265);
            this.listBoxAttachments.Name = "listBoxAttachments";
            this.listBoxAttachments.Size = new Size(299, 43);
            this.listBoxAttachments.TabIndex = 7;
            // 
            // buttonAttach
            // 
            this.buttonAttach.Location = new Point(385, 265);
            this.buttonAttach.Name = "buttonAttach";
            this.buttonAttach.Size = new Size(75, 23);
            this.buttonAttach.TabIndex = 8;
            this.buttonAttach.Text = "Attach...";
            this.buttonAttach.UseVisualStyleBackColor = true;
            this.buttonAttach.Click += new EventHandler(this.buttonAttach_Click);
            // 
            // textBoxStatus
            // 
            this.textBoxStatus.Location = new Point(12, 318);
            this.textBoxStatus.Multiline = true;
            this.textBoxStatus.Name = "textBoxStatus";
            this.textBoxStatus.ReadOnly = true;
            this.textBoxStatus.ScrollBars = ScrollBars.Vertical;
            this.textBoxStatus.Size = new Size(448, 60);
            this.textBoxStatus.TabIndex = 9;
            // 
            // buttonSend
            // 
            this.buttonSend.Location = new Point(304, 388);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new Size(75, 23);
            this.buttonSend.TabIndex = 10;
            this.buttonSend.Text = "Send";
            this.buttonSend.UseVisualStyleBackColor = true;
            this.buttonSend.Click += new EventHandler(this.buttonSend_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.Location = new Point(385, 388);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(75, 23);
            this.buttonClose.TabIndex = 11;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Multiselect = true;
            this.openFileDialog.Title = "Attach Files";
            // 
            // EmailBlast
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new Size(472, 423);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSend);
            this.Controls.Add(this.textBoxStatus);
            this.Controls.Add(this.buttonAttach);
            this.Controls.Add(this.listBoxAttachments);
            this.Controls.Add(this.labelAttachments);
            this.Controls.Add(this.textBoxBody);
            this.Controls.Add(this.labelBody);
            this.Controls.Add(this.textBoxSubject);
            this.Controls.Add(this.labelSubject);
            this.Controls.Add(this.listBoxAddresses);
            this.Controls.Add(this.labelTo);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EmailBlast";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Email Blast";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
