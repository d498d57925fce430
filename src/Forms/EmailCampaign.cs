/*
 * A modal dialog for choosing which entries an email selection covers: never emailed, by date, or
 * all. Each radio button's CheckedChanged handler stores the choice in _mode, and only the date
 * choice enables the date picker. The OK and Cancel buttons end the dialog through their
 * DialogResult, after which callers read Mode and When.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EmployerSearch.Forms
{
    public class EmailCampaign : Form
    {
        private IContainer components;
        private DateTimePicker dateTimeNotBefore;
        private Button buttonOK;
        private Button buttonCancel;
        private GroupBox groupBox1;
        private RadioButton radioButtonNever;
        private RadioButton radioButtonDate;
        private RadioButton radioButtonAll;

        /// <summary>
        /// Set only by Load and the three CheckedChanged handlers, and read through Mode.
        /// </summary>
        private modeOfSelection _mode;
        public enum modeOfSelection 
        {
            never,
            date,
            all
        }

        public modeOfSelection Mode
        {
           get 
           {
               return _mode;
           }
        }

        /// <summary>
        /// Returns the picker's value even when Mode is not date; Load sets it to the current time.
        /// </summary>
        public DateTime When
        {
            get
            {
                return dateTimeNotBefore.Value;
            }
        }



        public EmailCampaign()
        {
            InitializeComponent();
        }

        private void EmailCampaign_Load(object sender, EventArgs e)
        {
            // Checking the never button also raises radioButtonNever_CheckedChanged, so _mode and
            // the buttons agree before the form is shown.
            _mode = modeOfSelection.never;
            radioButtonNever.Checked = true;
            // Replaces the fixed date set in InitializeComponent with the current time.
            dateTimeNotBefore.Value = DateTime.Now;
            dateTimeNotBefore.Enabled = false;
        }

        private void radioButtonDate_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonDate.Checked)
            {
                dateTimeNotBefore.Enabled = true;
                _mode = modeOfSelection.date;
            }
            else
            {
                // Runs when another button in the group takes the check, because the button that
                // loses it raises CheckedChanged too; that other button's handler sets _mode.
                dateTimeNotBefore.Enabled = false;
            }
        }

        private void radioButtonNever_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonNever.Checked)
            {
                _mode = modeOfSelection.never;
            }

        }

        private void radioButtonAll_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonAll.Checked)
            {
                _mode = modeOfSelection.all;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EmailCampaign));
            this.dateTimeNotBefore = new DateTimePicker();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.groupBox1 = new GroupBox();
            this.radioButtonNever = new RadioButton();
            this.radioButtonDate = new RadioButton();
            this.radioButtonAll = new RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dateTimeNotBefore
            // 
            this.dateTimeNotBefore.Location = new Point(11, 49);
            this.dateTimeNotBefore.Name = "dateTimeNotBefore";
            this.dateTimeNotBefore.Size = new Size(200, 20);
            this.dateTimeNotBefore.TabIndex = 0;
            this.dateTimeNotBefore.Value = new DateTime(2008, 9, 8, 0, 0, 0, 0);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(71, 94);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(162, 94);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonNever);
            this.groupBox1.Controls.Add(this.radioButtonDate);
            this.groupBox1.Controls.Add(this.radioButtonAll);
            this.groupBox1.Controls.Add(this.dateTimeNotBefore);
            this.groupBox1.Location = new Point(13, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(224, 75);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Email Selection";
            // 
            // radioButtonNever
            // 
            this.radioButtonNever.AutoSize = true;
            this.radioButtonNever.Location = new Point(6, 19);
            this.radioButtonNever.Name = "radioButtonNever";
            this.radioButtonNever.Size = new Size(94, 17);
            this.radioButtonNever.TabIndex = 3;
            this.radioButtonNever.TabStop = true;
            this.radioButtonNever.Text = "Never Emailed";
            this.radioButtonNever.UseVisualStyleBackColor = true;
            this.radioButtonNever.CheckedChanged += new EventHandler(this.radioButtonNever_CheckedChanged);
            // 
            // radioButtonDate
            // 
            this.radioButtonDate.AutoSize = true;
            this.radioButtonDate.Location = new Point(106, 19);
            this.radioButtonDate.Name = "radioButtonDate";
            this.radioButtonDate.Size = new Size(63, 17);
            this.radioButtonDate.TabIndex = 2;
            this.radioButtonDate.TabStop = true;
            this.radioButtonDate.Text = "By Date";
            this.radioButtonDate.UseVisualStyleBackColor = true;
            this.radioButtonDate.CheckedChanged += new EventHandler(this.radioButtonDate_CheckedChanged);
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Location = new Point(175, 19);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new Size(36, 17);
            this.radioButtonAll.TabIndex = 1;
            this.radioButtonAll.TabStop = true;
            this.radioButtonAll.Text = "All";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            this.radioButtonAll.CheckedChanged += new EventHandler(this.radioButtonAll_CheckedChanged);
            // 
            // EmailCampaign
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(249, 129);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "EmailCampaign";
            this.ShowInTaskbar = false;
            this.Text = "Email Campaign";
            this.TopMost = true;
            this.Load += new EventHandler(this.EmailCampaign_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
