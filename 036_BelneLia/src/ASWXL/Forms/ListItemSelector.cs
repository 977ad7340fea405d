using System;
using System.Windows.Forms;

namespace BelneLia.ASWXL.Forms
{
	/// <summary>
	/// A dialog that lists items (macros) by description and returns the one the user chose.
	/// </summary>
	public class ListItemSelector : Form
	{
		/// <summary>
		/// An item of the list: its name, the description shown, and its help topic.
		/// </summary>
		public class ListItemReference
		{
			public ListItemReference(string name, string description, string helpFile, int helpContextId)
			{
				Name = name;
				Description = description;
				HelpFile = helpFile;
				HelpContextId = helpContextId;
			}

			public string Name { get; private set; }
			public string Description { get; private set; }
			public string HelpFile { get; private set; }
			public int HelpContextId { get; private set; }

			public override string ToString()
			{
				return Description;
			}
		}

		private readonly ListBox _list = new ListBox();

		public ListItemSelector(ListItemReference[] items)
		{
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
			_list.Dock = DockStyle.Fill;
			_list.Items.AddRange(items);
			Controls.Add(_list);
			Controls.Add(cancel);
			Controls.Add(ok);
			AcceptButton = ok;
			CancelButton = cancel;
		}

		public ListItemReference SelectedReference
		{
			get { return _list.SelectedItem as ListItemReference; }
			set { _list.SelectedItem = value; }
		}
	}
}
