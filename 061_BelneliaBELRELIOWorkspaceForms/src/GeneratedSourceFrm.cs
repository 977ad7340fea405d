using System;
using System.Drawing;
using System.Windows.Forms;

using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.WorkspaceForms
{
	/// <summary>
	/// Shows the C# source the calculation definitions generate for the calculation group
	/// picked in the list.
	/// </summary>
	public class GeneratedSourceFrm : Form
	{
		private readonly IClassRepository repo;
		private ComboBox CalcGroupCmbx = new ComboBox();
		private TextBox SourceFld = new TextBox();

		public GeneratedSourceFrm(IClassRepository repo)
		{
			this.repo = repo;
			this.Text = "Generated Source";
			this.ClientSize = new Size(640, 480);
			this.CalcGroupCmbx.Dock = DockStyle.Top;
			this.CalcGroupCmbx.DropDownStyle = ComboBoxStyle.DropDownList;
			this.CalcGroupCmbx.SelectedIndexChanged += new EventHandler(this.CalcGroupCmbx_SelectedIndexChanged);
			this.SourceFld.Dock = DockStyle.Fill;
			this.SourceFld.Multiline = true;
			this.SourceFld.ReadOnly = true;
			this.SourceFld.ScrollBars = ScrollBars.Both;
			this.SourceFld.WordWrap = false;
			this.SourceFld.Font = new Font(FontFamily.GenericMonospace, 9);
			this.Controls.Add(this.SourceFld);
			this.Controls.Add(this.CalcGroupCmbx);

			foreach (IRepositoryItem group in (IRepositoryItemCollection)repo.CalculationGroupDefinitions)
			{
				this.CalcGroupCmbx.Items.Add(new CalcGroupEntry(group));
			}
			if (this.CalcGroupCmbx.Items.Count > 0)
				this.CalcGroupCmbx.SelectedIndex = 0;
		}

		private void CalcGroupCmbx_SelectedIndexChanged(object sender, EventArgs e)
		{
			CalcGroupEntry entry = (CalcGroupEntry)this.CalcGroupCmbx.SelectedItem;
			try
			{
				this.SourceFld.Text = this.repo.CalculationDefinitions.GenerateCode(entry.Group.ID);
			}
			catch (Exception ex)
			{
				this.SourceFld.Text = ex.Message;
			}
		}

		private class CalcGroupEntry
		{
			public readonly IRepositoryItem Group;

			public CalcGroupEntry(IRepositoryItem group)
			{
				this.Group = group;
			}

			public override string ToString()
			{
				return Group.Name;
			}
		}
	}
}
