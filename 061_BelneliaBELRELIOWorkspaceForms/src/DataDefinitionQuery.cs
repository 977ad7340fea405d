using System;
using System.Drawing;
using System.Windows.Forms;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicData;

namespace Belnelia.BELRELIO.WorkspaceForms
{
	/// <summary>
	/// Picks the default data value query of a data definition collection: current value,
	/// value at a time (stepped or interpolated) or history between two times.
	/// </summary>
	public class DataDefinitionQuery : Form
	{
		private IDataValueQuery dataValueQuery;
		private ComboBox QueryTypeCmbx = new ComboBox();
		private DateTimePicker BeginTimeFld = new DateTimePicker();
		private DateTimePicker EndTimeFld = new DateTimePicker();
		private CheckBox SteppedChk = new CheckBox();
		private CheckBox OutsidersChk = new CheckBox();
		private TextBox MaxPointsFld = new TextBox();
		private Button OkBtn = new Button();
		private Button CancelBtn = new Button();

		public DataDefinitionQuery(IDataValueQuery dataValueQuery)
		{
			this.dataValueQuery = dataValueQuery;
			this.Text = "Data Value Query";
			this.ClientSize = new Size(420, 170);
			this.QueryTypeCmbx.DropDownStyle = ComboBoxStyle.DropDownList;
			this.QueryTypeCmbx.Items.AddRange(new object[] { "CurrentValueQuery", "ValueAtQuery", "HistoryQuery" });
			this.QueryTypeCmbx.Location = new Point(8, 8);
			this.QueryTypeCmbx.Width = 200;
			this.BeginTimeFld.Location = new Point(8, 40);
			this.EndTimeFld.Location = new Point(216, 40);
			this.SteppedChk.Text = "Stepped";
			this.SteppedChk.Location = new Point(8, 72);
			this.OutsidersChk.Text = "Outsiders";
			this.OutsidersChk.Location = new Point(120, 72);
			this.MaxPointsFld.Text = "0";
			this.MaxPointsFld.Location = new Point(232, 72);
			this.OkBtn.Text = "OK";
			this.OkBtn.Location = new Point(248, 136);
			this.OkBtn.Click += new EventHandler(this.OkBtn_Click);
			this.CancelBtn.Text = "Cancel";
			this.CancelBtn.Location = new Point(336, 136);
			this.CancelBtn.DialogResult = DialogResult.Cancel;
			this.Controls.AddRange(new Control[] { this.QueryTypeCmbx, this.BeginTimeFld, this.EndTimeFld, this.SteppedChk,
				this.OutsidersChk, this.MaxPointsFld, this.OkBtn, this.CancelBtn });

			if (dataValueQuery is IHistoryQuery)
				this.QueryTypeCmbx.SelectedIndex = 2;
			else if (dataValueQuery is IValueAtQuery)
				this.QueryTypeCmbx.SelectedIndex = 1;
			else
				this.QueryTypeCmbx.SelectedIndex = 0;
		}

		public IDataValueQuery GetDataValueQuery()
		{
			return this.dataValueQuery;
		}

		private void OkBtn_Click(object sender, EventArgs e)
		{
			DataValueQueryFactory factory = new DataValueQueryFactory();
			try
			{
				switch (this.QueryTypeCmbx.SelectedIndex)
				{
					case 1:
						this.dataValueQuery = factory.CreateValueAtQuery(this.BeginTimeFld.Value.ToUniversalTime(), this.SteppedChk.Checked);
						break;
					case 2:
						this.dataValueQuery = factory.CreateHistoryQuery(this.BeginTimeFld.Value.ToUniversalTime(), this.EndTimeFld.Value.ToUniversalTime(),
							this.OutsidersChk.Checked, int.Parse(this.MaxPointsFld.Text));
						break;
					default:
						this.dataValueQuery = factory.CreateCurrentValueQuery();
						break;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message, "Data Value Query");
				return;
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
