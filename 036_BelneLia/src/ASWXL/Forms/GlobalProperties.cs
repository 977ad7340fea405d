/*
 * Hosts a PropertyGrid that edits whatever object is assigned through DataSource. Its own menu bar
 * and "Grid Options" bar stay hidden at run time. Instead, their contents are merged into the
 * organizer's main menu and its "Primary" bar while the control is visible, and unmerged when it
 * is hidden. The grid is refreshed whenever a workbook's manual-update or automatic-tag-update
 * setting changes, so the displayed values follow those settings.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BelneLia.ASWXL;
using DevExpress.XtraPrinting;

namespace BelneLia.ASWXL.Forms
{
	public class GlobalProperties : System.Windows.Forms.UserControl
	{
        #region Design Variables
        private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar barPrimaryMenu;
		private DevExpress.XtraBars.Bar barPrimary;
        private System.Windows.Forms.PropertyGrid propertyGrid1;
        private System.Windows.Forms.ImageList imageToolbar;
        protected DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.ComponentModel.IContainer components;
        #endregion

        public GlobalProperties()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Must follow InitializeComponent, because it walks the bars created there.
			BaseInitialize();
		}

        protected override void Dispose(bool disposing)
        {
            // Detaches the workbook handlers on every Dispose call, whether or not disposing is
            // true, as long as the application exists.
            if (Global.Application != null)
            {
                Global.Application.WorkbookManualUpdateChange -= new WorkbookManualUpdateChangeEventHandler(Application_WorkbookManualUpdateChange);
                Global.Application.WorkbookAutomaticTagUpdateChange -= new WorkbookAutomaticTagUpdateChangeEventHandler(Application_WorkbookAutomaticTagUpdateChange);
            }
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlobalProperties));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barPrimaryMenu = new DevExpress.XtraBars.Bar();
            this.barPrimary = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageToolbar = new System.Windows.Forms.ImageList(this.components);
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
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
            this.barManager1.MainMenu = this.barPrimaryMenu;
            this.barManager1.MaxItemId = 41;
            this.barManager1.ShowFullMenus = true;
            // 
            // barPrimaryMenu
            // 
            this.barPrimaryMenu.BarName = "Standard";
            this.barPrimaryMenu.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.barPrimaryMenu.DockCol = 0;
            this.barPrimaryMenu.DockRow = 0;
            this.barPrimaryMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barPrimaryMenu.OptionsBar.AllowQuickCustomization = false;
            this.barPrimaryMenu.OptionsBar.DrawDragBorder = false;
            this.barPrimaryMenu.OptionsBar.MultiLine = true;
            this.barPrimaryMenu.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.barPrimaryMenu, "barPrimaryMenu");
            // 
            // barPrimary
            // 
            this.barPrimary.BarName = "Grid Options";
            this.barPrimary.DockCol = 0;
            this.barPrimary.DockRow = 1;
            this.barPrimary.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barPrimary.OptionsBar.AllowQuickCustomization = false;
            this.barPrimary.OptionsBar.DisableCustomization = true;
            this.barPrimary.OptionsBar.DrawDragBorder = false;
            this.barPrimary.OptionsBar.DrawSizeGrip = true;
            resources.ApplyResources(this.barPrimary, "barPrimary");
            // 
            // imageToolbar
            // 
            this.imageToolbar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageToolbar.ImageStream")));
            this.imageToolbar.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageToolbar.Images.SetKeyName(0, "");
            this.imageToolbar.Images.SetKeyName(1, "");
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            // 
            // propertyGrid1
            // 
            resources.ApplyResources(this.propertyGrid1, "propertyGrid1");
            this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.ToolbarVisible = false;
            // 
            // GlobalProperties
            // 
            this.Controls.Add(this.propertyGrid1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "GlobalProperties";
            resources.ApplyResources(this, "$this");
            this.VisibleChanged += new System.EventHandler(this.This_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion

        private void BaseInitialize()
        {
            foreach (DevExpress.XtraBars.Bar BarWalk in barManager1.Bars)
            {
                BarWalk.Visible = DesignMode; //Make bars visible at design-time only.
            }

            // These subscriptions are the ones Dispose removes.
            if (Global.Application != null)
            {
                Global.Application.WorkbookManualUpdateChange += new WorkbookManualUpdateChangeEventHandler(Application_WorkbookManualUpdateChange);
                Global.Application.WorkbookAutomaticTagUpdateChange += new WorkbookAutomaticTagUpdateChangeEventHandler(Application_WorkbookAutomaticTagUpdateChange);
            }
        }

        private void UpdateMenus()
        {
            // Without an organizer the local bars are neither merged nor unmerged.
            if (Global.Organizer != null)
            {
                if (Visible)
                {
                    // Merges this control's menu into the organizer's main menu and its "Grid
                    // Options" bar into the organizer bar named "Primary"; that bar must exist
                    // there.
                    Global.Organizer.BarManager.MainMenu.Merge(barManager1.MainMenu);
                    Global.Organizer.BarManager.Bars["Primary"].Merge(barPrimary);
                }
                else
                {
                    // Reverses the merge when the control is hidden.
                    Global.Organizer.BarManager.MainMenu.UnMerge();
                    Global.Organizer.BarManager.Bars["Primary"].UnMerge();
                }
            }
        }


        /// <summary>
        /// Gets/Sets the selected object in the property grid.
        /// </summary>
        public object DataSource
        {
            // Reads and writes the PropertyGrid's selected object directly; assigning null leaves
            // the grid with no object to show.
            get { return propertyGrid1.SelectedObject; }
            set { propertyGrid1.SelectedObject = value; }
        }


        private void This_VisibleChanged(object sender, EventArgs e)
        {
            UpdateMenus();
        }

        public IPrintable PrintableObject
        {
            // Always null, so this control offers nothing to print.
            get { return null; }
        }

        private void Application_WorkbookAutomaticTagUpdateChange(object sender, WorkbookEventArgs e)
        {
            // Re-reads property values so the changed workbook setting shows at once.
            this.propertyGrid1.Refresh();
        }

        private void Application_WorkbookManualUpdateChange(object sender, WorkbookEventArgs e)
        {
            this.propertyGrid1.Refresh();
        }
    }
}
