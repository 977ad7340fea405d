using System;
using System.Drawing;
using System.Windows.Forms;

namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// Shows a message above the details of an exception and its inner exceptions.
	/// </summary>
	public class ExceptionDetailForm : Form
	{
		private Label labelMessage = new Label();
		private TextBox textDetails = new TextBox();
		private Button buttonOK = new Button();

		public ExceptionDetailForm(Exception exception)
		{
			this.Text = "Error";
			this.ClientSize = new Size(520, 300);
			this.labelMessage.Dock = DockStyle.Top;
			this.labelMessage.Height = 40;
			this.labelMessage.Text = exception == null ? String.Empty : exception.Message;
			this.textDetails.Dock = DockStyle.Fill;
			this.textDetails.Multiline = true;
			this.textDetails.ReadOnly = true;
			this.textDetails.ScrollBars = ScrollBars.Both;
			for (Exception e = exception; e != null; e = e.InnerException)
			{
				this.textDetails.AppendText(String.Format("{0}: {1}\r\n{2}\r\n\r\n", e.GetType().FullName, e.Message, e.StackTrace));
			}
			this.buttonOK.Text = "OK";
			this.buttonOK.Dock = DockStyle.Bottom;
			this.buttonOK.DialogResult = DialogResult.OK;
			this.AcceptButton = this.buttonOK;
			this.Controls.Add(this.textDetails);
			this.Controls.Add(this.labelMessage);
			this.Controls.Add(this.buttonOK);
		}

		/// <summary>
		/// The text above the details; the exception's message until set.
		/// </summary>
		public string Message
		{
			get { return this.labelMessage.Text; }
			set { this.labelMessage.Text = value; }
		}
	}
}
