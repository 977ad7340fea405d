/*
 * A Windows Forms dialog that validates, publishes or saves workspace data through a version
 * repository controller, then shows the outcome and version details. The constructor finds the
 * controller in the workspace, unwrapping a ControllerShell, and disables Validate and Publish
 * when none is found. Each button handler calls the controller under a wait cursor and passes the
 * returned ValidationException array to FillGrid, which builds a new DataSet and binds it to the
 * grid. The Publish and Save handlers then refresh the version fields through DisplayVersionInfo.
 * GridResized stretches the last column of each grid table style to fill the leftover width.
 */
using System;
using System.Data;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Workspace;

using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Constraint;

using Belnelia.BELRELIO.Version;

using Belnelia.BELRELIO.Attribute;

namespace Belnelia.BELRELIO.WorkspaceForms
{
	/*
	====================================================================

	FILE: PublishXmlFrm.cs

	DESCRIPTION: This form allows the user to issue Publish and Validate
	commands to a Version Repository Controller.


	CONSTRUCTORS: PublishXmlFrm(IWorkspace workspace)
	This constructor instantiates a form using an IWorkspace created elsewhere.

	FIELDS: none

	PARAMETERS: none

	PROPERTIES: none

	METHODS: none

	====================================================================
	*/
	public class PublishXmlFrm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button ValidateBtn;
		private System.Windows.Forms.Button PublishBtn;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox VersionFld;
		private System.Windows.Forms.CheckBox IncrementVersionChk;
		private System.Windows.Forms.Label label2;

		/// <summary>
		/// Supplied by the caller and searched for the controller and for version information.
		/// </summary>
		private IWorkspace workspace = null;
		/// <summary>
		/// Reused by DisplayVersionInfo: it holds the working version first, then the published
		/// version, whose audit data fills the Published By and Published Date fields.
		/// </summary>
		private IVersionDefinition versionDef = null;
		/// <summary>
		/// Stays null when the workspace has no controller, and the constructor then disables
		/// Validate and Publish.
		/// </summary>
		private IVersionRepositoryController controller = null;
	
		private ArrayList validationErrorList = null;
		/// <summary>
		/// Holds the array returned by the most recent Validate, PublishXml or SaveXml call.
		/// </summary>
		private ValidationException[] validationErrors = null;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox PublishDescFld;
		private System.Windows.Forms.TextBox PublishVersionFld;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox PublishedByFld;
		private System.Windows.Forms.TextBox PublishDateFld;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Button SaveBtn;
		private System.ComponentModel.IContainer components;

		// create a dialog form using an IWorkspace created elsewhere
		public PublishXmlFrm(IWorkspace workspace)
		{
			InitializeComponent();

			validationErrorList = new ArrayList();

			// have to set to blank or throws exception in GC cleanup
			PublishDescFld.Text = "";

			this.workspace = workspace;

			// have to stack down to the actual repository controller
			object controllerObj = this.workspace.Find(typeof(IVersionRepositoryController));
			// If Find returns a ControllerShell, its ReferenceController is used. Otherwise the
			// result is cast directly, and a null result stays null and leads to the disabled
			// branch below.
			if (controllerObj is ControllerShell)
				controller = (IVersionRepositoryController)((ControllerShell)controllerObj).ReferenceController;
			else
				controller = (IVersionRepositoryController)controllerObj;

			if (controller != null)
			{
				ValidateBtn.Enabled = true;
				PublishBtn.Enabled = true;

				DisplayVersionInfo();
			}
			else
			{
				ValidateBtn.Enabled = false;
				PublishBtn.Enabled = false;

				VersionFld.Text = "Unavailable";
			}

			// Hooked after InitializeComponent, so the anchored grid re-runs the column sizing
			// whenever the form resizes it.
			dataGrid1.Resize += new EventHandler(this.GridResized);
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PublishXmlFrm));
			this.ValidateBtn = new System.Windows.Forms.Button();
			this.PublishBtn = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.VersionFld = new System.Windows.Forms.TextBox();
			this.IncrementVersionChk = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.label3 = new System.Windows.Forms.Label();
			this.PublishDescFld = new System.Windows.Forms.TextBox();
			this.PublishVersionFld = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.PublishedByFld = new System.Windows.Forms.TextBox();
			this.PublishDateFld = new System.Windows.Forms.TextBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.SaveBtn = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// ValidateBtn
			// 
			this.ValidateBtn.Location = new System.Drawing.Point(320, 8);
			this.ValidateBtn.Name = "ValidateBtn";
			this.ValidateBtn.Size = new System.Drawing.Size(72, 24);
			this.ValidateBtn.TabIndex = 0;
			this.ValidateBtn.Text = "Validate";
			this.toolTip1.SetToolTip(this.ValidateBtn, "Validates the data in the committed Workspace storage.");
			this.ValidateBtn.Click += new System.EventHandler(this.ValidateBtn_Click);
			// 
			// PublishBtn
			// 
			this.PublishBtn.Location = new System.Drawing.Point(360, 40);
			this.PublishBtn.Name = "PublishBtn";
			this.PublishBtn.Size = new System.Drawing.Size(72, 24);
			this.PublishBtn.TabIndex = 1;
			this.PublishBtn.Text = "Publish";
			this.toolTip1.SetToolTip(this.PublishBtn, "Publishes the data in the committed Workspace storage.");
			this.PublishBtn.Click += new System.EventHandler(this.PublishBtn_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 80);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(112, 16);
			this.label1.TabIndex = 2;
			this.label1.Text = "Current Version:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// VersionFld
			// 
			this.VersionFld.Enabled = false;
			this.VersionFld.Location = new System.Drawing.Point(128, 80);
			this.VersionFld.Name = "VersionFld";
			this.VersionFld.Size = new System.Drawing.Size(184, 20);
			this.VersionFld.TabIndex = 3;
			this.VersionFld.Text = "Version 1.0";
			// 
			// IncrementVersionChk
			// 
			this.IncrementVersionChk.Location = new System.Drawing.Point(360, 72);
			this.IncrementVersionChk.Name = "IncrementVersionChk";
			this.IncrementVersionChk.Size = new System.Drawing.Size(120, 40);
			this.IncrementVersionChk.TabIndex = 4;
			this.IncrementVersionChk.Text = "Increment Version When Published";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 144);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(288, 16);
			this.label2.TabIndex = 6;
			this.label2.Text = "Validation Results";
			// 
			// dataGrid1
			// 
			this.dataGrid1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.dataGrid1.DataMember = "";
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid1.Location = new System.Drawing.Point(8, 168);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.Size = new System.Drawing.Size(472, 272);
			this.dataGrid1.TabIndex = 8;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 104);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(112, 16);
			this.label3.TabIndex = 9;
			this.label3.Text = "Publish Description::";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// PublishDescFld
			// 
			this.PublishDescFld.Location = new System.Drawing.Point(128, 104);
			this.PublishDescFld.Name = "PublishDescFld";
			this.PublishDescFld.Size = new System.Drawing.Size(224, 20);
			this.PublishDescFld.TabIndex = 10;
			this.PublishDescFld.Text = "Publish Description";
			// 
			// PublishVersionFld
			// 
			this.PublishVersionFld.Enabled = false;
			this.PublishVersionFld.Location = new System.Drawing.Point(128, 8);
			this.PublishVersionFld.Name = "PublishVersionFld";
			this.PublishVersionFld.Size = new System.Drawing.Size(184, 20);
			this.PublishVersionFld.TabIndex = 11;
			this.PublishVersionFld.Text = "Version 1.0";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(16, 8);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(104, 16);
			this.label4.TabIndex = 12;
			this.label4.Text = "Published Version:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(16, 32);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(104, 16);
			this.label5.TabIndex = 13;
			this.label5.Text = "Published By:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(16, 56);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(104, 16);
			this.label6.TabIndex = 14;
			this.label6.Text = "Published Date:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// PublishedByFld
			// 
			this.PublishedByFld.Enabled = false;
			this.PublishedByFld.Location = new System.Drawing.Point(128, 32);
			this.PublishedByFld.Name = "PublishedByFld";
			this.PublishedByFld.Size = new System.Drawing.Size(184, 20);
			this.PublishedByFld.TabIndex = 15;
			this.PublishedByFld.Text = "Publisher";
			// 
			// PublishDateFld
			// 
			this.PublishDateFld.Enabled = false;
			this.PublishDateFld.Location = new System.Drawing.Point(128, 56);
			this.PublishDateFld.Name = "PublishDateFld";
			this.PublishDateFld.Size = new System.Drawing.Size(184, 20);
			this.PublishDateFld.TabIndex = 16;
			this.PublishDateFld.Text = "PublishDate";
			// 
			// SaveBtn
			// 
			this.SaveBtn.Location = new System.Drawing.Point(408, 8);
			this.SaveBtn.Name = "SaveBtn";
			this.SaveBtn.Size = new System.Drawing.Size(72, 24);
			this.SaveBtn.TabIndex = 17;
			this.SaveBtn.Text = "Save";
			this.toolTip1.SetToolTip(this.SaveBtn, "Saves XML files in the Working directory of the data in the committed Workspace s" +
				"torage.");
			this.SaveBtn.Click += new System.EventHandler(this.SaveBtn_Click);
			// 
			// PublishXmlFrm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(488, 453);
			this.Controls.Add(this.SaveBtn);
			this.Controls.Add(this.PublishDateFld);
			this.Controls.Add(this.PublishedByFld);
			this.Controls.Add(this.PublishVersionFld);
			this.Controls.Add(this.PublishDescFld);
			this.Controls.Add(this.VersionFld);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.dataGrid1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.IncrementVersionChk);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.PublishBtn);
			this.Controls.Add(this.ValidateBtn);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(496, 480);
			this.Name = "PublishXmlFrm";
			this.Text = "Publish / Save Data";
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void GridResized(object sender, EventArgs args)
		{
			// Starts from the form width less 12. The loop subtracts every column except the last,
			// and the last column gets the remainder. For example, with a form width of 496 and
			// three columns where the first two are 100 and 150 wide: 484 - 100 - 150 = 234, so
			// the last column becomes 234.
			int width = this.Width - 12;

			foreach (DataGridTableStyle tableStyle in dataGrid1.TableStyles)
			{
				// Get a collection of objects to establish maximum width setting
				GridColumnStylesCollection columnStyles = tableStyle.GridColumnStyles;
				// Counts down, so index reaches 0 only on the last column.
				int index = columnStyles.Count - 1;

				foreach (DataGridColumnStyle columnStyle in columnStyles)
				{
					if (index > 0)
						width -= columnStyle.Width;  // Set the max width based on the columns to the left
					else
					{
						// Leaves the last column alone when no width remains or the width already
						// matches.
						if (width > 0 && width != columnStyle.Width)
							columnStyle.Width = width;
					}

					index--;
				}
			}
		}

		private void ValidateBtn_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				validationErrors = controller.Validate(1000);
				Cursor.Current = Cursors.Default;

				// The "Validate" label appears in the grid only when the returned array is empty.
				FillGrid(validationErrors, "Validate");
			} 
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}


		private void FillGrid(ValidationException[] validationErrors, string operation)
		{
			// create a dataset for data binding to the dataGrid display
			DataSet set = new DataSet("Validation");
			
			// create a new DataTable.
			DataTable table = new DataTable("Failures");
			set.Tables.Add(table);

			// An empty array produces a one-row Operation/Results table, for example "Publish" /
			// "Success". A null array would throw here, and the caller's catch shows the message.
			if (validationErrors.Length > 0)	// add any validation failures
			{
				// set the columns for the DataTable
				table.Columns.Add("Component");
				table.Columns.Add("Collection");
				table.Columns.Add("Item");
				// Typed as Int32, so InstanceID must convert to an integer when assigned.
				table.Columns.Add("ID", typeof(Int32));
				table.Columns.Add("Property");
				table.Columns.Add("Constraint");
				table.Columns.Add("Message");
				foreach (ValidationException newColumn in validationErrors)
				{
					DataRow newRow = table.NewRow();
					// Identifier columns are filled only for an IAnnotatedIdentifierID. For any
					// other identifier only Message is set, and the remaining cells stay DBNull.
					IIdentifier newIdentifier = newColumn.Identifier;
				
					// set the failure data in the row columns
					if (newIdentifier is IAnnotatedIdentifierID)
					{
						IAnnotatedIdentifierID annotatedIdentifierID = (IAnnotatedIdentifierID)newIdentifier;
						newRow["Component"] = annotatedIdentifierID.ComponentName;
						newRow["Collection"] = annotatedIdentifierID.CollectionName;
						newRow["ID"] = annotatedIdentifierID.InstanceID;
						newRow["Item"] = annotatedIdentifierID.Name;

						// only want to fill this column if we have a property constraint exception
						if (newColumn is PropertyConstraintException)
						{
							newRow["Property"] = ((PropertyConstraintException)newColumn).PropertyName;
						}
						
						if (newColumn.Constraint != null)
						{
							newRow["Constraint"] = newColumn.Constraint.ToString();
						}
					}
					newRow["Message"] = newColumn.Message;

					// add the row to the DataTable
					table.Rows.Add(newRow);
				}
			}
			else // add a Save/Publish status result to the grid
			{
				// set the columns for the DataTable
				table.Columns.Add("Operation");
				table.Columns.Add("Results");
				DataRow newRow = table.NewRow();
				newRow["Operation"] = operation;
				newRow["Results"] = "Success";
				
				// add the row to the DataTable
				table.Rows.Add(newRow);
			}
			
			// Binding a new DataSet replaces the previous results on each call. The member name
			// "Failures" matches the table name even when the table holds a success row.
			dataGrid1.SetDataBinding(set, "Failures");
		}


		private void PublishBtn_Click(object sender, System.EventArgs e)
		{
		    string publishDescription = PublishDescFld.Text;
			// An empty description is replaced with a default text before it reaches the
			// controller.
			if (publishDescription.Length == 0)
				publishDescription = "Published from Workspace Client.";

			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// The checkbox state decides whether the controller increments the version as part
				// of the publish.
				validationErrors = controller.PublishXml(IncrementVersionChk.Checked, publishDescription);
				Cursor.Current = Cursors.Default;

				FillGrid(validationErrors, "Publish");
				// Refreshed after publishing so the displayed versions reflect any increment.
				DisplayVersionInfo();
			} 
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}


		private void DisplayVersionInfo()
		{
			try
			{
				// All four fields are cleared first, so the catch block can tell which ones were
				// already filled before a failure.
				VersionFld.Text = "";
				PublishVersionFld.Text = "";
				PublishedByFld.Text = "";
				PublishDateFld.Text = "";

				// A WorkspaceShell is unwrapped to its ReferenceWorkspace before the cast to
				// IVersionProvider, matching the controller lookup in the constructor.
				if (workspace is Belnelia.Enterprise.Repository.WorkspaceShell)
				{
					IWorkspace refWorkspace = ((WorkspaceShell)workspace).ReferenceWorkspace;
					versionDef = ((IVersionProvider)refWorkspace).WorkingVersion(0);
				}
				else
					versionDef = ((IVersionProvider)workspace).WorkingVersion(0);
					
				// version display
				StringBuilder buf = new StringBuilder();
				// For example, major 2, minor 1 and release 3 give "Version 2.1.3".
				buf.AppendFormat("Version {0}.{1}.{2}",
							versionDef.MajorVersion,
							versionDef.MinorVersion,
							versionDef.ReleaseVersion);

				VersionFld.Text = buf.ToString();
		
				// workspace version
				if (workspace is Belnelia.Enterprise.Repository.WorkspaceShell)
				{
					IWorkspace refWorkspace = ((WorkspaceShell)workspace).ReferenceWorkspace;
					// Overwrites versionDef with the published version, which the audit lookup
					// below reads.
					versionDef = ((IVersionProvider)refWorkspace).PublishedVersion(0);
				}
				else
					versionDef = ((IVersionProvider)workspace).PublishedVersion(0);
				// version display
				buf = new StringBuilder();
				buf.AppendFormat("Version {0}.{1}.{2}",
					versionDef.MajorVersion,
					versionDef.MinorVersion,
					versionDef.ReleaseVersion);

				PublishVersionFld.Text = buf.ToString();

				// The cast to IAuditedTimespanElement is made after this check. If that cast or a
				// member access throws, the catch below fills the still-empty fields with
				// Unavailable.
				if (typeof(IAttributedItem).IsAssignableFrom(versionDef.GetType()))
				{
					PublishedByFld.Text = ((IAuditedTimespanElement)((IAttributedItem) versionDef)).UserLastChanged.FullUserName;
					PublishDateFld.Text = ((IAuditedTimespanElement)((IAttributedItem) versionDef)).TimeLastChanged.ToString();
				}
				else
				{
					PublishedByFld.Text = "Unavailable";
					PublishDateFld.Text = "Unavailable";
				}
			} 
			catch 
			{
				// Catches any exception. Fields set before the failure keep their values, and only
				// those still empty show Unavailable.
				if (VersionFld.Text.Length == 0)
					VersionFld.Text = "Unavailable";
				if (PublishVersionFld.Text.Length == 0)
					PublishVersionFld.Text = "Unavailable";
				if (PublishedByFld.Text.Length == 0)
					PublishedByFld.Text = "Unavailable";
				if (PublishDateFld.Text.Length == 0)
					PublishDateFld.Text = "Unavailable";
			}
		}

		private void SaveBtn_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// SaveXml takes no arguments. Its result is shown under "Save" and the version
				// fields are refreshed afterwards.
				validationErrors = controller.SaveXml();
				Cursor.Current = Cursors.Default;

				FillGrid(validationErrors, "Save");
				DisplayVersionInfo();
			} 
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}


	}
}
