/*
 * Shows the active workbook's ExternalQuality rows in a grid and edits the TagQuality column
 * through a lookup bound to the workbook's TagQuality table. Workbook events drive it. Activation
 * or becoming visible restores data and the saved grid layout, and saving writes the layout into
 * the workbook preferences. Deactivation unbinds everything, and a group-access change enables or
 * disables the navigator's add and remove buttons. The _isDirty flag ties these together: a
 * restore sets it, which blocks further restores and lets saves write preferences, and clearing
 * resets it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using BelneLia.ASWXL;
using BelneLia.ASWXL.Data;

namespace BelneLia.ASWXL.Forms
{
	public class ExternalQualityControl : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Set to true at the end of every restore attempt, including one that threw. It becomes
        /// false again in ClearState, or in SaveState when the control is hidden. While it is true,
        /// RestoreState does nothing and SaveState writes preferences.
        /// </summary>
        protected bool _isDirty;
        protected DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        protected ASWGridView gridView1;
        protected ASWGrid gridControl1;
        protected System.Collections.ArrayList _rowViews = new System.Collections.ArrayList();
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit tagQualityItemLookupEdit;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn qualityColumn;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

		/// <summary>
		/// Handlers are wired only outside design mode, and the application events are wired only
		/// when Global.Application exists.
		/// </summary>
		public ExternalQualityControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			if(!DesignMode)
			{
				gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);

				if(Global.Application != null)
				{
                    Global.Application.OnWorkbookBeforeSave += new WorkbookBeforeSaveEventHandler(Application_OnWorkbookBeforeSave);
                    Global.Application.OnWorkbookActivate += new WorkbookActivateEventHandler(Application_OnWorkbookActivate);
                    Global.Application.OnWorkbookDeactivate += new WorkbookDeactivateEventHandler(Application_OnWorkbookDeactivate);
                    Global.Application.WorkbookGroupAccessChange += new WorkbookGroupAccessChangeEventHandler(Application_WorkbookGroupAccessChange);
				}
				VisibleChanged += new EventHandler(This_VisibleChanged);
			}
		}

		/// <summary>
		/// Removing a newly created delegate works because delegate equality compares the target
		/// and the method, so each line detaches the handler added in the constructor.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(!DesignMode)
				{
					gridView1.DataSourceChanged -= new EventHandler(gridView1_DataSourceChanged);
					Global.Application.OnWorkbookBeforeSave -= new WorkbookBeforeSaveEventHandler(Application_OnWorkbookBeforeSave);
					Global.Application.OnWorkbookActivate -= new WorkbookActivateEventHandler(Application_OnWorkbookActivate);
                    Global.Application.OnWorkbookDeactivate -= new WorkbookDeactivateEventHandler(Application_OnWorkbookDeactivate);
                    Global.Application.WorkbookGroupAccessChange -= new WorkbookGroupAccessChangeEventHandler(Application_WorkbookGroupAccessChange);
					VisibleChanged -= new EventHandler(This_VisibleChanged);
				}
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Component Designer generated code
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            NaturalStringComparer naturalStringComparer1 = new NaturalStringComparer();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExternalQualityControl));
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.gridView1 = new BelneLia.ASWXL.ASWGridView();
            this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.qualityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tagQualityItemLookupEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridControl1 = new BelneLia.ASWXL.ASWGrid();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagQualityItemLookupEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.nameColumn,
            this.qualityColumn});
            this.gridView1.DefaultStringComparer = naturalStringComparer1;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsDetail.SmartDetailExpand = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // nameColumn
            // 
            resources.ApplyResources(this.nameColumn, "nameColumn");
            this.nameColumn.FieldName = "Name";
            this.nameColumn.Name = "nameColumn";
            // 
            // qualityColumn
            // 
            resources.ApplyResources(this.qualityColumn, "qualityColumn");
            this.qualityColumn.ColumnEdit = this.tagQualityItemLookupEdit;
            this.qualityColumn.FieldName = "TagQuality";
            this.qualityColumn.Name = "qualityColumn";
            // 
            // tagQualityItemLookupEdit
            // 
            resources.ApplyResources(this.tagQualityItemLookupEdit, "tagQualityItemLookupEdit");
            this.tagQualityItemLookupEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tagQualityItemLookupEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Variable Name", 19, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 8, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.tagQualityItemLookupEdit.DisplayMember = "Name";
            this.tagQualityItemLookupEdit.Name = "tagQualityItemLookupEdit";
            this.tagQualityItemLookupEdit.ValueMember = "ID";
            // 
            // gridControl1
            // 
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.tagQualityItemLookupEdit});
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // ExternalQualityControl
            // 
            this.Controls.Add(this.gridControl1);
            this.Name = "ExternalQualityControl";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagQualityItemLookupEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// The name used to identify the serialized state of this control
        /// </summary>
        protected virtual string PreferenceName
        {
            // Uses the runtime type's full name, so each derived class gets its own preference
            // entry unless it overrides this.
            get {return this.GetType().FullName;}
        }

        /// <summary>
        /// Assigns only when the collection differs, so restoring the same table again does not
        /// rebind the grid.
        /// </summary>
        protected void SetGridCollection(object collection)
        {
            if (collection != gridControl1.DataSource)
                gridControl1.DataSource = collection;
        }

        #region State Controlling

		/// <summary>
		/// This function is called when the state of the data is being
		/// saved in response to a save event.
		/// </summary>
        protected virtual void SaveState(Workbook wb)
        {
            // Nothing is written until a restore has loaded state.
            if (!_isDirty) return;
            SavePreferences(wb.Preferences);
            // When hidden, the flag is cleared so that the next time the control is shown,
            // RestoreState reloads. While visible, the flag stays set and later saves keep
            // writing.
            if (!this.Visible)
                _isDirty = false;
        }

		/// <summary>
		/// This function is called when the state is restored from the
		/// data that is accessible through the global object Global.Application.ActiveWorkbook
		/// </summary>
        protected virtual void RestoreState(Workbook wb)
        {
			// A hidden control skips loading; This_VisibleChanged calls back here once the control
			// is shown.
			if(!Visible) return;

			// Already loaded: a second activation or show does not reload or overwrite the current
			// layout.
			if(_isDirty) return;
			// Updates are suspended until the finally block, so rebinding and layout restore
			// repaint once.
			gridControl1.BeginUpdate();
			try
			{
                tagQualityItemLookupEdit.DataSource = wb.DataSet.TagQuality;
                foreach (ASWXLData.ExternalQualityRow row in wb.DataSet.ExternalQuality)
                {
                    // Rows whose TagQuality is 0 or 1 get their Name overwritten in the dataset
                    // with a localized caption; rows with other values keep their Name.
                    if (row.TagQuality == 0)
                        row.Name = Global.GetString("TagQualityCaptionGood", Global.TgtResStr.misc, "TagVariableController");
                    else if (row.TagQuality == 1)
                        row.Name = Global.GetString("TagQualityCaptionBad", Global.TgtResStr.misc, "TagVariableController");
                }
                SetGridCollection(wb.DataSet.ExternalQuality);
                // Holding Ctrl while the restore runs skips the saved layout. For example, with
                // Ctrl down at activation the rows are bound but the view keeps its current
                // settings instead of the workbook's stored preferences.
                bool resetView = System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Control;
                if(!resetView)
                    RestorePreferences(wb.Preferences);
			}
			catch
			{
			}
			finally
			{
				// Runs even after a swallowed exception, so a failed load still counts as loaded
				// and is not retried until ClearState or a hidden save resets the flag.
				gridControl1.EndUpdate();
				_isDirty = true;
			}
		}

		/// <summary>
		/// This function is called when it is neccessary to clear the control.
		/// </summary>
        protected virtual void ClearState()
        {
            // Unbinds the grid before its lookup source, then resets the flag so the next
            // activation reloads.
            SetGridCollection(null);
            tagQualityItemLookupEdit.DataSource = null;
            _isDirty = false;
        }
        
        /// <summary>
        /// This function is called when the state of the data needs to be updated 
        /// but the data does not need to be saved to disk.
        /// </summary>
        protected virtual void UpdateState()
        {
            // Does nothing without an application or active workbook. Otherwise it mirrors the
            // workbook's AddTagQuality and RemoveTagQuality feature access onto the navigator's
            // Append and Remove buttons.
            if (Global.Application != null)
            {
                Workbook wb = Global.Application.ActiveWorkbook;

                if (wb != null)
                {
                    bool createFunc = wb.CanAccessFeature("AddTagQuality");
                    bool removeFunc = wb.CanAccessFeature("RemoveTagQuality");
                    GridControl.EmbeddedNavigator.Buttons.Append.Enabled = createFunc;
                    GridControl.EmbeddedNavigator.Buttons.Remove.Enabled = removeFunc;
                }
            }
        }
		#endregion

        #region Preferences
        public void SavePreferences(PreferenceCollection prefs)
        {
            // Stores the view settings under PreferenceName, the same key RestorePreferences
            // reads.
            gridView1.SavePreferences(prefs, PreferenceName);
        }
        public void RestorePreferences(PreferenceCollection prefs)
        {
            gridView1.RestorePreferences(prefs, PreferenceName);
        }
        #endregion

		private void gridView1_DataSourceChanged(object sender, EventArgs e)
		{
        }

		private void Application_OnWorkbookBeforeSave(object sender, WorkbookSaveEventArgs e)
		{
			SaveState(e.Workbook);
		}

		private void Application_OnWorkbookActivate(object sender, WorkbookEventArgs e)
		{
			RestoreState(e.Workbook);
		}

		private void Application_OnWorkbookDeactivate(object sender, WorkbookEventArgs e)
		{
            ClearState();
        }

		private void Application_WorkbookGroupAccessChange(object sender, WorkbookEventArgs e)
		{
			UpdateState();
		}

		/// <summary>
		/// Fires on both show and hide; on hide RestoreState returns at once because the control is
		/// not visible.
		/// </summary>
		private void This_VisibleChanged(object sender, EventArgs e)
		{
            // With no active workbook nothing is restored, so the state is not marked as loaded
            // and the next activation restores it.
            if (Global.Application.ActiveWorkbook != null)
                RestoreState(Global.Application.ActiveWorkbook);
        }

        /// <summary>
        /// Returns the Grid Control for printing
        /// </summary>
        public ASWGrid GridControl
        {
            // The same grid whose navigator buttons UpdateState toggles.
            get { return gridControl1; }
        }
    }
}
