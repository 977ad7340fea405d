using System;
using System.Drawing;
using System.Windows.Forms;
using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.WorkspaceForms
{
	/// <summary>
	/// Lists the samples of one data value (time, value, quality) followed by its error log.
	/// </summary>
	public class DataValueSamples : Form
	{
		private ListView SamplesLstVw = new ListView();

		public DataValueSamples(DataValueInfo dvInfo)
		{
			this.Text = "Data Value " + dvInfo.ID.ToString() + " Samples";
			this.ClientSize = new Size(560, 320);
			this.SamplesLstVw.Dock = DockStyle.Fill;
			this.SamplesLstVw.View = View.Details;
			this.SamplesLstVw.Columns.Add("Time", 160, HorizontalAlignment.Left);
			this.SamplesLstVw.Columns.Add("Value", 200, HorizontalAlignment.Left);
			this.SamplesLstVw.Columns.Add("Quality", 180, HorizontalAlignment.Left);
			this.Controls.Add(this.SamplesLstVw);

			if (dvInfo.Samples != null)
			{
				foreach (ISample sample in dvInfo.Samples)
				{
					this.SamplesLstVw.Items.Add(new ListViewItem(new string[] {
						sample.Time.ToString("MM-dd-yy hh:mm:ss.fff"),
						(sample.Value != null) ? sample.Value.ToString() : "{null}",
						sample.Quality.ToString() }));
				}
			}
			if (dvInfo.ErrorLogs != null)
			{
				foreach (IErrorLogEntry entry in dvInfo.ErrorLogs)
				{
					this.SamplesLstVw.Items.Add(new ListViewItem(new string[] {
						entry.Time.ToString("MM-dd-yy hh:mm:ss.fff"), entry.ErrorMessage, "Error: " + entry.ErrorSource }));
				}
			}
		}
	}
}
