using System;
using System.Windows.Forms;

namespace Belnelia.BELRELIO.WinFormsAdmin
{
    /// <summary>
    /// Shows the last synchronization error of a source or target.
    /// </summary>
    public class SynchErrorViewerForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox textBoxError;

        public SynchErrorViewerForm(string errorText)
        {
            this.textBoxError = new System.Windows.Forms.TextBox();
            this.textBoxError.Multiline = true;
            this.textBoxError.ReadOnly = true;
            this.textBoxError.ScrollBars = ScrollBars.Both;
            this.textBoxError.Dock = DockStyle.Fill;
            this.textBoxError.Text = errorText;
            this.Controls.Add(this.textBoxError);
            this.ClientSize = new System.Drawing.Size(500, 300);
            this.Text = "Synchronization Error";
        }
    }
}
