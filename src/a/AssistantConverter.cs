using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace a
{
    /// <summary>
    /// The choice shown by the sync (ActivityToken) when both the local settings and the server
    /// hold the user's data. The caller puts the message with the three counts into ci and reads
    /// the choice from dataInitialized after the dialog closes: 0 uploads the local data only, 1
    /// (the value the caller compares with, T(3560)) merges the server's data first and then
    /// uploads, and -1 (also when the window is closed) cancels.
    /// </summary>
    internal class AssistantConverter : Form
    {
        internal int dataInitialized = -1;

        private IContainer components;

        internal Label ci;

        private Button uploadButton;

        private Button mergeButton;

        private Button cancelButton;

        internal AssistantConverter()
        {
            InitializeComponent();
        }

        private void OnUploadClick(object sender, EventArgs e)
        {
            dataInitialized = 0;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void OnMergeClick(object sender, EventArgs e)
        {
            dataInitialized = 1;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            dataInitialized = -1;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ci = new Label();
            this.uploadButton = new Button();
            this.mergeButton = new Button();
            this.cancelButton = new Button();
            this.SuspendLayout();
            this.ci.Location = new Point(12, 12);
            this.ci.Name = "ci";
            this.ci.Size = new Size(456, 110);
            this.ci.TabIndex = 0;
            this.ci.Text = "";
            this.uploadButton.Location = new Point(12, 135);
            this.uploadButton.Name = "uploadButton";
            this.uploadButton.Size = new Size(150, 40);
            this.uploadButton.TabIndex = 1;
            this.uploadButton.Text = "Взять данные с сервера";
            this.uploadButton.UseVisualStyleBackColor = true;
            this.uploadButton.Click += new EventHandler(this.OnUploadClick);
            this.mergeButton.Location = new Point(165, 135);
            this.mergeButton.Name = "mergeButton";
            this.mergeButton.Size = new Size(150, 40);
            this.mergeButton.TabIndex = 2;
            this.mergeButton.Text = "Объединить и выгрузить";
            this.mergeButton.UseVisualStyleBackColor = true;
            this.mergeButton.Click += new EventHandler(this.OnMergeClick);
            this.cancelButton.Location = new Point(318, 135);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(150, 40);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Отмена";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new EventHandler(this.OnCancelClick);
            this.AcceptButton = this.mergeButton;
            this.CancelButton = this.cancelButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(480, 187);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.mergeButton);
            this.Controls.Add(this.uploadButton);
            this.Controls.Add(this.ci);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AssistantConverter";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Синхронизация данных";
            this.ResumeLayout(false);
        }
    }
}
