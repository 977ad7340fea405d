using System;
using System.Windows.Forms;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// Shows the name and description of the definition being edited and, optionally, the active date.
	/// </summary>
	public class DefinitionTitleEditor : WinControlBase
	{
		private TextBox textName = new TextBox();
		private TextBox textDescription = new TextBox();
		private Label labelActiveDate = new Label();

		public DefinitionTitleEditor()
		{
			textName.Dock = DockStyle.Top;
			textDescription.Dock = DockStyle.Top;
			labelActiveDate.Dock = DockStyle.Top;
			Controls.Add(labelActiveDate);
			Controls.Add(textDescription);
			Controls.Add(textName);
		}

		public string ItemName
		{
			get { return textName.Text; }
			set { textName.Text = value; }
		}

		public string ItemDescription
		{
			get { return textDescription.Text; }
			set { textDescription.Text = value; }
		}

		public bool ActiveDateVisible
		{
			get { return labelActiveDate.Visible; }
			set { labelActiveDate.Visible = value; }
		}

		public override void LoadData()
		{
			IRepositoryItem item = DefinitionItem;
			ItemName = item == null ? String.Empty : item.Name;
			ItemDescription = item is IDescribedItem ? ((IDescribedItem)item).Description : String.Empty;
			textName.ReadOnly = textDescription.ReadOnly = ReadOnly;
			if (ControlServices != null)
			{
				labelActiveDate.Text = ControlServices.ActiveDate.ToString();
			}
		}
	}
}
