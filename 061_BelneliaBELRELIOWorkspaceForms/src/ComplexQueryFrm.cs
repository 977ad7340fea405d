using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;

namespace Belnelia.BELRELIO.WorkspaceForms
{
	/// <summary>
	/// Gets a repository from one of the workspace's components: the component picked answers
	/// an all-item query, and the repository it returns is kept in Repository.
	/// </summary>
	public class ComplexQueryFrm : Form
	{
		private readonly IWorkspace ws;
		private IRepository repository;
		private ListBox ComponentLst = new ListBox();
		private Button OkBtn = new Button();
		private Button CancelBtn = new Button();

		public ComplexQueryFrm(string caption, IWorkspace ws)
		{
			this.ws = ws;
			this.Text = caption;
			this.ClientSize = new Size(360, 260);
			this.ComponentLst.Location = new Point(8, 8);
			this.ComponentLst.Size = new Size(344, 212);
			this.OkBtn.Text = "OK";
			this.OkBtn.Location = new Point(188, 228);
			this.OkBtn.Click += new EventHandler(this.OkBtn_Click);
			this.CancelBtn.Text = "Cancel";
			this.CancelBtn.Location = new Point(276, 228);
			this.CancelBtn.DialogResult = DialogResult.Cancel;
			this.Controls.AddRange(new Control[] { this.ComponentLst, this.OkBtn, this.CancelBtn });

			foreach (DictionaryEntry component in ws.ComponentNameList)
			{
				if (component.Value is IRepositoryController)
					this.ComponentLst.Items.Add(component.Key);
			}
		}

		public IRepository Repository
		{
			get { return this.repository; }
		}

		private void OkBtn_Click(object sender, EventArgs e)
		{
			if (this.ComponentLst.SelectedItem == null)
				return;
			try
			{
				IRepositoryController controller = (IRepositoryController)this.ws.ComponentNameList[this.ComponentLst.SelectedItem];
				IQuery query = controller.QueryFactory.CreateAllItemQuery();
				this.repository = controller.GetRepository(query);
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message, this.Text);
				return;
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
