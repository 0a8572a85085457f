/*
 * Builds the main window in code and fills its inputs from Registry once, at construction. Edits
 * reach Registry only when Save is clicked. UpdateFeedStatus copies the shared
 * FeedApp.Default.Status and the running DataUsage total into the two labels. The constructor
 * calls it once, and callers on other threads can call it again, since it moves itself onto the
 * window's thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Teldebex.Motorized.FeedApp
{
    /// <summary>
    /// The main window: shows the feed status and the data sent, and sets the user name and the
    /// upload interval.
    /// </summary>
    public class Status : Form
    {
        /// <summary>
        /// The Name values let the controls be found by key through Controls, as the tests do with
        /// window.Controls["statusLabel"].
        /// </summary>
        private readonly Label statusLabel = new Label { Name = "statusLabel", Location = new Point(12, 12), AutoSize = true };
        private readonly Label dataSentLabel = new Label { Name = "dataSentLabel", Location = new Point(12, 36), AutoSize = true };
        private readonly TextBox userTextBox = new TextBox { Name = "userTextBox", Location = new Point(150, 66), Width = 160 };
        /// <summary>
        /// Minimum 1 keeps the saved interval positive. Maximum int.MaxValue keeps the later cast
        /// of the decimal Value to int in range.
        /// </summary>
        private readonly NumericUpDown intervalUpDown = new NumericUpDown { Name = "intervalUpDown", Location = new Point(150, 96), Width = 80, Minimum = 1, Maximum = int.MaxValue };
        private readonly Button saveButton = new Button { Name = "saveButton", Text = "Save", Location = new Point(235, 126) };

        public Status()
        {
            Text = "Elvitra Feed App";
            ClientSize = new Size(322, 161);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Controls.AddRange(new Control[]
            {
                statusLabel, dataSentLabel,
                new Label { Text = "User name:", Location = new Point(12, 69), AutoSize = true }, userTextBox,
                new Label { Text = "Upload interval (s):", Location = new Point(12, 99), AutoSize = true }, intervalUpDown,
                saveButton
            });
            userTextBox.Text = Registry.User();
            // NumericUpDown throws ArgumentOutOfRangeException when Value is set outside
            // Minimum..Maximum, so the stored interval has to lie in 1..int.MaxValue for the
            // window to open.
            intervalUpDown.Value = Registry.UploadInterval;
            saveButton.Click += SaveButton_Click;
            UpdateFeedStatus();
        }

        /// <summary>
        /// Called from the upload timer's thread, so the controls are reached on the window's own.
        /// </summary>
        public void UpdateFeedStatus()
        {
            if (InvokeRequired)
            {
                // BeginInvoke queues the call on the window's thread and returns at once, so the
                // calling thread never waits on the UI. The queued call then finds InvokeRequired
                // false and sets the labels.
                BeginInvoke((Action)UpdateFeedStatus);
                return;
            }
            statusLabel.Text = FeedApp.Default.Status;
            dataSentLabel.Text = "Data sent: " + DataUsage.DataSent + " bytes";
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Nothing is written back until this click, so closing the window without Save keeps
            // the old user name and interval.
            Registry.SetUser(userTextBox.Text);
            Registry.UploadInterval = (int)intervalUpDown.Value;
        }
    }
}
