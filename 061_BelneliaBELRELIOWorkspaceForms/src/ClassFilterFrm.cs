using System;
using System.Drawing;
using System.Windows.Forms;

namespace Belnelia.BELRELIO.WorkspaceForms
{
	/// <summary>
	/// Edits one class filter string for a repository data definition collection.
	/// </summary>
	public class ClassFilterFrm : Form
	{
		private TextBox FilterFld = new TextBox();
		private Button OkBtn = new Button();
		private Button CancelBtn = new Button();

		public ClassFilterFrm(string filterString)
		{
			this.Text = "Class Filter";
			this.ClientSize = new Size(400, 72);
			this.FilterFld.Text = filterString;
			this.FilterFld.Location = new Point(8, 8);
			this.FilterFld.Width = 384;
			this.OkBtn.Text = "OK";
			this.OkBtn.Location = new Point(232, 40);
			this.OkBtn.DialogResult = DialogResult.OK;
			this.CancelBtn.Text = "Cancel";
			this.CancelBtn.Location = new Point(316, 40);
			this.CancelBtn.DialogResult = DialogResult.Cancel;
			this.Controls.AddRange(new Control[] { this.FilterFld, this.OkBtn, this.CancelBtn });
			this.AcceptButton = this.OkBtn;
			this.CancelButton = this.CancelBtn;
		}

		public string FilterString
		{
			get { return this.FilterFld.Text; }
		}
	}
}
