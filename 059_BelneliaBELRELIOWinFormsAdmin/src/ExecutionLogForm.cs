using System;
using System.Windows.Forms;

namespace Belnelia.BELRELIO.WinFormsAdmin
{
    /// <summary>
    /// Shows the report of the configuration changes the wizard executed.
    /// </summary>
    public class ExecutionLogForm : System.Windows.Forms.Form
    {
        public System.Windows.Forms.RichTextBox richTextBoxExecLog;

        public ExecutionLogForm()
        {
            this.richTextBoxExecLog = new System.Windows.Forms.RichTextBox();
            this.richTextBoxExecLog.Dock = DockStyle.Fill;
            this.richTextBoxExecLog.ReadOnly = true;
            this.Controls.Add(this.richTextBoxExecLog);
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Text = "Configuration Wizard Log";
        }
    }
}
