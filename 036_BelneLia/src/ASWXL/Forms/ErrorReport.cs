/*
 * Shows a bound EventMessageArray in an ErrorList and offers copy, select-all, clear and
 * column-fit commands. The commands come through both a classic context menu and DevExpress bars.
 * The control's own bars are shown only when DesignMode is true at construction. When the control
 * becomes visible, its main menu and toolbar are merged into the organizer's bar manager, and they
 * are unmerged when it is hidden. Setting TrackActiveSimulation binds the list to the active
 * simulation's events and follows later simulation changes. Double-clicking a row opens a detail
 * dialog at the focused message.
 */
using BelneLia.ASWXL.Collections;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Menu;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelneLia.ASWXL.Forms
{
    public class ErrorReport
        : UserControl
    {
        private ErrorList listView1;
        private System.Windows.Forms.ContextMenu contextMenu;
        private System.Windows.Forms.MenuItem menuProperties;
        private System.Windows.Forms.MenuItem menuClearAll;
        private System.Windows.Forms.MenuItem menuCopy;
        private System.Windows.Forms.MenuItem menuSelectAll;
        private System.Windows.Forms.MenuItem traceSeparator;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barPrimaryMenu;
        private DevExpress.XtraBars.BarButtonItem btnBestFitAll;
        private DevExpress.XtraBars.BarButtonItem btnViewProperties;
        private System.Windows.Forms.ImageList imageToolbar;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        protected DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnPurge;
        private DevExpress.XtraBars.BarSubItem barEdit;
        private DevExpress.XtraBars.BarButtonItem btnCopy;
        private DevExpress.XtraBars.BarButtonItem btnSelectAll;
        private DevExpress.XtraBars.Bar barPrimary;
        private System.ComponentModel.IContainer components;

        public ErrorReport()
        {
            InitializeComponent();
            BaseInitialize();
        }
        
        /// <summary>
        /// Setting the flag to false only stores it; it neither unbinds the list nor removes an
        /// earlier subscription.
        /// </summary>
        private bool _trackActiveSimulation;

        public bool TrackActiveSimulation
        {
            get { return _trackActiveSimulation; }
            set
            {
                _trackActiveSimulation = value;
                if (value)
                {
                    // Binding and subscribing happen only when the application, active workbook
                    // and active simulation all exist. If no simulation is active at that moment,
                    // no handler is attached and later simulation changes are not followed.
                    if (Global.Application != null && Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.ActiveSimulation != null)
                    {
                        DataSource = Global.Application.ActiveWorkbook.ActiveSimulation.Events;
                        // When the new simulation is null, DataSource becomes null and the list
                        // shows nothing.
                        Global.Application.ActiveWorkbook.ActiveSimulationChange += 
                            (sender, e) => { DataSource = (e.NewSimulation != null) ? e.NewSimulation.Events : null; };
                    }
                    // Fill docking is applied on every true assignment, even when nothing could be
                    // bound.
                    Dock = DockStyle.Fill;
                }
            }
        }

        /// <summary>
        /// Reports only the Properties item's visibility, and hides or shows that item together
        /// with its separator. Clear, Copy and Select All stay visible either way.
        /// </summary>
        public bool EnableContextMenu
        {
            get { return menuProperties.Visible; }
            set
            {
                menuProperties.Visible = value;
                traceSeparator.Visible = value;
            }
        }

        /// <summary>
        /// The container owns barManager1, imageToolbar and defaultLookAndFeel1, because each was
        /// created with it in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ErrorReport));
            this.listView1 = new BelneLia.ASWXL.Forms.ErrorList();
            this.contextMenu = new ContextMenu();
            this.menuClearAll = new MenuItem();
            this.menuCopy = new MenuItem();
            this.menuSelectAll = new MenuItem();
            this.traceSeparator = new MenuItem();
            this.menuProperties = new MenuItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barPrimaryMenu = new DevExpress.XtraBars.Bar();
            this.barEdit = new DevExpress.XtraBars.BarSubItem();
            this.btnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.btnSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnPurge = new DevExpress.XtraBars.BarButtonItem();
            this.barPrimary = new DevExpress.XtraBars.Bar();
            this.btnBestFitAll = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageToolbar = new ImageList(this.components);
            this.btnViewProperties = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.ContextMenu = this.contextMenu;
            this.listView1.DataSource = null;
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.ItemCount = 0;
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            // 
            // contextMenu
            // 
            this.contextMenu.MenuItems.AddRange(new MenuItem[] {
            this.menuClearAll,
            this.menuCopy,
            this.menuSelectAll,
            this.traceSeparator,
            this.menuProperties});
            // 
            // menuClearAll
            // 
            this.menuClearAll.DefaultItem = true;
            this.menuClearAll.Index = 0;
            resources.ApplyResources(this.menuClearAll, "menuClearAll");
            this.menuClearAll.Click += new System.EventHandler(this.menuClearAll_Select);
            // 
            // menuCopy
            // 
            this.menuCopy.Index = 1;
            resources.ApplyResources(this.menuCopy, "menuCopy");
            this.menuCopy.Click += new System.EventHandler(this.menuCopy_Select);
            // 
            // menuSelectAll
            // 
            this.menuSelectAll.Index = 2;
            resources.ApplyResources(this.menuSelectAll, "menuSelectAll");
            this.menuSelectAll.Click += new System.EventHandler(this.menuSelectAll_Select);
            // 
            // traceSeparator
            // 
            this.traceSeparator.Index = 3;
            resources.ApplyResources(this.traceSeparator, "traceSeparator");
            // 
            // menuProperties
            // 
            this.menuProperties.Index = 4;
            resources.ApplyResources(this.menuProperties, "menuProperties");
            this.menuProperties.Click += new System.EventHandler(this.menuProperties_Select);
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
            this.btnViewProperties,
            this.btnPurge,
            this.barEdit,
            this.btnCopy,
            this.btnSelectAll});
            this.barManager1.MainMenu = this.barPrimaryMenu;
            this.barManager1.MaxItemId = 41;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barEdit)});
            this.barPrimaryMenu.OptionsBar.AllowQuickCustomization = false;
            this.barPrimaryMenu.OptionsBar.DrawDragBorder = false;
            this.barPrimaryMenu.OptionsBar.MultiLine = true;
            this.barPrimaryMenu.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.barPrimaryMenu, "barPrimaryMenu");
            // 
            // barEdit
            // 
            resources.ApplyResources(this.barEdit, "barEdit");
            this.barEdit.Id = 36;
            this.barEdit.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSelectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPurge, true)});
            this.barEdit.Name = "barEdit";
            // 
            // btnCopy
            // 
            resources.ApplyResources(this.btnCopy, "btnCopy");
            this.btnCopy.Id = 39;
            this.btnCopy.ImageIndex = 0;
            this.btnCopy.ImageIndexDisabled = 1;
            this.btnCopy.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control));
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCopy_ItemClick);
            // 
            // btnSelectAll
            // 
            resources.ApplyResources(this.btnSelectAll, "btnSelectAll");
            this.btnSelectAll.Id = 40;
            this.btnSelectAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control));
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSelectAll_ItemClick);
            // 
            // btnPurge
            // 
            resources.ApplyResources(this.btnPurge, "btnPurge");
            this.btnPurge.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPurge.Glyph")));
            this.btnPurge.Id = 35;
            this.btnPurge.ImageIndex = 0;
            this.btnPurge.Name = "btnPurge";
            this.btnPurge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPurge_ItemClick);
            // 
            // barPrimary
            // 
            this.barPrimary.BarName = "Grid Options";
            this.barPrimary.DockCol = 0;
            this.barPrimary.DockRow = 1;
            this.barPrimary.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barPrimary.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBestFitAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPurge)});
            this.barPrimary.OptionsBar.AllowQuickCustomization = false;
            this.barPrimary.OptionsBar.DisableCustomization = true;
            this.barPrimary.OptionsBar.DrawDragBorder = false;
            this.barPrimary.OptionsBar.DrawSizeGrip = true;
            resources.ApplyResources(this.barPrimary, "barPrimary");
            // 
            // btnBestFitAll
            // 
            resources.ApplyResources(this.btnBestFitAll, "btnBestFitAll");
            this.btnBestFitAll.CategoryGuid = new System.Guid("80b234b9-24a4-41a4-be3c-0981eceb5b5f");
            this.btnBestFitAll.Id = 27;
            this.btnBestFitAll.Name = "btnBestFitAll";
            this.btnBestFitAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBestFitAll_ItemClick);
            // 
            // imageToolbar
            // 
            this.imageToolbar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageToolbar.ImageStream")));
            this.imageToolbar.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageToolbar.Images.SetKeyName(0, "");
            this.imageToolbar.Images.SetKeyName(1, "");
            // 
            // btnViewProperties
            // 
            this.btnViewProperties.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnViewProperties, "btnViewProperties");
            this.btnViewProperties.Glyph = ((System.Drawing.Image)(resources.GetObject("btnViewProperties.Glyph")));
            this.btnViewProperties.Id = 34;
            this.btnViewProperties.Name = "btnViewProperties";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            // 
            // ErrorReport
            // 
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ErrorReport";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.ErrorReport_Load);
            this.VisibleChanged += new System.EventHandler(this.This_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.ResumeLayout(false);

        }
        
        #endregion

        #region Implementation
        
        private void BaseInitialize()
        {
            // Any failure while borrowing the grid images is swallowed, which leaves btnBestFitAll
            // without an image. The bar visibility loop below still runs.
            try
            {
                ImageCollection icon = GridMenuImages.Column;
                if (icon != null)
                {
                    // The new images are appended after the images already in the toolbar list.
                    // With two images already there, offset is 2 and btnBestFitAll gets index 6,
                    // which is the fifth borrowed image.
                    int offset = this.imageToolbar.Images.Count;
                    foreach (System.Drawing.Image image in icon.Images)
                    {
                        this.imageToolbar.Images.Add(image, icon.TransparentColor);
                    }
                    this.btnBestFitAll.ImageIndex = offset + 4;
                }
            }
            catch
            { }
            // Outside design mode the bars are hidden, and their items reach the user only through
            // the merge in UpdateMenus.
            foreach (Bar item in this.barManager1.Bars)
            {
                item.Visible = DesignMode;
            }
        }

        private void UpdateMenus()
        {
            // Does nothing without an organizer. The organizer's bar manager must hold a bar named
            // "Primary", which is looked up on both the merge and the unmerge path.
            if (Global.Organizer != null)
            {
                if (Visible) // Merge this binders menu
                {
                    Global.Organizer.BarManager.MainMenu.Merge(this.barManager1.MainMenu);
                    Global.Organizer.BarManager.Bars["Primary"].Merge(barPrimary);
                }
                else // UnMerge this binders menu
                {
                    // UnMerge takes no argument, so it removes whatever is currently merged into
                    // the organizer's menu and bar.
                    Global.Organizer.BarManager.MainMenu.UnMerge();
                    Global.Organizer.BarManager.Bars["Primary"].UnMerge();
                }
            }
        }
        
        #endregion

        #region Framework

        /// <summary>
        /// Passes straight through to the list, so the handlers below see the same array whether
        /// they read it here or from listView1.
        /// </summary>
        public EventMessageArray DataSource
        {
            get { return listView1.DataSource; }
            set { listView1.DataSource = value; }
        }
        
        #endregion

        #region Framework Implementation
        
        /// <summary>
        /// Does nothing when no data source is bound; otherwise clears the shared message array
        /// itself, not just this view.
        /// </summary>
        private void menuClearAll_Select(object sender, System.EventArgs e)
        {
            if (this.listView1.DataSource != null)
                this.listView1.DataSource.Clear();
        }

        private void menuCopy_Select(object sender, System.EventArgs e)
        {
            this.listView1.Copy();
        }

        private void menuSelectAll_Select(object sender, System.EventArgs e)
        {
            this.listView1.SelectAll();
        }

        private void menuProperties_Select(object sender, EventArgs e)
        {
            // Shows the dialog modally and disposes it after it closes.
            using (TraceLogProperties dialog = new TraceLogProperties())
            {
                dialog.ShowDialog(this);
            }
        }
        
        #endregion

        #region Events

        private void listView1_DoubleClick(object sender, System.EventArgs e)
        {
            using (ErrorMessageForm dlg = new ErrorMessageForm())
            {
                // The dialog receives the whole array plus the focused index, rather than a single
                // message.
                dlg.EventArray = this.DataSource;
                dlg.CurrentIndex = this.listView1.GetFocusedItem();
                dlg.ShowDialog(this);
            }
        }

        private void ErrorReport_Load(object sender, System.EventArgs e)
        {
            listView1.View = View.Details;
        }

        private void btnBestFitAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.listView1.AutoFitColumnHeaders();
        }

        private void btnPurge_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The toolbar counterpart of menuClearAll_Select, with the same null guard.
            if (this.listView1.DataSource != null)
                this.listView1.DataSource.Clear();
        }

        private void This_VisibleChanged(object sender, System.EventArgs e)
        {
            // The list is refreshed only when the control is shown. Menu merging and column-name
            // updates run on both show and hide.
            if (Visible)
            {
                listView1.TriggerRefresh();
            }
            UpdateMenus();
            listView1.UpdateColumnNames();
        }
        #endregion

        private void btnSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.listView1.SelectAll();
        }

        private void btnCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.listView1.Copy();
        }

        /// <summary>
        /// Exposes the list itself as the printable object.
        /// </summary>
        public DevExpress.XtraPrinting.IPrintable PrintableObject
        {
            get { return listView1; }
        }
    }
}
