using System;
using System.Drawing;
using System.Windows.Forms;

namespace Belnelia.BELRELIO.WorkspaceForms
{
	/// <summary>
	/// Edits one DataDefinitionInfo; the info is changed only when OK is pressed and the sample
	/// rate parses.
	/// </summary>
	public class DataDefinitionFrm : Form
	{
		private readonly DataDefinitionInfo ddInfo;
		private RadioButton ByNameSel = new RadioButton();
		private RadioButton ByDefinitionSel = new RadioButton();
		private TextBox NameFld = new TextBox();
		private TextBox DynamicDefinitionFld = new TextBox();
		private TextBox ItemIdentifierFld = new TextBox();
		private TextBox SampleRateFld = new TextBox();
		private Button OkBtn = new Button();
		private Button CancelBtn = new Button();

		public DataDefinitionFrm(DataDefinitionsFrm owner, DataDefinitionInfo ddInfo)
		{
			this.ddInfo = ddInfo;
			this.Owner = owner;
			this.Text = "Data Definition";
			this.ClientSize = new Size(440, 190);
			this.ByNameSel.Text = "By Name";
			this.ByNameSel.Location = new Point(8, 8);
			this.ByDefinitionSel.Text = "By Dynamic Definition";
			this.ByDefinitionSel.Location = new Point(120, 8);
			this.ByDefinitionSel.Width = 160;
			this.Controls.Add(this.ByNameSel);
			this.Controls.Add(this.ByDefinitionSel);
			AddRow("Name:", this.NameFld, 40);
			AddRow("Dynamic Definition:", this.DynamicDefinitionFld, 68);
			AddRow("Item Identifier:", this.ItemIdentifierFld, 96);
			AddRow("Sample Rate (ms):", this.SampleRateFld, 124);
			this.OkBtn.Text = "OK";
			this.OkBtn.Location = new Point(264, 156);
			this.OkBtn.Click += new EventHandler(this.OkBtn_Click);
			this.CancelBtn.Text = "Cancel";
			this.CancelBtn.Location = new Point(352, 156);
			this.CancelBtn.DialogResult = DialogResult.Cancel;
			this.Controls.Add(this.OkBtn);
			this.Controls.Add(this.CancelBtn);
			this.AcceptButton = this.OkBtn;
			this.CancelButton = this.CancelBtn;

			this.ByNameSel.Checked = ddInfo.ConfigureByName;
			this.ByDefinitionSel.Checked = !ddInfo.ConfigureByName;
			this.NameFld.Text = ddInfo.Name;
			this.DynamicDefinitionFld.Text = ddInfo.DynamicDefinition;
			this.ItemIdentifierFld.Text = ddInfo.ItemIdentifier;
			this.SampleRateFld.Text = (ddInfo.SampleRate > 0) ? ddInfo.SampleRate.ToString() : "";
		}

		private void AddRow(string label, TextBox field, int top)
		{
			Label caption = new Label();
			caption.Text = label;
			caption.Location = new Point(8, top);
			caption.Width = 120;
			field.Location = new Point(132, top);
			field.Width = 300;
			this.Controls.Add(caption);
			this.Controls.Add(field);
		}

		private void OkBtn_Click(object sender, EventArgs e)
		{
			int sampleRate = 0;
			if (this.SampleRateFld.Text.Length > 0 && !int.TryParse(this.SampleRateFld.Text, out sampleRate))
			{
				MessageBox.Show(this, "The sample rate must be a whole number of milliseconds.", "Data Definition");
				return;
			}
			ddInfo.ConfigureByName = this.ByNameSel.Checked;
			ddInfo.Name = this.NameFld.Text;
			ddInfo.DynamicDefinition = this.DynamicDefinitionFld.Text;
			ddInfo.ItemIdentifier = this.ItemIdentifierFld.Text;
			ddInfo.SampleRate = sampleRate;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
