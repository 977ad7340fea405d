using System;
using System.Windows.Forms;

namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// Lists validation exceptions, one row each with the exception type and message; a double
	/// click on a row raises ItemEdited when definition editing is enabled.
	/// </summary>
	public class ValidationExceptionViewer : WinControlBase
	{
		private ListView listExceptions = new ListView();
		private Exception[] validationExceptions;

		/// <summary>
		/// Set when the errors come from a referential integrity check.
		/// </summary>
		public bool referentialIntegrityFlag;

		public event EventHandler ItemEdited;

		public ValidationExceptionViewer()
		{
			listExceptions.Dock = DockStyle.Fill;
			listExceptions.View = View.Details;
			listExceptions.FullRowSelect = true;
			listExceptions.Columns.Add("Type", 160);
			listExceptions.Columns.Add("Message", 600);
			listExceptions.DoubleClick += new EventHandler(listExceptions_DoubleClick);
			Controls.Add(listExceptions);
		}

		public bool InhibitLoadData { get; set; }
		public bool InhibitSave { get; set; }
		public bool DefinitionEditingEnabled { get; set; }
		public bool EnableAdvancedMode { get; set; }
		public ExceptionInfo ExceptionInfo { get; set; }
		public ValidationMode ValidationMode { get; set; }

		public Exception[] ValidationExceptions
		{
			get { return validationExceptions; }
			set
			{
				validationExceptions = value;
				if (!InhibitLoadData) LoadData();
			}
		}

		public override void LoadData()
		{
			listExceptions.Items.Clear();
			if (validationExceptions == null) return;
			foreach (Exception e in validationExceptions)
			{
				ListViewItem row = new ListViewItem(e.GetType().Name);
				row.SubItems.Add(e.Message);
				row.Tag = e;
				listExceptions.Items.Add(row);
			}
		}

		private void listExceptions_DoubleClick(object sender, EventArgs e)
		{
			if (DefinitionEditingEnabled && listExceptions.SelectedItems.Count > 0 && ItemEdited != null)
			{
				ItemEdited(this, EventArgs.Empty);
			}
		}
	}
}
