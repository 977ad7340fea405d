/*
 * Runs solver event handlers and status text updates on the thread that owns label1. Calls from
 * other threads are queued with BeginInvoke; status updates are merged so that only the latest
 * message is applied.
 */
using System.Drawing;
using System.Windows.Forms;
using BelneLia.CydaRa;

namespace BelneLia.ASWXL.ZALDETIA
{
	/// <summary>
	/// A hidden form that marshals solver callbacks and status text updates
    /// onto the UI thread.
    /// </summary>
	public class SolverCallbackForm : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components;
        private Label label1;

		public SolverCallbackForm()
		{
			InitializeComponent();
		}

        public void SolveCxsEvent(SolveCxsEventHandler handler, object sender, CxsMessageEventArgs e)
        {
            // From another thread BeginInvoke queues the handler and returns at once; on the
            // owning thread it runs synchronously.
            if (label1.InvokeRequired)
            {
                label1.BeginInvoke(handler, sender, e);
            }
            else
            {
                handler(sender, e);
            }
        }

        private string _NextStatusMessage = string.Empty;
        private bool _StatusMessagePending = false;

        private void ReallySetStatusText()
        {
            Log.SetStatusText(_NextStatusMessage);
            _StatusMessagePending = false;
        }

        public void AsyncSetStatusText(string message)
        {
            _NextStatusMessage = message;

            // Messages arriving while a call is pending only replace _NextStatusMessage: "A", "B",
            // "C" in quick succession queue one call that shows "C", and ReallySetStatusText
            // clears the flag on the UI thread.
            if (!_StatusMessagePending)
            {
                label1.BeginInvoke(new MethodInvoker(ReallySetStatusText));
                _StatusMessagePending = true;
            }
        }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "A hidden Workbook window";
            // 
            // SolverCallbackForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(227, 51);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.Name = "SolverCallbackForm";
            this.ShowInTaskbar = false;
            this.Text = "Solver";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
