/*
 * Builds a change-log query from form fields, runs it through a change-log administrator and shows
 * the matching entries in a grid. The constructor gets the administrator and its query factory
 * from the workspace. On load, the drop-down lists are filled and the factory's current settings
 * are copied into the fields. Execute copies the fields back into the factory, creates the query,
 * fetches the entries and binds them to the grid as a DataSet. Reset clears the factory and
 * redisplays it. The factory is the state that the display and execute paths share.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;
using Belnelia.BELRELIO.Version;

namespace Belnelia.BELRELIO.WorkspaceForms
{
	public class VersionDetailsFrm : Form
	{
		private readonly String caption;
		private readonly IWorkspace ws;
		private readonly IRepository repo;
		private readonly DateTime atTime;

		/// <summary>
		/// Created once in the constructor and used by every Execute to fetch entries for the query
		/// built from clqFactory.
		/// </summary>
		private IChangeLogAdmin				changeLogAdmin;
		/// <summary>
		/// Holds the current filter values between executions: DisplayQueryFactory reads it into
		/// the controls and ExecuteBtn_Click writes the controls back into it.
		/// </summary>
		private IChangeLogQueryFactory		clqFactory;

		/// <summary>
		/// Maps an item type name to an int[2] of {component ID, collection ID}. Filled by
		/// InitializeRepoItemTypes and read when the item type selection changes.
		/// </summary>
		private Hashtable itemTypeLookup = new Hashtable();

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.DataGridView ChangeLogGrid;
		private System.Windows.Forms.TextBox VersionIDFld;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox OperationFieldsEnableChk;
		private System.Windows.Forms.CheckBox EntriesBeforeUpdateChk;
		private System.Windows.Forms.DateTimePicker OperationUpdateAtFld;
		private System.Windows.Forms.TextBox OperationUpdatedByFld;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox TimeLastChangedEnableChk;
		private System.Windows.Forms.CheckBox TimeLastChangedBeforeChk;
		private System.Windows.Forms.DateTimePicker TimeLastChangedFld;
		private System.Windows.Forms.TextBox LastChangeByFld;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button ExecuteBtn;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.ComboBox StateCmbx;
		private System.Windows.Forms.ComboBox OperationCmbx;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox InstanceIDFld;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox RepoItemTypeCmbx;
		private System.Windows.Forms.TextBox CollectionIDFld;
		private System.Windows.Forms.TextBox ComponentIDFld;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.CheckBox NoLimitChk;
		private System.Windows.Forms.TextBox MaxRecordsFld;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Button ResetToDefaultsBtn;
		private System.Windows.Forms.Label NumberRecordsFld;
		private System.Windows.Forms.Label label13;

		public VersionDetailsFrm(String caption, IWorkspace ws, IRepository repo, DateTime atTime)
		{
			InitializeComponent();

			this.caption = caption;
			this.ws = ws;
			this.repo = repo;
			this.atTime = atTime;

			// A null or empty caption leaves the designer title in place.
			if (caption!=null && caption.Length>0)
				Text = caption + " - Version Details";

			// The workspace may hand back a ControllerShell around the factory, so it is unwrapped
			// to its ReferenceController before the cast. If Find returns null, the cast yields
			// null and the next call throws.
			Object anAdminFactory = ws.Find(typeof(IChangeLogAdminFactory));
			if (anAdminFactory is Enterprise.Repository.ControllerShell)
				anAdminFactory = ((Enterprise.Repository.ControllerShell) anAdminFactory).ReferenceController;

			IChangeLogAdminFactory admFactory = (IChangeLogAdminFactory) anAdminFactory;
			changeLogAdmin = admFactory.CreateChangeLogAdministator();
			clqFactory = changeLogAdmin.GetQueryFactory();
		}

		/// <summary>
		/// DisplayQueryFactory selects drop-down entries by their text, so the lists are filled
		/// before it runs.
		/// </summary>
		private void VersionDetailsFrm_Load(object sender, System.EventArgs e)
		{
			InitializeRepoItemTypes();
			InitializeOperations ();
			InitializeStates();
			DisplayQueryFactory();
		}


		/// <summary>
		/// These texts map to StateValue in DisplayQueryFactory and ExecuteBtn_Click: Audit 0,
		/// Changed 1, Approved 2, Superseded 5, Published 6, and None means -1. Values 3 and 4 have
		/// no entry and display as None.
		/// </summary>
		private void InitializeStates()
		{
			StateCmbx.Items.Clear();

			StateCmbx.Items.Add("None");
			StateCmbx.Items.Add("Audit");
			StateCmbx.Items.Add("Changed");
			StateCmbx.Items.Add("Approved");
			StateCmbx.Items.Add("Superseded");
			StateCmbx.Items.Add("Published");
		}

		/// <summary>
		/// These texts map to OperationValue: Add 0, Modify 1, Delete 2, and None means -1.
		/// </summary>
		private void InitializeOperations()
		{
			OperationCmbx.Items.Clear();

			OperationCmbx.Items.Add("None");
			OperationCmbx.Items.Add("Add");
			OperationCmbx.Items.Add("Modify");
			OperationCmbx.Items.Add("Delete");
		}

		/// <summary>
		/// Walks each repository controller in the workspace's component list. It fetches each
		/// controller's repository with a null query only to reach its collections, and records one
		/// ID pair per item type name. The combo box is Sorted, so names appear alphabetically, not
		/// in discovery order.
		/// </summary>
		private void InitializeRepoItemTypes()
		{
			IQuery noQuery = Enterprise.Repository.Query.RepositoryItemNullQuery.CreateQuery();

			foreach (IRepositoryController component in ws.ComponentNameList.Values)
			{
				IRepositoryItemCollection[] itemCollections = component.GetRepository(noQuery).Collections;

				foreach (IRepositoryItemCollection itemCollection in itemCollections)
				{
					// A fresh array per collection, so each lookup entry keeps its own pair.
					int[] IDArray = new int[2];

					IDArray[0] = ((IIdentity) component).ID;
					IDArray[1] = ((IIdentity) itemCollection).ID;

					// A later collection with the same item type name is skipped; the first one
					// keeps the name.
					if (!itemTypeLookup.ContainsKey(itemCollection.ItemType.Name))
					{
						RepoItemTypeCmbx.Items.Add(itemCollection.ItemType.Name);
						itemTypeLookup.Add(itemCollection.ItemType.Name, IDArray);
					}
				}
			}
		}

		/// <summary>
		/// Copies the factory into the controls. IDs of zero or less show as an empty field, which
		/// ExecuteBtn_Click turns back into 0. Example: ComponentID 12 shows "12", while 0 shows ""
		/// and is written back as 0.
		/// </summary>
		private void DisplayQueryFactory()
		{
			if (clqFactory.ComponentID > 0)
				ComponentIDFld.Text = clqFactory.ComponentID.ToString();
			else
				ComponentIDFld.Text = "";

			if (clqFactory.CollectionID > 0)
				CollectionIDFld.Text = clqFactory.CollectionID.ToString();
			else
				CollectionIDFld.Text = "";

			if (clqFactory.InstanceID > 0)
				InstanceIDFld.Text = clqFactory.InstanceID.ToString();
			else
				InstanceIDFld.Text="";

			if (clqFactory.VersionID > 0)
				VersionIDFld.Text = clqFactory.VersionID.ToString();
			else
				VersionIDFld.Text = "";

			// A limit of zero or less means unlimited and checks No Limit. When the check state
			// changes, NoLimitChk_CheckedChanged enables or disables MaxRecordsFld to match.
			if (clqFactory.MaximumRecords > 0)
			{
				MaxRecordsFld.Text = clqFactory.MaximumRecords.ToString();
				NoLimitChk.Checked=false;
			}
			else			
			{
				MaxRecordsFld.Text="";
				NoLimitChk.Checked=true;
			}

			if (clqFactory.UserIDLastChanged > 0)
				LastChangeByFld.Text = clqFactory.UserIDLastChanged.ToString();
			else
				LastChangeByFld.Text="";

			// DateTime.MinValue in the factory means the time filter is off, and it turns the
			// enable checkbox off.
			if (clqFactory.TimeLastChanged > DateTime.MinValue)
			{
				TimeLastChangedEnableChk.Checked = true;
				TimeLastChangedFld.Enabled = true;
				TimeLastChangedBeforeChk.Enabled = true;

				TimeLastChangedBeforeChk.Checked=true;

				TimeLastChangedFld.Value = clqFactory.TimeLastChanged;

				if (clqFactory.UserIDLastChanged > 0)
					LastChangeByFld.Text = clqFactory.UserIDLastChanged.ToString();
				else
					LastChangeByFld.Text="";

				TimeLastChangedBeforeChk.Checked = clqFactory.ChangesBeforeTimeLastChanged;
			}
			else
			{
				// The picker keeps whatever value it had; Execute ignores it while the checkbox is
				// unchecked.
				TimeLastChangedEnableChk.Checked = false;
				TimeLastChangedBeforeChk.Checked = false;
				TimeLastChangedFld.Enabled = false;
				TimeLastChangedBeforeChk.Enabled = false;
			}

			if (clqFactory.OperationUpdatedBy > 0)
				OperationUpdatedByFld.Text = clqFactory.OperationUpdatedBy.ToString();
			else
				OperationUpdatedByFld.Text="";


			if (clqFactory.OperationUpdatedTime > DateTime.MinValue)
			{
				OperationFieldsEnableChk.Checked = true;
				OperationUpdateAtFld.Enabled = true;
				EntriesBeforeUpdateChk.Enabled = true;

				OperationUpdateAtFld.Value = clqFactory.OperationUpdatedTime;

				if (clqFactory.OperationUpdatedBy > 0)
					OperationUpdatedByFld.Text = clqFactory.OperationUpdatedBy.ToString();
				else
					OperationUpdatedByFld.Text="";

				EntriesBeforeUpdateChk.Checked = clqFactory.UpdatedOperationsBeforeUpdatedTime;
			}
			else
			{
				OperationFieldsEnableChk.Checked = false;
				OperationUpdateAtFld.Enabled = false;
				EntriesBeforeUpdateChk.Enabled = false;
			}

			// Example: OperationValue 1 shows "Modify", while 7 or -1 shows "None".
			if (clqFactory.OperationValue >= 0)
			{
				if (clqFactory.OperationValue == 0)
					OperationCmbx.Text = "Add";
				else if (clqFactory.OperationValue == 1)
					OperationCmbx.Text = "Modify";
				else if (clqFactory.OperationValue == 2)
					OperationCmbx.Text = "Delete";
				else
					OperationCmbx.Text = "None";
			}
			else
				OperationCmbx.Text = "None";


			// Example: StateValue 5 shows "Superseded", while 3 shows "None".
			if (clqFactory.StateValue >= 0)
			{
				if (clqFactory.StateValue == 0)
					StateCmbx.Text = "Audit";
				else if (clqFactory.StateValue == 1)
					StateCmbx.Text = "Changed";
				else if (clqFactory.StateValue == 2)
					StateCmbx.Text = "Approved";
				else if (clqFactory.StateValue == 5)
					StateCmbx.Text = "Superseded";
				else if (clqFactory.StateValue == 6)
					StateCmbx.Text = "Published";
				else
					StateCmbx.Text = "None";
			}
			else
				StateCmbx.Text = "None";
		}

		/// <summary>
		/// Resets the factory through its own Clear and then refreshes the fields from it. The grid
		/// and the record count are left as they are.
		/// </summary>
		private void ResetToDefaultsBtn_Click(object sender, System.EventArgs e)
		{
			clqFactory.Clear ();
			DisplayQueryFactory();
		}

		/// <summary>
		/// fieldName tracks the last numeric field being parsed, so the error message can name it.
		/// Int32.Parse throws on non-numeric or whitespace-only text and on values outside the int
		/// range. Properties written before a failure stay changed in clqFactory. A failure in
		/// query creation or fetching is reported under whatever name was set last.
		/// </summary>
		private void ExecuteBtn_Click(object sender, System.EventArgs e)
		{
			String fieldName = "InitialStep";
			
			try
			{
				// Empty text writes 0, the same "no filter" value that DisplayQueryFactory shows
				// as empty.
				if (ComponentIDFld.Text != "")
				{
					fieldName = "ComponentID";
					clqFactory.ComponentID = Int32.Parse (ComponentIDFld.Text);
				}
				else
					clqFactory.ComponentID = 0;

				if (CollectionIDFld.Text != "")
				{
					fieldName = "CollectionID";
					clqFactory.CollectionID = Int32.Parse (CollectionIDFld.Text);
				}
				else
					clqFactory.CollectionID = 0;

				if (InstanceIDFld.Text != "")
				{
					fieldName = "InstanceID";
					clqFactory.InstanceID = Int32.Parse (InstanceIDFld.Text);
				}
				else
					clqFactory.InstanceID = 0;

				if (VersionIDFld.Text != "")
				{
					fieldName = "VersionID";
					clqFactory.VersionID = Int32.Parse(VersionIDFld.Text);
				}
				else
					clqFactory.VersionID = 0;

				// The checkbox, not the picker's Enabled state, decides whether the time filter is
				// sent. MinValue switches it off.
				if (TimeLastChangedEnableChk.Checked == true)
				{
					clqFactory.TimeLastChanged = TimeLastChangedFld.Value;
					clqFactory.ChangesBeforeTimeLastChanged = TimeLastChangedBeforeChk.Checked;
				}
				else
					clqFactory.TimeLastChanged = DateTime.MinValue;

				if (LastChangeByFld.Text != "")
				{
					fieldName = "UserIDLastChanged";
					clqFactory.UserIDLastChanged = Int32.Parse(LastChangeByFld.Text);
				}
				else
					clqFactory.UserIDLastChanged = 0;

				// Works the same way as the time-last-changed group: unchecked sends
				// DateTime.MinValue.
				if (OperationFieldsEnableChk.Checked == true)
				{
					clqFactory.OperationUpdatedTime = OperationUpdateAtFld.Value;
					clqFactory.UpdatedOperationsBeforeUpdatedTime = EntriesBeforeUpdateChk.Checked;
				}
				else
					clqFactory.OperationUpdatedTime = DateTime.MinValue;

				if (OperationUpdatedByFld.Text != "")
				{
					fieldName = "OperationUpdatedBy";
					clqFactory.OperationUpdatedBy = Int32.Parse (OperationUpdatedByFld.Text);
				}
				else
					clqFactory.OperationUpdatedBy = 0;
			

				// The inverse of the StateValue mapping in DisplayQueryFactory. Any other text
				// sends -1.
				if (StateCmbx.Text != "None")
				{
					if (StateCmbx.Text == "Audit")
						clqFactory.StateValue = 0;
					else if (StateCmbx.Text == "Changed")
						clqFactory.StateValue = 1;
					else if (StateCmbx.Text == "Approved")
						clqFactory.StateValue = 2;
					else if (StateCmbx.Text == "Superseded")
						clqFactory.StateValue = 5;
					else if (StateCmbx.Text == "Published")
						clqFactory.StateValue = 6;
					else
						clqFactory.StateValue = -1;
				}
				else
					clqFactory.StateValue = -1;

				// The inverse of the OperationValue mapping. "None" sends -1.
				if (OperationCmbx.Text != "None")
				{
					if (OperationCmbx.Text == "Add")
						clqFactory.OperationValue = 0;
					if (OperationCmbx.Text == "Modify")
						clqFactory.OperationValue = 1;
					if (OperationCmbx.Text == "Delete")
						clqFactory.OperationValue = 2;
				}
				else
					clqFactory.OperationValue = -1;

				// No Limit sends 0. Otherwise the field must parse, so an empty field produces an
				// error naming MaximumRecords.
				if (NoLimitChk.Checked == true)
					clqFactory.MaximumRecords = 0;
				else
				{
					fieldName = "MaximumRecords";
					clqFactory.MaximumRecords = Int32.Parse(MaxRecordsFld.Text);
				}


				// Should be all set now
				IChangeLogQuery query = clqFactory.CreateQuery ();

				// Runs the query built from the factory settings just written.
				IItemChangeLogEntry[] entries = changeLogAdmin.GetChangeLogEntries (query);

				DataSet changeLogData = CreateDataSet(entries);

				this.ChangeLogGrid.DataSource = changeLogData;
				// The grid is bound to the DataSet, so DataMember must name its one table for the
				// rows to show.
				this.ChangeLogGrid.DataMember = changeLogData.Tables[0].TableName;

				// The row count equals the number of entries returned.
				this.NumberRecordsFld.Text = changeLogData.Tables[0].Rows.Count.ToString();
			}
			catch (Exception anEx)
			{
				MessageBox.Show (String.Format("Caught exception while processing the '{0}' field for the ChangeLog Query. Error: {1}", fieldName, anEx.Message),
					"Error creating Change Log Query");
			}
		}

		/// <summary>
		/// Builds a one-table DataSet with one row per entry, in array order. Operation and State
		/// are stored as the ToString text of the entry's values. Each column name must match the
		/// key used in the row assignments below, so renaming one needs the other renamed too. An
		/// empty array gives a table with columns and no rows.
		/// </summary>
		private DataSet CreateDataSet(IItemChangeLogEntry[] entries)
		{
			DataSet aSet = new DataSet("ChangeLogs");

			DataTable anEntriesTable = new DataTable("ChangeLogEntries");

			DataColumn ID = new DataColumn ("ID", typeof(int));
			DataColumn ComponentID = new DataColumn ("ComponentID", typeof(int));
			DataColumn CollectionID = new DataColumn ("CollectionID", typeof(int));
			DataColumn InstanceID = new DataColumn ("InstanceID", typeof(int));
			DataColumn TimeLastChanged = new DataColumn ("TimeLastChanged", typeof(DateTime));
			DataColumn UserIDLastChanged = new DataColumn ("UserIDLastChanged", typeof(int));
			DataColumn VersionID = new DataColumn ("VersionID", typeof(int));
			DataColumn DocumentKey = new DataColumn("DocumentKey", typeof(string));
			DataColumn Operation = new DataColumn ("Operation", typeof(string));
			DataColumn State = new DataColumn ("State", typeof(string));
			DataColumn OperationUpdated = new DataColumn ("OperationUdatedAt", typeof(DateTime));
			DataColumn OperationUpdatedBy = new DataColumn ("OperationUdatedBy", typeof(int));
			DataColumn StateEndTime = new DataColumn ("EndStateTime", typeof(DateTime));

			anEntriesTable.Columns.Add (ID);
			anEntriesTable.Columns.Add (ComponentID );
			anEntriesTable.Columns.Add (CollectionID);
			anEntriesTable.Columns.Add (InstanceID );
			anEntriesTable.Columns.Add (TimeLastChanged);
			anEntriesTable.Columns.Add (UserIDLastChanged);
			anEntriesTable.Columns.Add (VersionID);
			anEntriesTable.Columns.Add (DocumentKey);
			anEntriesTable.Columns.Add (Operation);
			anEntriesTable.Columns.Add (State);
			anEntriesTable.Columns.Add (OperationUpdated);
			anEntriesTable.Columns.Add (OperationUpdatedBy);
			anEntriesTable.Columns.Add (StateEndTime);

			aSet.Tables.Add (anEntriesTable);

			foreach (IItemChangeLogEntry entry in entries)
			{
				DataRow aRow = anEntriesTable.NewRow();

				aRow["ID"] = entry.ID;
				aRow["ComponentID"] = entry.ComponentID;
				aRow["CollectionID"] = entry.CollectionID;
				aRow["InstanceID"] = entry.InstanceID;
				aRow["TimeLastChanged"] = entry.TimeLastChanged;
				aRow["UserIDLastChanged"] = entry.UserIDLastChanged;
				aRow["VersionID"] = entry.VersionID;
				aRow["DocumentKey"] = entry.DocumentKey;
				aRow["Operation"] = entry.ChangeLogOperation.ToString();
				aRow["State"] = entry.ChangeLogState.ToString();
				aRow["OperationUdatedAt"] = entry.OperationUpdatedAt;
				aRow["OperationUdatedBy"] = entry.OperationUpdatedBy;
				aRow["EndStateTime"] = entry.EndStateTime;

				anEntriesTable.Rows.Add (aRow);
			}

			return (aSet);
		}

		/// <summary>
		/// Keeps the time picker and its "before" checkbox usable only while the filter is enabled.
		/// </summary>
		private void TimeLastChangedEnableChk_CheckedChanged(object sender, System.EventArgs e)
		{
			if (TimeLastChangedEnableChk.Checked == true)
			{
				TimeLastChangedFld.Enabled=true;
				TimeLastChangedBeforeChk.Enabled=true;
			}
			else
			{
				TimeLastChangedFld.Enabled=false;
				TimeLastChangedBeforeChk.Enabled=false;
			}		
		}

		/// <summary>
		/// Keeps the operation-updated picker and its "before" checkbox usable only while that
		/// filter is enabled.
		/// </summary>
		private void OperationFieldsEnableChk_CheckedChanged(object sender, System.EventArgs e)
		{
			if (OperationFieldsEnableChk.Checked == true)
			{
				OperationUpdateAtFld.Enabled=true;
				EntriesBeforeUpdateChk.Enabled=true;
			}
			else
			{
				OperationUpdateAtFld.Enabled=false;
				EntriesBeforeUpdateChk.Enabled=false;
			}		
		}

		/// <summary>
		/// The field is disabled under No Limit because ExecuteBtn_Click then ignores it.
		/// </summary>
		private void NoLimitChk_CheckedChanged(object sender, System.EventArgs e)
		{
			if (NoLimitChk.Checked == true)
				MaxRecordsFld.Enabled=false;
			else
				MaxRecordsFld.Enabled=true;
		}

		/// <summary>
		/// Fills the component and collection IDs for the chosen type. The Hashtable indexer
		/// returns null for an unknown key, which leaves the fields unchanged. Instance and version
		/// IDs are not touched, and the filled fields can still be edited.
		/// </summary>
		private void RepoItemTypeCmbx_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int[] IDArray = (int[]) itemTypeLookup [RepoItemTypeCmbx.Text];

			if (IDArray != null)
			{
				ComponentIDFld.Text = IDArray[0].ToString();
				CollectionIDFld.Text = IDArray[1].ToString();
			}
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// The container is disposed only on an explicit dispose, not from a finalizer.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

	
		/// <summary>
		/// Builds and lays out the controls and wires every event handler. Removing a "+=" line
		/// here disconnects that handler. tabPage2 is added first, so the query tab opens at
		/// SelectedIndex 0.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VersionDetailsFrm));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.NumberRecordsFld = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.ResetToDefaultsBtn = new System.Windows.Forms.Button();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.NoLimitChk = new System.Windows.Forms.CheckBox();
			this.MaxRecordsFld = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.StateCmbx = new System.Windows.Forms.ComboBox();
			this.OperationCmbx = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.InstanceIDFld = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.RepoItemTypeCmbx = new System.Windows.Forms.ComboBox();
			this.VersionIDFld = new System.Windows.Forms.TextBox();
			this.CollectionIDFld = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.ComponentIDFld = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.ExecuteBtn = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.OperationFieldsEnableChk = new System.Windows.Forms.CheckBox();
			this.EntriesBeforeUpdateChk = new System.Windows.Forms.CheckBox();
			this.OperationUpdateAtFld = new System.Windows.Forms.DateTimePicker();
			this.OperationUpdatedByFld = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.TimeLastChangedEnableChk = new System.Windows.Forms.CheckBox();
			this.TimeLastChangedBeforeChk = new System.Windows.Forms.CheckBox();
			this.TimeLastChangedFld = new System.Windows.Forms.DateTimePicker();
			this.LastChangeByFld = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.ChangeLogGrid = new System.Windows.Forms.DataGridView();
			this.tabControl1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ChangeLogGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Location = new System.Drawing.Point(12, 12);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(544, 528);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.NumberRecordsFld);
			this.tabPage2.Controls.Add(this.label13);
			this.tabPage2.Controls.Add(this.ResetToDefaultsBtn);
			this.tabPage2.Controls.Add(this.groupBox5);
			this.tabPage2.Controls.Add(this.groupBox4);
			this.tabPage2.Controls.Add(this.groupBox3);
			this.tabPage2.Controls.Add(this.ExecuteBtn);
			this.tabPage2.Controls.Add(this.groupBox2);
			this.tabPage2.Controls.Add(this.groupBox1);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(536, 502);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "ChangeLogQuery";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// NumberRecordsFld
			// 
			this.NumberRecordsFld.AutoSize = true;
			this.NumberRecordsFld.Location = new System.Drawing.Point(443, 460);
			this.NumberRecordsFld.Name = "NumberRecordsFld";
			this.NumberRecordsFld.Size = new System.Drawing.Size(13, 13);
			this.NumberRecordsFld.TabIndex = 33;
			this.NumberRecordsFld.Text = "0";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(335, 460);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(102, 13);
			this.label13.TabIndex = 32;
			this.label13.Text = "Number of Records:";
			// 
			// ResetToDefaultsBtn
			// 
			this.ResetToDefaultsBtn.Location = new System.Drawing.Point(20, 460);
			this.ResetToDefaultsBtn.Name = "ResetToDefaultsBtn";
			this.ResetToDefaultsBtn.Size = new System.Drawing.Size(108, 28);
			this.ResetToDefaultsBtn.TabIndex = 31;
			this.ResetToDefaultsBtn.Text = "Reset to Defaults";
			this.ResetToDefaultsBtn.UseVisualStyleBackColor = true;
			this.ResetToDefaultsBtn.Click += new System.EventHandler(this.ResetToDefaultsBtn_Click);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.NoLimitChk);
			this.groupBox5.Controls.Add(this.MaxRecordsFld);
			this.groupBox5.Controls.Add(this.label12);
			this.groupBox5.Location = new System.Drawing.Point(15, 396);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(497, 49);
			this.groupBox5.TabIndex = 30;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Number of Records";
			// 
			// NoLimitChk
			// 
			this.NoLimitChk.AutoSize = true;
			this.NoLimitChk.Location = new System.Drawing.Point(285, 16);
			this.NoLimitChk.Name = "NoLimitChk";
			this.NoLimitChk.Size = new System.Drawing.Size(64, 17);
			this.NoLimitChk.TabIndex = 31;
			this.NoLimitChk.Text = "No Limit";
			this.NoLimitChk.UseVisualStyleBackColor = true;
			this.NoLimitChk.CheckedChanged += new System.EventHandler(this.NoLimitChk_CheckedChanged);
			// 
			// MaxRecordsFld
			// 
			this.MaxRecordsFld.Location = new System.Drawing.Point(164, 13);
			this.MaxRecordsFld.Name = "MaxRecordsFld";
			this.MaxRecordsFld.Size = new System.Drawing.Size(91, 20);
			this.MaxRecordsFld.TabIndex = 13;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(14, 16);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(144, 13);
			this.label12.TabIndex = 12;
			this.label12.Text = "Maximum number of Records";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.StateCmbx);
			this.groupBox4.Controls.Add(this.OperationCmbx);
			this.groupBox4.Controls.Add(this.label5);
			this.groupBox4.Controls.Add(this.label4);
			this.groupBox4.Location = new System.Drawing.Point(15, 240);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(498, 52);
			this.groupBox4.TabIndex = 29;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Operation and State";
			// 
			// StateCmbx
			// 
			this.StateCmbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.StateCmbx.FormattingEnabled = true;
			this.StateCmbx.Location = new System.Drawing.Point(323, 16);
			this.StateCmbx.Name = "StateCmbx";
			this.StateCmbx.Size = new System.Drawing.Size(91, 21);
			this.StateCmbx.TabIndex = 14;
			// 
			// OperationCmbx
			// 
			this.OperationCmbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.OperationCmbx.FormattingEnabled = true;
			this.OperationCmbx.Location = new System.Drawing.Point(119, 16);
			this.OperationCmbx.Name = "OperationCmbx";
			this.OperationCmbx.Size = new System.Drawing.Size(91, 21);
			this.OperationCmbx.TabIndex = 13;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(260, 16);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(32, 13);
			this.label5.TabIndex = 12;
			this.label5.Text = "State";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(14, 16);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(53, 13);
			this.label4.TabIndex = 11;
			this.label4.Text = "Operation";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.InstanceIDFld);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.label11);
			this.groupBox3.Controls.Add(this.RepoItemTypeCmbx);
			this.groupBox3.Controls.Add(this.VersionIDFld);
			this.groupBox3.Controls.Add(this.CollectionIDFld);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.ComponentIDFld);
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Controls.Add(this.label1);
			this.groupBox3.Location = new System.Drawing.Point(14, 6);
			this.groupBox3.MinimumSize = new System.Drawing.Size(499, 130);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(499, 130);
			this.groupBox3.TabIndex = 28;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Component Selection";
			// 
			// InstanceIDFld
			// 
			this.InstanceIDFld.Location = new System.Drawing.Point(120, 74);
			this.InstanceIDFld.Name = "InstanceIDFld";
			this.InstanceIDFld.Size = new System.Drawing.Size(91, 20);
			this.InstanceIDFld.TabIndex = 26;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(11, 74);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(62, 13);
			this.label3.TabIndex = 25;
			this.label3.Text = "Instance ID";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(229, 16);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(107, 13);
			this.label11.TabIndex = 24;
			this.label11.Text = "Repository Item Type";
			// 
			// RepoItemTypeCmbx
			// 
			this.RepoItemTypeCmbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RepoItemTypeCmbx.FormattingEnabled = true;
			this.RepoItemTypeCmbx.Location = new System.Drawing.Point(232, 36);
			this.RepoItemTypeCmbx.Name = "RepoItemTypeCmbx";
			this.RepoItemTypeCmbx.Size = new System.Drawing.Size(257, 21);
			this.RepoItemTypeCmbx.Sorted = true;
			this.RepoItemTypeCmbx.TabIndex = 23;
			this.RepoItemTypeCmbx.SelectedIndexChanged += new System.EventHandler(this.RepoItemTypeCmbx_SelectedIndexChanged);
			// 
			// VersionIDFld
			// 
			this.VersionIDFld.Location = new System.Drawing.Point(120, 97);
			this.VersionIDFld.Name = "VersionIDFld";
			this.VersionIDFld.Size = new System.Drawing.Size(91, 20);
			this.VersionIDFld.TabIndex = 12;
			// 
			// CollectionIDFld
			// 
			this.CollectionIDFld.Location = new System.Drawing.Point(120, 37);
			this.CollectionIDFld.Name = "CollectionIDFld";
			this.CollectionIDFld.Size = new System.Drawing.Size(91, 20);
			this.CollectionIDFld.TabIndex = 8;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(12, 97);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(56, 13);
			this.label6.TabIndex = 11;
			this.label6.Text = "Version ID";
			// 
			// ComponentIDFld
			// 
			this.ComponentIDFld.Location = new System.Drawing.Point(120, 19);
			this.ComponentIDFld.Name = "ComponentIDFld";
			this.ComponentIDFld.Size = new System.Drawing.Size(91, 20);
			this.ComponentIDFld.TabIndex = 7;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 36);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(67, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "Collection ID";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(75, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Component ID";
			// 
			// ExecuteBtn
			// 
			this.ExecuteBtn.Location = new System.Drawing.Point(216, 460);
			this.ExecuteBtn.Name = "ExecuteBtn";
			this.ExecuteBtn.Size = new System.Drawing.Size(108, 28);
			this.ExecuteBtn.TabIndex = 27;
			this.ExecuteBtn.Text = "Execute Query";
			this.ExecuteBtn.UseVisualStyleBackColor = true;
			this.ExecuteBtn.Click += new System.EventHandler(this.ExecuteBtn_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.OperationFieldsEnableChk);
			this.groupBox2.Controls.Add(this.EntriesBeforeUpdateChk);
			this.groupBox2.Controls.Add(this.OperationUpdateAtFld);
			this.groupBox2.Controls.Add(this.OperationUpdatedByFld);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Location = new System.Drawing.Point(15, 298);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(499, 92);
			this.groupBox2.TabIndex = 26;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Operation Updated Fields";
			// 
			// OperationFieldsEnableChk
			// 
			this.OperationFieldsEnableChk.AutoSize = true;
			this.OperationFieldsEnableChk.Location = new System.Drawing.Point(18, 19);
			this.OperationFieldsEnableChk.Name = "OperationFieldsEnableChk";
			this.OperationFieldsEnableChk.Size = new System.Drawing.Size(59, 17);
			this.OperationFieldsEnableChk.TabIndex = 30;
			this.OperationFieldsEnableChk.Text = "Enable";
			this.OperationFieldsEnableChk.UseVisualStyleBackColor = true;
			this.OperationFieldsEnableChk.CheckedChanged += new System.EventHandler(this.OperationFieldsEnableChk_CheckedChanged);
			// 
			// EntriesBeforeUpdateChk
			// 
			this.EntriesBeforeUpdateChk.AutoSize = true;
			this.EntriesBeforeUpdateChk.Location = new System.Drawing.Point(370, 30);
			this.EntriesBeforeUpdateChk.Name = "EntriesBeforeUpdateChk";
			this.EntriesBeforeUpdateChk.Size = new System.Drawing.Size(118, 17);
			this.EntriesBeforeUpdateChk.TabIndex = 29;
			this.EntriesBeforeUpdateChk.Text = "Entries Before Date";
			this.EntriesBeforeUpdateChk.UseVisualStyleBackColor = true;
			// 
			// OperationUpdateAtFld
			// 
			this.OperationUpdateAtFld.CustomFormat = "M/d/yyyy  hh:mm:ss t\'";
			this.OperationUpdateAtFld.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.OperationUpdateAtFld.Location = new System.Drawing.Point(139, 30);
			this.OperationUpdateAtFld.Name = "OperationUpdateAtFld";
			this.OperationUpdateAtFld.Size = new System.Drawing.Size(206, 20);
			this.OperationUpdateAtFld.TabIndex = 28;
			// 
			// OperationUpdatedByFld
			// 
			this.OperationUpdatedByFld.Location = new System.Drawing.Point(139, 59);
			this.OperationUpdatedByFld.Name = "OperationUpdatedByFld";
			this.OperationUpdatedByFld.Size = new System.Drawing.Size(91, 20);
			this.OperationUpdatedByFld.TabIndex = 27;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(13, 62);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(112, 13);
			this.label10.TabIndex = 26;
			this.label10.Text = "Operation Updated By";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(15, 40);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(110, 13);
			this.label9.TabIndex = 25;
			this.label9.Text = "Operation Updated At";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.TimeLastChangedEnableChk);
			this.groupBox1.Controls.Add(this.TimeLastChangedBeforeChk);
			this.groupBox1.Controls.Add(this.TimeLastChangedFld);
			this.groupBox1.Controls.Add(this.LastChangeByFld);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Location = new System.Drawing.Point(14, 142);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(498, 92);
			this.groupBox1.TabIndex = 25;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "TimeLastChanged Fields";
			// 
			// TimeLastChangedEnableChk
			// 
			this.TimeLastChangedEnableChk.AutoSize = true;
			this.TimeLastChangedEnableChk.Location = new System.Drawing.Point(18, 21);
			this.TimeLastChangedEnableChk.Name = "TimeLastChangedEnableChk";
			this.TimeLastChangedEnableChk.Size = new System.Drawing.Size(59, 17);
			this.TimeLastChangedEnableChk.TabIndex = 31;
			this.TimeLastChangedEnableChk.Text = "Enable";
			this.TimeLastChangedEnableChk.UseVisualStyleBackColor = true;
			this.TimeLastChangedEnableChk.CheckedChanged += new System.EventHandler(this.TimeLastChangedEnableChk_CheckedChanged);
			// 
			// TimeLastChangedBeforeChk
			// 
			this.TimeLastChangedBeforeChk.AutoSize = true;
			this.TimeLastChangedBeforeChk.Location = new System.Drawing.Point(371, 34);
			this.TimeLastChangedBeforeChk.Name = "TimeLastChangedBeforeChk";
			this.TimeLastChangedBeforeChk.Size = new System.Drawing.Size(118, 17);
			this.TimeLastChangedBeforeChk.TabIndex = 28;
			this.TimeLastChangedBeforeChk.Text = "Entries Before Date";
			this.TimeLastChangedBeforeChk.UseVisualStyleBackColor = true;
			// 
			// TimeLastChangedFld
			// 
			this.TimeLastChangedFld.CustomFormat = "M/d/yyyy  hh:mm:ss t\'";
			this.TimeLastChangedFld.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.TimeLastChangedFld.Location = new System.Drawing.Point(120, 34);
			this.TimeLastChangedFld.Name = "TimeLastChangedFld";
			this.TimeLastChangedFld.Size = new System.Drawing.Size(206, 20);
			this.TimeLastChangedFld.TabIndex = 27;
			// 
			// LastChangeByFld
			// 
			this.LastChangeByFld.Location = new System.Drawing.Point(120, 61);
			this.LastChangeByFld.Name = "LastChangeByFld";
			this.LastChangeByFld.Size = new System.Drawing.Size(91, 20);
			this.LastChangeByFld.TabIndex = 26;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(15, 61);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(88, 13);
			this.label8.TabIndex = 25;
			this.label8.Text = "Last Changed By";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(15, 41);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(99, 13);
			this.label7.TabIndex = 24;
			this.label7.Text = "Time Last Changed";
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.ChangeLogGrid);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(536, 502);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "ChangeLogEntreies";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// ChangeLogGrid
			// 
			this.ChangeLogGrid.AllowUserToAddRows = false;
			this.ChangeLogGrid.AllowUserToDeleteRows = false;
			this.ChangeLogGrid.AllowUserToOrderColumns = true;
			this.ChangeLogGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.ChangeLogGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ChangeLogGrid.Location = new System.Drawing.Point(3, 3);
			this.ChangeLogGrid.Name = "ChangeLogGrid";
			this.ChangeLogGrid.ReadOnly = true;
			this.ChangeLogGrid.Size = new System.Drawing.Size(530, 496);
			this.ChangeLogGrid.TabIndex = 0;
			// 
			// VersionDetailsFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(568, 557);
			this.Controls.Add(this.tabControl1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(576, 586);
			this.Name = "VersionDetailsFrm";
			this.Text = "VersionDetailsFrm";
			this.Load += new System.EventHandler(this.VersionDetailsFrm_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ChangeLogGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion


	}
}
