using System;
using System.Drawing;
using System.Windows.Forms;
using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.WorkspaceForms
{
	/// <summary>
	/// Browses a data source's tags through its browser: the filter ("*" for all) and the
	/// maximum count (-1 for all) are passed to IBrowser.Browse and each item found is listed.
	/// </summary>
	public class DynamicDataBrowser : Form
	{
		private readonly IBrowser browser;
		private TextBox FilterFld = new TextBox();
		private TextBox MaxItemsFld = new TextBox();
		private Button BrowseBtn = new Button();
		private ListView ItemsLstVw = new ListView();

		public DynamicDataBrowser(string dataSourceName, IBrowser browser)
		{
			this.browser = browser;
			this.Text = "Browse " + dataSourceName;
			this.ClientSize = new Size(560, 360);
			this.FilterFld.Text = "*";
			this.FilterFld.Location = new Point(8, 8);
			this.FilterFld.Width = 300;
			this.MaxItemsFld.Text = "-1";
			this.MaxItemsFld.Location = new Point(316, 8);
			this.MaxItemsFld.Width = 60;
			this.BrowseBtn.Text = "Browse";
			this.BrowseBtn.Location = new Point(384, 7);
			this.BrowseBtn.Click += new EventHandler(this.BrowseBtn_Click);
			this.ItemsLstVw.Location = new Point(8, 40);
			this.ItemsLstVw.Size = new Size(544, 312);
			this.ItemsLstVw.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.ItemsLstVw.View = View.Details;
			this.ItemsLstVw.Columns.Add("Name", 240, HorizontalAlignment.Left);
			this.ItemsLstVw.Columns.Add("Value", 160, HorizontalAlignment.Left);
			this.ItemsLstVw.Columns.Add("Children", 120, HorizontalAlignment.Left);
			this.Controls.AddRange(new Control[] { this.FilterFld, this.MaxItemsFld, this.BrowseBtn, this.ItemsLstVw });
		}

		private void BrowseBtn_Click(object sender, EventArgs e)
		{
			this.ItemsLstVw.Items.Clear();
			try
			{
				IBrowsedItem[] items = this.browser.Browse(this.FilterFld.Text, int.Parse(this.MaxItemsFld.Text));
				foreach (IBrowsedItem item in items)
				{
					ListViewItem lvitem = new ListViewItem(new string[] {
						item.Name,
						(item.Value != null) ? item.Value.ToString() : "",
						(item.Children != null) ? item.Children.Length.ToString() : "0" });
					lvitem.Tag = item;
					this.ItemsLstVw.Items.Add(lvitem);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message, "Browse Error");
			}
		}
	}
}
