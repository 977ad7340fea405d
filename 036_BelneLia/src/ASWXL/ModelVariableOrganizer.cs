/*
 * Hosts the organizer window. Its left navigation bar is built at start-up from the
 * OrganizerWindow section of the global XML configuration, and each group and item is backed by a
 * controller type that is created by reflection and shown in mainPanel. Only one item controller
 * is current at a time: SelectedNavItem, the link handlers and the workbook activate and
 * deactivate handlers all go through ActiveController, and each workbook keeps its selection under
 * the preference key MVO.SelectedLink. Toolbar buttons are bound to application commands by small
 * wrapper classes, the simulations combo is bound by SimulationsControlWrapper, and the window's
 * owner, top-most flag and style bits follow the two always-on-top flags in mvostate. The form
 * also joins the Win32 clipboard viewer chain, hides instead of closing when not modal, and
 * carries debug exports plus hidden controls that drive an external test assembly by reflection.
 */
namespace BelneLia.ASWXL
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
	using System.Configuration;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Text;
	using System.Windows.Forms;
    using System.Xml;
	using BelneLia.ASWXL.ZALDETIA;
    using BelneLia.ASWXL.Commands;
    using BelneLia.ASWXL.Controllers;
    using BelneLia.ASWXL.Tools;
    using BelneLia.Win32;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraNavBar.ViewInfo;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraEditors.Repository;
    using log4net;

    /// <summary>
    /// The constructor is private, so instances come only from Create. A non-modal close only hides
    /// the form, and the application's OnBeforeClose handler is what finally disposes it.
    /// </summary>
    public class ModelVariableOrganizer : System.Windows.Forms.Form
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// When true, WndProc passes every message straight to the base class. While it is set,
        /// clipboard-chain messages are neither handled nor forwarded, and ClipboardChanged is not
        /// raised.
        /// </summary>
        public bool IgnoreWinMsg
        {
            get
            {
                return this._ignoreWinMsg;
            }
            set
            {
                this._ignoreWinMsg = value;
            }
        }

        /// <summary>
        /// Applies stored preferences first (size and always-on-top state), then pushes that state
        /// onto the window, and finally clamps the size to the primary screen's working area.
        /// </summary>
        public static ModelVariableOrganizer Create()
        {
            ModelVariableOrganizer MVO = new ModelVariableOrganizer();
            // PR 185739 Organizer window opens every time a simulation is active
            // We must update the control state before loading the preferences. Otherwise, the AlwaysOnTopExcel will not work.
            MVO.LoadPreferences();
            MVO.UpdateGlobalState(false);

            // The minimum size is the smaller of these constants and the working area, and the
            // maximum is the working area itself. Example: a 1280x720 working area gives limits of
            // 990..1280 wide and 675..720 high, so a stored 800x800 becomes 990x720. On an
            // 800-wide screen the minimum drops to 800, and a 1000-wide form is cut to 800.
            const int MVO_MINWIDTH = 990;   // changed from 800 to 990
            const int MVO_MINHEIGHT = 675;   // changed from 600 to 675
            int SCREEN_WIDTH = Screen.PrimaryScreen.WorkingArea.Width;
            int SCREEN_HEIGHT = Screen.PrimaryScreen.WorkingArea.Height;
            int MINWIDTH = SCREEN_WIDTH < MVO_MINWIDTH ? SCREEN_WIDTH : MVO_MINWIDTH;
            int MINHEIGHT = SCREEN_HEIGHT < MVO_MINHEIGHT ? SCREEN_HEIGHT : MVO_MINHEIGHT;
            if (MVO.Width < MINWIDTH)
                MVO.Width = MINWIDTH;
            // The upper clamp runs after the lower one, so when the screen is smaller than the
            // constant, both bounds equal the screen size.
            if (MVO.Width > SCREEN_WIDTH)
                MVO.Width = SCREEN_WIDTH;
            if (MVO.Height < MINHEIGHT)
                MVO.Height = MINHEIGHT;
            if (MVO.Height > SCREEN_HEIGHT)
                MVO.Height = SCREEN_HEIGHT;

            return MVO;
        }

        #region MVO State 
        /// <summary>
        /// Holds the window-placement mode, which is persisted in the application preferences under
        /// MVO.State and is therefore serializable. UpdateGlobalState tests AlwaysOnTopExcel first,
        /// so if both flags end up true, the owned-by-host mode wins.
        /// </summary>
        [Serializable]
        private class MVOGlobalState
        {
            public bool AlwaysOnTopWindows = false;
            public bool AlwaysOnTopExcel = true;	//Default to on since it is the normal way to work.  PR 185739
        }

        [Serializable]
        private class MVOLocalState
        {
        }
        #endregion
        #region internal fields/properties


        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ImageList imageList4;
        private System.Windows.Forms.ImageList imageList5;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.ImageList imageListNavSmall;
        private System.Windows.Forms.ImageList imageListNavLarge;

        /// <summary>
        /// True between SetClipboardViewer in the constructor and ChangeClipboardChain in Dispose;
        /// it keeps the form from leaving the chain twice.
        /// </summary>
        private bool _clipboardHooked = false;
        /// <summary>
        /// Next window in the clipboard viewer chain, which receives forwarded clipboard messages.
        /// IntPtr.Zero means this form is last and nothing is forwarded.
        /// </summary>
        private IntPtr _nextHwnd = IntPtr.Zero;
        /// <summary>
        /// Current selection as "group|item". Depending on which path set it, the parts are the
        /// group Name and item name, or the group Caption and link Caption. The SelectedNavItem
        /// setter accepts either form.
        /// </summary>
        private string _ActiveLink = string.Empty;
        /// <summary>
        /// True at start and whenever a workbook is activated while the form is hidden. The next
        /// show then restores that workbook's stored selection in the VisibleChanged handler.
        /// </summary>
        private bool _needActiveLinkReset = true;
        /// <summary>
        /// Backing field for ActiveController. Change it only through the property, so that the old
        /// controller is deactivated first.
        /// </summary>
        private NavItemController _ActiveController = null;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private Bar bar1;
        /// <summary>
        /// Created on the first show and disconnected in Dispose.
        /// </summary>
        private XtraBarBuilder _XtraBars;
        private BarButtonItem alwaysOnTopExcelButton;
        private BarButtonItem alwaysOnTopWindowsButton;
        private BarSubItem optionsSubMenu;
        private BarSubItem alwaysOnTopSubMenu;
        private BarSubItem helpSubItem;
        private BarButtonItem printButton;
        private BarButtonItem printPreviewButton;
        private BarButtonItem closeButton;
        private BarSubItem debugSubMenu;
        private BarButtonItem exportZALDETIACacheXML;
        private BarButtonItem exportZALDETIAContainerXML;
        private Bar mvoStatusBar;
        private BarStaticItem statusHelpText;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private BarButtonItem statusHelpImage;
        private System.Windows.Forms.ImageList imageToolbar;
        private Bar primaryBar;
        private BarButtonItem btnRun;
        private BarButtonItem btnStop;
        /// <summary>
        /// Replaced as a whole by the object loaded from preferences; the button handlers write
        /// into whichever instance is current.
        /// </summary>
        private MVOGlobalState mvostate;
        private BarButtonItem btnEnable;
        private BarEditItem barSimulations;
        private RepositoryItemComboBox comboSimulations;
        private BarButtonItem btnVisible;
        private BarButtonItem btnActivate;
        /// <summary>
        /// Wrappers that bind toolbar buttons to commands. The list stays null in design mode;
        /// otherwise it is disposed and cleared in Dispose.
        /// </summary>
        private ArrayList xtraButtonWrapperArray = null;
        
        // 11/17/2005 [BEGIN] New
        private BarSubItem barFile;
        private BarButtonItem btnInitialize;
        private BarButtonItem btnHelpAbout;
		private BarButtonItem btnHelpTraining;
		private BarButtonItem btnHelpSupport;
        private BarButtonItem btnHelpContents;
        private BarButtonItem btnPDFHelp;
        /// <summary>
        /// Keeps the simulations combo in step with the active workbook; it is created only outside
        /// design mode.
        /// </summary>
        private SimulationsControlWrapper xtraSimControlWrapper;
        private System.Windows.Forms.Button btnForAutomaticTest;
        private BarButtonItem exportASWObjectPropertyInfo;
        private BarButtonItem exportASWDataTableInfo;
        private BarButtonItem debugTestButton;
        // 11/17/2005 [END] New

        // PR #305
        private bool _ignoreWinMsg = false;
        /// <summary>
        /// These test controls are visible only when the test assembly file sits beside this
        /// assembly; see ShowButtonWhenAutomaticTest.
        /// </summary>
        private System.Windows.Forms.GroupBox gbValue;
        private System.Windows.Forms.TextBox txtTestReturnValue;
        private System.Windows.Forms.GroupBox gbKey;
        private System.Windows.Forms.TextBox txtTestKeyValue;
        private System.Windows.Forms.Button btnForAutomaticTest2;
        #endregion

        #region methods

        /// <summary>
        /// Re-raised from the application's workbook events so that controllers holding this form
        /// can react. It is also raised once from the constructor for a workbook that is already
        /// active.
        /// </summary>
        public event WorkbookActivateEventHandler WorkbookActivated;
        public event WorkbookDeactivateEventHandler WorkbookDeactivated;
        /// <summary>
        /// Raised from WndProc on each WM_DRAWCLIPBOARD, before the message is forwarded down the
        /// chain.
        /// </summary>
        public event EventHandler ClipboardChanged;

        /// <summary>
        /// Hashtable for saving all the information for calling AutomaticTest.MainCall
        /// </summary>
        private System.Collections.Hashtable ht = new System.Collections.Hashtable();

        /// <summary>
        /// default constructor
        /// </summary>
        private ModelVariableOrganizer()
		{
            // Layout is suspended around designer setup and configuration loading, so the nav bar
            // groups added by LoadConfiguration are laid out once.
            this.SuspendLayout();

            InitializeComponent();
            // The debug submenu is hidden no matter what the configuration holds.
            debugSubMenu.Visibility = BarItemVisibility.Never;

            // Default state must exist before anything reads it. Create later replaces it with the
            // stored copy if there is one.
            mvostate = new MVOGlobalState();

            // Builds nav groups and items from the global configuration file. If the file cannot
            // be read, the empty text is rejected by XmlDocument.LoadXml, and that exception
            // leaves this constructor.
            LoadConfiguration(Config.GlobalConfigPath);

            // These handlers are attached only after configuration is loaded, so selection events
            // raised while the groups are being built are not handled.
            navBarControl.SelectedLinkChanged += new NavBarSelectedLinkChangedEventHandler(navBarControl_SelectedLinkChanged);
            navBarControl.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(navBarControl_LinkPressed);
            navBarControl.LinkClicked += new NavBarLinkEventHandler(navBarControl_LinkClicked);

            this.ResumeLayout();

            ASWXLApp theApp = Global.Application;
            // These subscriptions are removed in Dispose, which the OnBeforeClose handler
            // triggers.
            theApp.OnBeforeClose += new EventHandler(Application_OnBeforeClose);
            theApp.OnWorkbookActivate += new WorkbookActivateEventHandler(Application_OnWorkbookActivate);
            theApp.OnWorkbookDeactivate += new WorkbookDeactivateEventHandler(Application_OnWorkbookDeactivate);
            theApp.OnWorkbookBeforeSave += new WorkbookBeforeSaveEventHandler(Application_OnWorkbookBeforeSave);
            theApp.WorkbookGroupAccessChange += new WorkbookGroupAccessChangeEventHandler(Application_WorkbookGroupAccessChange);
            // Reading Handle here creates the window handle if it does not exist yet.
            // SetClipboardViewer returns the window that was previously first in the chain, and
            // that window becomes the target for forwarded clipboard messages.
            _nextHwnd = User32.SetClipboardViewer(this.Handle);
            _clipboardHooked = true;
            this.VisibleChanged += new EventHandler(ModelVariableOrganizer_VisibleChanged);


            // Controllers built by LoadConfiguration receive this form and may already have
            // subscribed. This hands them the workbook that is active when the form is created.
            if (this.WorkbookActivated != null)
            {
                if (theApp.ActiveWorkbook != null)
                {
                    this.WorkbookActivated.Invoke(this, new WorkbookEventArgs(theApp.ActiveWorkbook));
                }
            }

            // With no selection yet, assigning the empty string runs the setter's fallback. That
            // activates the first usable link, or clears ActiveController if no link has a
            // controller.
            if (this._needActiveLinkReset && this.SelectedNavItem.Length == 0)
                this.SelectedNavItem = string.Empty;

            // Command wrappers need the application's CommandManager, so they are skipped in the
            // designer.
            if (!this.DesignMode)
            {
                // Create our collection for the ActiveX <-> DX 'wrappers'
                this.xtraButtonWrapperArray = new ArrayList();
                // Create the 'wrapper' for the button/menu.
                this.xtraButtonWrapperArray.Add(new XtraButtonWrapper(this.btnRun,
                    theApp.CommandManager.Find(typeof(BelneLia.ASWXL.Commands.RunCommand))));
                this.xtraButtonWrapperArray.Add(new XtraButtonWrapper(this.btnStop,
                    theApp.CommandManager.Find(typeof(BelneLia.ASWXL.Commands.StopCommand))));
                // Activate and Enable use subclasses that also change the hint, image or caption
                // along with the command state.
                this.xtraButtonWrapperArray.Add(new ActivateButtonWrapper(this.btnActivate,
                    theApp.CommandManager.Find(typeof(BelneLia.ASWXL.Commands.ActivateCommand))));
                this.xtraButtonWrapperArray.Add(new XtraButtonWrapper(this.btnVisible,
                    theApp.CommandManager.Find(typeof(BelneLia.ASWXL.Commands.VisibleCommand))));
                this.xtraButtonWrapperArray.Add(new EnableButtonWrapper(this.btnEnable,
                    theApp.CommandManager.Find(typeof(BelneLia.ASWXL.Commands.EnableCommand))));
                this.xtraButtonWrapperArray.Add(new XtraButtonWrapper(this.btnInitialize,
                    theApp.CommandManager.Find(typeof(BelneLia.ASWXL.Commands.SimInitializeCommand))));
                this.xtraButtonWrapperArray.Add(new XtraButtonWrapper(this.btnHelpContents,
                    theApp.CommandManager.Find(typeof(BelneLia.ASWXL.Commands.HelpContentsCommand))));
                

                // Fills the simulations combo from the active workbook right away.
                this.xtraSimControlWrapper = new SimulationsControlWrapper(this.barSimulations);
            }

            this._boolI18nTypeDescriptionProvider = new BoolI18nTypeDescriptionProvider();

            // Shows or hides the test controls depending on whether the test assembly file exists.
            this.ShowButtonWhenAutomaticTest();
			
            // Applies the default or already loaded placement state to the window handle that now
            // exists.
            this.UpdateGlobalState(false);
        }

        /// <summary>
        /// Undoes everything the constructor wired up. Managed teardown runs only when disposing,
        /// but leaving the clipboard chain happens for either value, because it concerns the native
        /// window chain.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ASWXLApp theApp = Global.Application;

                if (theApp != null)
                {
                    // Removing a newly created delegate works because delegates compare equal by
                    // target and method.
                    theApp.OnBeforeClose -= new System.EventHandler(this.Application_OnBeforeClose);
                    theApp.OnWorkbookActivate -= new WorkbookActivateEventHandler(this.Application_OnWorkbookActivate);
                    theApp.OnWorkbookDeactivate -= new WorkbookDeactivateEventHandler(this.Application_OnWorkbookDeactivate);
                    theApp.OnWorkbookBeforeSave -= new WorkbookBeforeSaveEventHandler(this.Application_OnWorkbookBeforeSave);
                    theApp.WorkbookGroupAccessChange -= new WorkbookGroupAccessChangeEventHandler(this.Application_WorkbookGroupAccessChange);
                }

                // Disconnects the supplemental bars that were installed on first show.
                if (this._XtraBars != null)
                {
                    _XtraBars.Disconnect(null);
                    _XtraBars = null;
                }

                // Group and item Tags hold the controller objects. They are disposed and then
                // cleared, so nothing can reach a disposed controller through the nav bar.
                foreach (NavBarGroup group in this.navBarControl.Groups)
                {
                    if (group.Tag != null)
                    {
                        if (group.Tag is IDisposable)
                        {
                            (group.Tag as IDisposable).Dispose();
                        }
                        group.Tag = null;
                    }
                }

                foreach (NavBarItem item in this.navBarControl.Items)
                {
                    if (item.Tag != null)
                    {
                        if (item.Tag is IDisposable)
                        {
                            (item.Tag as IDisposable).Dispose();
                        }
                        item.Tag = null;
                    }
                }


                // foreach casts each element to XtraButtonWrapper; every entry added in the
                // constructor is that type or a subclass of it.
                foreach (XtraButtonWrapper wrapper in this.xtraButtonWrapperArray)
                {
                    wrapper.Dispose();
                }
                this.xtraButtonWrapperArray.Clear();

                if (this.xtraSimControlWrapper != null)
                {
                    this.xtraSimControlWrapper.Dispose();
                    this.xtraSimControlWrapper = null;
                }

                // Exceptions from disposing the designer components are swallowed, so the rest of
                // teardown, including leaving the clipboard chain, still runs.
                if (components != null)
                {
                    try
                    {
                        components.Dispose();
                    }
                    catch
                    { }
                }
            }
            if (this._clipboardHooked)
            {
                this._clipboardHooked = false;
                // Removes this window from the clipboard viewer chain and names its successor, so
                // the chain is relinked around it.
                User32.ChangeClipboardChain(this.Handle, this._nextHwnd);
                this._nextHwnd = IntPtr.Zero;
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModelVariableOrganizer));
            this.imageList4 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.imageList5 = new System.Windows.Forms.ImageList(this.components);
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.imageListNavLarge = new System.Windows.Forms.ImageList(this.components);
            this.imageListNavSmall = new System.Windows.Forms.ImageList(this.components);
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barFile = new DevExpress.XtraBars.BarSubItem();
            this.printPreviewButton = new DevExpress.XtraBars.BarButtonItem();
            this.printButton = new DevExpress.XtraBars.BarButtonItem();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.optionsSubMenu = new DevExpress.XtraBars.BarSubItem();
            this.alwaysOnTopSubMenu = new DevExpress.XtraBars.BarSubItem();
            this.alwaysOnTopExcelButton = new DevExpress.XtraBars.BarButtonItem();
            this.alwaysOnTopWindowsButton = new DevExpress.XtraBars.BarButtonItem();
            this.helpSubItem = new DevExpress.XtraBars.BarSubItem();
            this.btnHelpContents = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelpSupport = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelpTraining = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelpAbout = new DevExpress.XtraBars.BarButtonItem();
            this.debugSubMenu = new DevExpress.XtraBars.BarSubItem();
            this.exportZALDETIACacheXML = new DevExpress.XtraBars.BarButtonItem();
            this.exportZALDETIAContainerXML = new DevExpress.XtraBars.BarButtonItem();
            this.exportASWObjectPropertyInfo = new DevExpress.XtraBars.BarButtonItem();
            this.exportASWDataTableInfo = new DevExpress.XtraBars.BarButtonItem();
            this.mvoStatusBar = new DevExpress.XtraBars.Bar();
            this.statusHelpImage = new DevExpress.XtraBars.BarButtonItem();
            this.statusHelpText = new DevExpress.XtraBars.BarStaticItem();
            this.primaryBar = new DevExpress.XtraBars.Bar();
            this.btnEnable = new DevExpress.XtraBars.BarButtonItem();
            this.barSimulations = new DevExpress.XtraBars.BarEditItem();
            this.comboSimulations = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnActivate = new DevExpress.XtraBars.BarButtonItem();
            this.btnRun = new DevExpress.XtraBars.BarButtonItem();
            this.btnStop = new DevExpress.XtraBars.BarButtonItem();
            this.btnVisible = new DevExpress.XtraBars.BarButtonItem();
            this.btnInitialize = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageToolbar = new System.Windows.Forms.ImageList(this.components);
            this.btnPDFHelp = new DevExpress.XtraBars.BarButtonItem();
            this.debugTestButton = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.btnForAutomaticTest = new System.Windows.Forms.Button();
            this.btnForAutomaticTest2 = new System.Windows.Forms.Button();
            this.gbKey = new System.Windows.Forms.GroupBox();
            this.txtTestKeyValue = new System.Windows.Forms.TextBox();
            this.gbValue = new System.Windows.Forms.GroupBox();
            this.txtTestReturnValue = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSimulations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.gbKey.SuspendLayout();
            this.gbValue.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList4
            // 
            this.imageList4.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList4.ImageStream")));
            this.imageList4.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList4.Images.SetKeyName(0, "");
            this.imageList4.Images.SetKeyName(1, "");
            this.imageList4.Images.SetKeyName(2, "");
            this.imageList4.Images.SetKeyName(3, "");
            this.imageList4.Images.SetKeyName(4, "");
            this.imageList4.Images.SetKeyName(5, "");
            this.imageList4.Images.SetKeyName(6, "");
            this.imageList4.Images.SetKeyName(7, "");
            this.imageList4.Images.SetKeyName(8, "");
            this.imageList4.Images.SetKeyName(9, "");
            this.imageList4.Images.SetKeyName(10, "");
            this.imageList4.Images.SetKeyName(11, "");
            this.imageList4.Images.SetKeyName(12, "");
            this.imageList4.Images.SetKeyName(13, "");
            this.imageList4.Images.SetKeyName(14, "");
            this.imageList4.Images.SetKeyName(15, "");
            this.imageList4.Images.SetKeyName(16, "");
            this.imageList4.Images.SetKeyName(17, "");
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList2.Images.SetKeyName(0, "");
            this.imageList2.Images.SetKeyName(1, "");
            this.imageList2.Images.SetKeyName(2, "");
            // 
            // imageList5
            // 
            this.imageList5.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList5.ImageStream")));
            this.imageList5.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList5.Images.SetKeyName(0, "");
            this.imageList5.Images.SetKeyName(1, "");
            this.imageList5.Images.SetKeyName(2, "");
            this.imageList5.Images.SetKeyName(3, "");
            this.imageList5.Images.SetKeyName(4, "");
            this.imageList5.Images.SetKeyName(5, "");
            this.imageList5.Images.SetKeyName(6, "");
            this.imageList5.Images.SetKeyName(7, "");
            this.imageList5.Images.SetKeyName(8, "");
            this.imageList5.Images.SetKeyName(9, "");
            this.imageList5.Images.SetKeyName(10, "");
            this.imageList5.Images.SetKeyName(11, "");
            this.imageList5.Images.SetKeyName(12, "");
            this.imageList5.Images.SetKeyName(13, "");
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = null;
            this.navBarControl.AllowSelectedLink = true;
            this.navBarControl.ContentButtonHint = null;
            resources.ApplyResources(this.navBarControl, "navBarControl");
            this.navBarControl.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            this.navBarControl.EachGroupHasSelectedLink = true;
            this.navBarControl.LargeImages = this.imageListNavLarge;
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 184;
            this.navBarControl.SmallImages = this.imageListNavSmall;
            this.navBarControl.View = new DevExpress.XtraNavBar.ViewInfo.AdvExplorerBarViewInfoRegistrator();
            // 
            // imageListNavLarge
            // 
            this.imageListNavLarge.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageListNavLarge, "imageListNavLarge");
            this.imageListNavLarge.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageListNavSmall
            // 
            this.imageListNavSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListNavSmall.ImageStream")));
            this.imageListNavSmall.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListNavSmall.Images.SetKeyName(0, "");
            this.imageListNavSmall.Images.SetKeyName(1, "");
            this.imageListNavSmall.Images.SetKeyName(2, "");
            // 
            // splitter1
            // 
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            // 
            // mainPanel
            // 
            resources.ApplyResources(this.mainPanel, "mainPanel");
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Move += new System.EventHandler(this.mainPanel_Move);
            this.mainPanel.Resize += new System.EventHandler(this.mainPanel_Resize);
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.mvoStatusBar,
            this.primaryBar});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("barManager1.Categories"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("barManager1.Categories1")))});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageToolbar;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.optionsSubMenu,
            this.alwaysOnTopSubMenu,
            this.alwaysOnTopExcelButton,
            this.alwaysOnTopWindowsButton,
            this.barFile,
            this.helpSubItem,
            this.btnHelpAbout,
            this.printButton,
            this.printPreviewButton,
            this.closeButton,
            this.debugSubMenu,
            this.exportZALDETIACacheXML,
            this.exportZALDETIAContainerXML,
            this.statusHelpText,
            this.statusHelpImage,
            this.btnRun,
            this.btnStop,
            this.btnEnable,
            this.barSimulations,
            this.btnVisible,
            this.btnActivate,
            this.btnInitialize,
            this.btnHelpTraining,
            this.btnHelpSupport,
            this.btnHelpContents,
            this.btnPDFHelp,
            this.exportASWObjectPropertyInfo,
            this.exportASWDataTableInfo,
            this.debugTestButton});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 46;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1,
            this.comboSimulations});
            this.barManager1.ShowFullMenus = true;
            this.barManager1.StatusBar = this.mvoStatusBar;
            // 
            // bar1
            // 
            this.bar1.BarName = "Standard";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.optionsSubMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.helpSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.debugSubMenu)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barFile
            // 
            this.barFile.Id = 10;
            this.barFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.printButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.closeButton, true)});
            this.barFile.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barFile.Name = "barFile";
            resources.ApplyResources(this.barFile, "barFile");
            this.barFile.Caption = Global.GetString("MenuItemFile", Global.TgtResStr.misc, "ModelVariableControl");
            // 
            // printPreviewButton
            // 
            resources.ApplyResources(this.printPreviewButton, "printPreviewButton");
            this.printPreviewButton.Id = 16;
            this.printPreviewButton.MergeOrder = 8;
            this.printPreviewButton.Name = "printPreviewButton";
            this.printPreviewButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printPreviewButton_ItemClick);
            // 
            // printButton
            // 
            resources.ApplyResources(this.printButton, "printButton");
            this.printButton.Enabled = false;
            this.printButton.Id = 14;
            this.printButton.MergeOrder = 8;
            this.printButton.Name = "printButton";
            this.printButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printButton_ItemClick);
            // 
            // closeButton
            // 
            resources.ApplyResources(this.closeButton, "closeButton");
            this.closeButton.Id = 17;
            this.closeButton.MergeOrder = 9;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // optionsSubMenu
            // 
            resources.ApplyResources(this.optionsSubMenu, "optionsSubMenu");
            this.optionsSubMenu.Id = 1;
            this.optionsSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.alwaysOnTopSubMenu)});
            this.optionsSubMenu.MergeOrder = 2;
            this.optionsSubMenu.Name = "optionsSubMenu";
            // 
            // alwaysOnTopSubMenu
            // 
            resources.ApplyResources(this.alwaysOnTopSubMenu, "alwaysOnTopSubMenu");
            this.alwaysOnTopSubMenu.Id = 3;
            this.alwaysOnTopSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.alwaysOnTopExcelButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.alwaysOnTopWindowsButton)});
            this.alwaysOnTopSubMenu.Name = "alwaysOnTopSubMenu";
            // 
            // alwaysOnTopExcelButton
            // 
            this.alwaysOnTopExcelButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.alwaysOnTopExcelButton, "alwaysOnTopExcelButton");
            this.alwaysOnTopExcelButton.Id = 4;
            this.alwaysOnTopExcelButton.Name = "alwaysOnTopExcelButton";
            this.alwaysOnTopExcelButton.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.alwaysOnTopExcelButton_DownChanged);
            // 
            // alwaysOnTopWindowsButton
            // 
            this.alwaysOnTopWindowsButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.alwaysOnTopWindowsButton, "alwaysOnTopWindowsButton");
            this.alwaysOnTopWindowsButton.Id = 5;
            this.alwaysOnTopWindowsButton.Name = "alwaysOnTopWindowsButton";
            this.alwaysOnTopWindowsButton.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.alwaysOnTopWindowsButton_DownChanged);
            // 
            // helpSubItem
            // 
            resources.ApplyResources(this.helpSubItem, "helpSubItem");
            this.helpSubItem.Id = 12;
            this.helpSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHelpContents),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHelpSupport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHelpTraining),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHelpAbout, true)});
            this.helpSubItem.MergeOrder = 9;
            this.helpSubItem.Name = "helpSubItem";
            // 
            // btnHelpContents
            // 
            resources.ApplyResources(this.btnHelpContents, "btnHelpContents");
            this.btnHelpContents.Id = 41;
            this.btnHelpContents.Name = "btnHelpContents";
            // 
            // btnHelpSupport
            // 
            resources.ApplyResources(this.btnHelpSupport, "btnHelpSupport");
            this.btnHelpSupport.Id = 40;
            this.btnHelpSupport.Name = "btnHelpSupport";
            this.btnHelpSupport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelpSupport_ItemClick);
            // 
            // btnHelpTraining
            // 
            resources.ApplyResources(this.btnHelpTraining, "btnHelpTraining");
            this.btnHelpTraining.Id = 39;
            this.btnHelpTraining.Name = "btnHelpTraining";
            this.btnHelpTraining.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelpTraining_ItemClick);
            // 
            // btnHelpAbout
            // 
            resources.ApplyResources(this.btnHelpAbout, "btnHelpAbout");
            this.btnHelpAbout.Id = 13;
            this.btnHelpAbout.Name = "btnHelpAbout";
            this.btnHelpAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelpAbout_ItemClick);
            // 
            // debugSubMenu
            // 
            resources.ApplyResources(this.debugSubMenu, "debugSubMenu");
            this.debugSubMenu.Id = 18;
            this.debugSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.exportZALDETIACacheXML),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportZALDETIAContainerXML),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportASWObjectPropertyInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportASWDataTableInfo)});
            this.debugSubMenu.MergeOrder = 10;
            this.debugSubMenu.Name = "debugSubMenu";
            // 
            // exportZALDETIACacheXML
            // 
            this.exportZALDETIACacheXML.CategoryGuid = new System.Guid("72658b12-98b9-44de-bef5-12cdf9228889");
            resources.ApplyResources(this.exportZALDETIACacheXML, "exportZALDETIACacheXML");
            this.exportZALDETIACacheXML.Id = 19;
            this.exportZALDETIACacheXML.Name = "exportZALDETIACacheXML";
            this.exportZALDETIACacheXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportZALDETIACacheXML_ItemClick);
            // 
            // exportZALDETIAContainerXML
            // 
            this.exportZALDETIAContainerXML.CategoryGuid = new System.Guid("72658b12-98b9-44de-bef5-12cdf9228889");
            resources.ApplyResources(this.exportZALDETIAContainerXML, "exportZALDETIAContainerXML");
            this.exportZALDETIAContainerXML.Id = 20;
            this.exportZALDETIAContainerXML.Name = "exportZALDETIAContainerXML";
            this.exportZALDETIAContainerXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportZALDETIAContainerXML_ItemClick);
            // 
            // exportASWObjectPropertyInfo
            // 
            resources.ApplyResources(this.exportASWObjectPropertyInfo, "exportASWObjectPropertyInfo");
            this.exportASWObjectPropertyInfo.Id = 43;
            this.exportASWObjectPropertyInfo.Name = "exportASWObjectPropertyInfo";
            this.exportASWObjectPropertyInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // exportASWDataTableInfo
            // 
            resources.ApplyResources(this.exportASWDataTableInfo, "exportASWDataTableInfo");
            this.exportASWDataTableInfo.Id = 44;
            this.exportASWDataTableInfo.Name = "exportASWDataTableInfo";
            this.exportASWDataTableInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportASWDataTableInfo_ItemClick);
            // 
            // mvoStatusBar
            // 
            this.mvoStatusBar.BarName = "Status Bar";
            this.mvoStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.mvoStatusBar.DockCol = 0;
            this.mvoStatusBar.DockRow = 0;
            this.mvoStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.mvoStatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.statusHelpImage),
            new DevExpress.XtraBars.LinkPersistInfo(this.statusHelpText)});
            this.mvoStatusBar.OptionsBar.AllowQuickCustomization = false;
            this.mvoStatusBar.OptionsBar.DrawDragBorder = false;
            this.mvoStatusBar.OptionsBar.DrawSizeGrip = true;
            this.mvoStatusBar.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.mvoStatusBar, "mvoStatusBar");
            // 
            // statusHelpImage
            // 
            this.statusHelpImage.DropDownEnabled = false;
            this.statusHelpImage.Enabled = false;
            this.statusHelpImage.Id = 24;
            this.statusHelpImage.ImageIndex = 0;
            this.statusHelpImage.Name = "statusHelpImage";
            this.statusHelpImage.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            // 
            // statusHelpText
            // 
            this.statusHelpText.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.statusHelpText.Id = 22;
            this.statusHelpText.Name = "statusHelpText";
            this.statusHelpText.TextAlignment = System.Drawing.StringAlignment.Near;
            this.statusHelpText.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            this.statusHelpText.Width = 32;
            // 
            // primaryBar
            // 
            this.primaryBar.BarName = "Primary";
            this.primaryBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.primaryBar.DockCol = 0;
            this.primaryBar.DockRow = 1;
            this.primaryBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.primaryBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEnable),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barSimulations, "", false, true, false, 109),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnActivate, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.btnRun, false),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.btnStop, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVisible),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.btnInitialize, false)});
            this.primaryBar.OptionsBar.AllowQuickCustomization = false;
            this.primaryBar.OptionsBar.DisableClose = true;
            this.primaryBar.OptionsBar.DrawDragBorder = false;
            resources.ApplyResources(this.primaryBar, "primaryBar");
            // 
            // btnEnable
            // 
            this.btnEnable.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnEnable, "btnEnable");
            this.btnEnable.Id = 34;
            this.btnEnable.Name = "btnEnable";
            // 
            // barSimulations
            // 
            resources.ApplyResources(this.barSimulations, "barSimulations");
            this.barSimulations.Edit = this.comboSimulations;
            this.barSimulations.Id = 35;
            this.barSimulations.Name = "barSimulations";
            // 
            // comboSimulations
            // 
            resources.ApplyResources(this.comboSimulations, "comboSimulations");
            this.comboSimulations.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSimulations.Items.AddRange(new object[] {
            resources.GetString("comboSimulations.Items"),
            resources.GetString("comboSimulations.Items1"),
            resources.GetString("comboSimulations.Items2"),
            resources.GetString("comboSimulations.Items3"),
            resources.GetString("comboSimulations.Items4"),
            resources.GetString("comboSimulations.Items5")});
            this.comboSimulations.Name = "comboSimulations";
            this.comboSimulations.ReadOnly = true;
            this.comboSimulations.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // btnActivate
            // 
            this.btnActivate.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnActivate, "btnActivate");
            this.btnActivate.Id = 37;
            this.btnActivate.ImageIndex = 3;
            this.btnActivate.Name = "btnActivate";
            // 
            // btnRun
            // 
            resources.ApplyResources(this.btnRun, "btnRun");
            this.btnRun.Enabled = false;
            this.btnRun.Glyph = ((System.Drawing.Image)(resources.GetObject("btnRun.Glyph")));
            this.btnRun.Id = 25;
            this.btnRun.Name = "btnRun";
            // 
            // btnStop
            // 
            resources.ApplyResources(this.btnStop, "btnStop");
            this.btnStop.Enabled = false;
            this.btnStop.Glyph = ((System.Drawing.Image)(resources.GetObject("btnStop.Glyph")));
            this.btnStop.Id = 26;
            this.btnStop.Name = "btnStop";
            // 
            // btnVisible
            // 
            this.btnVisible.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnVisible, "btnVisible");
            this.btnVisible.Glyph = global::BelneLia.ASWXL.Properties.Resources.asw_icons_Simulator_Visable;
            this.btnVisible.Id = 36;
            this.btnVisible.Name = "btnVisible";
            // 
            // btnInitialize
            // 
            resources.ApplyResources(this.btnInitialize, "btnInitialize");
            this.btnInitialize.Glyph = ((System.Drawing.Image)(resources.GetObject("btnInitialize.Glyph")));
            this.btnInitialize.Id = 38;
            this.btnInitialize.Name = "btnInitialize";
            // 
            // imageToolbar
            // 
            this.imageToolbar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageToolbar.ImageStream")));
            this.imageToolbar.TransparentColor = System.Drawing.Color.Transparent;
            this.imageToolbar.Images.SetKeyName(0, "");
            this.imageToolbar.Images.SetKeyName(1, "");
            this.imageToolbar.Images.SetKeyName(2, "");
            this.imageToolbar.Images.SetKeyName(3, "connection_Connected.png");
            this.imageToolbar.Images.SetKeyName(4, "connection_Disconnected.png");
            this.imageToolbar.Images.SetKeyName(5, "");
            this.imageToolbar.Images.SetKeyName(6, "");
            this.imageToolbar.Images.SetKeyName(7, "");
            this.imageToolbar.Images.SetKeyName(8, "");
            this.imageToolbar.Images.SetKeyName(9, "");
            // 
            // btnPDFHelp
            // 
            resources.ApplyResources(this.btnPDFHelp, "btnPDFHelp");
            this.btnPDFHelp.Id = 42;
            this.btnPDFHelp.Name = "btnPDFHelp";
            // 
            // debugTestButton
            // 
            resources.ApplyResources(this.debugTestButton, "debugTestButton");
            this.debugTestButton.Id = 45;
            this.debugTestButton.Name = "debugTestButton";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // btnForAutomaticTest
            // 
            resources.ApplyResources(this.btnForAutomaticTest, "btnForAutomaticTest");
            this.btnForAutomaticTest.Name = "btnForAutomaticTest";
            this.btnForAutomaticTest.UseVisualStyleBackColor = true;
            this.btnForAutomaticTest.Click += new System.EventHandler(this.btnForAutomaticTest_Click);
            // 
            // btnForAutomaticTest2
            // 
            resources.ApplyResources(this.btnForAutomaticTest2, "btnForAutomaticTest2");
            this.btnForAutomaticTest2.Name = "btnForAutomaticTest2";
            this.btnForAutomaticTest2.UseVisualStyleBackColor = true;
            this.btnForAutomaticTest2.Click += new System.EventHandler(this.btnForAutomaticTest2_Click);
            // 
            // gbKey
            // 
            this.gbKey.Controls.Add(this.txtTestKeyValue);
            resources.ApplyResources(this.gbKey, "gbKey");
            this.gbKey.Name = "gbKey";
            this.gbKey.TabStop = false;
            // 
            // txtTestKeyValue
            // 
            resources.ApplyResources(this.txtTestKeyValue, "txtTestKeyValue");
            this.txtTestKeyValue.Name = "txtTestKeyValue";
            // 
            // gbValue
            // 
            this.gbValue.Controls.Add(this.txtTestReturnValue);
            resources.ApplyResources(this.gbValue, "gbValue");
            this.gbValue.Name = "gbValue";
            this.gbValue.TabStop = false;
            // 
            // txtTestReturnValue
            // 
            resources.ApplyResources(this.txtTestReturnValue, "txtTestReturnValue");
            this.txtTestReturnValue.Name = "txtTestReturnValue";
            // 
            // ModelVariableOrganizer
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gbValue);
            this.Controls.Add(this.gbKey);
            this.Controls.Add(this.btnForAutomaticTest2);
            this.Controls.Add(this.btnForAutomaticTest);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.navBarControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimizeBox = false;
            this.Name = "ModelVariableOrganizer";
            this.ShowInTaskbar = false;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ModelVariableOrganizer_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSimulations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.gbKey.ResumeLayout(false);
            this.gbKey.PerformLayout();
            this.gbValue.ResumeLayout(false);
            this.gbValue.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Container for the active item's control; it is passed to every item controller as that
        /// controller's host.
        /// </summary>
        public Control NavPanel
        {
            get
            {
                return this.mainPanel;
            }
        }

        public NavBarControl NavBar
        {
            get
            {
                return this.navBarControl;
            }
        }

        public BarManager BarManager
        {
            get
            {
                return this.barManager1;
            }
        }

        /// <summary>
        /// True only when both print items are visible; setting it shows or hides both together.
        /// The print button also starts disabled in the designer, independently of this property.
        /// </summary>
        public bool PrintEnabled
        {
            get
            {
                return (this.printButton.Visibility == BarItemVisibility.Always &&
                    this.printPreviewButton.Visibility == BarItemVisibility.Always);
            }
            set
            {
                this.printButton.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never;
                this.printPreviewButton.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Reads the whole file, localizes it when the application and its resource manager exist,
        /// and hands the OrganizerWindow element to the element overload. Returns false only when
        /// that element is absent.
        /// </summary>
        public bool LoadConfiguration(string configPath)
        {
            ConfigXmlDocument xml = new ConfigXmlDocument();
            string target = string.Empty;
            try
            {
                // Any read error is swallowed, which leaves target empty.
                target = System.IO.File.ReadAllText(configPath);
            }
            catch { }
            // Localization is skipped when the text is empty or no resource manager exists; the
            // raw text is then parsed as it is.
            if ((!string.IsNullOrEmpty(target)) && Global.Application != null && Global.Application.RM != null)
            {
                XmlResourceConverter rc = new XmlResourceConverter(Global.Application.RM);
                target = rc.LocalizeXmlText(target);
            }
            // Empty text is not valid XML, so a failed read ends in an XmlException here.
            xml.LoadXml(target);

            // Expected layout: configuration/ASWXL/OrganizerWindow, with Controls/Control and
            // NavGroups/NavGroup/NavItem below it.
            XmlElement root = xml.SelectSingleNode("/configuration/ASWXL/OrganizerWindow") as XmlElement;
            if (root != null)
                return this.LoadConfiguration(root);

            return false;
        }

        /// <summary>
        /// Works in two passes. The first maps control names to Types; the second builds each
        /// NavGroup and its NavItems, where an item's control attribute refers to a name from the
        /// first pass. Always returns true; bad entries are skipped rather than reported.
        /// </summary>
        public bool LoadConfiguration(XmlElement root)
        {
            ListDictionary controlTypes = new ListDictionary();
            XmlNodeList controls = root.SelectNodes("Controls/Control");
            foreach (XmlElement controlDef in controls)
            {
                string controlName = controlDef.GetAttribute("name");
                string controlType = controlDef.GetAttribute("type");
                // Entries missing either attribute are ignored. Unless a name is
                // assembly-qualified, Type.GetType resolves it only in the calling assembly or the
                // core library. Unresolved names are only logged at debug level, and a repeated
                // name overwrites the earlier type.
                if (controlName != null && controlName.Length > 0 && controlType != null && controlType.Length > 0)
                {
                    Type type = System.Type.GetType(controlType);
                    if (type != null)
                        controlTypes[controlName] = type;
                    else
                        if (log.IsDebugEnabled)
                        log.Debug(Global.GetString("UnableToLocateType", Global.TgtResStr.log, "ModelVariableOrganizer",
                            controlType));

                }
            }

            XmlNodeList navGroups = root.SelectNodes("NavGroups/NavGroup");
            foreach (XmlElement groupDef in navGroups)
            {
                string groupName = groupDef.GetAttribute("name");
                string caption = groupDef.GetAttribute("caption");
                string type = groupDef.GetAttribute("type");

                // A group without a name is skipped along with all its items.
                if (groupName == null || groupName.Length == 0)
                    continue;

                if (caption == null || caption.Length == 0)
                    caption = groupName;

                // Every attribute other than name, caption and type reaches the group controller
                // as an extended property.
                NameValueCollection extendedProperties = new NameValueCollection();

                foreach (XmlAttribute attr in groupDef.Attributes)
                {
                    if (attr.LocalName == "name" ||
                        attr.LocalName == "caption" ||
                        attr.LocalName == "type")
                        continue;

                    extendedProperties[attr.LocalName] = attr.Value;
                }

                // The NavBarGroup is added before its controller is built. A group whose
                // controller cannot be constructed still appears, but none of its items are added.
                NavGroupController controller = ConstructGroup(groupName, caption, type, extendedProperties);

                if (controller != null)
                {
                    NavBarGroup group = controller.Group;

                    XmlNodeList items = groupDef.SelectNodes("NavItem");
                    foreach (XmlElement navItemDef in items)
                    {
                        string itemName = navItemDef.GetAttribute("name");

                        if (itemName == null || itemName.Length == 0)
                            continue;

                        // For items only name is excluded, so caption, type and control reach the
                        // controller as extended properties as well as through the arguments
                        // derived from them.
                        NameValueCollection itemExtendedProperties = new NameValueCollection();

                        foreach (XmlAttribute attr in navItemDef.Attributes)
                        {
                            if (attr.LocalName == "name")
                                continue;

                            itemExtendedProperties[attr.LocalName] = attr.Value;
                        }

                        string controlTypeName = itemExtendedProperties.Get("control");
                        // An item whose control name has no resolved type gets a null controlType.
                        Type controlType = controlTypeName != null ? (Type)controlTypes[controlTypeName] : null;

                        // The result is not kept here; the rest of this form finds item
                        // controllers only through NavBarItem.Tag.
                        object obj = ConstructNavItemController(group, itemName, controlType, itemExtendedProperties);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Adds an expanded small-icon group, then resolves the controller type, falling back to
        /// DefaultNavGroupController when the name is empty or cannot be resolved. It tries three
        /// constructor shapes in order: (owner, group, extended properties), (owner, group), then
        /// (group), with this form as the owner. Returns null when no shape matches or the object
        /// created is not a NavGroupController.
        /// </summary>
        private NavGroupController ConstructGroup(string name, string caption, string handler, NameValueCollection extProps)
        {
            NavBarGroup group = navBarControl.Groups.Add();

            group.Name = name;
            group.Caption = caption;
            group.Expanded = true;
            group.GroupStyle = NavBarGroupStyle.SmallIconsText;

            Type type = null;
            if (handler != null && handler.Length != 0)
            {
                type = System.Type.GetType(handler);
            }

            if (type == null)
                type = typeof(DefaultNavGroupController);

            if (type != null)
            {
                ConstructorInfo constructor;
                constructor = type.GetConstructor(new Type[] { typeof(object), typeof(NavBarGroup), typeof(NameValueCollection) });
                if (constructor != null)
                {
                    return constructor.Invoke(new object[] { this, group, extProps }) as NavGroupController;
                }
                constructor = type.GetConstructor(new Type[] { typeof(object), typeof(NavBarGroup) });
                if (constructor != null)
                {
                    return constructor.Invoke(new object[] { this, group }) as NavGroupController;
                }
                constructor = type.GetConstructor(new Type[] { typeof(NavBarGroup) });
                if (constructor != null)
                {
                    return constructor.Invoke(new object[] { group }) as NavGroupController;
                }
            }
            return null;
        }

        /// <summary>
        /// Adds the item to the control and links it into the group before any controller exists,
        /// so the item shows even if construction fails. The caption falls back to the item name.
        /// The controller type comes from the type attribute, defaulting to NavItemController, and
        /// must have the six-argument constructor; otherwise the result is null.
        /// </summary>
        private object ConstructNavItemController(NavBarGroup group, string name, Type controlType, NameValueCollection extendedProperties)
        {
            string caption = extendedProperties.Get("caption");
            string type = extendedProperties.Get("type");
            string control = extendedProperties.Get("control");

            NavBarItem item = navBarControl.Items.Add();

            item.Name = name;
            item.Caption = caption != null && caption.Length > 0 ? caption : name;

            group.ItemLinks.Add(item);

            Type objectType = null;

            if (type != null && type.Length != 0)
            {
                objectType = System.Type.GetType(type);
            }

            if (objectType == null)
                objectType = typeof(NavItemController);

            ConstructorInfo constructor = objectType.GetConstructor(
                new Type[] { typeof(Control), typeof(NavBarControl), typeof(NavBarItem), typeof(string), typeof(Type), typeof(NameValueCollection) });

            if (constructor != null)
            {
                // Both the raw control attribute and its resolved Type are passed, so the
                // controller sees the name even when the type lookup failed.
                return constructor.Invoke(new object[] { 
                    this.NavPanel, this.navBarControl, item, control, controlType, extendedProperties });
            }
            return null;
        }

        /// <summary>
        /// A non-modal close becomes a hide, which keeps the form and its controllers alive for the
        /// next Show; only a modal instance actually closes.
        /// </summary>
        private void ModelVariableOrganizer_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!this.Modal)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        #region ActiveNavItem Logic
        public string SelectedNavItem
        {
            get
            {
                return this._ActiveLink;
            }
            set
            {
                bool found = false;
                if (value != null && value.Length > 0)
                {
                    // Only tokens[0] and tokens[1] are used; any text after a second '|' is
                    // ignored.
                    string[] tokens = value.Split('|');
                    foreach (NavBarGroup group in this.navBarControl.Groups)
                    {
                        if (group.Visible)
                        {
                            if (group.Caption == tokens[0] || group.Name == tokens[0])
                            {
                                foreach (NavBarItemLink link in group.ItemLinks)
                                {
                                    if (link.Enabled)
                                    {
                                        if (link.Caption == tokens[1] || link.ItemName == tokens[1])
                                        {
                                            // ActiveGroup and SelectedLink are set even if the
                                            // item turns out to have no controller; in that case
                                            // the fallback below picks another link.
                                            this.navBarControl.ActiveGroup = group;
                                            // Not all the NavItemController will enable NavItem.
                                            this.navBarControl.SelectedLink = link;
                                            // The item's Tag holds its controller; an item without
                                            // one counts as unusable here.
                                            NavItemController controller = link.Item.Tag as NavItemController;
                                            if (controller == null)
                                                break;
                                            this._ActiveLink = group.Name + "|" + link.ItemName;
                                            this.navBarControl.SelectedLink = link;

                                            this.ActiveController = controller;
                                            found = true;
                                            break;
                                        }
                                    }
                                }
                                // The search stops at the first matching group, whether or not a
                                // link in it matched.
                                break;
                            }
                        }
                    }
                }

                // Fallback for empty, null or unmatched input. The first visible group with
                // visible links whose first visible link has a controller wins, and the stored
                // text uses captions. Only the first visible link of each group is tried.
                if (!found)
                {
                    this._ActiveLink = string.Empty;
                    foreach (NavBarGroup group in this.navBarControl.Groups)
                    {
                        if (group.Visible && group.VisibleItemLinks.Count > 0)
                        {
                            NavBarItemLink link = group.VisibleItemLinks[0];
                            NavItemController controller = link.Item.Tag as NavItemController;
                            if (controller != null)
                            {
                                this._ActiveLink = string.Format("{0}|{1}", link.Group.Caption, link.Caption);
                                this.navBarControl.SelectedLink = link;
                                this.ActiveController = controller;
                                break;
                            }
                        }
                    }
                    // When no usable link exists anywhere, the current controller is deactivated
                    // and cleared.
                    if (this._ActiveLink.Equals(string.Empty))
                    {
                        this.ActiveController = null;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Asks every item controller in turn. Each one that reports CanSelect shows the form and
        /// receives the moniker, so several controllers can act on the same moniker.
        /// </summary>
        public void SelectMoniker(string moniker)
        {
            foreach (NavBarItem item in this.NavBar.Items)
            {
                NavItemController controller = item.Tag as NavItemController;

                if (controller != null && controller.CanSelect(moniker))
                {
                    Show();
                    controller.Select(moniker);
                }
            }
        }

        protected override void CreateHandle()
        {
            this.CreateParams.Parent = Global.ExcelWin.Handle;
            base.CreateHandle();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
        }

        /// <summary>
        /// Raises WorkbookActivated first so that controllers switch to the new workbook. If the
        /// form is showing, it then restores the workbook's stored selection and hides the form
        /// when the workbook denies the ShowOrganizer feature. If the form is hidden, it only marks
        /// that the selection must be restored on the next show.
        /// </summary>
        private void Application_OnWorkbookActivate(object sender, WorkbookEventArgs args)
        {
            // Suppresses repainting of the form during the switch. LockWindowUpdate locks one
            // window at a time, so only a lock this call actually obtained is released in finally.
            bool locked = User32.LockWindowUpdate(this.Handle);

            try
            {
                if (this.WorkbookActivated != null)
                    this.WorkbookActivated.Invoke(this, args);
                if (this.Visible)
                {
                    this._needActiveLinkReset = false;
                    // A workbook with no stored value yields null, which sends the setter to its
                    // first-usable-link fallback.
                    this.SelectedNavItem = args.Workbook.Preferences["MVO.SelectedLink"] as string;
                    if ( !args.Workbook.CanAccessFeature( "ShowOrganizer" ) )
                    {
                        this.Visible = false;
                        // Returning from inside try still runs the finally block, so the window is
                        // unlocked.
                        return;
                    }
                }
                else
                    this._needActiveLinkReset = true;
            }
            finally
            {
                if (locked)
                    User32.LockWindowUpdate(IntPtr.Zero);
            }
        }

        /// <summary>
        /// Stores the current selection in the outgoing workbook before subscribers run, since
        /// their handlers may change it. Afterwards it reapplies the same selection, so the nav bar
        /// matches the stored value.
        /// </summary>
        private void Application_OnWorkbookDeactivate(object sender, WorkbookEventArgs args)
        {
            bool locked = User32.LockWindowUpdate(this.Handle);

            try
            {
                string selectedItem = this.SelectedNavItem;
                args.Workbook.Preferences["MVO.SelectedLink"] = selectedItem;
                if (this.WorkbookDeactivated != null)
                    this.WorkbookDeactivated.Invoke(this, args);
                this.SelectedNavItem = selectedItem;
            }
            finally
            {
                if (locked)
                    User32.LockWindowUpdate(IntPtr.Zero);
            }
        }

        /// <summary>
        /// Applies the stored size and placement mode. Only the stored width and height are used;
        /// the form is placed at (50, 100) and then passed through FitRectOnDesktop. A stored value
        /// of the wrong type throws inside the try, gets logged, and also skips loading MVO.State.
        /// </summary>
        private void LoadPreferences()
        {
            try
            {
                object storedPos = Global.Application.Preferences["MVO.ClientRect"];
                if (storedPos != null)
                {
                    Rectangle ExcelRect;
                    User32.GetWindowRect(Global.ExcelWin.Handle, out ExcelRect);
                    Rectangle prefRect = (Rectangle)storedPos;
                    Rectangle r = new Rectangle(
                        50, 
                        100,
                        prefRect.Width, prefRect.Height);
                    User32.FitRectOnDesktop(ref r);
                    this.Bounds = r;
                }
                // as yields null for a missing or differently typed value, which leaves the
                // current state in place.
                MVOGlobalState mg = Global.Application.Preferences["MVO.State"] as MVOGlobalState;
                if (mg != null)
                {
                    mvostate = mg;
                    this.UpdateGlobalState(false);
                }
            }
            catch (System.Exception X)
            {
                if (ModelVariableOrganizer.log.IsErrorEnabled)
                    ModelVariableOrganizer.log.Error(Global.GetString("FailLoadingMvoPrefs", Global.TgtResStr.log, "ModelVariableOrganizer"), X);
            }
        }

        /// <summary>
        /// Clears the owner window through GWL_HWNDPARENT, detaching the form from the host window.
        /// UpdateGlobalState sets the owner again for the two always-on-top modes.
        /// </summary>
        internal void UpdateForWindowDeactivating()
        {
            User32.SetWindowLong(
                this.Handle, User32.indices.GWL_HWNDPARENT, 0);
        }

        /// <summary>
        /// Pushes mvostate onto the native window. fromButton is true when a menu button already
        /// holds the new state, and copying the state back into the buttons is then skipped. There
        /// are three modes: owned by the host and shown as a tool window; owned by the host,
        /// TopMost and in the taskbar; or unowned, not TopMost and in the taskbar.
        /// </summary>
        internal void UpdateGlobalState(bool fromButton)
        {
            // Skipped when Global.Application is null.
            Global.Application?.FindActiveWindow();
            if (!fromButton)
            {
                this.alwaysOnTopExcelButton.Down = mvostate.AlwaysOnTopExcel;
                this.alwaysOnTopWindowsButton.Down = mvostate.AlwaysOnTopWindows;
            }

            // An owned window stays above its owner without being system-wide top-most, which is
            // how this mode keeps the form over the host window only.
            if (this.mvostate.AlwaysOnTopExcel)
            {
                this.TopMost = false;
                this.ShowInTaskbar = false;
                this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                // The owner handle is written through SetWindowLong as a 32-bit value.
                User32.SetWindowLong(
                    this.Handle, User32.indices.GWL_HWNDPARENT, (uint)(int)Global.ExcelWin.Handle);
                User32.ModifyStyle(
                    this.Handle,
                    User32.styles.WS_CHILD,
                    User32.styles.WS_POPUPWINDOW);
                User32.ModifyStyleEx(
                    this.Handle,
                    User32.exStyles.WS_EX_LEFT,
                    User32.exStyles.WS_EX_TOOLWINDOW);
            }
            else if (this.mvostate.AlwaysOnTopWindows)
            {
                User32.SetWindowLong(
                    this.Handle, User32.indices.GWL_HWNDPARENT, (uint)(int)Global.ExcelWin.Handle);
                User32.ModifyStyle(
                    this.Handle,
                    User32.styles.WS_POPUPWINDOW,
                    User32.styles.WS_CHILD | User32.styles.WS_CAPTION | User32.styles.WS_SYSMENU | User32.styles.WS_MAXIMIZEBOX);
                User32.ModifyStyleEx(
                    this.Handle,
                    User32.exStyles.WS_EX_TOOLWINDOW,
                    User32.exStyles.WS_EX_LEFT);
                this.FormBorderStyle = FormBorderStyle.Sizable;
                this.TopMost = true;
                this.ShowInTaskbar = true;
            }
            else
            {
                this.TopMost = false;
                this.ShowInTaskbar = true;
                User32.ModifyStyle(
                    this.Handle,
                    User32.styles.WS_POPUPWINDOW,
                    User32.styles.WS_CHILD | User32.styles.WS_CAPTION | User32.styles.WS_SYSMENU | User32.styles.WS_MAXIMIZEBOX);
                User32.ModifyStyleEx(
                    this.Handle,
                    User32.exStyles.WS_EX_TOOLWINDOW,
                    User32.exStyles.WS_EX_LEFT);
                // With the owner cleared, the form behaves as an independent top-level window.
                User32.SetWindowLong(
                    this.Handle, User32.indices.GWL_HWNDPARENT, 0);
                this.FormBorderStyle = FormBorderStyle.Sizable;
            }
        }

        /// <summary>
        /// Stores the form bounds relative to the host window's top-left corner under
        /// MVO.ClientRect. Example: a host at (100, 50) and a form at (300, 200) sized 990x675
        /// store (200, 150, 990, 675). Failures are logged, not thrown.
        /// </summary>
        private void SavePreferences()
        {
            try
            {
                Rectangle appRect;
                User32.GetWindowRect(Global.ExcelWin.Handle, out appRect);
                Rectangle mvoRect = this.Bounds;
                Rectangle r = new Rectangle(mvoRect.Left - appRect.Left,
                    mvoRect.Top - appRect.Top,
                    mvoRect.Width, mvoRect.Height);
                Global.Application.Preferences["MVO.ClientRect"] = r;
            }
            catch (System.Exception X)
            {
                if (ModelVariableOrganizer.log.IsErrorEnabled)
                    ModelVariableOrganizer.log.Error(Global.GetString("FailUpdateMvoPrefs", Global.TgtResStr.log, this), X);
            }
        }

        /// <summary>
        /// Saves the size before the form disposes itself; Dispose then detaches all application
        /// events, including this one.
        /// </summary>
        private void Application_OnBeforeClose(object sender, EventArgs e)
        {
            SavePreferences();
            Dispose(true);
        }

        private void Application_OnWorkbookBeforeSave(object sender, WorkbookSaveEventArgs e)
        {
        }

        /// <summary>
        /// Hides the form when the workbook loses access; SetVisibleCore then keeps it from being
        /// shown again for that workbook.
        /// </summary>
        private void Application_WorkbookGroupAccessChange(object sender, WorkbookEventArgs e)
        {
            if (!e.Workbook.CanAccessFeature("ShowOrganizer"))
            {
                this.Visible = false;
            }
        }

        /// <summary>
        /// SendMessage under another name, used to pass clipboard messages on to the next viewer.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr ForwardClipboardMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Implements this form's part of the Win32 clipboard viewer chain. Every message, handled
        /// or not, still reaches the base class.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // PR #305
            if (this._ignoreWinMsg)
            {
                base.WndProc(ref m);
                return;
            }

            if (m.Msg == (int)WM.CHANGECBCHAIN)
            {
                // If the window being removed is this form's successor, the window after it
                // (LParam) becomes the successor; otherwise the notice travels on down the chain.
                if (m.WParam == this._nextHwnd)
                    this._nextHwnd = m.LParam;
                else if (this._nextHwnd != IntPtr.Zero)
                    ForwardClipboardMessage(this._nextHwnd, m.Msg, m.WParam, m.LParam);
            }
            else if (m.Msg == (int)WM.DRAWCLIPBOARD)
            {
                if (this.ClipboardChanged != null)
                    this.ClipboardChanged.Invoke(this, EventArgs.Empty);
                // Forwarding keeps later viewers in the chain informed of the change.
                if (this._nextHwnd != IntPtr.Zero)
                    ForwardClipboardMessage(this._nextHwnd, m.Msg, m.WParam, m.LParam);
            }
            base.WndProc(ref m);
        }

        public event QueryDragNodesEventHandler QueryDragNodes;
        public event AfterDragNodesEventHandler AfterDragNodes;

        /// <summary>
        /// Both Raise methods ignore their sender argument; subscribers always see this form as the
        /// sender.
        /// </summary>
        public void RaiseQueryDragNodes(object sender, QueryDragNodesEventArgs e)
        {
            if (this.QueryDragNodes != null)
                this.QueryDragNodes.Invoke(this, e);
        }

        public void RaiseAfterDragNodes(object sender, AfterDragNodesEventArgs e)
        {
            if (this.AfterDragNodes != null)
                this.AfterDragNodes.Invoke(this, e);
        }

        /// <summary>
        /// The setter deactivates the current controller, activates the new one and stores it, all
        /// under a window-update lock. Exceptions from Deactivate or Activate are swallowed, so the
        /// new controller is stored even if its activation failed. Assigning the current controller
        /// again deactivates and reactivates it, and assigning null only deactivates.
        /// </summary>
        public NavItemController ActiveController
        {
            get
            {
                return this._ActiveController;
            }
            set
            {
                bool locked = User32.LockWindowUpdate(this.Handle);

                try
                {
                    if (this._ActiveController != null)
                    {
                        try
                        {
                            this._ActiveController.Deactivate();
                        }
                        catch
                        {
                        }
                    }

                    if (value != null)
                    {
                        try
                        {
                            value.Activate();
                        }
                        catch
                        {
                        }
                    }

                    this._ActiveController = value;
                }
                finally
                {
                    if (locked)
                        User32.LockWindowUpdate(IntPtr.Zero);
                }
            }
        }

        private  void navBarControl_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
        }
        /// <summary>
        /// A click makes the link's group active and the link's controller current; the stored text
        /// uses the group and link captions.
        /// </summary>
        private void navBarControl_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.navBarControl.ActiveGroup = e.Link.Group;
            // PR 338032 
            this.navBarControl.SelectedLink = e.Link;
            // PR 691817
            this._ActiveLink = string.Format("{0}|{1}", e.Link.Group.Caption, e.Link.Caption);
            this.ActiveController = e.Link.Item.Tag as NavItemController;
        }

        /// <summary>
        /// Keeps _ActiveLink and the active controller in step with selection changes made by the
        /// control or by code. A link whose item has no controller clears ActiveController.
        /// </summary>
        private void navBarControl_SelectedLinkChanged(object sender, NavBarSelectedLinkChangedEventArgs e)
        {
            this.navBarControl.SelectedLink = e.Link;
            this._ActiveLink = string.Format("{0}|{1}", e.Link.Group.Caption, e.Link.Caption);
            this.ActiveController = e.Link.Item.Tag as NavItemController;
        }

        #region class XtraButtonWrapper
        /// <summary>
        /// Generic 'wrapper' class used to have a DevExpress BarButton act as a ASWX 'Global.CommandManger'
        /// command. This class forms the basis for sub-types that can tap into 
        /// the update button state methods and conditionally update what's displayed (e.g. text).
        /// </summary>
        class XtraButtonWrapper : IDisposable
        {
            /// <summary>
            /// Both fields stay null when the constructor got a null argument, and Dispose clears
            /// them again.
            /// </summary>
            public BarButtonItem ButtonItem;
            public BelneLia.ASWXL.Commands.ICommand Command;

            /// <summary>
            /// Creates a new 'wrapper' object. Which 'glues' the DevExpress BarButton
            /// to the ASWX 'Global.CommandManger'.
            /// </summary>
            /// <param name="ButtonItem">DevExpress BarButton that should map to the 'Command'.</param>
            /// <param name="Command">ASWX Global.CommandManager command - the base class works w/BarCommand's.</param>
            public XtraButtonWrapper(BarButtonItem ButtonItem, BelneLia.ASWXL.Commands.ICommand Command)
            {
                // With either argument null nothing is hooked up, and Dispose later returns early.
                if ((ButtonItem == null) || (Command == null))
                    return;

                this.ButtonItem = ButtonItem;
                this.Command = Command;
                // Syncs once before subscribing, so the button reflects the command state right
                // away.
                this.UpdateState();
                Command.UpdateState += new EventHandler(this.Command_UpdateState);
                ButtonItem.ItemClick += new ItemClickEventHandler(this.ButtonItem_ItemClick);
            }

            private void ButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
                // Executes only for clicks on this wrapper's own item.
                if (e.Item == this.ButtonItem)
                {
                    if (this.Command != null)
                        this.Command.Execute();
                }
            }

            #region IDisposable Members
            void IDisposable.Dispose()
            {
                this.Dispose();
                GC.SuppressFinalize(this);
            }
            #endregion
            
            /// <summary>
            /// Safe to call more than once: after the first call both fields are null, so later
            /// calls return at once.
            /// </summary>
            public void Dispose()
            {
                if (this.Command == null || this.ButtonItem == null)
                    return;
                this.Command.UpdateState -= new EventHandler(this.Command_UpdateState);
                this.ButtonItem.ItemClick -= new ItemClickEventHandler(this.ButtonItem_ItemClick);
                this.Command = null;
                this.ButtonItem = null;
            }

            private void Command_UpdateState(object sender, EventArgs e)
            {
                this.UpdateState();
            }

            /// <summary>
            /// Allows for sub-types to vary the display and/or UI. Made 'virtual' so that
            /// the generic 'wrapper' can just be used in most cases.
            /// </summary>
            protected virtual void UpdateState()
            {
                // Enabled follows CanExecute and the pressed look follows IsActive, each time the
                // command raises UpdateState.
                this.ButtonItem.Enabled = this.Command.CanExecute();
                this.ButtonItem.Down = this.Command.IsActive();
            }
        }
        #endregion

        #region class XtraButtonWrapper [Enable specific sub-type]
        /// <summary>
        /// Modifies the 'text' [Enable/Disable] of a DevExpress.BarButton so that it 
        /// displays the proper contect based upon the state.
        /// </summary>
        class EnableButtonWrapper : XtraButtonWrapper
        {
            /// <summary>
            /// Creates the 'EnableButtonWrapper'. See 'XtraButtonWrapper' for
            /// the other details.
            /// </summary>
            /// <param name="ButtonItem">BarButton that will have its display state changed.</param>
            /// <param name="Command">BarCommand the button is 'wrapping'.</param>
            public EnableButtonWrapper(BarButtonItem ButtonItem, BelneLia.ASWXL.Commands.ICommand Command) : base (ButtonItem, Command)
            {
            }

            /// <summary>
            /// Changes the button text and 'down' setting to correspond with the current state.
            /// </summary>
            protected override void UpdateState()
            {
                // Caption and Down follow IsActive: an active command shows the localized Disable
                // text and stays pressed, and an inactive one shows Enable unpressed.
                this.ButtonItem.Enabled = this.Command.CanExecute();

                if (this.Command.IsActive())
                {
                    this.ButtonItem.Caption = Global.GetString("Disable", Global.TgtResStr.misc, "ModelVariableOrganizer");
                    this.ButtonItem.Down = true;
                }
                else
                {
                    this.ButtonItem.Caption = Global.GetString("Enable", Global.TgtResStr.misc, "ModelVariableOrganizer");
                    this.ButtonItem.Down = false;
                }
            }
        }
        #endregion

        #region class XtraButtonWrapper [Activate specific sub-type]
        /// <summary>
        /// Modifies the state and hint of a DevExpress.BarButton so that it displays
        /// the proper content based upon the state. Specifically used for the Model Variable
        /// Organizer's 'Open Simulation' button.
        /// </summary>
        class ActivateButtonWrapper : XtraButtonWrapper
        {
            /// <summary>
            /// Creates an 'ActivateButtonWrapper' object. See the 'XtraButtonWrapper' for the
            /// additional construction properties.
            /// </summary>
            /// <param name="ButtonItem">The BarButton that will have its states updated.</param>
            /// <param name="Command">BarCommand the BarButton is 'wrapping'.</param>
            public ActivateButtonWrapper(BarButtonItem ButtonItem, BelneLia.ASWXL.Commands.ICommand Command) : base (ButtonItem, Command)
            {
            }

            /// <summary>
            /// Update's the button [ToolTip && image] and mouse 'down' state.
            /// </summary>
            protected override void UpdateState()
            {
                // Index 3 in imageToolbar is keyed connection_Connected.png and index 4 is keyed
                // connection_Disconnected.png. The hint uses the DeactivateSimulation key while
                // the command is active and the ActivateSimulation key otherwise.
                this.ButtonItem.Enabled = this.Command.CanExecute();

                if (this.Command.IsActive())
                {
                    this.ButtonItem.Hint = Global.GetString("DeactivateSimulation", Global.TgtResStr.misc, "ModelVariableOrganizer");
                    this.ButtonItem.ImageIndex = 3;
                    this.ButtonItem.Down = true;
                }
                else
                {
                    this.ButtonItem.Hint = Global.GetString("ActivateSimulation", Global.TgtResStr.misc, "ModelVariableOrganizer");
                    this.ButtonItem.ImageIndex = 4;
                    this.ButtonItem.Down = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// A null text clears the status bar caption.
        /// </summary>
        public void SetStatusText(string text)
        {
            this.statusHelpText.Caption = text == null ? string.Empty : text;
        }

        #region class SimulationsControlWrapper
        /// <summary>
        /// The combo lists the active workbook's simulations followed by the base class's
        /// _editString entry. Picking a simulation makes it active, and picking the last entry
        /// opens the Simulations property editor.
        /// </summary>
        private class SimulationsControlWrapper : BaseSimulationsControl
        {
            protected BarEditItem _item;
            private RepositoryItemComboBox _combo;
            public SimulationsControlWrapper(BarEditItem item)
            {
                _item = item;
                _combo = _item.Edit as RepositoryItemComboBox;
                // Subscribes before the first fill; SimulationsChanged detaches the handler around
                // its own selection change.
                _combo.SelectedIndexChanged += new EventHandler(_combo_SelectedIndexChanged);
                Workbook wb = Global.Application.ActiveWorkbook;
                this.SimulationsChanged(wb);
            }

            protected override void SimulationsChanged(Workbook wb)
            {
                // With no workbook, the combo is emptied and disabled.
                if (wb == null)
                {
                    _combo.Items.Clear();
                    _item.Enabled = false;
                    return;
                }


                if (wb.Simulations != null && wb.Simulations.Count > 0)
                {
                    _item.Enabled = true;
                    try
                    {
                        _combo.Items.Clear();
                        ISimulation activeSimulation = wb.ActiveSimulation;
                        // n is incremented before the comparison, so combo_SelectedIndex ends as
                        // the 1-based position of the active simulation, and 0 means no simulation
                        // matched.
                        int combo_SelectedIndex = 0;
                        int n = 0;
                        foreach (ISimulation simulation in wb.Simulations)
                        {
                            _combo.Items.Add(simulation.Name);
                            n++;
                            if (simulation == activeSimulation)
                            {
                                combo_SelectedIndex = n;
                            }
                        }
                        _combo.Items.Add(this._editString);
                        // The selection is applied only when a match was found, and only through
                        // the editor that currently owns the repository item. The change handler
                        // is detached meanwhile, so filling the list does not change the
                        // workbook's active simulation.
                        if (combo_SelectedIndex > 0)
                        {
                            _combo.SelectedIndexChanged -= new EventHandler(_combo_SelectedIndexChanged);
                            if (null != _combo.OwnerEdit)
                            {
                                _combo.OwnerEdit.SelectedIndex = combo_SelectedIndex;
                            }
                            _item.EditValue = _editString; //work around for weird display on form
                            _combo.SelectedIndexChanged += new EventHandler(_combo_SelectedIndexChanged);
                        }
                    }
                    catch (System.Exception X)
                    {
                        // Errors while filling are logged at debug level and can leave the combo
                        // partly filled.
                        if (log.IsDebugEnabled)
                            log.Debug(X.Message, X);
                    }
                }
                else
                {
                    // A workbook without simulations still gets an enabled combo, whose only entry
                    // is the editor entry.
                    _item.Enabled = true;
                    _combo.Items.Clear();
                    _combo.Items.Add(this._editString);
                }
            }
            protected override void Dispose(bool disposing)
            {
                base.Dispose(disposing);

                _item = null;
                _combo = null;
            }

            /// <summary>
            /// Clears and disables the combo before the base class runs its own deactivation.
            /// </summary>
            protected override void Deactivate()
            {
                _combo.Items.Clear();
                _item.Enabled = false;
                base.Deactivate();
            }

            /// <summary>
            /// An out-of-range index returns an empty string instead of throwing.
            /// </summary>
            protected override string GetNameByIndex(int index)
            {
                try
                {
                    return _combo.Items[index].ToString();
                }
                catch
                {
                    return string.Empty;
                }
            }

            /// <summary>
            /// Reads the index from the live editor. With no owning editor, or no selection (-1),
            /// nothing happens.
            /// </summary>
            private void _combo_SelectedIndexChanged(object sender, EventArgs e)
            {
                int n = -1;
                if (null != _combo.OwnerEdit)
                {
                    n = _combo.OwnerEdit.SelectedIndex;
                }
                if (n == -1) return;
                string name = _combo.Items[n].ToString();
                Workbook wb = Global.Application.ActiveWorkbook;
                // The editor entry opens the Simulations property editor on the workbook, then
                // refills the list to show any additions or removals.
                if (string.Compare(name, _editString) == 0)
                {
                    TypeEditor.EditProperty(wb,
                        "Simulations",
                        Global.ExcelWin);
                    SimulationsChanged(wb);
                    return;
                }

                SimulationCollection simulations = wb.Simulations;
                // Names are compared case-sensitively; if names are duplicated, the first
                // simulation in the collection is chosen.
                foreach (ISimulation simulation in simulations)
                {
                    if (string.Compare(name, simulation.Name) == 0)
                    {
                        wb.ActiveSimulation = simulation;

                        break;
                    }
                }
            }
        }
        #endregion

        #endregion        

        private void mainPanel_Move(object sender, System.EventArgs e)
        {
        }

        private void mainPanel_Resize(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Turning this option on also releases the other button. true is passed so that
        /// UpdateGlobalState does not copy the state back into the buttons.
        /// </summary>
        private void alwaysOnTopExcelButton_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.mvostate.AlwaysOnTopExcel = this.alwaysOnTopExcelButton.Down;
            if (mvostate.AlwaysOnTopExcel)
                this.alwaysOnTopWindowsButton.Down = false;
            UpdateGlobalState(true);
        }

        /// <summary>
        /// Mirror of the handler above for the TopMost mode.
        /// </summary>
        private void alwaysOnTopWindowsButton_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.mvostate.AlwaysOnTopWindows = this.alwaysOnTopWindowsButton.Down;
            if (mvostate.AlwaysOnTopWindows)
                this.alwaysOnTopExcelButton.Down = false;
            UpdateGlobalState(true);
        }

        /// <summary>
        /// Does nothing unless the active controller offers a printable object. Shows a wait
        /// cursor, prints through PrintHelper when printing support is present or shows an
        /// information message otherwise, then restores the previous cursor.
        /// </summary>
        private void printButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.ActiveController == null || this.ActiveController.PrintableObject == null)
                return;

            Cursor cur = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            if (PrintHelper.IsPrintingAvailable)
            {
                PrintHelper.Print(this.ActiveController.PrintableObject);
            }
            else
            {
                string text = Global.GetString("XtraPrintLibNotFound", Global.TgtResStr.messageBox, this);
                string caption = Global.GetString("Information", Global.TgtResStr.messageBoxTitle, this);
                MessageBox.Show(this, text, caption, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }

            Cursor.Current = cur;
        }

        /// <summary>
        /// Same checks and cursor handling as printing, but opens a preview instead.
        /// </summary>
        private void printPreviewButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.ActiveController == null || this.ActiveController.PrintableObject == null)
                return;

            Cursor cur = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            if (PrintHelper.IsPrintingAvailable)
            {
                PrintHelper.ShowPreview(this.ActiveController.PrintableObject);
            }
            else
            {
                string text = Global.GetString("XtraPrintLibNotFound", Global.TgtResStr.messageBox, this);
                string caption = Global.GetString("Information", Global.TgtResStr.messageBoxTitle, this);
                MessageBox.Show(this, text, caption, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }

            Cursor.Current = cur;
        }

        /// <summary>
        /// Hides rather than closes, matching what a non-modal close does.
        /// </summary>
        private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Visible = false;
        }

        /// <summary>
        /// The help items run their commands by type through CommandHelper instead of through a
        /// button wrapper.
        /// </summary>
        private void btnHelpTraining_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CommandHelper.Execute(typeof(BelneLia.ASWXL.Commands.HelpTrainingCommand));
        }

        private void btnHelpSupport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CommandHelper.Execute(typeof(BelneLia.ASWXL.Commands.HelpSupportCommand));
        }

        private void btnHelpAbout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CommandHelper.Execute(typeof(BelneLia.ASWXL.Commands.AboutCommand));
        }

        private void exportZALDETIACacheXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Requires an active workbook. Reads the non-public ZALDETIACache property of the
            // simulation's runtime type by reflection. A type without it makes InvokeMember throw.
            ISimulation simulation = Global.Application.ActiveWorkbook.ActiveSimulation;
            if (simulation != null)
            {
                Type type = simulation.GetType();
                object zaldetiaCache = type.InvokeMember("ZALDETIACache", BindingFlags.NonPublic | BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty, null, simulation, null);
                if (zaldetiaCache != null)
                {
                    // Backup is called by reflection with no arguments; a result that is not a
                    // string counts as null, and nothing is saved.
                    string backup = zaldetiaCache.GetType().InvokeMember("Backup", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, zaldetiaCache, null) as string;
                    if (backup != null)
                    {
                        using (SaveFileDialog saveFileDlg = new SaveFileDialog())
                        {
                            saveFileDlg.CheckPathExists = true;
                            // InitialDirectory is set only for a non-empty working directory; the
                            // suggested file name is the simulation name plus .xml.
                            if (simulation.WorkingDirectory.Length > 0)
                            {
                                saveFileDlg.InitialDirectory = simulation.WorkingDirectory;
                            }
                            saveFileDlg.FileName = simulation.Name + ".xml";
                            saveFileDlg.RestoreDirectory = true;
                            saveFileDlg.AddExtension = true;
                            // The filter is the localized description followed by the xml pattern;
                            // if building it fails, the dialog has no filter.
                            try
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.Append(Global.GetString("XmlFileFileFilter", Global.TgtResStr.misc, "ModelVariableOrganizer"));
                                sb.Append(" (*.xml)|*.xml");
                                saveFileDlg.Filter = sb.ToString();
                            }
                            catch { }
                            DialogResult dr = saveFileDlg.ShowDialog();
                            if (dr == DialogResult.OK)
                            {
                                // File.CreateText overwrites an existing file and writes UTF-8.
                                using (StreamWriter sw = File.CreateText(saveFileDlg.FileName))
                                {
                                    sw.Write(backup);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the cache export, but it reads the non-public instance field _container
        /// instead of a property. An active workbook is needed here too.
        /// </summary>
        private void exportZALDETIAContainerXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ISimulation simulation = Global.Application.ActiveWorkbook.ActiveSimulation;
            if (simulation != null)
            {
                Type type = simulation.GetType();
                object zaldetiaContainer = type.InvokeMember("_container", BindingFlags.NonPublic | BindingFlags.Instance | System.Reflection.BindingFlags.GetField, null, simulation, null);
                if (zaldetiaContainer != null)
                {
                    string backup = zaldetiaContainer.GetType().InvokeMember("Backup", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, zaldetiaContainer, null) as string;
                    if (backup != null)
                    {
                        using (SaveFileDialog saveFileDlg = new SaveFileDialog())
                        {
                            saveFileDlg.CheckPathExists = true;
                            if (simulation.WorkingDirectory.Length > 0)
                            {
                                saveFileDlg.InitialDirectory = simulation.WorkingDirectory;
                            }
                            saveFileDlg.FileName = simulation.Name + ".xml";
                            saveFileDlg.RestoreDirectory = true;
                            saveFileDlg.AddExtension = true;
                            try
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.Append(Global.GetString("XmlFileFileFilter", Global.TgtResStr.misc, "ModelVariableOrganizer"));
                                sb.Append(" (*.xml)|*.xml");
                                saveFileDlg.Filter = sb.ToString();
                            }
                            catch { }
                            DialogResult dr = saveFileDlg.ShowDialog();
                            if (dr == DialogResult.OK)
                            {
                                using (StreamWriter sw = File.CreateText(saveFileDlg.FileName))
                                {
                                    sw.Write(backup);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks every show. When the active workbook lacks the ShowOrganizer feature, the attempt
        /// is logged and the form is kept hidden; with no active workbook, the form can be shown.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            if (value)
            {
                Workbook workbook = Global.Application.ActiveWorkbook;
                if ((workbook != null) && ( !workbook.CanAccessFeature("ShowOrganizer") ))
                {
                    workbook.LogAccessFailure("ShowOrganizer");
                    base.SetVisibleCore(false);
                    return;
                }
            }
            base.SetVisibleCore(value);
        }

        /// <summary>
        /// Runs on each show and hide. The first show installs the supplemental bars, and a show
        /// after a workbook change restores that workbook's selection. On hide the active
        /// controller saves workbook state; on show it is reactivated if needed and restores that
        /// state.
        /// </summary>
        private void ModelVariableOrganizer_VisibleChanged(object sender, System.EventArgs e)
        {
            // Initialize supplemental UI capbilities
            if (this.Visible && this._XtraBars == null)
            {
                _XtraBars = new XtraBarBuilder(this.barManager1, Global.Application.CommandBars);
                _XtraBars.Install(null);
            }

            // Ensure selected nav link is booted properly
            Workbook wb = Global.Application.ActiveWorkbook;
            // The flag is cleared before the assignment, so this runs once per pending reset.
            if (this.Visible && _needActiveLinkReset && (wb != null))
            {
                _needActiveLinkReset = false;
                this.SelectedNavItem = wb.Preferences["MVO.SelectedLink"] as string;
            }

            // Set the sub-controllers visible property
            if (this.ActiveController != null)
            {
                // PR # 238141 and 238145 Hiding
                if (this.Visible == false)
                {
                    // wb may be null when no workbook is active; it is passed on as it is.
                    this.ActiveController.SaveWorkbook(wb);
                }
                else
                {
                    if (this.ActiveController.Control != null)
                    {
                        // Reactivates only when the controller reports itself inactive or its
                        // control was hidden, which avoids a full activation on every show.
                        if (this.ActiveController.Active == false ||
                            this.ActiveController.Control.Visible == false)
                            this.ActiveController.Activate();
                    }
                    this.ActiveController.RestoreWorkbook(wb);
                }
            }
        }

        /// <summary>
        /// Shows or hides only the first test button; ShowButtonWhenAutomaticTest handles the whole
        /// group.
        /// </summary>
        public bool AutoTestButtonVisible
        {
            set
            {
                this.btnForAutomaticTest.Visible = value;
            }
        }

        /// <summary>
        /// Each AutoTest_ setter removes its key and then adds it, which replaces any earlier
        /// value; Hashtable.Add alone would throw on a duplicate key. The table is passed to the
        /// test assembly and cleared after a text-driven run.
        /// </summary>
        public int AutoTest_Module
        {
            set
            {
                this.ht.Remove("Module");
                this.ht.Add("Module", value);
            }
        }

        public int AutoTest_SelectStartRow
        {
            set
            {
                this.ht.Remove("SelectStartRow");
                this.ht.Add("SelectStartRow", value);
            }
        }

        public int AutoTest_SelectEndRow
        {
            set
            {
                this.ht.Remove("SelectEndRow");
                this.ht.Add("SelectEndRow", value);
            }
        }

        public int AutoTest_ChangeRowNumber
        {
            set
            {
                this.ht.Remove("ChangeRowNumber");
                this.ht.Add("ChangeRowNumber", value);
            }
        }

        public int AutoTest_ChangeColumnNumber
        {
            set
            {
                this.ht.Remove("ChangeColumnNumber");
                this.ht.Add("ChangeColumnNumber", value);
            }
        }

        public int AutoTest_GetRowNumber
        {
            set
            {
                this.ht.Remove("GetRowNumber");
                this.ht.Add("GetRowNumber", value);
            }
        }

        public int AutoTest_GetColumnNumber
        {
            set
            {
                this.ht.Remove("GetColumnNumber");
                this.ht.Add("GetColumnNumber", value);
            }
        }

        /// <summary>
        /// Last result returned by the test assembly, as text.
        /// </summary>
        private string _autoTest_ReturnValue;

        public string AutoTest_ReturnValue
        {
            get
            {
                return this._autoTest_ReturnValue;
            }
        }

        public string AutoTest_ChangeValue
        {
            set
            {
                this.ht.Remove("ChangeValue");
                this.ht.Add("ChangeValue", value);
            }
        }

        public string AutoTest_ChangeValue4Row
        {
            set
            {
                this.ht.Remove("ChangeValue4Row");
                this.ht.Add("ChangeValue4Row", value);
            }
        }

        /// <summary>
        /// Loads the test assembly by name, creates its AutomaticTest type and calls MainTest(this
        /// form, ht) by reflection; a non-null result is stored and shown in the result box. On an
        /// exception it shows a message box, preferring the inner exception's message, because
        /// InvokeMember wraps exceptions thrown by the target method.
        /// </summary>
        private void btnForAutomaticTest_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Reflection.Assembly ass = System.Reflection.Assembly.Load("AutomaticTest4ASW");
                if (ass != null)
                {
                    object obj = ass.CreateInstance("BelneLia.AutomaticTest4ASW.AutomaticTest");
                    if (obj != null)
                    {
                        System.Type thisType = obj.GetType();

                        System.Reflection.BindingFlags bindFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod;

                        object returnValue = thisType.InvokeMember("MainTest", bindFlags, null, obj, new object[] { this, this.ht });

                        if (returnValue != null)
                        {
                            this._autoTest_ReturnValue = returnValue.ToString();
                            this.txtTestReturnValue.Text = this._autoTest_ReturnValue;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Could not find the AutomaticTest4ASW assembly");
                }
            }
            catch (System.Exception ex)
            {
                string msg = ex.Message;
                if (ex.InnerException != null)
                {
                    msg = ex.InnerException.Message;
                }
                MessageBox.Show(msg, Global.AppDisplayName);
            }
        }

        /// <summary>
        /// Parses the key box. "get_SelectedNavItem" shows the current selection, and any other
        /// get_ text does nothing. Otherwise the text is '$'-separated key:value pairs. Example:
        /// "AutoTest_Module:3$AutoTest_GetRowNumber:5" stores Module="3" and GetRowNumber="5" as
        /// strings, runs the test and clears ht.
        /// </summary>
        private void btnForAutomaticTest2_Click(object sender, System.EventArgs e)
        {
            string txtContents = this.txtTestKeyValue.Text.Trim();
            if (txtContents.Length == 0)
            {
                MessageBox.Show(Global.GetString("TheKeytxtBoxCantBeEmpty", Global.TgtResStr.messageBox, "ModelVariableOrganizer"), Global.AppDisplayName);
                return;
            }

            try
            {
                if (txtContents.StartsWith("get_"))
                {
                    if (txtContents.Substring(4).Equals("SelectedNavItem"))
                    {
                        this.txtTestReturnValue.Text = this.SelectedNavItem;
                    }
                    return;
                }

                System.Collections.Generic.IList<string> allValuesSplitted = txtContents.Split('$');
                if (allValuesSplitted == null)
                {
                    MessageBox.Show(Global.GetString("EncounterErrorWhenSplitKV", Global.TgtResStr.messageBox, "ModelVariableOrganizer"), Global.AppDisplayName);
                    return;
                }

                foreach (string valueSplitted in allValuesSplitted)
                {
                    System.Collections.Generic.IList<string> kvSplitted = valueSplitted.Split(':');
                    // A pair without exactly one ':' stops processing, so later pairs are ignored
                    // while earlier ones stay applied.
                    if (kvSplitted == null || kvSplitted.Count != 2)
                    {
                        break;
                    }
                    string key = kvSplitted[0];
                    string value = kvSplitted[1];

                    if (key.StartsWith("AutoTest"))
                    {
                        // Substring(9) drops "AutoTest" plus the character after it, so
                        // "AutoTest_Module" becomes "Module".
                        key = key.Substring(9);
                        this.ht.Remove(key);
                        this.ht.Add(key, value);
                    }
                    else
                    {
                        System.Type thisType = this.GetType();
                        // Other keys set the public property of that name to the string value by
                        // reflection. An unknown name gives null, and a non-string property
                        // rejects the string; both reach the catch and its message box.
                        System.Reflection.PropertyInfo pi = thisType.GetProperty(key);
                        pi.SetValue(this, value, null);
                    }
                }
                if (this.ht.Count > 0) //Avoid opening an error window confusing
                {
                    // PerformClick runs the same handler as a user click, so the result lands in
                    // the result box.
                    this.btnForAutomaticTest.PerformClick();
                    this.ht.Clear();
                }

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Global.AppDisplayName);
            }
        }

        /// <summary>
        /// Looks for AutomaticTest4ASW.dll in the directory of the executing assembly and shows the
        /// six test controls only when that file exists.
        /// </summary>
        private void ShowButtonWhenAutomaticTest()
        {
            // Location is the full file path; cutting it at the last backslash gives its
            // directory.
            string iniPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            iniPath = iniPath.Substring(0, iniPath.LastIndexOf(@"\"));
            iniPath = iniPath + @"\AutomaticTest4ASW.dll";

            if (System.IO.File.Exists(iniPath))
            {
                this.btnForAutomaticTest.Visible = true;
                this.btnForAutomaticTest2.Visible = true;
                this.txtTestKeyValue.Visible = true;
                this.txtTestReturnValue.Visible = true;
                this.gbKey.Visible = true;
                this.gbValue.Visible = true;
            }
            else
            {
                this.btnForAutomaticTest.Visible = false;
                this.btnForAutomaticTest2.Visible = false;
                this.txtTestKeyValue.Visible = false;
                this.txtTestReturnValue.Visible = false;
                this.gbKey.Visible = false;
                this.gbValue.Visible = false;
            }

        }

        private BoolI18nTypeDescriptionProvider _boolI18nTypeDescriptionProvider;

        /// <summary>
        /// Handler for the debug menu's property-info export; it reports failure when GetPropInfo
        /// returns false.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool done = GetPropInfo();

            if (!done)
            {
                MessageBox.Show(Global.GetString("NotSuccessful", Global.TgtResStr.messageBox, "ModelVariableOrganizer"), Global.AppDisplayName);
            }
        }

        /// <summary>
        /// Reads a text file of type names, one per line, and writes one record for each public
        /// property of each resolved type into All_Prop_Info.txt beside that file, overwriting it.
        /// Returns false when no file is chosen, or when the user asks for variable info while no
        /// workbook is active.
        /// </summary>
        private bool GetPropInfo()
        {
            string title = "Select Text File With List of Classes to Retrieve Properties Of";
            string txtPath = string.Empty;
            using (OpenFileDialog openFileDlg = new OpenFileDialog())
            {
                openFileDlg.Title = title;
                openFileDlg.Multiselect = false;
                if (
                    System.IO.Directory.Exists(@"c:\dbGetPropInfo")
                    )
                    openFileDlg.InitialDirectory = @"c:\dbGetPropInfo";
                if (openFileDlg.ShowDialog() == DialogResult.OK)
                {
                    txtPath = openFileDlg.FileName;
                }
            }

            if (string.IsNullOrEmpty(txtPath) || !System.IO.File.Exists(txtPath))
                return false;


            List<string> clsStrs = new List<string>();
            List<Type> clsTypes = new List<Type>();

            string curLine = string.Empty;
            Type curType = null;
            using (StreamReader sr = File.OpenText(txtPath))
            {
                while ((curLine = sr.ReadLine()) != null)
                {
                    // Lines are trimmed after the empty check. Names that do not resolve, or that
                    // make Type.GetType throw, are skipped silently.
                    if (!string.IsNullOrEmpty(curLine))
                    {
                        curLine = curLine.Trim();
                        curType = null;
                        try
                        {
                            curType = System.Type.GetType(curLine);
                        }
                        catch
                        {
                        }
                        if (curType != null)
                        {
                            clsTypes.Add(curType);
                            clsStrs.Add(curLine);
                        }
                    }
                }
            }

            StringBuilder propInfoAll = new StringBuilder();
            // The first output line is the header "Property".
            propInfoAll.AppendLine("Property");
            int cnt = clsStrs.Count;
            for (int i = 0; i < cnt; i++)
            {
                // GetProperties returns all public properties, including inherited and static
                // ones.
                PropertyInfo[] infos = clsTypes[i].GetProperties();
                foreach (PropertyInfo info in infos)
                {
                    //::p_prefix[@Class[@Property[@Display name[@Category[@Description<<<<<<
                    propInfoAll.Append("<<<<<");
                    propInfoAll.Append(clsTypes[i].Name);//Class
                    propInfoAll.Append("_|_");
                    propInfoAll.Append(info.Name);//Property
                    propInfoAll.Append("_|_");

                    Type dn = typeof(System.ComponentModel.DisplayNameAttribute);
                    object objDspLvl = info.GetCustomAttributes(dn, false);
                    // Only the first DisplayName, Category or Description attribute counts; a
                    // missing one leaves that field empty between the separators.
                    if (objDspLvl is System.ComponentModel.DisplayNameAttribute[])
                    {
                        System.ComponentModel.DisplayNameAttribute[] dnAttrs = objDspLvl as System.ComponentModel.DisplayNameAttribute[];
                        if (dnAttrs != null && dnAttrs.Length > 0)
                        {
                            propInfoAll.Append(dnAttrs[0].DisplayName);
                        }
                    }

                    propInfoAll.Append("_|_");

                    Type cat = typeof(System.ComponentModel.CategoryAttribute);
                    object objCat = info.GetCustomAttributes(cat, false);
                    if (objCat is System.ComponentModel.CategoryAttribute[])
                    {
                        System.ComponentModel.CategoryAttribute[] catAttrs = objCat as System.ComponentModel.CategoryAttribute[];
                        if (catAttrs != null && catAttrs.Length > 0)
                        {
                            propInfoAll.Append(catAttrs[0].Category);
                        }
                    }

                    propInfoAll.Append("_|_");

                    Type desc = typeof(System.ComponentModel.DescriptionAttribute);
                    object objDesc = info.GetCustomAttributes(desc, false);
                    if (objDesc is System.ComponentModel.DescriptionAttribute[])
                    {
                        System.ComponentModel.DescriptionAttribute[] descAttrs = objDesc as System.ComponentModel.DescriptionAttribute[];
                        if (descAttrs != null && descAttrs.Length > 0)
                        {
                            propInfoAll.Append(descAttrs[0].Description);
                        }
                    }
                    propInfoAll.Append(">>>>>");
                    propInfoAll.Append("\r\n");
                }
            }
            // Only Yes appends model-variable info; No and Cancel both skip it and still write the
            // file.
            if (
                MessageBox.Show(Global.GetString("AppendModelVariablePropertyInfoFromSimTypes", Global.TgtResStr.messageBox, "ModelVariableOrganizer"),
                    Global.GetString("ModelVariableProperties", Global.TgtResStr.messageBoxTitle, "ModelVariableOrganizer"),
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (Global.Application.ActiveWorkbook == null)
                {
                    MessageBox.Show(Global.GetString("ThereMustBeAnActiveWB", Global.TgtResStr.messageBox, "ModelVariableOrganizer"));
                    return false;
                }
                string propOfModelVarCtrl = GetVarPropInfo();
                propInfoAll.Append(propOfModelVarCtrl);
            }

            // Output goes to the list file's directory under a fixed name.
            string location = Path.GetDirectoryName(txtPath);
            string txtFile = string.Concat(location, @"\", "All_Prop_Info.txt");
            FileInfo file = new FileInfo(txtFile);
            StreamWriter wt = file.CreateText();


            wt.Write(propInfoAll.ToString());
            wt.Close();

            MessageBox.Show(Global.GetString("ResultsSavedTo", Global.TgtResStr.messageBox, "ModelVariableOrganizer")
                + "\r\n\r\n" + txtFile);


            return true;
        }

        /// <summary>
        /// Builds model-variable records in three groups. First come property descriptors gathered
        /// for each name in appTypes, keeping the first descriptor per name in array order. Then
        /// come the names in autoProps, then DataTable columns of the active workbook's
        /// ModelVariableController that are not listed yet. Returns an empty string, after a
        /// message, when no workbook is active.
        /// </summary>
        private string GetVarPropInfo()
        {
            //To make sure the shown property words are: 
            //All Variable + Additional Variable + Pre-defined SysFunc Variable + ModelVariableController.DataTable
            List<string> varProps = new List<string>();
            List<string> listedProps = new List<string>();
            List<PropertyDescriptor> cc2PDs = new List<PropertyDescriptor>();
            string[] appTypes = new string[] { 
                "LanroVex", 
                "HYSYS", 
                "AspenModeler", 
                "HEDR" 
            };
            Dictionary<string, PropertyDescriptor> propNameDic = new Dictionary<string, PropertyDescriptor>();
            foreach (string appType in appTypes)
            {
                // A null descriptor collection for a name is skipped.
                PropertyDescriptorCollection pdc = ZALDETIAVariablePropertyDescriptorHelper.GetProperties(appType);
                if (pdc != null)
                {
                    foreach (PropertyDescriptor pd in pdc)
                    {
                        // Attribute names of variable descriptors are collected into varProps.
                        if (pd is VariablePropertyDescriptor)
                        {
                            VariablePropertyDescriptor vpd = pd as VariablePropertyDescriptor;
                            string att = vpd.Attribute;
                            if (!string.IsNullOrEmpty(att) && !varProps.Contains(att))
                                varProps.Add(att);
                        }

                        string pdn = pd.Name;
                        if (!string.IsNullOrEmpty(pdn) && !propNameDic.ContainsKey(pdn))
                        {
                            cc2PDs.Add(pd);
                            propNameDic.Add(pdn, pd);
                        }
                    }
                }
            }
            List<string> adVars = new List<string>();
            List<string> autoProps = new List<string>();
            foreach (string adVar in adVars)
            {
                if (!string.IsNullOrEmpty(adVar) && adVar.Length > 0)
                {
                    string adVarn = adVar;
                    if (char.IsLower(adVar, 0))
                        adVarn = StringUtils.MixCase(adVar);
                    if (!varProps.Contains(adVar) && !propNameDic.ContainsKey(adVarn))
                    {
                        varProps.Add(adVar);
                        propNameDic.Add(adVarn, null);
                        autoProps.Add(adVarn);
                    }
                }
            }

            StringBuilder sb = new StringBuilder();
            foreach (PropertyDescriptor cc2PD in cc2PDs)
            {
                sb.AppendLine(GetPropLine("ModelVariableController", cc2PD.Name, cc2PD.DisplayName, cc2PD.Category, cc2PD.Description));
                listedProps.Add(cc2PD.Name);
            }
            foreach (string varProp in autoProps)
            {
                sb.AppendLine(GetPropLine("ModelVariableController", varProp, varProp, string.Empty, string.Empty));
                listedProps.Add(varProp);
            }
            if (Global.Application.ActiveWorkbook == null)
            {
                MessageBox.Show(Global.GetString("ThereMustBeAnActiveWB", Global.TgtResStr.messageBox, "ModelVariableOrganizer"));
                return string.Empty;
            }
            // A column already listed by name is skipped. Otherwise its Caption is the display
            // name, or the column name when the caption is empty.
            foreach (DataColumn dc in Global.Application.ActiveWorkbook.DataSetController.ModelVariableController.DataTable.Columns)
            {
                if (!listedProps.Contains(dc.ColumnName))
                {
                    string display = dc.Caption;
                    if (string.IsNullOrEmpty(display))
                        display = dc.ColumnName;
                    sb.AppendLine(GetPropLine("ModelVariableController", dc.ColumnName, display, string.Empty, string.Empty));
                    listedProps.Add(dc.ColumnName);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns one record without a line break, with the fields joined by _|_ between
        /// &lt;&lt;&lt;&lt;&lt; and &gt;&gt;&gt;&gt;&gt;. Example: ("C", "P", "D", "", "") gives
        /// &lt;&lt;&lt;&lt;&lt;C_|_P_|_D_|__|_&gt;&gt;&gt;&gt;&gt;.
        /// </summary>
        private string GetPropLine(string cls, string name, string dispName, string cat, string desc)
        {
            //::p_prefix[@Class[@Property[@Display name[@Category[@Description<<<<<<
            StringBuilder sb = new StringBuilder();
            sb.Append("<<<<<");
            sb.Append(cls);//Class
            sb.Append("_|_");
            sb.Append(name);//Property
            sb.Append("_|_");
            sb.Append(dispName);
            sb.Append("_|_");
            sb.Append(cat);
            sb.Append("_|_");
            sb.Append(desc);
            sb.Append(">>>>>");
            return sb.ToString();
        }


        private void exportASWDataTableInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ExportDataTableInfo();
        }

        /// <summary>
        /// Concatenates the column info of each table and asks where to save it. With no active
        /// workbook the list is empty, and empty text is still offered for saving.
        /// </summary>
        private void ExportDataTableInfo()
        {
            
            StringBuilder sbAll = new StringBuilder();

            foreach (DataTable dt in this.GetDataRowDataTables())
            {
                sbAll.Append(this.GetFieldInfoForTable(dt));
                sbAll.AppendLine("");
            }

            this.PromptSaveTextFile(sbAll.ToString());
        }

        /// <summary>
        /// Returns the four typed tables of the active workbook's DataSet in a fixed order, or an
        /// empty list after a message when no workbook is active.
        /// </summary>
        private List<DataTable> GetDataRowDataTables()
        {
            // E.g. ModelVariableDataSet.Tag2ModelDataTable
            List<DataTable> rvalue = new List<DataTable>();

            if (Global.Application.ActiveWorkbook == null)
            {
                MessageBox.Show(Global.GetString("MustActivateWorkBookForThisWork", Global.TgtResStr.messageBox, "ModelVariableOrganizer"));
                return new List<DataTable>();
            }

            rvalue.Add(Global.Application.ActiveWorkbook.DataSet.Tag2Model);
            rvalue.Add(Global.Application.ActiveWorkbook.DataSet.TagVariable);
            rvalue.Add(Global.Application.ActiveWorkbook.DataSet.TagVarTable);
            rvalue.Add(Global.Application.ActiveWorkbook.DataSet.Tag2ModelTable);

            return rvalue;
        }

        /// <summary>
        /// Cancelling the dialog saves nothing, and write errors are shown after the localized
        /// Error prefix. DefaultExt adds .txt when the chosen name has no extension.
        /// </summary>
        private void PromptSaveTextFile(string txtToSave)
        {
            string title = "Save information to file";
            string saveFile = string.Empty;
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Title = title;
                dlg.AddExtension = true;
                dlg.DefaultExt = "txt";
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                saveFile = dlg.FileName;
            }

            try
            {
                using (StreamWriter sw = File.CreateText(saveFile))
                {
                    sw.Write(txtToSave);
                }
            }
            catch (System.Exception X)
            {
                MessageBox.Show(Global.GetString("Error", Global.TgtResStr.messageBox, "ModelVariableOrganizer") + X.Message);
            }
        }

        /// <summary>
        /// For each table it writes a header line with the table name, one summary line per column,
        /// and a generated property declaration for each column, separated by blank lines.
        /// </summary>
        private string GetFieldInfoForTable(DataTable dt)
        {
            StringBuilder sbDtColsProp = new StringBuilder();
            StringBuilder sbTheOutput = new StringBuilder();
            foreach (DataColumn dc in dt.Columns)
            {
                DataTableFieldInfo fi = new DataTableFieldInfo(dc);
                sbDtColsProp.AppendLine(fi.GetSummary());
                sbTheOutput.AppendLine(fi.GeneratePropertyDeclaration());
                sbTheOutput.AppendLine("");
            }

            StringBuilder sbForOutput = new StringBuilder();
            sbForOutput.AppendLine("");
            sbForOutput.Append("==========  ");
            sbForOutput.Append(dt.TableName);
            sbForOutput.Append("  ==========");
            sbForOutput.AppendLine("");
            sbForOutput.AppendLine(sbDtColsProp.ToString());
            sbForOutput.AppendLine("");
            sbForOutput.AppendLine(sbTheOutput.ToString());
            sbForOutput.AppendLine("");
            return sbForOutput.ToString();
        }

        #region class DataTableFieldInfo
        /// <summary>
        /// Holds one column's metadata and renders it as text. Built from a DataColumn it takes the
        /// name, caption, data type and ReadOnly flag; Browsable stays true, and Category and
        /// Description stay empty, so those attribute lines are left out.
        /// </summary>
        class DataTableFieldInfo
        {
            public string FieldName { get; set; }
            public string Caption { get; set; }
            public string Category { get; set; }
            public string Description { get; set; }
            public Type FieldType { get; set; }
            public bool Browsable { get; set; }
            public bool ReadOnly { get; set; }

            public DataTableFieldInfo()
            {
                this.InitVals();
            }

            public DataTableFieldInfo(DataColumn dc)
            {
                this.InitVals();
                this.FieldName = dc.ColumnName;
                this.Caption = dc.Caption;
                this.FieldType = dc.DataType;
                this.ReadOnly = dc.ReadOnly;
            }

            private void InitVals()
            {
                this.FieldName = string.Empty;
                this.Caption = string.Empty;
                this.FieldType = null;
                this.Browsable = true;
                this.Category = string.Empty;
                this.Category = string.Empty;
                this.ReadOnly = false;
            }

            /// <summary>
            /// Generates C# source for a property over the row. Example: a writable string column
            /// Name with caption Tag Name yields [Browsable(true)], [DisplayName("Tag Name")],
            /// public String Name, a getter returning _ownerRow.Name, and a setter assigning
            /// _owner["Name"]. A ReadOnly column gets no setter.
            /// </summary>
            public string GeneratePropertyDeclaration()
            {
                StringBuilder sb = new StringBuilder();
                if (this.Browsable)
                {
                    sb.AppendLine("[Browsable(true)]");
                }
                else
                {
                    sb.AppendLine("[Browsable(false)]");
                }

                sb.Append("[DisplayName(\"");
                sb.Append(this.Caption);
                sb.Append("\")]\r\n");

                if (!string.IsNullOrEmpty(this.Category))
                {
                    sb.Append("[Category(\"");
                    sb.Append(this.Category);
                    sb.Append("\")]\r\n");
                }

                if (!string.IsNullOrEmpty(this.Description))
                {
                    sb.Append("[Description(\"");
                    sb.Append(this.Description);
                    sb.Append("\")]\r\n");
                }


                sb.Append("public ");
                sb.Append(this.FieldType.Name);
                sb.Append(" ");
                sb.Append(this.FieldName);
                sb.Append("\r\n");

                sb.Append("{\r\n\tget{return _ownerRow.");
                sb.Append(this.FieldName);
                sb.Append(";}\r\n");

                if (!this.ReadOnly)
                {
                    sb.Append("\tset{_owner[\"");
                    sb.Append(this.FieldName);
                    sb.Append("\"]");
                    sb.Append("=value;}\r\n");
                }

                sb.Append("}");

                return sb.ToString();
            }

            /// <summary>
            /// Semicolon-terminated summary; the same column gives Name;String;Tag Name;. FieldType
            /// must be set, as the DataColumn constructor does.
            /// </summary>
            public string GetSummary()
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(this.FieldName);
                sb.Append(";");
                sb.Append(this.FieldType.Name);
                sb.Append(";");
                sb.Append(this.Caption);
                sb.Append(";");
                return sb.ToString();
            }
        }
        #endregion
    }
}
