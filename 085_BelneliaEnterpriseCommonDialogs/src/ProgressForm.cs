using System;
using System.Drawing;
using System.Windows.Forms;

namespace Belnelia.Enterprise.CommonDialogs
{
    /// <summary>
    /// A small window telling the user what a long task is doing: a header, a message, a
    /// marquee progress bar and a Close button that the task enables when it is done.
    /// </summary>
    public class ProgressForm : Form
    {
        private readonly Label headerLabel = new Label();
        private readonly Label messageLabel = new Label();
        private readonly ProgressBar progressBar = new ProgressBar();
        private readonly Button closeButton = new Button();

        public ProgressForm()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(400, 150);
            headerLabel.SetBounds(12, 12, 376, 40);
            messageLabel.SetBounds(12, 56, 376, 30);
            progressBar.SetBounds(12, 90, 376, 18);
            progressBar.Style = ProgressBarStyle.Marquee;
            closeButton.SetBounds(313, 116, 75, 23);
            closeButton.Text = "Close";
            closeButton.Click += delegate { Close(); };
            Controls.AddRange(new Control[] { headerLabel, messageLabel, progressBar, closeButton });
        }

        public string Header { get { return headerLabel.Text; } set { headerLabel.Text = value; } }
        public string Message { get { return messageLabel.Text; } set { messageLabel.Text = value; } }
        public bool ShowProgressBar { get { return progressBar.Visible; } set { progressBar.Visible = value; } }
        public bool ShowCloseButton { get { return closeButton.Visible; } set { closeButton.Visible = value; } }
        public bool EnableCloseButton { get { return closeButton.Enabled; } set { closeButton.Enabled = value; } }
    }
}
