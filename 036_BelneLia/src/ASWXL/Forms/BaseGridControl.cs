/*
 * A base WinForms user control that pairs a DevExpress grid with a property grid that can be shown
 * or hidden, plus menu and toolbar bars that merge into the organizer's bar manager while the
 * control is visible. Subclasses assign GridControl and GridView, supply DataTable, and override
 * the empty action hooks that the buttons and the navigator's Remove button call. Workbook
 * activate, deactivate and before-save events drive a cycle kept in _isDirty: a visible control
 * binds DataTable and restores layout from the workbook's preferences once, saves write the layout
 * back, and deactivation saves, unbinds and forgets the workbook. Grid selection changes feed the
 * property grid, wrapping known row types.
 */
using BelneLia.ASWXL.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace BelneLia.ASWXL.Forms
{
	public class BaseGridControl : UserControl
	{
		internal GridDragDropHelper gridHelper;
		protected Splitter splitter1;
		protected bool _isDirty = false;
		protected DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
		protected DevExpress.XtraBars.BarManager barManager1;
		protected DevExpress.XtraBars.BarSubItem barSubGrid;
		protected DevExpress.XtraBars.BarButtonItem btnBestFitAll;
		protected DevExpress.XtraBars.BarButtonItem btnRuntimeCustom;
		protected DevExpress.XtraBars.BarButtonItem btnExpandAll;
		protected DevExpress.XtraBars.BarButtonItem btnCollapseAll;
		protected DevExpress.XtraBars.BarButtonItem btnClearGroups;
		protected DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
		protected DevExpress.XtraBars.BarDockControl barDockControlTop;
		protected DevExpress.XtraBars.BarDockControl barDockControlBottom;
		protected DevExpress.XtraBars.BarDockControl barDockControlLeft;
		protected DevExpress.XtraBars.BarDockControl barDockControlRight;
		protected System.Windows.Forms.ImageList imageToolbar;
		protected DevExpress.XtraBars.Bar barPrimaryMenu;
		protected DevExpress.XtraBars.BarButtonItem btnViewProperties;
		protected DevExpress.XtraBars.BarSubItem barEdit;
		protected DevExpress.XtraBars.BarButtonItem btnCopy;
		protected DevExpress.XtraBars.Bar barPrimary;
		protected System.Windows.Forms.PropertyGrid propertyGrid;
		protected DevExpress.XtraBars.BarButtonItem btnRemoveRows;
		protected DevExpress.XtraBars.BarButtonItem btnUpdateUnits;
		protected DevExpress.XtraBars.BarButtonItem btnCreateTable;
		protected DevExpress.XtraBars.BarButtonItem btnProfileTable;
		protected DevExpress.XtraBars.BarButtonItem btnScenarioTable;
		private System.ComponentModel.IContainer components;

		public BaseGridControl()
		{
			InitializeComponent();
			BaseInitialize();
		}

		/// <summary>
		/// Runs from the constructor, so GridControl and GridView must already be assigned when it
		/// runs; if either is null, no events are wired and gridHelper stays null.
		/// </summary>
		protected virtual void BaseInitialize()
		{
			foreach (Bar bar in barManager1.Bars)
			{
				// At run time the bars are hidden here and shown only by merging them into the
				// organizer's bars in UpdateMenus.
				bar.Visible = this.DesignMode;
			}

			if (GridControl == null || GridView == null)
				return;

			if (!this.DesignMode)
			{
				gridHelper = new GridDragDropHelper(GridControl, GridView);
				Global.Application.OnWorkbookBeforeSave += Application_OnWorkbookBeforeSave;
				Global.Application.OnWorkbookActivate += Application_OnWorkbookActivate;
				Global.Application.OnWorkbookDeactivate += Application_OnWorkbookDeactivate;
				Global.Application.WorkbookGroupAccessChange += Application_WorkbookGroupAccessChange;
				this.VisibleChanged += This_VisibleChanged;
				GridView.SelectionChanged += GridView_SelectionChanged;
				GridControl.EmbeddedNavigator.ButtonClick += GridControl_EmbeddedNavigator_ButtonClick;
				Global.Application.SuspendUpdatesChange += Application_SuspendUpdatesChange;

				if (Global.Application.Organizer != null)
				{
					Global.Application.Organizer.VisibleChanged += Organizer_VisibleChanged;
				}
				else
				{
					Global.Application.OrganizerCreated += Application_OrganizerCreated;
				}
				// Any failure while copying images is swallowed, and the buttons keep whatever
				// images they had.
				try
				{
					//Insert Icons from GridMenuImages
					ImageCollection gColImages = GridMenuImages.Column;
					if (gColImages != null)
					{
						// The new images are appended after the existing ones, so button indexes
						// are offsets from the old count: with 7 images already loaded,
						// btnBestFitAll gets 11 and btnRuntimeCustom gets 10.
						int startIndex = imageToolbar.Images.Count;
						foreach (Image i in gColImages.Images)
						{
							imageToolbar.Images.Add(i, gColImages.TransparentColor);
						}

						btnBestFitAll.ImageIndex = startIndex + 4;
						btnRuntimeCustom.ImageIndex = startIndex + 3;
					}

					ImageCollection gGrpImages = GridMenuImages.GroupPanel;
					if (gGrpImages != null)
					{
						int startIndex = imageToolbar.Images.Count;
						foreach (Image i in gGrpImages.Images)
						{
							imageToolbar.Images.Add(i, gGrpImages.TransparentColor);
						}

						btnExpandAll.ImageIndex = startIndex;
						btnCollapseAll.ImageIndex = startIndex + 1;
						btnClearGroups.ImageIndex = startIndex + 2;
					}
				}
				catch (Exception)
				{

				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			VisibleChanged -= This_VisibleChanged;
			propertyGrid.VisibleChanged -= propertyGrid_VisibleChanged;

			btnCopy.ItemClick -= btnCopy_ItemClick;
			btnBestFitAll.ItemClick -= btnBestFitAll_ItemClick;
			btnRuntimeCustom.ItemClick -= btnRuntimeCustom_ItemClick;
			btnExpandAll.ItemClick -= btnExpandAll_ItemClick;
			btnCollapseAll.ItemClick -= btnCollapseAll_ItemClick;
			btnClearGroups.ItemClick -= btnClearGroups_ItemClick;
			btnViewProperties.DownChanged -= btnViewProperties_DownChanged;
			btnCreateTable.ItemClick -= btnCreateTable_ItemClick;
			btnRemoveRows.ItemClick -= btnRemoveRows_ItemClick;
			btnUpdateUnits.ItemClick -= btnUpdateUnits_ItemClick;

			if (!this.DesignMode)
			{
				Global.Application.OnWorkbookBeforeSave -= Application_OnWorkbookBeforeSave;
				Global.Application.OnWorkbookActivate -= Application_OnWorkbookActivate;
				Global.Application.OnWorkbookDeactivate -= Application_OnWorkbookDeactivate;
				Global.Application.WorkbookGroupAccessChange -= Application_WorkbookGroupAccessChange;

				if (GridView != null)
				{
					GridView.SelectionChanged -= GridView_SelectionChanged;
				}
				if (GridControl != null)
				{
					GridControl.EmbeddedNavigator.ButtonClick -= GridControl_EmbeddedNavigator_ButtonClick;
				}

				Global.Application.SuspendUpdatesChange -= Application_SuspendUpdatesChange;
				if (Global.Application.Organizer != null)
				{
					Global.Application.Organizer.VisibleChanged -= Organizer_VisibleChanged;
				}
			}
			base.Dispose(disposing);
		}

		private ASWGrid _gridControl;
		public ASWGrid GridControl
		{
			get { return _gridControl; }
			set { _gridControl = value; }
		}

		private ASWGridView _gridView;
		public ASWGridView GridView
		{
			get { return _gridView; }
			set { _gridView = value; }
		}

		private Workbook _activeWorkbook = null;
		public Workbook ActiveWorkbook
		{
			get { return _activeWorkbook; }
		}

		/// <summary>
		/// Throws unless overridden; RestoreState reads it inside a try, so a subclass without an
		/// override gets an unbound grid and no error.
		/// </summary>
		protected virtual DataTable DataTable
		{
			get
			{
				throw new SystemException(Global.GetString("OverrideInParent", Global.TgtResStr.exception, "BaseGridControl"));
			}
		}

		/// <summary>
		/// Rebinds only when the reference differs, and clears the property grid first so it stops
		/// showing rows from the old source.
		/// </summary>
		public void SetGridCollection(object collection)
		{
			if (collection != GridControl.DataSource)
			{
				this.propertyGrid.SelectedObject = null;
				this.GridControl.DataSource = collection;
			}
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseGridControl));
			this.propertyGrid = new System.Windows.Forms.PropertyGrid();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.barPrimaryMenu = new DevExpress.XtraBars.Bar();
			this.barEdit = new DevExpress.XtraBars.BarSubItem();
			this.btnCopy = new DevExpress.XtraBars.BarButtonItem();
			this.btnCreateTable = new DevExpress.XtraBars.BarButtonItem();
			this.btnRemoveRows = new DevExpress.XtraBars.BarButtonItem();
			this.btnUpdateUnits = new DevExpress.XtraBars.BarButtonItem();
			this.barSubGrid = new DevExpress.XtraBars.BarSubItem();
			this.btnBestFitAll = new DevExpress.XtraBars.BarButtonItem();
			this.btnRuntimeCustom = new DevExpress.XtraBars.BarButtonItem();
			this.btnExpandAll = new DevExpress.XtraBars.BarButtonItem();
			this.btnCollapseAll = new DevExpress.XtraBars.BarButtonItem();
			this.btnClearGroups = new DevExpress.XtraBars.BarButtonItem();
			this.barPrimary = new DevExpress.XtraBars.Bar();
			this.btnViewProperties = new DevExpress.XtraBars.BarButtonItem();
			this.btnProfileTable = new DevExpress.XtraBars.BarButtonItem();
			this.btnScenarioTable = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.imageToolbar = new System.Windows.Forms.ImageList(this.components);
			this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
			this.SuspendLayout();
			// 
			// propertyGrid
			// 
			resources.ApplyResources(this.propertyGrid, "propertyGrid");
			this.propertyGrid.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid.Name = "propertyGrid";
			this.propertyGrid.VisibleChanged += new System.EventHandler(this.propertyGrid_VisibleChanged);
			// 
			// splitter1
			// 
			resources.ApplyResources(this.splitter1, "splitter1");
			this.splitter1.Name = "splitter1";
			this.splitter1.TabStop = false;
			// 
			// defaultLookAndFeel1
			// 
			this.defaultLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			// 
			// barManager1
			// 
			this.barManager1.AllowCustomization = false;
			this.barManager1.AllowMoveBarOnToolbar = false;
			this.barManager1.AllowQuickCustomization = false;
			this.barManager1.AllowShowToolbarsPopup = false;
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
				this.barPrimaryMenu,
				this.barPrimary});
			this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
				((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("barManager1.Categories")))});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Images = this.imageToolbar;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
				this.btnBestFitAll,
				this.btnRuntimeCustom,
				this.btnExpandAll,
				this.btnCollapseAll,
				this.btnClearGroups,
				this.barSubGrid,
				this.btnViewProperties,
				this.barEdit,
				this.btnCopy,
				this.btnRemoveRows,
				this.btnUpdateUnits,
				this.btnCreateTable,
				this.btnProfileTable,
				this.btnScenarioTable});
			this.barManager1.MainMenu = this.barPrimaryMenu;
			this.barManager1.MaxItemId = 40;
			this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.repositoryItemPictureEdit1});
			this.barManager1.ShowFullMenus = true;
			// 
			// barPrimaryMenu
			// 
			this.barPrimaryMenu.BarName = "Standard";
			this.barPrimaryMenu.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
			this.barPrimaryMenu.DockCol = 0;
			this.barPrimaryMenu.DockRow = 0;
			this.barPrimaryMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.barPrimaryMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.barEdit),
				new DevExpress.XtraBars.LinkPersistInfo(this.barSubGrid)});
			this.barPrimaryMenu.OptionsBar.AllowQuickCustomization = false;
			this.barPrimaryMenu.OptionsBar.DrawDragBorder = false;
			this.barPrimaryMenu.OptionsBar.MultiLine = true;
			this.barPrimaryMenu.OptionsBar.UseWholeRow = true;
			resources.ApplyResources(this.barPrimaryMenu, "barPrimaryMenu");
			// 
			// barEdit
			// 
			resources.ApplyResources(this.barEdit, "barEdit");
			this.barEdit.Id = 35;
			this.barEdit.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.btnCopy),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateTable, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnRemoveRows),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnUpdateUnits)});
			this.barEdit.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
			this.barEdit.Name = "barEdit";
			// 
			// btnCopy
			// 
			resources.ApplyResources(this.btnCopy, "btnCopy");
			this.btnCopy.Id = 39;
			this.btnCopy.ImageIndex = 0;
			this.btnCopy.ImageIndexDisabled = 1;
			this.btnCopy.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
			this.btnCopy.Name = "btnCopy";
			this.btnCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCopy_ItemClick);
			// 
			// btnCreateTable
			// 
			resources.ApplyResources(this.btnCreateTable, "btnCreateTable");
			this.btnCreateTable.Glyph = Properties.Resources.asw_icons_Table;
			this.btnCreateTable.Id = 36;
			this.btnCreateTable.Name = "btnCreateTable";
			this.btnCreateTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateTable_ItemClick);
			// 
			// btnRemoveRows
			// 
			resources.ApplyResources(this.btnRemoveRows, "btnRemoveRows");
			this.btnRemoveRows.Id = 40;
			this.btnRemoveRows.ImageIndex = 2;
			this.btnRemoveRows.ImageIndexDisabled = 3;
			this.btnRemoveRows.Name = "btnRemoveRows";
			this.btnRemoveRows.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRemoveRows_ItemClick);
			// 
			// btnUpdateUnits
			// 
			resources.ApplyResources(this.btnUpdateUnits, "btnUpdateUnits");
			this.btnUpdateUnits.Id = 51;
			this.btnUpdateUnits.ImageIndex = 5;
			this.btnUpdateUnits.ImageIndexDisabled = 6;
			this.btnUpdateUnits.Name = "btnUpdateUnits";
			this.btnUpdateUnits.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpdateUnits_ItemClick);
			// 
			// barSubGrid
			// 
			resources.ApplyResources(this.barSubGrid, "barSubGrid");
			this.barSubGrid.CategoryGuid = new System.Guid("80b234b9-24a4-41a4-be3c-0981eceb5b5f");
			this.barSubGrid.Id = 33;
			this.barSubGrid.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.btnBestFitAll),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnRuntimeCustom),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnExpandAll, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnCollapseAll),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnClearGroups)});
			this.barSubGrid.MergeOrder = 1;
			this.barSubGrid.Name = "barSubGrid";
			// 
			// btnBestFitAll
			// 
			resources.ApplyResources(this.btnBestFitAll, "btnBestFitAll");
			this.btnBestFitAll.CategoryGuid = new System.Guid("80b234b9-24a4-41a4-be3c-0981eceb5b5f");
			this.btnBestFitAll.Id = 27;
			this.btnBestFitAll.Name = "btnBestFitAll";
			this.btnBestFitAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBestFitAll_ItemClick);
			// 
			// btnRuntimeCustom
			// 
			resources.ApplyResources(this.btnRuntimeCustom, "btnRuntimeCustom");
			this.btnRuntimeCustom.CategoryGuid = new System.Guid("80b234b9-24a4-41a4-be3c-0981eceb5b5f");
			this.btnRuntimeCustom.Id = 28;
			this.btnRuntimeCustom.Name = "btnRuntimeCustom";
			this.btnRuntimeCustom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRuntimeCustom_ItemClick);
			// 
			// btnExpandAll
			// 
			resources.ApplyResources(this.btnExpandAll, "btnExpandAll");
			this.btnExpandAll.CategoryGuid = new System.Guid("80b234b9-24a4-41a4-be3c-0981eceb5b5f");
			this.btnExpandAll.Id = 29;
			this.btnExpandAll.Name = "btnExpandAll";
			this.btnExpandAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExpandAll_ItemClick);
			// 
			// btnCollapseAll
			// 
			resources.ApplyResources(this.btnCollapseAll, "btnCollapseAll");
			this.btnCollapseAll.CategoryGuid = new System.Guid("80b234b9-24a4-41a4-be3c-0981eceb5b5f");
			this.btnCollapseAll.Id = 30;
			this.btnCollapseAll.Name = "btnCollapseAll";
			this.btnCollapseAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCollapseAll_ItemClick);
			// 
			// btnClearGroups
			// 
			resources.ApplyResources(this.btnClearGroups, "btnClearGroups");
			this.btnClearGroups.CategoryGuid = new System.Guid("80b234b9-24a4-41a4-be3c-0981eceb5b5f");
			this.btnClearGroups.Id = 31;
			this.btnClearGroups.Name = "btnClearGroups";
			this.btnClearGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClearGroups_ItemClick);
			// 
			// barPrimary
			// 
			this.barPrimary.BarName = "Grid Options";
			this.barPrimary.DockCol = 0;
			this.barPrimary.DockRow = 1;
			this.barPrimary.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.barPrimary.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.btnBestFitAll),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnRuntimeCustom),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnExpandAll, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnCollapseAll),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnClearGroups),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnViewProperties, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnRemoveRows, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnUpdateUnits, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateTable),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnProfileTable),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnScenarioTable)});
			this.barPrimary.OptionsBar.AllowQuickCustomization = false;
			this.barPrimary.OptionsBar.DisableCustomization = true;
			this.barPrimary.OptionsBar.DrawDragBorder = false;
			this.barPrimary.OptionsBar.DrawSizeGrip = true;
			resources.ApplyResources(this.barPrimary, "barPrimary");
			// 
			// btnViewProperties
			// 
			this.btnViewProperties.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.btnViewProperties, "btnViewProperties");
			this.btnViewProperties.Glyph = ((System.Drawing.Image)(resources.GetObject("btnViewProperties.Glyph")));
			this.btnViewProperties.Id = 34;
			this.btnViewProperties.Name = "btnViewProperties";
			this.btnViewProperties.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewProperties_DownChanged);
			// 
			// btnProfileTable
			// 
			resources.ApplyResources(this.btnProfileTable, "btnProfileTable");
			this.btnProfileTable.Glyph = Properties.Resources.asw_icons_Profile_Table;
			this.btnProfileTable.Id = 38;
			this.btnProfileTable.Name = "btnProfileTable";
			this.btnProfileTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProfileTable_ItemClick);
			// 
			// btnScenarioTable
			// 
			resources.ApplyResources(this.btnScenarioTable, "btnScenarioTable");
			this.btnScenarioTable.Glyph = Properties.Resources.asw_icons_Scenario_Table;
			this.btnScenarioTable.Id = 39;
			this.btnScenarioTable.Name = "btnScenarioTable";
			this.btnScenarioTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnScenarioTable_ItemClick);
			// 
			// imageToolbar
			// 
			this.imageToolbar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageToolbar.ImageStream")));
			this.imageToolbar.TransparentColor = System.Drawing.Color.Transparent;
			this.imageToolbar.Images.SetKeyName(0, "");
			this.imageToolbar.Images.SetKeyName(1, "");
			this.imageToolbar.Images.SetKeyName(2, "");
			this.imageToolbar.Images.SetKeyName(3, "");
			// 
			// repositoryItemPictureEdit1
			// 
			this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
			// 
			// BaseGridControl
			// 
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.propertyGrid);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "BaseGridControl";
			resources.ApplyResources(this, "$this");
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The full type name keeps each subclass's preferences under its own key; ".TableState" is
		/// appended to it for the layout memento.
		/// </summary>
		protected virtual string PreferenceName
		{
			get
			{
				return this.GetType().FullName;
			}
		}

		/// <summary>
		/// Holds the property grid's width and visibility as one preference entry; it is marked
		/// serializable and Reset does nothing.
		/// </summary>
		[Serializable]
		private class TableLayoutStateMemento
		{
			public int PropertyGridWidth;
			public bool PropertyGridVisiblity;

			public void Reset()
			{
			}

			public void Save(BaseGridControl control)
			{
				Reset();
				this.PropertyGridVisiblity = control.propertyGrid.Visible;
				this.PropertyGridWidth = control.propertyGrid.Width;
			}

			/// <summary>
			/// A failure while applying the values is ignored, leaving the property grid as it was.
			/// </summary>
			public void Restore(BaseGridControl control)
			{
				try
				{
					control.propertyGrid.Width = this.PropertyGridWidth;
					control.propertyGrid.Visible = this.PropertyGridVisiblity;
				}
				catch
				{
					// this is a preference that gets saved to a workbook
					// in a growing number of circumstances this restore
					// will prove to be a problem because the form hasn't
					// been loaded yet when ActiveWorkbook_OnActivate gets raised
				}
			}
		}

		/// <summary>
		/// Reuses the memento already stored under the key, or creates and stores one; if the key
		/// holds some other type, the cast yields null and the width and visibility are not saved.
		/// </summary>
		public virtual void SavePreferences(PreferenceCollection prefs)
		{
			string prefName = this.PreferenceName;

			this.GridView.SavePreferences(prefs, prefName);

			string prefName2 = prefName + ".TableState";
			TableLayoutStateMemento state = null;
			if (prefs.ContainsKey(prefName2))
				state = prefs[prefName2] as TableLayoutStateMemento;
			else
				prefs[prefName2] = state = new TableLayoutStateMemento();

			if (state != null)
			{
				state.Save(this);
			}
		}

		/// <summary>
		/// Grid layout is restored first, then the property grid's width and visibility, and only
		/// if a memento exists under the key.
		/// </summary>
		public virtual void RestorePreferences(PreferenceCollection prefs)
		{
			string prefName = this.PreferenceName;

			this.GridView.RestorePreferences(prefs, prefName);

			string prefName2 = prefName + ".TableState";
			if (prefs.ContainsKey(prefName2))
			{
				TableLayoutStateMemento state = prefs[prefName2] as TableLayoutStateMemento;
				if (state != null)
				{
					state.Restore(this);
				}
			}
		}

		/// <summary>
		/// Does nothing while the property grid is hidden; propertyGrid_VisibleChanged calls it
		/// again when the grid is shown. Group rows are skipped, and each data row goes in as its
		/// wrapper or, failing that, as the raw DataRowView.
		/// </summary>
		protected virtual void UpdateSelection()
		{
			if (propertyGrid.Visible)
			{
				if (this.GridView == null || this.GridView.SelectedRowsCount == 0)
				{
					propertyGrid.SelectedObject = null;
				}
				else
				{
					ArrayList rows = new ArrayList();
					foreach (int rowHandle in this.GridView.GetSelectedRows())
					{
						if (!this.GridView.IsGroupRow(rowHandle))
						{
							DataRowView dataRowView = this.GridView.GetRow(rowHandle) as DataRowView;
							DataRowViewWrapperBase dataRowWrapper = GetRowViewForPropGrid(dataRowView);
							if (dataRowWrapper != null)
							{
								rows.Add(dataRowWrapper);
							}
							else
							{
								rows.Add(dataRowView);
							}
						}
					}
					propertyGrid.SelectedObjects = rows.ToArray();
				}
			}
		}

		/// <summary>
		/// Picks a wrapper by the runtime type name of the underlying row; any other row type
		/// yields null, so the caller falls back to the plain row view.
		/// </summary>
		private DataRowViewWrapperBase GetRowViewForPropGrid(DataRowView rowViewSource)
		{
			DataRowViewWrapperBase dataRowView = null;
			switch (rowViewSource.Row.GetType().Name)
			{
				case "Tag2ModelRow":
					dataRowView = new DataRowWrapperTag2Model(rowViewSource);
					break;

				case "Tag2ModelTableRow":
					dataRowView = new DataRowWrapperTag2ModelTable(rowViewSource);
					break;

				case "TagVariableRow":
					dataRowView = new DataRowWrapperTagVariable(rowViewSource);
					break;

				case "TagVarTableRow":
					dataRowView = new DataRowWrapperTagVarTable(rowViewSource);
					break;

				default:
					break;
			}

			return dataRowView;
		}

		private void GridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			UpdateSelection();
		}

		/// <summary>
		/// Writes only after a restore has marked the control dirty. While visible the flag stays
		/// set, so later saves keep writing; once hidden, one save clears it.
		/// </summary>
		protected virtual void SaveState(Workbook wb)
		{
			if (!_isDirty)
				return;

			SavePreferences(wb.Preferences);

			if (!Visible)
				_isDirty = false;
		}

		/// <summary>
		/// Runs only while visible and not yet dirty, so one activation restores once. Holding Ctrl
		/// skips the saved preferences and leaves the default layout. The finally block sets
		/// _isDirty even on failure, which blocks repeated restores and lets SaveState write.
		/// </summary>
		protected virtual void RestoreState(Workbook wb)
		{
			if (Visible && !_isDirty)
			{
				GridControl.BeginUpdate();
				try
				{
					SetGridCollection(DataTable);

					bool ctrl = Control.ModifierKeys == Keys.Control;

					if (!ctrl)
						RestorePreferences(wb.Preferences);

					GridView.UpdateColumns();
				}
				catch
				{
					// ignored
				}
				finally
				{
					GridControl.EndUpdate();
					_isDirty = true;
				}
			}
		}

		/// <summary>
		/// Defaults to true when no workbook is active or it is not connected; only a connected
		/// workbook can deny the feature.
		/// </summary>
		internal static bool LookUpAccessTable(string feature)
		{
			bool haveAccess = true;
			Workbook wb = Global.Application.ActiveWorkbook;
			if (wb != null && wb.IsConnected)
			{
				haveAccess = wb.CanAccessFeature(feature);
			}
			return haveAccess;
		}

		/// <summary>
		/// Resetting _isDirty lets the next activation restore state again.
		/// </summary>
		protected virtual void ClearState(Workbook wb)
		{
			SetGridCollection(null);
			_isDirty = false;
		}

		protected virtual void OnWorkbookActivate(Workbook wb)
		{
			_activeWorkbook = wb;
			RestoreState(ActiveWorkbook);
			UpdateState();
		}

		/// <summary>
		/// SaveState must come before ClearState, because ClearState resets the _isDirty flag that
		/// SaveState checks.
		/// </summary>
		protected virtual void OnWorkbookDeactivate(Workbook wb)
		{
			SaveState(wb);
			ClearState(wb);
			_activeWorkbook = null;
			this.GridView.DestroyCustomization();
		}

		protected virtual void UpdateState()
		{
			// noop
		}

		private void Application_OnWorkbookBeforeSave(object sender, WorkbookSaveEventArgs e)
		{
			SaveState(e.Workbook);
		}

		private void Application_OnWorkbookActivate(object sender, WorkbookEventArgs e)
		{
			OnWorkbookActivate(e.Workbook);
		}

		private void Application_OnWorkbookDeactivate(object sender, WorkbookEventArgs e)
		{
			OnWorkbookDeactivate(e.Workbook);
		}

		private void Application_WorkbookGroupAccessChange(object sender, WorkbookEventArgs e)
		{
			UpdateState();
		}

		/// <summary>
		/// Merges or unmerges the menus first. If the control is shown before any activate event,
		/// it takes the application's active workbook so RestoreState has one. When hidden, any
		/// open column customization form is closed.
		/// </summary>
		protected virtual void This_VisibleChanged(object sender, EventArgs e)
		{
			UpdateMenus();
			GridView.UpdateColumnCaptions();

			if (Visible && ActiveWorkbook == null)
			{
				_activeWorkbook = Global.Application.ActiveWorkbook;
			}
			
			if (ActiveWorkbook != null)
				RestoreState(ActiveWorkbook);

			if (!Visible && GridView != null)
			{
				GridView.DestroyCustomization();
			}
		}

		private void Organizer_VisibleChanged(object sender, EventArgs e)
		{
			if (!(sender as Control).Visible && GridView != null)
			{
				GridView.DestroyCustomization();
			}
		}

		/// <summary>
		/// A one-shot subscription: once the organizer exists, the handler hooks its
		/// VisibleChanged, detaches itself, and merges the menus that could not be merged earlier.
		/// </summary>
		private void Application_OrganizerCreated(object sender, EventArgs e)
		{
			Global.Application.Organizer.VisibleChanged += Organizer_VisibleChanged;
			Global.Application.OrganizerCreated -= Application_OrganizerCreated;
			UpdateMenus();
		}

		/// <summary>
		/// The organizer's bar manager must contain a bar named "Primary"; merging happens on show
		/// and unmerging on hide.
		/// </summary>
		private void UpdateMenus()
		{
			if (Global.Organizer != null)
			{
				if (Visible)
				{
					Global.Organizer.BarManager.MainMenu.Merge(barManager1.MainMenu);
					Global.Organizer.BarManager.Bars["Primary"].Merge(barPrimary);
				}
				else
				{
					Global.Organizer.BarManager.MainMenu.UnMerge();
					Global.Organizer.BarManager.Bars["Primary"].UnMerge();
				}
			}
		}

		private void GridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
		{
			OnEmbeddedNavigator_ButtonClick(sender, e);
		}

		/// <summary>
		/// Marking the event handled stops the grid's own removal from running, so RemoveSelection
		/// decides what is deleted.
		/// </summary>
		protected virtual void OnEmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
		{
			if (e.Button.ButtonType == NavigatorButtonType.Remove)
			{
				RemoveSelection();
				e.Handled = true;
			}
		}

		/// <summary>
		/// These hooks do nothing here; the matching buttons and the Remove navigator button have
		/// no effect unless a subclass overrides them.
		/// </summary>
		protected virtual void CreateTable()
		{
			//noop
		}

		protected virtual void CreateProfileTable()
		{
			//noop
		}

		protected virtual void CreateScenarioTable()
		{
			//noop
		}

		protected virtual void RemoveSelection()
		{
			//noop
		}

		protected virtual void ModifySelection()
		{
			//noop
		}

		protected virtual void RestoreSelection()
		{
			//noop
		}

		protected virtual void CreateTableTemplate()
		{
			//noop
		}

		protected virtual void UpdateUnits()
		{
			//noop
		}

		/// <summary>
		/// gridHelper is created only outside design mode and only when a grid and view were
		/// assigned.
		/// </summary>
		protected virtual void CopySelectionToClipboard()
		{
			string csv = gridHelper.GetSelectedText();
			Clipboard.SetDataObject(csv);
		}

		private void Application_SuspendUpdatesChange(object sender, EventArgs e)
		{
			bool SuspendUpdates = Global.Application.SuspendUpdates > 0;
		}

		private void btnBestFitAll_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (GridView != null)
			{
				GridView.BestFitColumns();
			}
		}

		/// <summary>
		/// Toggles the column customization form: it opens if none is shown and closes otherwise.
		/// </summary>
		private void btnRuntimeCustom_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (GridView != null)
			{
				if (GridView.CustomizationForm == null)
				{
					GridView.ColumnsCustomization();
				}
				else
				{
					GridView.DestroyCustomization();
				}
			}
		}

		private void btnExpandAll_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (GridView != null)
			{
				GridView.ExpandAllGroups();
			}
		}

		private void btnCollapseAll_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (GridView != null)
			{
				GridView.CollapseAllGroups();
			}
		}

		private void btnClearGroups_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (GridView != null)
			{
				GridView.ClearGrouping();
			}
		}

		/// <summary>
		/// Keeps the splitter and the check button in step with the property grid. Hiding the grid
		/// drops its selected objects; showing it rebuilds them from the current grid selection.
		/// </summary>
		private void propertyGrid_VisibleChanged(object sender, EventArgs e)
		{
			if (!DesignMode)
			{
				splitter1.Visible = propertyGrid.Visible;
				this.btnViewProperties.Down = propertyGrid.Visible;

				if (!propertyGrid.Visible)
				{
					propertyGrid.SelectedObject = null;
				}
				else
				{
					UpdateSelection();
				}
			}
		}

		/// <summary>
		/// The check button's state drives visibility, and propertyGrid_VisibleChanged then updates
		/// the splitter and the selection.
		/// </summary>
		private void btnViewProperties_DownChanged(object sender, ItemClickEventArgs e)
		{
			propertyGrid.Visible = this.btnViewProperties.Down;
		}

		private void btnCopy_ItemClick(object sender, ItemClickEventArgs e)
		{
			CopySelectionToClipboard();
		}

		private void btnCreateTable_ItemClick(object sender, ItemClickEventArgs e)
		{
			CreateTable();
		}

		private void btnRemoveRows_ItemClick(object sender, ItemClickEventArgs e)
		{
			RemoveSelection();
		}

		private void btnUpdateUnits_ItemClick(object sender, ItemClickEventArgs e)
		{
			UpdateUnits();
		}

		private void btnProfileTable_ItemClick(object sender, ItemClickEventArgs e)
		{
			CreateProfileTable();
		}

		private void btnScenarioTable_ItemClick(object sender, ItemClickEventArgs e)
		{
			CreateScenarioTable();
		}
	}
}
