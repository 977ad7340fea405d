using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Collections.Specialized;
using Microsoft.Win32;

using Belnelia.EnterpriseConnect.MelneLio;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
using Belnelia.EnterpriseConnect.MelneLio.Transports.IntegrationFramework.Configuration;
using Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl;
using Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel;
using Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl;
using log4net;

namespace Belnelia.EnterpriseConnect.MelneLio.Gui
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		#region System generated variables
		private System.Windows.Forms.StatusBar statusBar1;
		private System.Windows.Forms.ToolBar toolBar1;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Panel pnlUpperRight;
		private System.Windows.Forms.ToolBarButton tbBtnOpen;
		private System.Windows.Forms.ToolBarButton tbBtnSave;
		private System.Windows.Forms.Splitter splitterRight;
		private System.Windows.Forms.ToolBarButton tbBtnDelete;
		private System.Windows.Forms.Panel pnlLowerRight;
		private System.Windows.Forms.TreeView tvwCfg;
		private System.Windows.Forms.Panel pnlLeft;
		private System.Windows.Forms.Panel pnlRight;
		#endregion
		private readonly ILog mLogger = LogManager.GetLogger(typeof(MainForm));

		#region Variables

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.MenuItem miOpen;
		private System.Windows.Forms.MenuItem miSave;
		private System.Windows.Forms.MenuItem miSaveAs;
		private System.Windows.Forms.MenuItem miClose;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Splitter splitterLeft;
		private System.Windows.Forms.Splitter splitterMid;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		/// <summary>
		/// Adapter being edited. CreateAdapter replaces it, but only after shutting the previous
		/// one down. Tree population, saving, importing and the assembly browser all read it.
		/// </summary>
		private Adapter mAdapter;

		/// <summary>
		/// Holds one editor panel per category node, created in InitializeTree. Its ActivePanel is
		/// what GetAdapterPanel() returns, and every command and event handler in this form acts on
		/// that panel.
		/// </summary>
		private AdapterPanels mAdapPanels;
		private MelneLioListView lvwColl;
		/// <summary>
		/// Replaced by a new list view each time AddTemplateGroupView runs. It lives inside
		/// gpnlTmpl, and each of its rows carries the template object in Tag.
		/// </summary>
		private MelneLioListView lvwTmpl;
		private System.Windows.Forms.ContextMenu cmuLV;
		private System.Windows.Forms.MenuItem cmiNew;
		private System.Windows.Forms.MenuItem cmiDel;
		private System.Windows.Forms.MenuItem cmiDel2;
		private System.Windows.Forms.MenuItem cmiCopy;
		/// <summary>
		/// Defers the start of naming a new or copied row to a tick after the selection change that
		/// created it. BeginLabelEdit stops it on the first tick.
		/// </summary>
		private System.Windows.Forms.Timer tmrLabelEdit;
		private System.Windows.Forms.MenuItem miValidate;
		private System.Windows.Forms.StatusBarPanel statusBarPanel1;
		private System.Windows.Forms.ToolBarButton tbSeparator;
		private System.Windows.Forms.MenuItem cmiView;
		private System.Windows.Forms.MenuItem cmiViewIcons;
		private System.Windows.Forms.MenuItem cmiViewList;
		private System.Windows.Forms.MenuItem cmiViewDetails;
		private System.Windows.Forms.MenuItem cmiSeparator01;
		/// <summary>
		/// Snapshot of the list's reorder and drop settings, taken by SaveControlStates when a
		/// panel becomes dirty. RestoreControlStates puts them back after Apply or Reset.
		/// </summary>
		private bool mAllowRowReorder;
		private bool mAllowDrop;
		/// <summary>
		/// True only between SaveControlStates and RestoreControlStates. A restore with no prior
		/// save, or a second restore, therefore does nothing.
		/// </summary>
		private bool mStateValid;
		/// <summary>
		/// Holds the list context menu's items while that menu is emptied during an edit. It has
		/// five slots, matching the five items cmuLV is built with (View, separator, New, Copy,
		/// Delete).
		/// </summary>
		private MenuItem[] mMenuItems = new MenuItem[5];
		private System.Windows.Forms.MenuItem miViewIcons;
		private System.Windows.Forms.MenuItem miViewList;
		private System.Windows.Forms.MenuItem miViewDetails;
		private System.Windows.Forms.MenuItem miFile;
		private System.Windows.Forms.MenuItem miView;
		private System.Windows.Forms.MenuItem miTools;
		private System.Windows.Forms.MenuItem miHelp;
		/// <summary>
		/// Command-line arguments, stored by Main and read once in Form_Load: a file path, then
		/// optionally a tree node text, then optionally a list row text.
		/// </summary>
		private string[] mCommandQueue;
		private System.Windows.Forms.StatusBarPanel statusBarPanel2;
		private System.Windows.Forms.ToolBarButton tbSeparator2;
		private System.Windows.Forms.ContextMenu cmuViews;
		private System.Windows.Forms.MenuItem cmiIcons;
		private System.Windows.Forms.MenuItem cmiList;
		private System.Windows.Forms.MenuItem cmiDetails;
		private System.Windows.Forms.ToolBarButton tbBtnViews;
		private System.Windows.Forms.MenuItem miAbout;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.ContextMenu cmuService;
		/// <summary>
		/// Class picker used to name new logger services. BeginLabelEdit creates it lazily and
		/// reuses it until it is disposed.
		/// </summary>
		private AssemblyBrowser mAsmBrowser;
		private MenuItem mnuShowTemplates;
		private MenuItem miSep2;
		private MenuItem menuItem2;
		/// <summary>
		/// MenuItems for recent files, most recent first, with at most iRecentDocumentNum entries.
		/// These same objects are inserted into the File menu, and menuItem_Click matches them by
		/// reference.
		/// </summary>
		private ArrayList mRecentDocuments;
		/// <summary>
		/// Caps the recent list length and the highest DocumentN registry value that is read back.
		/// </summary>
		private int iRecentDocumentNum = 5;
		private System.Windows.Forms.MenuItem miImport;
		private System.Windows.Forms.Panel pnlStatus;
		private System.Windows.Forms.Label lblServiceName;
		private System.Windows.Forms.MenuItem miMaximizedService;
		private System.Windows.Forms.MenuItem menuItem3;
		#region Adapter Panel related variables
		private TemplatePanel gpnlTmpl;
		#endregion
		/// <summary>
		/// Clickable label in the editor header that toggles the maximized editor. Its image
		/// switches between maximize and restore.
		/// </summary>
		private System.Windows.Forms.Label lblMaximize;
		#endregion

		/// <summary>
		/// MainForm Constructor
		/// </summary>
		public MainForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//Initialize ImageLists at various places
			tvwCfg.ImageList = Resources.Instance.ilItemSmall;
			lvwColl.LargeImageList = Resources.Instance.ilItemLarge;
			lvwColl.SmallImageList = Resources.Instance.ilItemSmall;
			lblMaximize.ImageList = Resources.Instance.ilItemSmall;
			lblMaximize.ImageIndex = Resources.IMAGE_WINDOW_MAXIMIZE;
			#region Init ListView
			lvwColl.View = View.LargeIcon;
			#endregion

			#region Init ToolBar
			this.toolBar1.ImageList = Resources.Instance.ilToolBar;
			this.tbBtnOpen.ImageIndex = Resources.IMAGE_OPEN;
			this.tbBtnSave.ImageIndex = Resources.IMAGE_SAVE;
			this.tbBtnDelete.ImageIndex = Resources.IMAGE_DELETE;
			this.tbBtnViews.ImageIndex = Resources.IMAGE_VIEWS;
			#endregion

			// Creates an empty adapter (null path) before the panels exist, because
			// InitializeAdapterPanels hands mAdapter to each panel's Initialize.
			CreateAdapter(null);

			#region Initiate AdapterPanels
			// InitializeTree fills this container. Parenting it to the lower right pane is what
			// places the active editor there.
			mAdapPanels = new AdapterPanels();

			mAdapPanels.Parent = pnlLowerRight;
			#endregion

			#region Initiate Tree
			// Must follow the creation of mAdapPanels: it creates one panel per category node,
			// tags the node with it, and adds the Templates child folders.
			InitializeTree();
			#endregion

			// Runs after InitializeTree so every registered panel gets bound to the adapter and
			// wired to this form's handlers.
			InitializeAdapterPanels();

			InitializeRecentDocuments();

			// Reads the saved window settings and replays them through PerformClick, so the same
			// menu handlers that serve a user click also set the layout.
			ChangeRegistrySettings(false);
		}

		/// <summary>
		/// Clean up any resources being used.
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Custom Services");
			System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Global Variables");
			System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Transport Services");
			System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Central");
			System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Loggers");
			System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Appenders");
			System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Local", new System.Windows.Forms.TreeNode[] {
            treeNode5,
            treeNode6});
			System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Logging", new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode7});
			System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Publication Services");
			System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Subscription Services");
			System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Request Services");
			System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Response Services");
			System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Timer Services");
			System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Alias Services");
			System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("XSLT Extension Objects");
			System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Adapter", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode15});
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanel2 = new System.Windows.Forms.StatusBarPanel();
			this.toolBar1 = new System.Windows.Forms.ToolBar();
			this.tbBtnOpen = new System.Windows.Forms.ToolBarButton();
			this.tbBtnSave = new System.Windows.Forms.ToolBarButton();
			this.tbSeparator = new System.Windows.Forms.ToolBarButton();
			this.tbBtnDelete = new System.Windows.Forms.ToolBarButton();
			this.tbSeparator2 = new System.Windows.Forms.ToolBarButton();
			this.tbBtnViews = new System.Windows.Forms.ToolBarButton();
			this.cmuViews = new System.Windows.Forms.ContextMenu();
			this.cmiIcons = new System.Windows.Forms.MenuItem();
			this.cmiList = new System.Windows.Forms.MenuItem();
			this.cmiDetails = new System.Windows.Forms.MenuItem();
			this.pnlLeft = new System.Windows.Forms.Panel();
			this.tvwCfg = new System.Windows.Forms.TreeView();
			this.splitterLeft = new System.Windows.Forms.Splitter();
			this.gpnlTmpl = new Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.TemplatePanel();
			this.splitterMid = new System.Windows.Forms.Splitter();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.pnlLowerRight = new System.Windows.Forms.Panel();
			this.pnlStatus = new System.Windows.Forms.Panel();
			this.lblMaximize = new System.Windows.Forms.Label();
			this.lblServiceName = new System.Windows.Forms.Label();
			this.splitterRight = new System.Windows.Forms.Splitter();
			this.pnlUpperRight = new System.Windows.Forms.Panel();
			this.lvwColl = new Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.MelneLioListView();
			this.cmuLV = new System.Windows.Forms.ContextMenu();
			this.cmiView = new System.Windows.Forms.MenuItem();
			this.cmiViewIcons = new System.Windows.Forms.MenuItem();
			this.cmiViewList = new System.Windows.Forms.MenuItem();
			this.cmiViewDetails = new System.Windows.Forms.MenuItem();
			this.cmiSeparator01 = new System.Windows.Forms.MenuItem();
			this.cmiNew = new System.Windows.Forms.MenuItem();
			this.cmiCopy = new System.Windows.Forms.MenuItem();
			this.cmiDel = new System.Windows.Forms.MenuItem();
			this.cmiDel2 = new System.Windows.Forms.MenuItem();
			this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.miFile = new System.Windows.Forms.MenuItem();
			this.miOpen = new System.Windows.Forms.MenuItem();
			this.miSave = new System.Windows.Forms.MenuItem();
			this.miSaveAs = new System.Windows.Forms.MenuItem();
			this.miImport = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.miSep2 = new System.Windows.Forms.MenuItem();
			this.miClose = new System.Windows.Forms.MenuItem();
			this.miView = new System.Windows.Forms.MenuItem();
			this.miViewIcons = new System.Windows.Forms.MenuItem();
			this.miViewList = new System.Windows.Forms.MenuItem();
			this.miViewDetails = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.mnuShowTemplates = new System.Windows.Forms.MenuItem();
			this.miMaximizedService = new System.Windows.Forms.MenuItem();
			this.miTools = new System.Windows.Forms.MenuItem();
			this.miValidate = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.miHelp = new System.Windows.Forms.MenuItem();
			this.miAbout = new System.Windows.Forms.MenuItem();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.tmrLabelEdit = new System.Windows.Forms.Timer(this.components);
			this.cmuService = new System.Windows.Forms.ContextMenu();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
			this.pnlLeft.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlLowerRight.SuspendLayout();
			this.pnlStatus.SuspendLayout();
			this.pnlUpperRight.SuspendLayout();
			this.SuspendLayout();
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 444);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.statusBarPanel1,
            this.statusBarPanel2});
			this.statusBar1.ShowPanels = true;
			this.statusBar1.Size = new System.Drawing.Size(992, 19);
			this.statusBar1.TabIndex = 4;
			// 
			// statusBarPanel1
			// 
			this.statusBarPanel1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.statusBarPanel1.Name = "statusBarPanel1";
			this.statusBarPanel1.Width = 876;
			// 
			// statusBarPanel2
			// 
			this.statusBarPanel2.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.statusBarPanel2.Name = "statusBarPanel2";
			// 
			// toolBar1
			// 
			this.toolBar1.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.toolBar1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.tbBtnOpen,
            this.tbBtnSave,
            this.tbSeparator,
            this.tbBtnDelete,
            this.tbSeparator2,
            this.tbBtnViews});
			this.toolBar1.ButtonSize = new System.Drawing.Size(24, 16);
			this.toolBar1.DropDownArrows = true;
			this.toolBar1.Location = new System.Drawing.Point(0, 0);
			this.toolBar1.Name = "toolBar1";
			this.toolBar1.ShowToolTips = true;
			this.toolBar1.Size = new System.Drawing.Size(992, 28);
			this.toolBar1.TabIndex = 5;
			this.toolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.ToolBar_ButtonClick);
			// 
			// tbBtnOpen
			// 
			this.tbBtnOpen.Name = "tbBtnOpen";
			this.tbBtnOpen.ToolTipText = "Open";
			// 
			// tbBtnSave
			// 
			this.tbBtnSave.Name = "tbBtnSave";
			this.tbBtnSave.ToolTipText = "Save";
			// 
			// tbSeparator
			// 
			this.tbSeparator.Name = "tbSeparator";
			this.tbSeparator.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbBtnDelete
			// 
			this.tbBtnDelete.Enabled = false;
			this.tbBtnDelete.Name = "tbBtnDelete";
			this.tbBtnDelete.ToolTipText = "Delete";
			// 
			// tbSeparator2
			// 
			this.tbSeparator2.Name = "tbSeparator2";
			this.tbSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbBtnViews
			// 
			this.tbBtnViews.DropDownMenu = this.cmuViews;
			this.tbBtnViews.Name = "tbBtnViews";
			this.tbBtnViews.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.tbBtnViews.ToolTipText = "Views";
			// 
			// cmuViews
			// 
			this.cmuViews.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.cmiIcons,
            this.cmiList,
            this.cmiDetails});
			// 
			// cmiIcons
			// 
			this.cmiIcons.Index = 0;
			this.cmiIcons.Text = "Icons";
			this.cmiIcons.Click += new System.EventHandler(this.cmu_MenuItemClick);
			// 
			// cmiList
			// 
			this.cmiList.Index = 1;
			this.cmiList.Text = "List";
			this.cmiList.Click += new System.EventHandler(this.cmu_MenuItemClick);
			// 
			// cmiDetails
			// 
			this.cmiDetails.Index = 2;
			this.cmiDetails.Text = "Details";
			this.cmiDetails.Click += new System.EventHandler(this.cmu_MenuItemClick);
			// 
			// pnlLeft
			// 
			this.pnlLeft.Controls.Add(this.tvwCfg);
			this.pnlLeft.Controls.Add(this.splitterLeft);
			this.pnlLeft.Controls.Add(this.gpnlTmpl);
			this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlLeft.Location = new System.Drawing.Point(0, 28);
			this.pnlLeft.Name = "pnlLeft";
			this.pnlLeft.Size = new System.Drawing.Size(187, 416);
			this.pnlLeft.TabIndex = 6;
			// 
			// tvwCfg
			// 
			this.tvwCfg.AllowDrop = true;
			this.tvwCfg.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvwCfg.HideSelection = false;
			this.tvwCfg.Location = new System.Drawing.Point(0, 0);
			this.tvwCfg.Name = "tvwCfg";
			treeNode1.Name = "";
			treeNode1.Text = "Custom Services";
			treeNode2.Name = "";
			treeNode2.Text = "Global Variables";
			treeNode3.Name = "";
			treeNode3.Text = "Transport Services";
			treeNode4.Name = "";
			treeNode4.Text = "Central";
			treeNode5.Name = "";
			treeNode5.Text = "Loggers";
			treeNode6.Name = "";
			treeNode6.Text = "Appenders";
			treeNode7.Name = "";
			treeNode7.Text = "Local";
			treeNode8.Name = "";
			treeNode8.Text = "Logging";
			treeNode9.Name = "";
			treeNode9.Text = "Publication Services";
			treeNode10.Name = "";
			treeNode10.Text = "Subscription Services";
			treeNode11.Name = "";
			treeNode11.Text = "Request Services";
			treeNode12.Name = "";
			treeNode12.Text = "Response Services";
			treeNode13.Name = "";
			treeNode13.Text = "Timer Services";
			treeNode14.Name = "";
			treeNode14.Text = "Alias Services";
			treeNode15.Name = "";
			treeNode15.Text = "XSLT Extension Objects";
			treeNode16.Name = "";
			treeNode16.Text = "Adapter";
			this.tvwCfg.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode16});
			this.tvwCfg.Size = new System.Drawing.Size(187, 413);
			this.tvwCfg.TabIndex = 0;
			this.tvwCfg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvwCfg_MouseUp);
			this.tvwCfg.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwCfg_AfterSelect);
			this.tvwCfg.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvwCfg_BeforeSelect);
			this.tvwCfg.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvwCfg_ItemDrag);
			// 
			// splitterLeft
			// 
			this.splitterLeft.Cursor = System.Windows.Forms.Cursors.HSplit;
			this.splitterLeft.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitterLeft.Location = new System.Drawing.Point(0, 413);
			this.splitterLeft.Name = "splitterLeft";
			this.splitterLeft.Size = new System.Drawing.Size(187, 3);
			this.splitterLeft.TabIndex = 0;
			this.splitterLeft.TabStop = false;
			// 
			// gpnlTmpl
			// 
			this.gpnlTmpl.Caption = "";
			this.gpnlTmpl.Location = new System.Drawing.Point(0, 0);
			this.gpnlTmpl.Name = "gpnlTmpl";
			this.gpnlTmpl.Size = new System.Drawing.Size(222, 230);
			this.gpnlTmpl.TabIndex = 1;
			// 
			// splitterMid
			// 
			this.splitterMid.Location = new System.Drawing.Point(187, 28);
			this.splitterMid.Name = "splitterMid";
			this.splitterMid.Size = new System.Drawing.Size(2, 416);
			this.splitterMid.TabIndex = 7;
			this.splitterMid.TabStop = false;
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.pnlLowerRight);
			this.pnlRight.Controls.Add(this.splitterRight);
			this.pnlRight.Controls.Add(this.pnlUpperRight);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlRight.Location = new System.Drawing.Point(189, 28);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(803, 416);
			this.pnlRight.TabIndex = 8;
			// 
			// pnlLowerRight
			// 
			this.pnlLowerRight.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlLowerRight.Controls.Add(this.pnlStatus);
			this.pnlLowerRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlLowerRight.Location = new System.Drawing.Point(0, 183);
			this.pnlLowerRight.Name = "pnlLowerRight";
			this.pnlLowerRight.Size = new System.Drawing.Size(803, 233);
			this.pnlLowerRight.TabIndex = 3;
			// 
			// pnlStatus
			// 
			this.pnlStatus.Controls.Add(this.lblMaximize);
			this.pnlStatus.Controls.Add(this.lblServiceName);
			this.pnlStatus.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlStatus.Location = new System.Drawing.Point(0, 0);
			this.pnlStatus.Name = "pnlStatus";
			this.pnlStatus.Size = new System.Drawing.Size(799, 24);
			this.pnlStatus.TabIndex = 3;
			// 
			// lblMaximize
			// 
			this.lblMaximize.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblMaximize.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblMaximize.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMaximize.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lblMaximize.Location = new System.Drawing.Point(770, 0);
			this.lblMaximize.Name = "lblMaximize";
			this.lblMaximize.Size = new System.Drawing.Size(29, 24);
			this.lblMaximize.TabIndex = 2;
			this.lblMaximize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblMaximize.Click += new System.EventHandler(this.lblMaximize_Click);
			// 
			// lblServiceName
			// 
			this.lblServiceName.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblServiceName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblServiceName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblServiceName.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lblServiceName.Location = new System.Drawing.Point(0, 0);
			this.lblServiceName.Name = "lblServiceName";
			this.lblServiceName.Size = new System.Drawing.Size(799, 24);
			this.lblServiceName.TabIndex = 3;
			this.lblServiceName.Text = "Adapter";
			this.lblServiceName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// splitterRight
			// 
			this.splitterRight.Cursor = System.Windows.Forms.Cursors.HSplit;
			this.splitterRight.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitterRight.Location = new System.Drawing.Point(0, 180);
			this.splitterRight.Name = "splitterRight";
			this.splitterRight.Size = new System.Drawing.Size(803, 3);
			this.splitterRight.TabIndex = 2;
			this.splitterRight.TabStop = false;
			// 
			// pnlUpperRight
			// 
			this.pnlUpperRight.Controls.Add(this.lvwColl);
			this.pnlUpperRight.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlUpperRight.Location = new System.Drawing.Point(0, 0);
			this.pnlUpperRight.Name = "pnlUpperRight";
			this.pnlUpperRight.Size = new System.Drawing.Size(803, 180);
			this.pnlUpperRight.TabIndex = 1;
			// 
			// lvwColl
			// 
			this.lvwColl.AllowDrop = true;
			this.lvwColl.AllowRowReorder = false;
			this.lvwColl.ContextMenu = this.cmuLV;
			this.lvwColl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvwColl.FullRowSelect = true;
			this.lvwColl.HideSelection = false;
			this.lvwColl.LineColor = System.Drawing.Color.Red;
			this.lvwColl.Location = new System.Drawing.Point(0, 0);
			this.lvwColl.MultiSelect = false;
			this.lvwColl.Name = "lvwColl";
			this.lvwColl.Size = new System.Drawing.Size(803, 180);
			this.lvwColl.TabIndex = 2;
			this.lvwColl.UseCompatibleStateImageBehavior = false;
			this.lvwColl.SelectedIndexRolledback += new System.EventHandler(this.lvwColl_SelectedIndexRolledback);
			this.lvwColl.DragDrop += new System.Windows.Forms.DragEventHandler(this.lvwColl_DragDrop);
			this.lvwColl.SelectedItemIndexChanging += new System.ComponentModel.CancelEventHandler(this.lvwColl_SelectedIndexChanging);
			this.lvwColl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvwColl_MouseUp);
			this.lvwColl.SelectedIndexChanged += new System.EventHandler(this.lvwColl_SelectedIndexChanged);
			this.lvwColl.DragEnter += new System.Windows.Forms.DragEventHandler(this.lvwColl_DragEnter);
			this.lvwColl.ItemReordered += new Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.ItemReorderedHandler(this.lvwColl_ItemReordered);
			this.lvwColl.ViewChanged += new Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.ViewChangedHandler(this.lvwColl_ViewChanged);
			this.lvwColl.DoubleClick += new System.EventHandler(this.lvwColl_DoubleClick);
			this.lvwColl.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.lvwColl_AfterLabelEdit);
			// 
			// cmuLV
			// 
			this.cmuLV.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.cmiView,
            this.cmiSeparator01,
            this.cmiNew,
            this.cmiCopy,
            this.cmiDel});
			this.cmuLV.Popup += new System.EventHandler(this.cmuLV_Popup);
			// 
			// cmiView
			// 
			this.cmiView.Index = 0;
			this.cmiView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.cmiViewIcons,
            this.cmiViewList,
            this.cmiViewDetails});
			this.cmiView.Text = "View";
			// 
			// cmiViewIcons
			// 
			this.cmiViewIcons.Index = 0;
			this.cmiViewIcons.Text = "Icons";
			this.cmiViewIcons.Click += new System.EventHandler(this.cmu_MenuItemClick);
			// 
			// cmiViewList
			// 
			this.cmiViewList.Index = 1;
			this.cmiViewList.Text = "List";
			this.cmiViewList.Click += new System.EventHandler(this.cmu_MenuItemClick);
			// 
			// cmiViewDetails
			// 
			this.cmiViewDetails.Index = 2;
			this.cmiViewDetails.Text = "Details";
			this.cmiViewDetails.Click += new System.EventHandler(this.cmu_MenuItemClick);
			// 
			// cmiSeparator01
			// 
			this.cmiSeparator01.Index = 1;
			this.cmiSeparator01.Text = "-";
			// 
			// cmiNew
			// 
			this.cmiNew.Index = 2;
			this.cmiNew.Text = "New";
			this.cmiNew.Click += new System.EventHandler(this.cmu_MenuItemClick);
			// 
			// cmiCopy
			// 
			this.cmiCopy.Index = 3;
			this.cmiCopy.Text = "Copy";
			this.cmiCopy.Click += new System.EventHandler(this.cmu_MenuItemClick);
			// 
			// cmiDel
			// 
			this.cmiDel.Index = 4;
			this.cmiDel.Text = "Delete";
			this.cmiDel.Click += new System.EventHandler(this.cmu_MenuItemClick);
			// 
			// cmiDel2
			// 
			this.cmiDel2.Index = 0;
			this.cmiDel2.Text = "Delete";
			this.cmiDel2.Click += new System.EventHandler(this.cmu_MenuItemClick);
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miFile,
            this.miView,
            this.miTools,
            this.miHelp});
			// 
			// miFile
			// 
			this.miFile.Index = 0;
			this.miFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miOpen,
            this.miSave,
            this.miSaveAs,
            this.miImport,
            this.menuItem2,
            this.miSep2,
            this.miClose});
			this.miFile.Text = "&File";
			// 
			// miOpen
			// 
			this.miOpen.Index = 0;
			this.miOpen.Text = "&Open...";
			this.miOpen.Click += new System.EventHandler(this.menuItem_Click);
			// 
			// miSave
			// 
			this.miSave.Index = 1;
			this.miSave.Text = "&Save";
			this.miSave.Click += new System.EventHandler(this.menuItem_Click);
			// 
			// miSaveAs
			// 
			this.miSaveAs.Index = 2;
			this.miSaveAs.Text = "Save &As...";
			this.miSaveAs.Click += new System.EventHandler(this.menuItem_Click);
			// 
			// miImport
			// 
			this.miImport.Index = 3;
			this.miImport.Text = "Import...";
			this.miImport.Click += new System.EventHandler(this.menuItem_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 4;
			this.menuItem2.Text = "-";
			// 
			// miSep2
			// 
			this.miSep2.Index = 5;
			this.miSep2.Text = "-";
			// 
			// miClose
			// 
			this.miClose.Index = 6;
			this.miClose.Text = "&Close";
			this.miClose.Click += new System.EventHandler(this.menuItem_Click);
			// 
			// miView
			// 
			this.miView.Index = 1;
			this.miView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miViewIcons,
            this.miViewList,
            this.miViewDetails,
            this.menuItem1,
            this.mnuShowTemplates,
            this.miMaximizedService});
			this.miView.Text = "&View";
			// 
			// miViewIcons
			// 
			this.miViewIcons.Index = 0;
			this.miViewIcons.Text = "Ico&ns";
			this.miViewIcons.Click += new System.EventHandler(this.menuItem_Click);
			// 
			// miViewList
			// 
			this.miViewList.Index = 1;
			this.miViewList.Text = "&List";
			this.miViewList.Click += new System.EventHandler(this.menuItem_Click);
			// 
			// miViewDetails
			// 
			this.miViewDetails.Index = 2;
			this.miViewDetails.Text = "&Details";
			this.miViewDetails.Click += new System.EventHandler(this.menuItem_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 3;
			this.menuItem1.Text = "-";
			// 
			// mnuShowTemplates
			// 
			this.mnuShowTemplates.Checked = true;
			this.mnuShowTemplates.Enabled = false;
			this.mnuShowTemplates.Index = 4;
			this.mnuShowTemplates.Text = " Show &Template Window";
			this.mnuShowTemplates.Click += new System.EventHandler(this.mnuShowTemplates_Click);
			// 
			// miMaximizedService
			// 
			this.miMaximizedService.Index = 5;
			this.miMaximizedService.Text = "Show Maximized Service Window";
			this.miMaximizedService.Click += new System.EventHandler(this.miMaximizedService_Click);
			// 
			// miTools
			// 
			this.miTools.Index = 2;
			this.miTools.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miValidate,
            this.menuItem3});
			this.miTools.Text = "&Tools";
			// 
			// miValidate
			// 
			this.miValidate.Enabled = false;
			this.miValidate.Index = 0;
			this.miValidate.Text = "&Validate...";
			this.miValidate.Click += new System.EventHandler(this.menuItem_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 1;
			this.menuItem3.Text = "Upgrade a Configuration File to Enterprise Integration Framework...";
			this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
			// 
			// miHelp
			// 
			this.miHelp.Index = 3;
			this.miHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miAbout});
			this.miHelp.Text = "&Help";
			// 
			// miAbout
			// 
			this.miAbout.Index = 0;
			this.miAbout.Text = "&About Adapter Designer...";
			this.miAbout.Click += new System.EventHandler(this.menuItem_Click);
			// 
			// tmrLabelEdit
			// 
			this.tmrLabelEdit.Interval = 50;
			this.tmrLabelEdit.Tick += new System.EventHandler(this.BeginLabelEdit);
			// 
			// cmuService
			// 
			this.cmuService.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.cmiDel2});
			// 
			// MainForm
			// 
			this.AllowDrop = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(992, 463);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.splitterMid);
			this.Controls.Add(this.pnlLeft);
			this.Controls.Add(this.toolBar1);
			this.Controls.Add(this.statusBar1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mainMenu1;
			this.Name = "MainForm";
			this.Text = "Contoso Integration Adapter Designer V12 - ContosoONE";
			this.Load += new System.EventHandler(this.Form_Load);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.lvwColl_DragDrop);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Form_Closing);
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
			this.pnlLeft.ResumeLayout(false);
			this.pnlRight.ResumeLayout(false);
			this.pnlLowerRight.ResumeLayout(false);
			this.pnlStatus.ResumeLayout(false);
			this.pnlUpperRight.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// MainForm entry
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// The arguments are stored before Application.Run, so Form_Load, raised when the form
			// first shows, can act on them.
			MainForm mdiForm = new MainForm();
			mdiForm.mCommandQueue = args;
			mdiForm.AddRecentDocument(null);
			Application.Run(mdiForm);
		}

		private void Form_Load(object sender, EventArgs e)
		{
			// Dispatches on the argument count. One argument opens the file; two also select the
			// tree node whose text equals the second; three further select the list row whose text
			// equals the third. An empty string skips its step, and any other count opens nothing.
			switch (mCommandQueue.Length)
			{
				case 1:
				{
					String adapter = (String)mCommandQueue.GetValue(0);
					if (adapter != String.Empty)
					{
						OpenAdapterCfgFile(adapter);						
					}

					break;
				}

				case 2:
				{
					String adapter = (String)mCommandQueue.GetValue(0);
					String selected_srv = (String)mCommandQueue.GetValue(1);
					if (adapter != String.Empty)
					{
						OpenAdapterCfgFile(adapter);

						if (selected_srv != String.Empty)
						{
							// SearchTreeNode looks depth first from the root for an exact text
							// match. Clearing the selection first forces AfterSelect to fire even
							// if the found node was already selected, so the list and panel are
							// rebuilt.
							TreeNode node = SearchTreeNode(tvwCfg.Nodes[0], selected_srv);
							tvwCfg.SelectedNode = null;
							tvwCfg.SelectedNode = node;
						}
					}

					break;
				}

				case 3:
				{
					String adapter = (String)mCommandQueue.GetValue(0);
					String thisNode = (String)mCommandQueue.GetValue(1);
					String selected_mod = (String)mCommandQueue.GetValue(2);

					if (adapter != String.Empty)
					{
						OpenAdapterCfgFile(adapter);

						if (thisNode != String.Empty)
						{
							TreeNode node = SearchTreeNode(tvwCfg.Nodes[0], thisNode);
							tvwCfg.SelectedNode = null;
							tvwCfg.SelectedNode = node;
							if (selected_mod != String.Empty)
							{
								// Stops at the first row with matching text. Selecting it raises
								// SelectedIndexChanged, which loads the row into the editor.
								foreach (ListViewItem item in lvwColl.Items)
								{
									if (item.Text == selected_mod)
									{
										item.Selected = true;
										return;
									}
								}
							}
						}
					}

					break;
				}

				default:
				{
					break;
				}
			}
			
		}

		private void AdapterStatusChanged(object Sender, AdapterStatusEventArgs e)
		{
			// Mirrors the adapter status in the status bar. Validate is enabled for every listed
			// status except NotInitialized; an unknown status clears the text and disables
			// Validate. UpdateToolbarAndMenu can later override Validate based on the panel type.
			switch (e.NewStatus)
			{
				case AdapterStatus.Initialized:
					statusBarPanel1.Text = "Adapter Initialized";
					miValidate.Enabled = true;
					break;

				case AdapterStatus.NotInitialized:
					statusBarPanel1.Text = "Adapter NOT initialized";
					miValidate.Enabled = false;
					break;

				case AdapterStatus.InitFailed:
					statusBarPanel1.Text = "Adapter Initialization Failed";
					miValidate.Enabled = true;
					break;

				case AdapterStatus.UninitailzeFailed:
					statusBarPanel1.Text = "Adapter Uninitialization Failed";
					miValidate.Enabled = true;
					break;

				case AdapterStatus.Started:
					statusBarPanel1.Text = "Adapter Started";
					miValidate.Enabled = true;
					break;

				case AdapterStatus.Stopped:
					statusBarPanel1.Text = "Adapter Stopped";
					miValidate.Enabled = true;
					break;

				case AdapterStatus.StartFailed:
					statusBarPanel1.Text = "Failed to start Adapter";
					miValidate.Enabled = true;
					break;

				case AdapterStatus.StopFailed:
					statusBarPanel1.Text = "Failed to stop Adapter";
					miValidate.Enabled = true;
					break;

				default:
					statusBarPanel1.Text = "";
					miValidate.Enabled = false;
					break;
			}
		}

		private void InitializeRecentDocuments()
		{
			// Created lazily because the constructor calls this first. The capacity argument is
			// only an initial size and does not limit the list.
			if (mRecentDocuments == null)
			{
				mRecentDocuments = new ArrayList(iRecentDocumentNum);
			}
			mRecentDocuments.Clear();

			try
			{
				// CreateSubKey opens the key or creates it, so a first run finds no values and the
				// list stays empty. Any registry error is swallowed and keeps whatever entries
				// were read before it.
				RegistryKey key = Registry.CurrentUser.CreateSubKey(@"BelneLia\EnterpriseConnect\AdapterDesigner\RecentDocuments");

				// Reads Document1 to Document5 in order and skips missing numbers. For example, if
				// only Document1 and Document3 exist, the result is a two-entry list.
				for (int i = 1; i <= iRecentDocumentNum; ++ i)
				{
					String fileName = (String)key.GetValue("Document" + i);
					if (fileName != null)
					{
						mRecentDocuments.Add(new MenuItem(fileName, new EventHandler(this.menuItem_Click)));
					}
				}
			}
			catch (Exception)
			{
			}

			// Steps to the first separator in the File menu and then one item further. With an
			// empty recent list that lands on the second separator (index 5); otherwise it lands
			// on the first recent entry. Either way, index is where the recent entries belong.
			IEnumerator enumerator = miFile.MenuItems.GetEnumerator();
			while (enumerator.MoveNext() && (((MenuItem)enumerator.Current).Text != "-"));
			enumerator.MoveNext();
			String name = ((MenuItem)enumerator.Current).Text;
			int index = ((MenuItem)enumerator.Current).Index;

			// Deletes the previously inserted recent entries, which sit between the two
			// separators, and stops at the second separator.
			while (miFile.MenuItems[index].Text != "-")
			{
				miFile.MenuItems.RemoveAt(index);
			}

			// Inserting each entry at the same index, from last to first, leaves the most recent
			// file directly under the first separator.
			for (int i = mRecentDocuments.Count - 1; i >= 0; -- i)
			{
				miFile.MenuItems.Add(index, (MenuItem)mRecentDocuments[i]);
			}
		}

		private void AddRecentDocument(String name)
		{
			// A null name stands for a new, unsaved adapter and is not recorded.
			if (name == null)
			{
				return;
			}

			int index = -1;
			// Uses an exact, case-sensitive comparison. If the name appears more than once, the
			// index of the last match is kept.
			for (int i = 0; i < mRecentDocuments.Count; i ++)
			{
				if (name == ((MenuItem)mRecentDocuments[i]).Text)
				{
					index = i;
				}
			}

			// A file already in the list moves to the front as a new MenuItem, so the list length
			// stays the same.
			if (index != -1)
			{
				mRecentDocuments.RemoveAt(index);
				mRecentDocuments.Insert(0, new MenuItem(name, new EventHandler(this.menuItem_Click)));
			}
			else
			{
				// A new file drops the oldest (last) entry once the cap is reached. Example: with
				// entries A,B,C,D,E and new file F, E is removed and the list becomes F,A,B,C,D.
				if (mRecentDocuments.Count >= iRecentDocumentNum)
				{
					mRecentDocuments.RemoveAt(mRecentDocuments.Count - 1);
				}

				mRecentDocuments.Insert(0, new MenuItem(name, new EventHandler(this.menuItem_Click)));
			}

			try
			{
				RegistryKey key = Registry.CurrentUser.CreateSubKey(@"BelneLia\EnterpriseConnect\AdapterDesigner\RecentDocuments");

				// Rewrites Document1..DocumentN in list order, so Document1 always names the most
				// recent file.
				for (int i = 1; i <= mRecentDocuments.Count; ++ i)
				{
					key.SetValue("Document" + i, ((MenuItem)mRecentDocuments[i - 1]).Text);
				}
			} 
			catch (Exception)
			{
			}

			// Reloads the list from the registry and rebuilds the File menu. The menu therefore
			// shows what the registry holds after the write.
			InitializeRecentDocuments();
		}

		private void ChangeRegistrySettings(bool upload)
		{
			// With upload true (on closing), writes the pane and view choices. With false (in the
			// constructor), reads them back and applies each by clicking its menu item. Any
			// exception, such as bool.Parse failing on stored text, abandons the remaining
			// settings silently.
			try
			{
				RegistryKey key = Registry.CurrentUser.CreateSubKey(@"BelneLia\EnterpriseConnect\AdapterDesigner\WindowSettings");

				if (upload)
				{
					// SetValue stores a bool as its text "True" or "False", which is the form
					// bool.Parse reads back below.
					key.SetValue("MaximizedServiceEditPane", miMaximizedService.Checked);
					key.SetValue("ShownTemplateWindow", mnuShowTemplates.Checked);

					// Details takes precedence over Icons if both are checked; anything else is
					// stored as List.
					if (cmiViewDetails.Checked)
					{
						key.SetValue("ServiceWindowView", "Details");
					}
					else if (cmiViewIcons.Checked)
					{
						key.SetValue("ServiceWindowView", "Icons");
					}
					else
					{
						key.SetValue("ServiceWindowView", "List");
					}
				}
				else
				{
					String str = (String)key.GetValue("MaximizedServiceEditPane");
					// Clicks only when the stored state differs, because the click handlers toggle
					// the check mark rather than set it.
					if ((str != null) && (bool.Parse(str) != miMaximizedService.Checked))
					{
						miMaximizedService.PerformClick();
					}

					str = (String)key.GetValue("ShownTemplateWindow");
					if ((str != null) && (bool.Parse(str) != mnuShowTemplates.Checked))
					{
						mnuShowTemplates.PerformClick();
					}

					str = (String)key.GetValue("ServiceWindowView");
					// A missing or unrecognised value falls through to Details, so a first run
					// starts in Details view even though the constructor set LargeIcon.
					if ((str != null) && (str == "Icons"))
					{
						cmiViewIcons.PerformClick();
					}
					else if ((str != null) && (str == "List"))
					{
						cmiViewList.PerformClick();
					}
					else
					{
						cmiViewDetails.PerformClick();
					}
				}

			} 
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Searches depth first, looking inside a node's children before testing the node itself
		/// and only then moving to its next sibling. A child match therefore beats its parent, and
		/// any match under an earlier branch beats a later sibling. Returns null when nothing
		/// matches. Siblings are reached by recursing through NextNode, so recursion depth grows
		/// with sibling count.
		/// </summary>
		private TreeNode SearchTreeNode(TreeNode node, String text)
		{
			TreeNode result;

			if (node.Nodes.Count > 0)
			{
				result = SearchTreeNode(node.Nodes[0], text);

				if (result != null)
				{
					return result;
				}
			}

			if (node.Text == text)
			{
				return node;
			}

			if (node.NextNode != null)
			{
				result = SearchTreeNode(node.NextNode, text);
				if (result != null)
				{
					return result;
				}
			}

			return null;
		}

		/// <summary>
		/// Shows the list (top), the editor (bottom), or both in the right half. When the maximize
		/// option is checked, a request for both hides the list so the editor fills the area.
		/// </summary>
		private void ShowRightPanel(bool topVisible, bool bottomVisible)
		{
			// The maximize menu item is usable only while an editor is requested.
			if (!bottomVisible)
			{
				miMaximizedService.Enabled = false;
			}
			else
			{
				miMaximizedService.Enabled = true;
			}

			if (!miMaximizedService.Enabled && bottomVisible)
			{
				bottomVisible = false;
			}

			// Example: a call with (true, true) while maximized becomes (false, true), so only the
			// editor shows, docked to fill.
			if (topVisible && bottomVisible && miMaximizedService.Checked)
			{
				topVisible = false;
			}

			// Returns early when the visibility already matches, leaving the current docking in
			// place.
			if (pnlUpperRight.Visible == topVisible && pnlLowerRight.Visible == bottomVisible)
			{
				return;
			}

			pnlRight.SuspendLayout();

			// Both panes: the list is docked Top above the splitter, and the editor takes the
			// remaining space.
			if (topVisible & bottomVisible)
			{
				pnlUpperRight.Dock = DockStyle.Top;
				pnlUpperRight.Visible = true;

				splitterRight.Visible = true;

				pnlLowerRight.Visible = true;			
			}
			else if (topVisible)
			{
				// List only: it fills the whole right half and the splitter is hidden.
				pnlUpperRight.Dock = DockStyle.Fill;
				pnlUpperRight.Visible = true;

				splitterRight.Visible = false;

				pnlLowerRight.Visible = false;			
			}
			else if (bottomVisible)
			{
				// Editor only: it is docked Fill and takes the whole right half.
				pnlUpperRight.Visible = false;

				splitterRight.Visible = false;

				pnlLowerRight.Dock = DockStyle.Fill;
				pnlLowerRight.Visible = true;			
			}
			else
			{
				pnlUpperRight.Visible = false;

				pnlLowerRight.Visible = false;			
			}
			
			pnlRight.ResumeLayout();
		}

		/// <summary>
		/// Places the template pane under the tree. The argument only enables the Show Template
		/// Window menu item; the item's check mark decides whether the pane actually appears.
		/// </summary>
		private void ShowTemplateGroupPanel(bool tmplVisible)
		{
			pnlLeft.SuspendLayout();

			if (tmplVisible)
			{
				mnuShowTemplates.Enabled = true;
			}
			else
			{
				mnuShowTemplates.Enabled = false;
			}

			// Example: with templates available but the menu item unchecked, the pane stays
			// hidden, yet the item remains enabled so the user can turn it back on.
			if (!mnuShowTemplates.Checked || !tmplVisible)
			{
				tmplVisible = false;
			}

			if (tmplVisible)
			{
				tvwCfg.Dock = DockStyle.Fill;

				splitterLeft.Visible = true;

				// The template pane is docked at the bottom, and the tree fills the space above
				// the splitter.
				gpnlTmpl.Dock = DockStyle.Bottom;
				gpnlTmpl.Visible = true;
			}
			else
			{
				tvwCfg.Dock = DockStyle.Fill;

				splitterLeft.Visible = false;
				
				gpnlTmpl.Visible = false;
			}

			pnlLeft.ResumeLayout();
		}

		/// <summary>
		/// Builds a new list view from the given template rows and swaps it into the template pane,
		/// captioned with the group name. The rows are added as they are, so they must not already
		/// belong to another ListView.
		/// </summary>
		private void AddTemplateGroupView(String groupName, ArrayList items)
		{
			lvwTmpl = new MelneLioListView();
			lvwTmpl.MultiSelect = false;
			lvwTmpl.View = View.LargeIcon;
			lvwTmpl.LargeImageList = Resources.Instance.ilItemLarge;
			lvwTmpl.SmallImageList = Resources.Instance.ilItemSmall;

			foreach (ListViewItem item in items)
			{
				lvwTmpl.Items.Add(item);
			}

			gpnlTmpl.ReleaseControl();
			gpnlTmpl.AddControl(lvwTmpl);
			gpnlTmpl.Caption = groupName;
			lvwTmpl.Dock = DockStyle.Fill;
		}

		/// <summary>
		/// Settles unapplied edits in a panel: Yes applies them, No resets them, and Cancel returns
		/// false so the caller aborts its action (selection change, open, save or close). A null
		/// panel, or one whose Diry flag is clear, returns true without asking.
		/// </summary>
		private bool CheckAdapterPanel(AdapterPanelBase panel)
		{
			bool check = true;

			if (panel != null && panel.Diry)
			{
				switch (MessageBox.Show(this, "Do you want to apply the change?", "Apply Change", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
				{
					case DialogResult.Cancel:
						check = false;
						break;

					case DialogResult.Yes:
						panel.Apply();
						break;

					case DialogResult.No:
						panel.Reset();
						break;
				}
			}

			return check;
		}

		private void tvwCfg_BeforeSelect(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			AdapterPanelBase panel = GetAdapterPanel();

			if (panel == null)
			{
				return;
			}

			// Cancelling keeps the current node selected so the pending edit stays on screen.
			if (!CheckAdapterPanel(panel))
			{
				e.Cancel = true;
			}
			
		}

		#region Enum and Init Methods
		/// <summary>
		/// Kind of tree node, as classified by GetParentNode.
		/// </summary>
		private enum ServiceType
		{
			SERVICE_DIRECTORY,
			SERVICE,
			TEMPLATE,
			TEMPLATE_DIRECTORY
		}
		#endregion

		/// <summary>
		/// Maps a tree node to the category node whose panel should be shown. An item node
		/// (service, global variable or XSLT object) maps to its parent, a template item to its
		/// Templates folder's parent, and a Templates folder to its parent; any other node maps to
		/// itself. Example: Adapter\Transport Services\Templates\X maps to Transport Services with
		/// type TEMPLATE.
		/// </summary>
		private System.Windows.Forms.TreeNode GetParentNode(System.Windows.Forms.TreeNode node, out ServiceType type)
		{
			if (node.Tag != null &&
				(node.Tag is ServiceBase ||
				node.Tag is GlobalVariable ||
				node.Tag is XsltExtensionObject))
			{
				// A template is recognised by whether the full path contains the text "Templates".
				if (node.FullPath.IndexOf("Templates") == -1)
				{
					type = ServiceType.SERVICE;
					return node.Parent;
				}
				else
				{
					type = ServiceType.TEMPLATE;
					return node.Parent.Parent;
				}
			}
			else if (node.Text == "Templates")
			{
				type = ServiceType.TEMPLATE_DIRECTORY;
				return node.Parent;
			}

			type = ServiceType.SERVICE_DIRECTORY;
			return node;
		}

		private void tvwCfg_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// A right click selects the node under the pointer, which runs the normal selection
			// handlers. For deletable item kinds it then shows the one-item Delete menu, enabled
			// according to the item's own flag.
			if (e.Button == MouseButtons.Right)
			{
				Point pos = new Point(e.X, e.Y);
				
				System.Windows.Forms.TreeNode node = tvwCfg.GetNodeAt(pos);

				if (node != null)
				{
					tvwCfg.SelectedNode = node;

					// Service nodes under a Templates folder get no menu. Item nodes always sit
					// under a category node, so Parent is set here.
					if ((node.Tag is ServiceBase) && (node.Parent.Text != "Templates"))
					{
						ServiceBase tmptr = (ServiceBase)node.Tag;
						cmiDel2.Enabled = tmptr.AllowDelete;
						cmuService.Show(tvwCfg, pos);
					}
					else if (node.Tag is GlobalVariable)
					{
						GlobalVariable global = (GlobalVariable)node.Tag;
						// Global variables expose their delete flag as AllowDel, while the other
						// item kinds use AllowDelete.
						cmiDel2.Enabled = global.AllowDel;
						cmuService.Show(tvwCfg, pos);
					}
					else if (node.Tag is XsltExtensionObject)
					{
						XsltExtensionObject obj = (XsltExtensionObject)node.Tag;
						cmiDel2.Enabled = obj.AllowDelete;
						cmuService.Show(tvwCfg, pos);
					}
				}
			}
		}

		private void tvwCfg_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			ServiceType type;
			// The category node's Tag supplies the panel. Grouping nodes such as Logging and Local
			// carry no panel and yield null.
			TreeNode parent = GetParentNode(e.Node, out type);
			AdapterPanelBase panel = GetAdapterPanel(parent);

			this.SuspendLayout();

			// Rebuilds the list from scratch on every selection. Reordering and label editing stay
			// off unless a case below turns them on.
			lvwColl.Items.Clear();
			lvwColl.Columns.Clear();
			lvwColl.AllowRowReorder = false;
			lvwColl.LabelEdit = false;

			// Hiding both panes first guarantees that the later ShowRightPanel call differs from
			// the current state and therefore takes effect.
			ShowRightPanel(false, false);
			mAdapPanels.SetActive(panel);

			UpdateToolbarAndMenu(panel);

			// With no panel, lists the node's children as folders so the user can drill down.
			if (panel == null) //current node is a service type directory
			{
				lvwColl.Columns.Add("Name", 200, HorizontalAlignment.Left);

				foreach (TreeNode node in parent.Nodes)
				{
					System.Windows.Forms.ListViewItem item = lvwColl.Items.Add(node.Text, Resources.IMAGE_FOLDER);
				}

				ShowTemplateGroupPanel(false);
				ShowRightPanel(true, false);
			}
			else
			{
				// This inner SuspendLayout pairs with the ResumeLayout at the end of the branch.
				// Suspension nests, so layout stays suspended until the outer ResumeLayout at the
				// end of the method.
				this.SuspendLayout();
				this.Cursor = Cursors.WaitCursor;

				// Dispatches on the panel's full type name. A renamed or moved panel class would
				// fall through to the default case.
				switch(panel.GetType().FullName)
				{
					case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.AdapterRoot":
					{
						lvwColl.Columns.Add("Name", 200, HorizontalAlignment.Left);

						//add all childre to List view
						foreach (TreeNode node in parent.Nodes)
						{
							System.Windows.Forms.ListViewItem item = lvwColl.Items.Add(node.Text, Resources.IMAGE_FOLDER);
						}

						// The root lists its categories above and also shows its own editor below.
						panel.Populate();
						ShowTemplateGroupPanel(false);
						ShowRightPanel(true, true);
						break;
					}
						
					case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.CustomServiceGroups":
					{
						lvwColl.Columns.Add("Name", 200, HorizontalAlignment.Left);
						lvwColl.Columns.Add("Description", 300, HorizontalAlignment.Left);

						ArrayList items = new ArrayList();
			
						// Each group adds its visible services to the list. Each row's Tag holds
						// the encoded "group.name" key, which UpdateAdapterPanel and the panel
						// indexer use in place of the row text.
						foreach (CustomServiceCollection group in (CustomServiceGroups)panel)
						{
							items.Clear();
							foreach (ServiceBase value in ((ServiceBaseCollection)group.Templates).AllValues)
							{
								if (value.Visible == true)
								{
									ListViewItem item = new ListViewItem(value.Name, Resources.IMAGE_CUSTOM_TMPL);
									item.Tag = value;
									items.Add(item);
								}
							}

							// Called once per group, and each call replaces the template pane's
							// content, so the pane ends up showing the last group's templates.
							AddTemplateGroupView(group.GroupName, items);

							foreach (ServiceBase value in ((ServiceBaseCollection)group).AllValues)
							{
								if (value.Visible == true)
								{
									ListViewItem item = lvwColl.Items.Add(value.Name, Resources.IMAGE_CUSTOM);
									item.SubItems.Add(value.Description.ValueString);
									item.Tag = StringUtility.EncodeString(group.GroupName) + "." + StringUtility.EncodeString(value.Name);
								}
							}
						}

						ShowTemplateGroupPanel(true);
						ShowRightPanel(true, false);

						break;
					}
						
					case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.GlobalVariables":
					{
						lvwColl.Columns.Add("Name", 200, HorizontalAlignment.Left);
						lvwColl.Columns.Add("Value", 300, HorizontalAlignment.Left);
						lvwColl.Columns.Add("Raw Value", 300, HorizontalAlignment.Left);
						lvwColl.Columns.Add("Description Value", 300, HorizontalAlignment.Left);
						// Only global variables allow drag reordering; lvwColl_ItemReordered
						// passes each move on to the panel.
						lvwColl.AllowRowReorder = true;

						// Global rows keep a null Tag, so they are looked up by text. Sub items 1
						// and 2 (Value and RawValue) are the indexes that panel_AfterNew and
						// panel_AfterApply write to.
						foreach (GlobalVariable value in (GlobalVariables)panel)
						{
							if (value.Visible == true)
							{
								ListViewItem item = lvwColl.Items.Add(value.Name, Resources.IMAGE_GLOBALVAR);
								item.SubItems.Add(value.Value);
								item.SubItems.Add(value.RawValue);
								item.SubItems.Add(value.Description);
							}
						}

						ShowTemplateGroupPanel(false);
						ShowRightPanel(true, false);
						break;
					}
						
					case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.XsltExtObjects":
					{										
						lvwColl.Columns.Add("Name", 200, HorizontalAlignment.Left);
						lvwColl.Columns.Add("Description", 200, HorizontalAlignment.Left);
						lvwColl.Columns.Add("Library", 300, HorizontalAlignment.Left);
						lvwColl.Columns.Add("Class", 200, HorizontalAlignment.Left);
						lvwColl.Columns.Add("Urn", 300, HorizontalAlignment.Left);							

						// Sub items 1 to 4 (Description, Library, Class, Urn) are the indexes that
						// panel_AfterNew and panel_AfterApply write to.
						foreach (XsltExtensionObject value in (XsltExtObjects)panel)
						{								
							if (value.Visible == true)
							{
								ListViewItem item = lvwColl.Items.Add(value.Name, Resources.IMAGE_XSLT);
								item.SubItems.Add(value.Description.ValueString);
								item.SubItems.Add(value.Library.Value);
								item.SubItems.Add(value.Class.Value);
								item.SubItems.Add(value.Urn.Value);
							}
						}								

						ShowTemplateGroupPanel(false);
						ShowRightPanel(true, false);
						break;
					}

					// Central logging has no list; only its editor is shown.
					case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.CentralLogging":
						panel.Populate();
						ShowTemplateGroupPanel(false);
						ShowRightPanel(false, true);
						break;

					case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.AppenderServices":
						// Every service category below shares DisplayServicePanel. Alias services
						// use the same image for services and templates.
						DisplayServicePanel(panel, Resources.IMAGE_APPENDER, Resources.IMAGE_APPENDER_TMPL);
						break;

					case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.LoggerServices":
						DisplayServicePanel(panel, Resources.IMAGE_LOGGER, Resources.IMAGE_LOGGER_TMPL);
						break;

					case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.PublishServices":
						DisplayServicePanel(panel, Resources.IMAGE_PUBLISH, Resources.IMAGE_PUBLISH_TMPL);
						break;

					case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.SubscribeServices":
						DisplayServicePanel(panel, Resources.IMAGE_SUBSCRIBE, Resources.IMAGE_SUBSCRIBE_TMPL);
						break;

					case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.RequestServices":
						DisplayServicePanel(panel, Resources.IMAGE_REQUEST, Resources.IMAGE_REQUEST_TMPL);
						break;

					case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.ResponseServices":
						DisplayServicePanel(panel, Resources.IMAGE_RESPONSE, Resources.IMAGE_RESPONSE_TMPL);
						break;

					case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.TimerServices":
						DisplayServicePanel(panel, Resources.IMAGE_TIMER, Resources.IMAGE_TIMER_TMPL);
						break;

					case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.AliasServices":
						DisplayServicePanel(panel, Resources.IMAGE_ALIAS, Resources.IMAGE_ALIAS);
						break;

					case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.TransportServices":
						DisplayServicePanel(panel, Resources.IMAGE_TRANSPORT, Resources.IMAGE_TRANSPORT_TMPL);
						break;

					default:
						ShowTemplateGroupPanel(false);
						ShowRightPanel(true, false);
						break;
				}

				// When an item node was clicked, selects its row so SelectedIndexChanged loads it
				// into the editor. A row that is already selected is left alone.
				if (type == ServiceType.SERVICE)
				{
					foreach (ListViewItem item in lvwColl.Items)
					{
						if (item.Text == e.Node.Text)
						{
							if (!item.Selected)
							{
								item.Selected = true;
								lvwColl.Select();
							}
							break;
						}
					}

				}

				this.ResumeLayout();
				this.Cursor = Cursors.Default;
			}
			
			this.ResumeLayout();
		}

		/// <summary>
		/// Fills the template pane with the visible templates (Tag holds the template object) and
		/// the list with the visible services, then shows the list only. The editor appears once a
		/// row is selected. Service rows get a null Tag, so they are keyed by their text.
		/// </summary>
		private void DisplayServicePanel(AdapterPanelBase panel, int ServiceImgIndex, int TemplateImgIndex)
		{
			ArrayList items = new ArrayList();
			ListViewItem item;

			foreach (ServiceBase tmplt in ((IServicePanel)panel).Templates)
			{
				if (tmplt.Visible == true)
				{
					item = new ListViewItem(tmplt.Name, TemplateImgIndex);
					item.Tag = tmplt;
					items.Add(item);
				}
			}

			AddTemplateGroupView(panel.Name, items);

			ShowTemplateGroupPanel(true);

			lvwColl.Columns.Add("Name", 200, HorizontalAlignment.Left);
			lvwColl.Columns.Add("Description", 300, HorizontalAlignment.Left);

			foreach (ServiceBase svc in panel)
			{
				if (svc.Visible == true)
				{
					item = lvwColl.Items.Add(svc.Name, ServiceImgIndex);

					// A service without a description gets no Description sub item.
					if (svc.Description != null)
					{
						item.SubItems.Add(svc.Description.ValueString);
					}

					item.Tag = null;
				}
			}

			ShowRightPanel(true, false);
		}

		/// <summary>
		/// Returns pattern when no row has exactly that text; otherwise tries "pattern (2)",
		/// "pattern (3)" and so on, rescanning every row after each step. Example: rows "New X" and
		/// "New X (2)" give "New X (3)". String.Compare is case-sensitive, so "new x" does not
		/// collide with "New X".
		/// </summary>
		private string GetDefaultName(string pattern)
		{
			bool again = true;
			int i = 1;
			String name = pattern;

			if (lvwColl.Items.Count == 0)
			{
				return name;
			}

			while (again)
			{
				again = false;

				foreach (ListViewItem item in lvwColl.Items)
				{
					if (String.Compare(item.Text, name) == 0)
					{
						// The pre-increment makes the first suffix tried (2), never (1).
						name = pattern + " (" + Convert.ToString(++i) + ")";
						again = true;
						break;
					}
				}
			}

			return name;
		}

		/// <summary>
		/// Asks whether to save only when there is an adapter and the AdapterDirty flag, shared by
		/// all panels, is set. Yes calls Save, No keeps the changes unsaved, and Cancel returns
		/// false. After Yes the result stays true even if Save reports an error.
		/// </summary>
		private bool CheckAdapter()
		{
			bool result = true;
			if (mLogger.IsInfoEnabled)
			{
				mLogger.Info(Resources.Logging.Info.BEGIN_CHECK_ADAPTER);
			}

			if (mAdapter != null && AdapterPanelBase.AdapterDirty)
			{
				switch (MessageBox.Show(this, "Do you want to save the Adapter Configuration?", "Save Adapter", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
				{
					case DialogResult.Yes:
						Save();
						break;

					case DialogResult.No:
						if (mLogger.IsInfoEnabled)
						{
	                        mLogger.Info(Resources.Logging.Info.ADAPTER_NOT_SAVED);
						}
						break;

					case DialogResult.Cancel:
						result = false;
						break;
				}
			}
			if (mLogger.IsInfoEnabled)
			{
				mLogger.Info(Resources.Logging.Info.END_CHECK_ADAPTER);
			}

			return result;
		}

		/// <summary>
		/// Cancels closing if the user cancels either prompt; otherwise shuts the adapter down and
		/// writes the window settings. The panel prompt comes first so that applied edits are part
		/// of the adapter-wide save question.
		/// </summary>
		private void Form_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!CheckAdapterPanel(GetAdapterPanel()))
			{
				e.Cancel = true;
				return;
			}
			
			if (!CheckAdapter())
			{
				e.Cancel = true;
				return;
			}
			
			ShutdownAdapter();
			ChangeRegistrySettings(true);
		}

		/// <summary>
		/// Gives a category node folder icons and, when a panel is passed, stores it in Tag, where
		/// GetAdapterPanel(TreeNode) later finds it.
		/// </summary>
		private void InitializeTreeNode(TreeNode Node, AdapterPanelBase Panel)
		{
			Node.ImageIndex = Resources.IMAGE_FOLDER;
			Node.SelectedImageIndex = Resources.IMAGE_FOLDER_OPEN;

			if (Panel != null)
			{
				Node.Tag = Panel;
			}
		}

		/// <summary>
		/// Walks the fixed category nodes by their text. For each it creates the matching panel,
		/// registers it in mAdapPanels and tags the node. Categories with templates get a
		/// "Templates" child as their first child, which PopulateTreeNodes relies on when it writes
		/// templates into Nodes[0]. A node whose text matches no case gets no panel.
		/// </summary>
		private void InitializeTree()
		{
			TreeNode node = null, node0, node1, node2;
			AdapterPanelBase panel = null;

			node = tvwCfg.Nodes[0]; //Adapter

			#region Init Adapter
			// The root panel is named after the root node's text.
			mAdapPanels.Add(panel = new AdapterRoot(node.Text));
			InitializeTreeNode(node, panel);
			#endregion

			foreach (TreeNode node0_tmp in node.Nodes)
			{
				node0 = node0_tmp;
				switch(node0.Text)
				{
					#region Init Custom Services
					case "Custom Services":
					{
						mAdapPanels.Add(panel = new CustomServiceGroups("Custom Service"));
						node0.Nodes.Add(new TreeNode("Templates", Resources.IMAGE_FOLDER, Resources.IMAGE_FOLDER_OPEN));
						InitializeTreeNode(node0, panel);
						break;
					}
					#endregion

					#region Init Global Variables
					case "Global Variables":
					{
						mAdapPanels.Add(panel = new GlobalVariables("Global Variable"));
						InitializeTreeNode(node0, panel);
						break;
					}
					#endregion

					#region Init Transport Services
					case "Transport Services":
					{
						mAdapPanels.Add(panel = new TransportServices("Transport Service"));
						node0.Nodes.Add(new TreeNode("Templates", Resources.IMAGE_FOLDER, Resources.IMAGE_FOLDER_OPEN));
						InitializeTreeNode(node0, panel);
						break;
					}
					#endregion

					#region Init Logging
					case "Logging":
					{
						// Logging is a grouping node with no panel, so selecting it lists its
						// children as folders.
						InitializeTreeNode(node0, null);
						foreach (TreeNode node1_tmp in node0.Nodes)
						{
							node1 = node1_tmp;
							switch(node1.Text)
							{
								#region Init Central Logging
								case "Central":
								{
									mAdapPanels.Add(panel = new CentralLogging("Central Logging"));
									InitializeTreeNode(node1, panel);
									break;
								}
								#endregion

								#region Init Local Logging
								case "Local":
								{
									// Local holds Loggers and then Appenders. PopulateTreeNodes
									// addresses them by position as Nodes[1].Nodes[0] and
									// Nodes[1].Nodes[1] under Logging.
									foreach (TreeNode node2_tmp in node1.Nodes)
									{
										node2 = node2_tmp;
										switch(node2.Text)
										{
											#region Init Appenders
											case "Appenders":
											{
												mAdapPanels.Add(panel = new AppenderServices("Appender Service"));
												node2.Nodes.Add(new TreeNode("Templates", Resources.IMAGE_FOLDER, Resources.IMAGE_FOLDER_OPEN));
												InitializeTreeNode(node2, panel);
												break;
											}
											#endregion

											#region Init Loggers
											case "Loggers":
											{
												mAdapPanels.Add(panel = new LoggerServices("Logger Service"));
												node2.Nodes.Add(new TreeNode("Templates", Resources.IMAGE_FOLDER, Resources.IMAGE_FOLDER_OPEN));
												InitializeTreeNode(node2, panel);
												break;
											}
											#endregion
										}
									}
									InitializeTreeNode(node1, null);
									break;
								}
								#endregion
							}
						}
						break;
					}
					#endregion

					#region Init Publish Services
					case "Publication Services":
					{
						mAdapPanels.Add(panel = new PublishServices("Publication Service"));
						node0.Nodes.Add(new TreeNode("Templates", Resources.IMAGE_FOLDER, Resources.IMAGE_FOLDER_OPEN));
						InitializeTreeNode(node0, panel);
						break;
					}
					#endregion

					#region Init Subscription Services
					case "Subscription Services":
					{
						mAdapPanels.Add(panel = new SubscribeServices("Subscription Service"));
						node0.Nodes.Add(new TreeNode("Templates", Resources.IMAGE_FOLDER, Resources.IMAGE_FOLDER_OPEN));
						InitializeTreeNode(node0, panel);
						break;
					}
					#endregion

					#region Init Request Services
					case "Request Services":
					{
						mAdapPanels.Add(panel = new RequestServices("Request Service"));
						node0.Nodes.Add(new TreeNode("Templates", Resources.IMAGE_FOLDER, Resources.IMAGE_FOLDER_OPEN));
						InitializeTreeNode(node0, panel);
						break;
					}
					#endregion

					#region Init Response Services
					case "Response Services":
					{
						mAdapPanels.Add(panel = new ResponseServices("Response Service"));
						node0.Nodes.Add(new TreeNode("Templates", Resources.IMAGE_FOLDER, Resources.IMAGE_FOLDER_OPEN));
						InitializeTreeNode(node0, panel);
						break;
					}
					#endregion

					#region Init Timer Services
					case "Timer Services":
					{
						mAdapPanels.Add(panel = new TimerServices("Timer Service"));
						node0.Nodes.Add(new TreeNode("Templates", Resources.IMAGE_FOLDER, Resources.IMAGE_FOLDER_OPEN));
						InitializeTreeNode(node0, panel);
						break;
					}
					#endregion

					#region Init Alias Services
					case "Alias Services":
					{
						mAdapPanels.Add(panel = new AliasServices("Alias Service"));
						node0.Nodes.Add(new TreeNode("Templates", Resources.IMAGE_FOLDER, Resources.IMAGE_FOLDER_OPEN));
						InitializeTreeNode(node0, panel);
						break;
					}
					#endregion

					#region Init XSLT Extension Objects
					case "XSLT Extension Objects":
					{
						mAdapPanels.Add(panel = new XsltExtObjects("XSLT Extension Object"));
						InitializeTreeNode(node0, panel);
						break;
					}
					#endregion
				}
			}

			node.Expand();
		}

		/// <summary>
		/// Binds each panel to the current mAdapter and subscribes this form to its events; this
		/// runs at startup and after each successful open. AdapterDirty is cleared first so a
		/// freshly loaded adapter starts with no unsaved changes. An exception stops the loop, so
		/// later panels stay unbound, and the error chain is shown and logged.
		/// </summary>
		private void InitializeAdapterPanels()
		{
			try
			{
				AdapterPanelBase.AdapterDirty = false;

				foreach (AdapterPanelBase panel in mAdapPanels)
				{
					panel.Initialize(mAdapter);
					panel.CommandButtonClick +=new CommandButtonClickHandler(panel_CommandButtonClick);
					panel.AfterNew += new AfterNewHandler(panel_AfterNew);
					panel.AfterApply += new AfterApplyHandler(panel_AfterApply);
					panel.AfterReset += new AfterResetHandler(panel_AfterReset);
					panel.AfterDelete += new AfterDeleteHandler(panel_AfterDelete);
					panel.GetDirty += new EventHandler(panel_GetDirty);
					panel.TransactionError += new TransactionErrorHandler(panel_TransactionError);
				}
			} 
			catch (Exception e)
			{
				String str = ExtractErrorMsg(e);
				MessageBox.Show(this, str, "Initialize Adapter Panel", MessageBoxButtons.OK, MessageBoxIcon.Error);
				if (mLogger.IsErrorEnabled)
				{
					mLogger.Error(Resources.Logging.Error.INIT_ADAPTER_PANEL, e);
				}
			}
		}

		#region System.Reflection.Assembly filter
		private System.Reflection.Assembly[] Filter(System.Reflection.Assembly[] assemblies, params String[] nameFilter)
		{
			foreach (String filterElement in nameFilter)
			{
			}

			return assemblies;
		}
		#endregion

		/// <summary>
		/// Shared handler for the main menu and the recent-file items. It dispatches by comparing
		/// sender with the menu fields; an unmatched sender is looked up in mRecentDocuments by
		/// reference, and its text is opened as a file path.
		/// </summary>
		private void menuItem_Click(object sender, EventArgs e)
		{
			if (sender is MenuItem)
			{
				MenuItem menuitem = (MenuItem)sender;
				if (sender == miOpen)
				{
					OpenAdapterCfgFile();
				}
				else if (sender == miSave)
				{
					Save();
				} 
				else if (sender == miSaveAs)
				{
					SaveAs();
				}
				else if (sender == miImport)
				{
					Import();
				}
				else if (sender == miClose)
				{
					Close();
				}
				else if (sender == miValidate)
				{
					ValidateItems();
				}
				else if (sender == miAbout)
				{
					try
					{
						Interop.ASPENABOUTBOXLib.AspenAboutBoxClass aboutdlg = new Interop.ASPENABOUTBOXLib.AspenAboutBoxClass();
						aboutdlg.AppName = "Integration Adapter Designer";
						aboutdlg.AppVersion = InstallationLocator.FullVersion;
						string beginCopyDate = "2000";
						string endCopyDate =  "2020";						
						string installationCopyrightText = InstallationLocator.DisplayCopyrightString;
						
						if(!string.IsNullOrEmpty(installationCopyrightText))
						{
							int angIndex = installationCopyrightText.ToLower().IndexOf("copyright ");
							if(angIndex>=0)
							{
								if(installationCopyrightText.Length>= angIndex + 14)
								{
									beginCopyDate = installationCopyrightText.Substring(angIndex+10, 4);
									if(installationCopyrightText.Length>= angIndex + 19)
									{
										endCopyDate = installationCopyrightText.Substring(angIndex+15, 4);
									}
								}
							}
						}

						aboutdlg.BeginCopyDate = beginCopyDate;
						aboutdlg.EndCopyDate = endCopyDate;
						aboutdlg.ExternalVersion = InstallationLocator.DisplayVersion;
						aboutdlg.Show();
					} 
					catch (Exception ex)
					{
						if (mLogger.IsErrorEnabled)
						{
							mLogger.Error(Resources.Logging.Error.OPEN_ABOUTBOX, ex);
						}
						MessageBox.Show(this, ex.Message, "About Adapter", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				} 
				else if (sender == miViewIcons)
				{
					lvwColl.View = System.Windows.Forms.View.LargeIcon;	
				} 
				else if (sender == miViewList)
				{
					lvwColl.View = System.Windows.Forms.View.List;
				} 
				else if (sender == miViewDetails)
				{
					lvwColl.View = System.Windows.Forms.View.Details;
				} 
				else
				{
					foreach (MenuItem item in mRecentDocuments)
					{
						if (sender == item)
						{
							OpenAdapterCfgFile(item.Text);
							break;
						}
					}
				}
			}		
		}

		/// <summary>
		/// Runs only when the active panel implements IValidatingPanel. The dialog title gets the
		/// selected row's text when the panel is visible, otherwise the selected tree node's text.
		/// If anything in that step throws, including the GetEnumerator call, the panel name is
		/// used instead. The panel's results are then shown in a dialog that does not block the
		/// form.
		/// </summary>
		private void ValidateItems()
		{
			AdapterPanelBase panel = GetAdapterPanel();
			if (!(panel is IValidatingPanel))
			{
				return;
			}

			ValidateDlg dlg = new ValidateDlg();

			Cursor preCursor = this.Cursor;
			this.Cursor = Cursors.WaitCursor; 
			try
			{	
				try
				{
					panel.GetEnumerator();
				
					if (panel.Visible)
					{
						if (lvwColl.SelectedItems.Count > 0)
						{
							dlg.Text = dlg.Text + " - " + lvwColl.SelectedItems[0].Text;
						}
					}
					else
					{
						if (tvwCfg.SelectedNode != null)
						{
							dlg.Text = dlg.Text + " - " + tvwCfg.SelectedNode.Text;
						}
					}
				}
				catch
				{
					dlg.Text = dlg.Text + " - " + panel.Name;
				}

				dlg.Populate(((IValidatingPanel)panel).ValidateItems());
				dlg.Show();
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message, "Validate Item", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				// Restores the cursor whatever the outcome.
				this.Cursor = preCursor;
			}
		}

		/// <summary>
		/// Toolbar buttons reuse the menu handlers by passing the matching menu item as sender, so
		/// the identity checks there select the action.
		/// </summary>
		private void ToolBar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			if(e.Button == tbBtnOpen)
			{
				menuItem_Click(miOpen, null);
			}
			else if (e.Button == tbBtnSave)
			{
				menuItem_Click(miSave, null);
			}
			else if (e.Button == tbBtnDelete)
			{
				cmu_MenuItemClick(cmiDel, null);
			}
			else if (e.Button == tbBtnViews)
			{
				// Drops the views menu just below the button's bottom-left corner.
				Point pos = new Point(tbBtnViews.Rectangle.Left, tbBtnViews.Rectangle.Top + tbBtnViews.Rectangle.Height);
				
				cmuViews.Show(toolBar1, pos);
			}
		}


		/// <summary>
		/// Settles pending panel edits first and refuses when there is no adapter or it is
		/// NotInitialized. It then writes to the adapter's current file and clears AdapterDirty
		/// only if the write succeeded.
		/// </summary>
		private void Save()
		{
			if (!CheckAdapterPanel(GetAdapterPanel()))
			{
				return;
			}
			
			if (mAdapter == null || mAdapter.GetStatus() == AdapterStatus.NotInitialized)
			{
				MessageBox.Show(this, "Cannot save the Adapter because it is NOT initialized.", "Save Adapter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			if (mLogger.IsInfoEnabled)
			{
				mLogger.Info(Resources.Logging.Info.BEGIN_SAVE_ADAPTER);
			}
			try
			{
				mAdapter.Save();
				AdapterPanelBase.AdapterDirty = false;
			} 
			catch (Exception e)
			{
				String str = ExtractErrorMsg(e);
				MessageBox.Show(this, str, "Save Adapter", MessageBoxButtons.OK, MessageBoxIcon.Error);
				if (mLogger.IsErrorEnabled)
				{
					mLogger.Error(Resources.Logging.Error.SAVE_ADAPTER, e);
				}
			} finally
			{
				if (mLogger.IsInfoEnabled)
				{
					mLogger.Info(Resources.Logging.Info.END_SAVE_ADAPTER);
				}
			}
		}

		/// <summary>
		/// Uses the same guards as Save. On success the chosen file becomes the first recent
		/// document and the adapter's ConfigurationFile is shown in the status bar.
		/// </summary>
		private void SaveAs()
		{
			if (!CheckAdapterPanel(GetAdapterPanel()))
			{
				return;
			}
			
			if (mAdapter == null || mAdapter.GetStatus() == AdapterStatus.NotInitialized)
			{
				MessageBox.Show(this, "Cannot save the Adapter because it is NOT initialized.", "Save Adapter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			saveFileDialog1.Title = "Save Adapter Config File";
			saveFileDialog1.Filter = "Adapter Config Files (*.xml)|*.xml";
			// Proposes the adapter's current file as the default name.
			saveFileDialog1.FileName = mAdapter.ConfigurationFile;
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				try
				{
					mAdapter.SaveAs(saveFileDialog1.FileName);
					AddRecentDocument(saveFileDialog1.FileName);
					AdapterPanelBase.AdapterDirty = false;
					statusBarPanel2.Text = mAdapter.ConfigurationFile;
				} 
				catch (Exception e)
				{
					String str = ExtractErrorMsg(e);
					MessageBox.Show(this, str, "Save Adapter", MessageBoxButtons.OK, MessageBoxIcon.Error);
					if (mLogger.IsErrorEnabled)
					{
						mLogger.Error(Resources.Logging.Error.SAVE_ADAPTER, e);
					}
				}
			}
		}

		/// <summary>
		/// Merges a configuration fragment file into the loaded adapter, then sets AdapterDirty so
		/// a later open or close asks to save.
		/// </summary>
		private void Import()
		{
			if (!CheckAdapterPanel(GetAdapterPanel()))
			{
				return;
			}

			if (mAdapter == null || mAdapter.GetStatus() == AdapterStatus.NotInitialized)
			{
				MessageBox.Show(this, "Cannot import configuration into the Adapter because it is NOT initialized.", "Import Configuration", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			openFileDialog1.Title = "Import Adapter Configuration Fragment";
			openFileDialog1.Filter = "Adapter Config Files (*.xml)|*.xml";
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				try
				{
					mAdapter.ImportConfiguration(openFileDialog1.FileName);
					AdapterPanelBase.AdapterDirty = true;
				} 
				catch (Exception e)
				{
					String str = ExtractErrorMsg(e);
					MessageBox.Show(this, str, "Save Adapter", MessageBoxButtons.OK, MessageBoxIcon.Error);
					if (mLogger.IsErrorEnabled)
					{
						mLogger.Error(Resources.Logging.Error.SAVE_ADAPTER, e);
					}
				}
			}
		}

		/// <summary>
		/// Asks for the file before checking pending edits, so cancelling the dialog changes
		/// nothing. Refresh repaints the form after the dialog closes, before any prompt appears.
		/// </summary>
		private void OpenAdapterCfgFile()
		{
			openFileDialog1.Filter = "Adapter Config Files (*.xml)|*.xml";
			openFileDialog1.Title = "Select an Adapter Config File";
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				this.Refresh();
				if (!CheckAdapterPanel(GetAdapterPanel()))
				{
					return;
				}

				if (!CheckAdapter())
				{
					return;
				}
			
				Cursor curr = this.Cursor;
				this.Cursor = Cursors.WaitCursor;
				// Panels are rebound only when loading succeeded. Clearing and then setting the
				// root selection forces AfterSelect to rebuild the list for the new adapter.
				if (CreateAdapter(openFileDialog1.FileName))
				{
					InitializeAdapterPanels();

					tvwCfg.SelectedNode = null;
					tvwCfg.SelectedNode = tvwCfg.Nodes[0];
					tvwCfg.SelectedNode.Expand();
				}
				this.Cursor = curr;					
			}
		}

		/// <summary>
		/// Opens a known path, such as one from the command line or a recent-file item. The
		/// pending-edit prompts come first, and a Cancel aborts the open.
		/// </summary>
		private void OpenAdapterCfgFile(String FileName)
		{
			if (!CheckAdapterPanel(GetAdapterPanel()))
			{
				return;
			}

			if (!CheckAdapter())
			{
				return;
			}
			
			Cursor curr = this.Cursor;
			this.Cursor = Cursors.WaitCursor;
			if (CreateAdapter(FileName))
			{
				InitializeAdapterPanels();

				tvwCfg.SelectedNode = null;
				tvwCfg.SelectedNode = tvwCfg.Nodes[0];
				tvwCfg.SelectedNode.Expand();
			}
			this.Cursor = curr;					
		}

		/// <summary>
		/// Returns true when there is nothing to shut down (no adapter, or one that is
		/// NotInitialized) or when shutdown succeeds. On failure it reports the error and returns
		/// false, and CreateAdapter then keeps the current adapter.
		/// </summary>
		private bool ShutdownAdapter()
		{
			bool error = false;
			if (mAdapter == null)
			{
				return true;
			}
	
			if (mAdapter.GetStatus() == AdapterStatus.NotInitialized)
			{
				return true;
			}
	
			statusBarPanel1.Text = "Shutting down Adapter...";
			try
			{
				mAdapter.Shutdown();
				statusBarPanel2.Text = "";
				// With the file name cleared, status panel 2 returns to a fixed width of 100
				// pixels.
				statusBarPanel2.AutoSize = StatusBarPanelAutoSize.None;
				statusBarPanel2.Width = 100;
			} 
			catch (Exception e)
			{
				error = true;
				String str = ExtractErrorMsg(e);
				MessageBox.Show(this, str, "Shutdown Adapter", MessageBoxButtons.OK, MessageBoxIcon.Error);
				if (mLogger.IsErrorEnabled)
				{
					mLogger.Error(Resources.Logging.Error.SHUTDOWN_ADAPTER, e);
				}
				statusBarPanel1.Text = "Failed to shut down Adapter";
			}

			return !error;
		}

		/// <summary>
		/// Replaces mAdapter. A null path creates an empty adapter; otherwise Adapter.GetAdapter is
		/// tried first, and a new Adapter(path) is built when it returns null. The tree's item
		/// nodes are cleared and rebuilt from the result, and the path is recorded as a recent
		/// document. Returns false when shutting down the old adapter fails or loading throws.
		/// </summary>
		private bool CreateAdapter(String PropertyFile)
		{
			bool error = false;

			if (!ShutdownAdapter())
			{
				return false;
			}

			if (mLogger.IsInfoEnabled)
			{
				mLogger. Info(PropertyFile == null ? Resources.Logging.Info.BEGIN_CREATE_ADAPTER : Resources.Logging.Info.BEGIN_OPEN_ADAPTER(PropertyFile));
			}
	
			try
			{
				if (PropertyFile == null)
				{
					statusBarPanel1.Text = "Creating Adapter...";
					mAdapter = new Adapter();
				}
				else
				{
					statusBarPanel1.Text = "Loading Adapter Configuration File...";
					mAdapter = Adapter.GetAdapter(PropertyFile);
					if (mAdapter == null)
					{
						mAdapter = new Adapter(PropertyFile);
					}

					statusBarPanel2.Text = PropertyFile;
					statusBarPanel2.AutoSize = StatusBarPanelAutoSize.Contents;
				}				
			
				// Removes only item nodes. Category and Templates folder nodes stay, so the panel
				// tags on category nodes survive.
				ClearServicesInTree(tvwCfg.Nodes[0]);
				tvwCfg.CollapseAll();

				PopulateTreeNodes(mAdapter);
				AddRecentDocument(PropertyFile);
			} 
			catch (Exception e)
			{
				error = true;
				String str = ExtractErrorMsg(e);
				MessageBox.Show(this, str, "Create Adapter", MessageBoxButtons.OK, MessageBoxIcon.Error);
				if (mLogger.IsErrorEnabled)
				{
					mLogger.Error(PropertyFile == null ? Resources.Logging.Error.CREATE_ADAPTER : Resources.Logging.Error.OPEN_ADAPTER, e);
				}
			} finally
			{
				// Runs whether or not loading succeeded. It subscribes to status changes and
				// raises one change from NotInitialized to the current status, so the status bar
				// and Validate item are up to date immediately.
				if (mAdapter != null)
				{
					mAdapter.AdapterStatusChanged += new StatusChanged(this.AdapterStatusChanged);
					AdapterStatusChanged(mAdapter, new AdapterStatusEventArgs(AdapterStatus.NotInitialized, mAdapter.GetStatus()));
				}

				if (mLogger.IsInfoEnabled)
				{
					mLogger.Info(PropertyFile == null ? Resources.Logging.Info.END_CREATE_ADAPTER : Resources.Logging.Info.END_OPEN_ADAPTER);
				}
			}

			return !error;
		}

		/// <summary>
		/// Adds a node for each visible item of the adapter's collections under its fixed category
		/// node. Templates go under the category's first child, the Templates folder added by
		/// InitializeTree. Nodes for invisible items are built but never added. Each Templates
		/// folder's Tag is set to the matching template collection.
		/// </summary>
		private void PopulateTreeNodes(Adapter adapter)
		{
			TreeNode node;
		
			foreach (TreeNode node0 in tvwCfg.Nodes[0].Nodes)
			{
				switch(node0.Text)
				{
					case "Custom Services":
					{
						// The services and templates of every custom group land in the same
						// category node and Templates folder. The folder's Tag ends up holding the
						// last group's template collection.
						foreach (String key in adapter.CustomServices)
						{
							CustomServiceCollection custgroup = adapter.CustomServices[key];

							foreach (String key2 in custgroup)
							{
								CustomService tmplt = custgroup[key2];
								node = new TreeNode(tmplt.Name);
								node.ImageIndex = Resources.IMAGE_CUSTOM;
								node.SelectedImageIndex = Resources.IMAGE_CUSTOM;
								node.Tag = tmplt;

								if (tmplt.Visible == true)
								{
									node0.Nodes.Add(node);
								}
							}

							foreach (String key2 in custgroup.Templates)
							{
								CustomServiceTemplate tmplt = custgroup.Templates[key2];
								node = new TreeNode(tmplt.Name);
								node.ImageIndex = Resources.IMAGE_CUSTOM_TMPL;
								node.SelectedImageIndex = Resources.IMAGE_CUSTOM_TMPL;
								node.Tag = tmplt;

								if (tmplt.Visible == true)
								{
									node0.Nodes[0].Nodes.Add(node);
								}
							}
							
							node0.Nodes[0].Tag = custgroup.Templates;
						}
						break;
					}
					case "Global Variables":
					{
						foreach (String key in adapter.GlobalVariables)
						{
							GlobalVariable tmplt = adapter.GlobalVariables[key];
							node = new TreeNode(tmplt.Name);
							node.ImageIndex = Resources.IMAGE_GLOBALVAR;
							node.SelectedImageIndex = Resources.IMAGE_GLOBALVAR;
							node.Tag = tmplt;

							if (tmplt.Visible == true)
							{
								node0.Nodes.Add(node);
							}
						}
						break;
					}
					case "Transport Services":
					{
						foreach (String key in adapter.TransportServices)
						{
							TransportService tmplt = adapter.TransportServices[key];
							node = new TreeNode(tmplt.Name);
							node.ImageIndex = Resources.IMAGE_TRANSPORT;
							node.SelectedImageIndex = Resources.IMAGE_TRANSPORT;
							node.Tag = tmplt;

							if (tmplt.Visible == true)
							{
								node0.Nodes.Add(node);
							}
						}
						
						foreach (String key in adapter.TransportServices.Templates)
						{
							TransportServiceTemplate tmplt = adapter.TransportServices.Templates[key];
							node = new TreeNode(tmplt.Name);
							node.ImageIndex = Resources.IMAGE_TRANSPORT_TMPL;
							node.SelectedImageIndex = Resources.IMAGE_TRANSPORT_TMPL;
							node.Tag = tmplt;

							if (tmplt.Visible == true)
							{
								node0.Nodes[0].Nodes.Add(node);
							}
						}
						if (node0.Nodes.Count > 0)
						{
							node0.Nodes[0].Tag = adapter.TransportServices.Templates;
						}
						break;
					}
					case "Logging":
					{
						//Logger node
						foreach (String key in adapter.LoggerServices)
						{
							#region LoggerServices
							LoggerService tmplt = adapter.LoggerServices[key];
							node = new TreeNode(tmplt.Name);
							node.ImageIndex = Resources.IMAGE_LOGGER;
							node.SelectedImageIndex = Resources.IMAGE_LOGGER;
							node.Tag = tmplt;

							if (tmplt.Visible == true)
							{
								// Positional path under Logging: Nodes[1] is Local (Nodes[0] is
								// Central), its Nodes[0] is Loggers, and each of those has its
								// Templates folder at Nodes[0]. Changing the order of the fixed
								// tree changes which node these indexes reach.
								node0.Nodes[1].Nodes[0].Nodes.Add(node);
							}
							#endregion
						}
						
						foreach (String key in adapter.LoggerServices.Templates)
						{
							#region LoggerInstances
							LoggerServiceTemplate tmplt = adapter.LoggerServices.Templates[key];
							node = new TreeNode(tmplt.Name);
							node.ImageIndex = Resources.IMAGE_LOGGER_TMPL;
							node.SelectedImageIndex = Resources.IMAGE_LOGGER_TMPL;
							node.Tag = tmplt;

							if (tmplt.Visible == true)
							{
								node0.Nodes[1].Nodes[0].Nodes[0].Nodes.Add(node);
							}
							#endregion
						}
						if (node0.Nodes[1].Nodes[0].Nodes.Count > 0)
						{
							node0.Nodes[1].Nodes[0].Nodes[0].Tag = adapter.LoggerServices.Templates;
						}

						//Appender node
						foreach (String key in adapter.AppenderServices)
						{
							#region AppenderServices
							AppenderService tmplt = adapter.AppenderServices[key];
							node = new TreeNode(tmplt.Name);
							node.ImageIndex = Resources.IMAGE_APPENDER;
							node.SelectedImageIndex = Resources.IMAGE_APPENDER;
							node.Tag = tmplt;

							if (tmplt.Visible == true)
							{
								// Nodes[1] of Local is the Appenders node.
								node0.Nodes[1].Nodes[1].Nodes.Add(node);
							}
							#endregion
						}
						
						foreach (String key in adapter.AppenderServices.Templates)
						{
							#region AppenderInstances
							AppenderServiceTemplate tmplt = adapter.AppenderServices.Templates[key];
							node = new TreeNode(tmplt.Name);
							node.ImageIndex = Resources.IMAGE_APPENDER_TMPL;
							node.SelectedImageIndex = Resources.IMAGE_APPENDER_TMPL;
							node.Tag = tmplt;

							if (tmplt.Visible == true)
							{
								node0.Nodes[1].Nodes[1].Nodes[0].Nodes.Add(node);
							}
							#endregion
						}
						if (node0.Nodes[1].Nodes[1].Nodes.Count > 0)
						{
							node0.Nodes[1].Nodes[1].Nodes[0].Tag = adapter.AppenderServices.Templates;
						}
						break;
					}
					case "Publication Services":
					{
						foreach (String key in adapter.PublishServices)
						{
							PublishService tmplt = adapter.PublishServices[key];
							node = new TreeNode(tmplt.Name);
							node.ImageIndex = Resources.IMAGE_PUBLISH;
							node.SelectedImageIndex = Resources.IMAGE_PUBLISH;
							node.Tag = tmplt;

							if (tmplt.Visible == true)
							{
								node0.Nodes.Add(node);
							}
						}
						
						foreach (String key in adapter.PublishServices.Templates)
						{
							PublishServiceTemplate tmplt = adapter.PublishServices.Templates[key];
							node = new TreeNode(tmplt.Name);
							node.ImageIndex = Resources.IMAGE_PUBLISH_TMPL;
							node.SelectedImageIndex = Resources.IMAGE_PUBLISH_TMPL;
							node.Tag = tmplt;

							if (tmplt.Visible == true)
							{
								node0.Nodes[0].Nodes.Add(node);
							}
						}
						if (node0.Nodes.Count > 0)
						{
							node0.Nodes[0].Tag = adapter.PublishServices.Templates;
						}
						break;
					}
					case "Subscription Services":
					{
						foreach (String key in adapter.SubscribeServices)
						{
							SubscribeService tmplt = adapter.SubscribeServices[key];
							node = new TreeNode(tmplt.Name);
							node.ImageIndex = Resources.IMAGE_SUBSCRIBE;
							node.SelectedImageIndex = Resources.IMAGE_SUBSCRIBE;
							node.Tag = tmplt;

							if (tmplt.Visible == true)
							{
								node0.Nodes.Add(node);
							}
						}
						
						foreach (String key in adapter.SubscribeServices.Templates)
						{
							SubscribeServiceTemplate tmplt = adapter.SubscribeServices.Templates[key];
							node = new TreeNode(tmplt.Name);
							node.ImageIndex = Resources.IMAGE_SUBSCRIBE_TMPL;
							node.SelectedImageIndex = Resources.IMAGE_SUBSCRIBE_TMPL;
							node.Tag = tmplt;

							if (tmplt.Visible == true)
							{
								node0.Nodes[0].Nodes.Add(node);
							}
						}
						if (node0.Nodes.Count > 0)
						{
							node0.Nodes[0].Tag = adapter.SubscribeServices.Templates;
						}
						break;
					}
					case "Request Services":
					{
						foreach (String key in adapter.RequestServices)
						{
							RequestService tmplt = adapter.RequestServices[key];
							node = new TreeNode(tmplt.Name);
							node.ImageIndex = Resources.IMAGE_REQUEST;
							node.SelectedImageIndex = Resources.IMAGE_REQUEST;
							node.Tag = tmplt;

							if (tmplt.Visible == true)
							{
								node0.Nodes.Add(node);
							}
						}
						
						foreach (String key in adapter.RequestServices.Templates)
						{
							RequestServiceTemplate tmplt = adapter.RequestServices.Templates[key];
							node = new TreeNode(tmplt.Name);
							node.ImageIndex = Resources.IMAGE_REQUEST_TMPL;
							node.SelectedImageIndex = Resources.IMAGE_REQUEST_TMPL;
							node.Tag = tmplt;

							if (tmplt.Visible == true)
							{
								node0.Nodes[0].Nodes.Add(node);
							}
						}
						if (node0.Nodes.Count > 0)
						{
							node0.Nodes[0].Tag = adapter.RequestServices.Templates;
						}
						break;
					}
					case "Response Services":
					{
						foreach (String key in adapter.ResponseServices)
						{
							ResponseService tmplt = adapter.ResponseServices[key];
							node = new TreeNode(tmplt.Name);
							node.ImageIndex = Resources.IMAGE_RESPONSE;
							node.SelectedImageIndex = Resources.IMAGE_RESPONSE;
							node.Tag = tmplt;

							if (tmplt.Visible == true)
							{
								node0.Nodes.Add(node);
							}
						}
						
						foreach (String key in adapter.ResponseServices.Templates)
						{
							ResponseServiceTemplate tmplt = adapter.ResponseServices.Templates[key];
							node = new TreeNode(tmplt.Name);
							node.ImageIndex = Resources.IMAGE_RESPONSE_TMPL;
							node.SelectedImageIndex = Resources.IMAGE_RESPONSE_TMPL;
							node.Tag = tmplt;

							if (tmplt.Visible == true)
							{
								node0.Nodes[0].Nodes.Add(node);
							}
						}
						if (node0.Nodes.Count > 0)
						{
							node0.Nodes[0].Tag = adapter.ResponseServices.Templates;
						}
						break;
					}
					case "Timer Services":
					{
						foreach (String key in adapter.TimerServices)
						{
							TimerService tmplt = adapter.TimerServices[key];
							node = new TreeNode(tmplt.Name);
							node.ImageIndex = Resources.IMAGE_TIMER;
							node.SelectedImageIndex = Resources.IMAGE_TIMER;
							node.Tag = tmplt;

							if (tmplt.Visible == true)
							{
								node0.Nodes.Add(node);
							}
						}
						
						foreach (String key in adapter.TimerServices.Templates)
						{
							TimerServiceTemplate tmplt = adapter.TimerServices.Templates[key];
							node = new TreeNode(tmplt.Name);
							node.ImageIndex = Resources.IMAGE_TIMER_TMPL;
							node.Tag = tmplt;

							if (tmplt.Visible == true)
							{
								node0.Nodes[0].Nodes.Add(node);
							}
						}
						
						if (node0.Nodes.Count > 0)
						{
							node0.Nodes[0].Tag = adapter.TimerServices.Templates;
						}
						break;
					}
					case "Alias Services":
					{
						foreach (String key in adapter.AliasServices)
						{
							AliasService tmplt = adapter.AliasServices[key];
							node = new TreeNode(tmplt.Name);
							node.ImageIndex = Resources.IMAGE_ALIAS;
							node.SelectedImageIndex = Resources.IMAGE_ALIAS;
							node.Tag = tmplt;

							if (tmplt.Visible == true)
							{
								node0.Nodes.Add(node);
							}
						}
						
						foreach (String key in adapter.AliasServices.Templates)
						{
							AliasServiceTemplate tmplt = adapter.AliasServices.Templates[key];
							node = new TreeNode(tmplt.Name);
							node.ImageIndex = Resources.IMAGE_ALIAS;
							node.SelectedImageIndex = Resources.IMAGE_ALIAS;
							node.Tag = tmplt;

							if (tmplt.Visible == true)
							{
								node0.Nodes[0].Nodes.Add(node);
							}
						}
						if (node0.Nodes.Count > 0)
						{
							node0.Nodes[0].Tag = adapter.AliasServices.Templates;
						}
						break;
					}
					case "XSLT Extension Objects":
					{
						foreach (String key in adapter.XsltExtensionObjects)
						{
							XsltExtensionObject tmplt = adapter.XsltExtensionObjects[key];
							node = new TreeNode(tmplt.Name);
							node.ImageIndex = Resources.IMAGE_XSLT;
							node.SelectedImageIndex = Resources.IMAGE_XSLT;
							node.Tag = tmplt;

							if (tmplt.Visible == true)
							{
								node0.Nodes.Add(node);
							}
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Builds one line per exception along the InnerException chain, innermost first, each in
		/// the form "Source: Message" and ending with a newline. Example: A wrapping B gives B's
		/// line followed by A's line.
		/// </summary>
		private String ExtractErrorMsg(Exception e)
		{
			String errMsg = "";
			StringCollection strColl = new StringCollection();

			for (Exception exp = e; exp != null; exp = exp.InnerException )
			{
				strColl.Insert(0, exp.Source + ": " + exp.Message);
			}

			foreach (String str in strColl)
			{
				errMsg += str + "\n"; 
			}

			return errMsg;
		}

		/// <summary>
		/// Clicking empty space in a service category's list hides the editor. The root and central
		/// logging keep their editor, and an empty panel does nothing.
		/// </summary>
		private void lvwColl_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			AdapterPanelBase panel = GetAdapterPanel();
			if (panel == null || panel is AdapterRoot || panel is CentralLogging)
			{
				return;
			}
				
			if (lvwColl.SelectedItems.Count == 0)
			{
				ShowRightPanel(true, false);
			}
		}

		private void lvwColl_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Accepts only the list control's drag payload, and shows it as a copy.
			if (e.Data.GetDataPresent(typeof(MelneLioListView.DragItemData)))
			{
				e.Effect = DragDropEffects.Copy;
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		/// <summary>
		/// Handles a template dragged from the tree: sets the panel to Add, gives the dragged item
		/// a unique service name and selects it. While Transaction is Add, a selection change
		/// starts naming instead of editing (see lvwColl_SelectedIndexChanged).
		/// </summary>
		private void lvwColl_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			AdapterPanelBase panel;

			ListViewItem item = (ListViewItem)(((MelneLioListView.DragItemData)e.Data.GetData(typeof(MelneLioListView.DragItemData).ToString())).DragItems[0]);

			if (!(item.Tag is ServiceBase))
			{
				return;
			}

			panel = GetAdapterPanel();

			if (panel == null)
			{
				return;
			}

			panel.Transaction = Transaction.Add;

			String ServiceName = ((ServiceBase)item.Tag).Name;
			String NewName;

			// Naming rule: a name ending in digits counts up from that number; otherwise the
			// suffix starts at 2. Names already used by non-template tree nodes are skipped.
			// Example: template "Pub" gives "Pub2", or "Pub3" if Pub2 exists, and template "Pub7"
			// stays "Pub7" unless a service of that name exists.
			int index = GetEndingNumber(ServiceName, out NewName);
			if (index == -1)
			{
				index = 2;

				while(FindTreeNode(tvwCfg.Nodes[0], ServiceName + index) != null)
				{
					index ++;
				}
				item.Text = ServiceName + index;
			}
			else
			{
				while (FindTreeNode(tvwCfg.Nodes[0], NewName + index) != null)
				{
					index ++;
				}
				item.Text = NewName + index;
			}

			item.EnsureVisible();
			item.Selected = true;
			item.Focused = true;
		}

		/// <summary>
		/// Runs editor commands. New is handled only for global variables and XSLT objects: it adds
		/// a row named "New &lt;panel name&gt;" (made unique), sets Add, and selects the row so
		/// naming starts. Service panels accept only Apply and Reset from here.
		/// </summary>
		private void panel_CommandButtonClick(object sender, AdapterPanelCommandArgs e)
		{
			if (!(sender is AdapterPanelBase))
			{
				return;
			}

			AdapterPanelBase panel = (AdapterPanelBase)sender;

			switch(panel.GetType().FullName)
			{
				case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.GlobalVariables":
				case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.XsltExtObjects":
				{
					switch (e.Command)
					{
						case Command.New:
						{		
							panel.Transaction = Transaction.Add;

							ListViewItem item = lvwColl.Items.Add(GetDefaultName("New " + panel.Name), (panel is GlobalVariables ? Resources.IMAGE_GLOBALVAR : Resources.IMAGE_XSLT));
							// Adds one empty sub item per extra column so that panel_AfterNew can
							// write SubItems[1] and above by index.
							for (int i = 1; i < lvwColl.Columns.Count; i ++)
							{
								item.SubItems.Add("");
							}
							item.Selected = true;
							item.Focused = true;
							
							break;
						}
						case Command.Reset:
						{
							panel.Reset();
							break;
						}
						case Command.Apply:
						{
							panel.Apply();
							break;
						}
						case Command.Delete:
						{							
							panel.Delete();
							
							break;
						}
					}

					break;
				}

				case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.AdapterRoot":
				case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.CentralLogging":
				case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.CustomServiceGroups":
				case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.PublishServices":
				case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.SubscribeServices":
				case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.RequestServices":
				case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.ResponseServices":
				case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.TimerServices":
				case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.AliasServices":
				case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.TransportServices":
				case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.LoggerServices":
				case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.AppenderServices":
				{
					switch (e.Command)
					{
						case Command.Reset:
						{
							panel.Reset();
							break;
						}
						case Command.Apply:
						{
							panel.Apply();
							break;
						}
					}

					break;
				}
					
				default:
				{
					break;		
				}
			}
		}

		/// <summary>
		/// Removes the selected row and rebuilds the tree's item nodes. It then selects the row now
		/// at the same index, or the last row if the deleted one was last, and loads it. Example:
		/// deleting index 3 of 4 rows selects index 2. An emptied list hides the editor.
		/// </summary>
		private void panel_AfterDelete(object sender, AdapterPanelItemArgs e)
		{
			if (!(sender is AdapterPanelBase))
			{
				return;
			}
			
			AdapterPanelBase panel = (AdapterPanelBase)sender;

			if (lvwColl.SelectedItems.Count > 0)
			{
				int index = lvwColl.SelectedItems[0].Index;
				lvwColl.Items.RemoveAt(index);

				SuspendLayout();
				ClearServicesInTree(tvwCfg.Nodes[0]);
				PopulateTreeNodes(mAdapter);
				ResumeLayout();


				if (lvwColl.Items.Count > 0)
				{
					index = (lvwColl.Items.Count - 1 >= index ? index : lvwColl.Items.Count - 1);

					lvwColl.Items[index].Selected = true;
					lvwColl.Items[index].Focused = true;

					UpdateAdapterPanel(panel);

				}
				else
				{
					ShowRightPanel(true, false);
				}
			}
		}

		/// <summary>
		/// Loads the selected row into the editor and shows both panes. The key is the row's Tag
		/// text when set (custom services' "group.name"), otherwise the row text.
		/// </summary>
		private void UpdateAdapterPanel(AdapterPanelBase panel)
		{
			if (panel == null)
			{
				return;
			}

			if (lvwColl.SelectedItems.Count == 0)
			{
				return;
			}

			ListViewItem item = lvwColl.SelectedItems[0];
			Cursor preCursor = this.Cursor;
			this.Cursor = Cursors.WaitCursor;
			panel.Populate(item.Tag == null ? item.Text : item.Tag.ToString());
			ShowRightPanel(true, true);
			this.Cursor = preCursor;
			item.EnsureVisible();
		}

		/// <summary>
		/// Cancels a row change when the user cancels the apply prompt. MouseUp is detached so the
		/// same click does not hide the editor; lvwColl_SelectedIndexRolledback reattaches it.
		/// </summary>
		private void lvwColl_SelectedIndexChanging(object sender, CancelEventArgs e)
		{
			AdapterPanelBase panel = GetAdapterPanel();
			if (panel == null)
			{
				return;
			}

			if (!CheckAdapterPanel(panel))
			{
				this.lvwColl.MouseUp -= new System.Windows.Forms.MouseEventHandler(this.lvwColl_MouseUp);
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Searches depth first below node, without testing node itself. Returns the first node
		/// with exactly this text whose parent is not a Templates folder, or null. It is used to
		/// keep new names unique among non-template nodes and to select new items.
		/// </summary>
		private TreeNode FindTreeNode(TreeNode node, String name)
		{
			System.Collections.IEnumerator enu = node.Nodes.GetEnumerator();
			enu.Reset();

			while (enu.MoveNext())
			{
				TreeNode tmp = (TreeNode)enu.Current;
				if ((tmp.Text == name) && (tmp.Parent.Text != "Templates"))	// Node with the name is found
				{
					return tmp;
				}

				TreeNode find = FindTreeNode(tmp, name);
				if (find != null)
				{
					return find;
				}
			}

			return null;
		}

		/// <summary>
		/// Removes every item node (service, global variable or XSLT object) below node, recursing
		/// only into nodes without such a tag, so template items inside Templates folders go too.
		/// </summary>
		private void ClearServicesInTree(TreeNode node)
		{
			IEnumerator enu = node.Nodes.GetEnumerator();
			enu.Reset();

			// Iterates a copy of the children because node.Nodes changes during removal. Index is
			// read at removal time, so earlier removals are already reflected in it.
			ArrayList nodes = new ArrayList(node.Nodes);
			foreach (TreeNode tnode in nodes)	
			{
				if (tnode.Tag != null &&
					(tnode.Tag is ServiceBase ||
					tnode.Tag is GlobalVariable ||
					tnode.Tag is XsltExtensionObject))
				{
					node.Nodes.RemoveAt(tnode.Index);
				}
				else
				{
					ClearServicesInTree(tnode);
				}
			}
		}

		/// <summary>
		/// Refreshes the Delete button and the Validate item, then either loads the selected row
		/// into the editor or, during Add or Copy, starts the naming timer. While naming runs, this
		/// handler is detached and drops are off; AfterLabelEdit or the assembly browser's Closed
		/// handler reattach them.
		/// </summary>
		private void lvwColl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			AdapterPanelBase panel = GetAdapterPanel();

			UpdateToolbarAndMenu(panel);

			if (lvwColl.SelectedItems.Count == 0)
			{
				return;
			}

			if (panel == null)
			{
				return;
			}

			if (panel.Transaction == Transaction.Add || panel.Transaction == Transaction.Copy)
			{
				// Removing a newly created delegate works because delegates compare equal by
				// target and method.
				lvwColl.SelectedIndexChanged -= new System.EventHandler(this.lvwColl_SelectedIndexChanged);
				lvwColl.AllowDrop = false;

				tmrLabelEdit.Start();
			}
			else
			{
				UpdateAdapterPanel(panel);
			}

			// The header shows "Adapter" for the root and otherwise shows the selected row's text.
			if (tvwCfg.SelectedNode.Tag != null && tvwCfg.SelectedNode.Tag is AdapterRoot)
			{
				lblServiceName.Text = "Adapter";
			}
			else
			{
				if (lvwColl.SelectedItems.Count > 0)
				{
					lblServiceName.Text = lvwColl.SelectedItems[0].Text;
				}
				else
				{
					lblServiceName.Text = "";
				}
			}
			
		}

		/// <summary>
		/// Delete is enabled only for a selected row of a non-root panel outside Add and Copy,
		/// according to the item's AllowDelete or AllowDel flag. A failed lookup disables it.
		/// </summary>
		private void UpdateToolbarAndMenu(AdapterPanelBase panel)
		{
			if (panel == null || panel is AdapterRoot || lvwColl.SelectedItems.Count == 0 ||
				panel.Transaction == Transaction.Add || panel.Transaction == Transaction.Copy)
			{
				tbBtnDelete.Enabled = false;
			}
			else
			{
				try
				{
					tbBtnDelete.Enabled = AllowDelete(panel[lvwColl.SelectedItems[0].Tag == null ? lvwColl.SelectedItems[0].Text : lvwColl.SelectedItems[0].Tag.ToString()]);
				}
				catch
				{
					tbBtnDelete.Enabled = false;
				}
			}

			// Validate follows the panel type here, overriding what AdapterStatusChanged set.
			miValidate.Enabled = panel is IValidatingPanel;
		}

		/// <summary>
		/// Reads an AllowDelete or AllowDel property by reflection, so one method serves item types
		/// with different flag names. A null item returns false; a type with neither property
		/// counts as deletable.
		/// </summary>
		private bool AllowDelete(object item)
		{
			if (item == null)
			{
				return false;
			}

			PropertyInfo prop;

			if ((prop = item.GetType().GetProperty("AllowDelete")) != null)
			{
				return Convert.ToBoolean(prop.GetValue(item, null));
			}
			else if ((prop = item.GetType().GetProperty("AllowDel")) != null)
			{
				return Convert.ToBoolean(prop.GetValue(item, null));
			}

			return true;
		}

		/// <summary>
		/// Only a ServiceBase whose AllowCopy property is true may be copied. Null, other types,
		/// and services without the property may not.
		/// </summary>
		private bool AllowCopy(object item)
		{
			if (item == null)
			{
				return false;
			}

			if (item is ServiceBase)
			{
				PropertyInfo prop;

				if ((prop = item.GetType().GetProperty("AllowCopy")) != null)
				{
					return Convert.ToBoolean(prop.GetValue(item, null));
				}
			}

			return false;
		}

		/// <summary>
		/// Updates the provisional row once the panel has created the item. Global variables and
		/// XSLT objects fill the empty sub items added by New. Services also get a description and
		/// a row key.
		/// </summary>
		private void panel_AfterNew(object sender, AdapterPanelItemArgs e)
		{
			if (!(sender is AdapterPanelBase))
			{
				return;
			}

			AdapterPanelBase panel = (AdapterPanelBase)sender;

			switch(panel.GetType().FullName)
			{
				case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.GlobalVariables":
				{
					if (!(e.Item is GlobalVariable))
					{
						return;
					}

					GlobalVariable global = (GlobalVariable)e.Item;
					switch(e.Transaction)
					{
						case Transaction.Add:
						{
							if (lvwColl.SelectedItems.Count == 0)
							{
								return;
							}

							ListViewItem item = lvwColl.SelectedItems[0];
							item.SubItems[1].Text = global.Value;
							item.SubItems[2].Text = global.RawValue;

							UpdateAdapterPanel(panel);
							break;
						}
					}
					break;
				}
					
				case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.XsltExtObjects":
				{
					if (!(e.Item is XsltExtensionObject))
					{
						return;
					}

					XsltExtensionObject xslt = (XsltExtensionObject)e.Item;
					switch(e.Transaction)
					{
						case Transaction.Add:
						{
							if (lvwColl.SelectedItems.Count == 0)
							{
								return;
							}

							ListViewItem item = lvwColl.SelectedItems[0];
							item.SubItems[1].Text = xslt.Description.Value;
							item.SubItems[2].Text = xslt.Library.Value;
							item.SubItems[3].Text = xslt.Class.Value;
							item.SubItems[4].Text = xslt.Urn.Value;

							UpdateAdapterPanel(panel);
							break;
						}
					}
					break;
				}
					
				case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.CustomServiceGroups":
				{
					if (!(e.Item is CustomService))
					{
						return;
					}

					CustomService cust = (CustomService)e.Item;
					switch(e.Transaction)
					{
						case Transaction.Add:
						{
							if (lvwColl.SelectedItems.Count == 0)
							{
								return;
							}
							ListViewItem item = lvwColl.SelectedItems[0];
							// An added service row came from a dragged template carrying the
							// template image. Stepping back one index relies on each service image
							// sitting directly before its template image.
							item.ImageIndex = item.ImageIndex - 1;
							item.SubItems.Add(((ServiceBase)cust).Description.ValueString);
							item.Tag = StringUtility.EncodeString(cust.GroupName) + "." + StringUtility.EncodeString(((ServiceBase)cust).Name);

							UpdateAdapterPanel(panel);
							break;
						}
						// A copied row already has the source row's service image, so only the
						// description and the key are set.
						case Transaction.Copy:
						{
							if (lvwColl.SelectedItems.Count == 0)
							{
								return;
							}
							ListViewItem item = lvwColl.SelectedItems[0];
							item.SubItems.Add(((ServiceBase)cust).Description.ValueString);
							item.Tag = StringUtility.EncodeString(cust.GroupName) + "." + StringUtility.EncodeString(((ServiceBase)cust).Name);

							UpdateAdapterPanel(panel);
							break;
						}
					}
					break;
				}

				default:
				{
					if (!(e.Item is ServiceBase))
					{
						return;
					}

					ServiceBase tmploy = (ServiceBase)e.Item;
					switch(e.Transaction)
					{
						case Transaction.Add:
						{
							if (lvwColl.SelectedItems.Count == 0)
							{
								return;
							}
							ListViewItem item = lvwColl.SelectedItems[0];
							item.ImageIndex = item.ImageIndex - 1;
							item.SubItems.Add(tmploy.Description.ValueString);
							// Non-custom service rows are keyed by their text, so the Tag (the
							// dragged template) is cleared.
							item.Tag = null;

							UpdateAdapterPanel(panel);
							break;
						}
						case Transaction.Copy:
						{
							if (lvwColl.SelectedItems.Count == 0)
							{
								return;
							}
							ListViewItem item = lvwColl.SelectedItems[0];
							item.SubItems.Add(tmploy.Description.ValueString);
							item.Tag = null;
							
							UpdateAdapterPanel(panel);
							break;
						}
					}
					break;
				}
			}
		}

		/// <summary>
		/// After an apply, restores the list controls that were switched off while the editor was
		/// dirty, then refreshes the displayed columns of the changed item.
		/// </summary>
		private void panel_AfterApply(object sender, AdapterPanelItemArgs e)
		{
			if (!(sender is AdapterPanelBase))
			{
				return;
			}

			RestoreControlStates();

			AdapterPanelBase panel = (AdapterPanelBase)sender;
			switch(panel.GetType().FullName)
			{
				case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.GlobalVariables":
				{
					if (!(e.Item is GlobalVariable))
					{
						return;
					}

					GlobalVariable global = (GlobalVariable)e.Item;
					switch(e.Transaction)
					{
						case Transaction.Update:
						{
							// Every row's Value column is re-read from the panel by name, while
							// RawValue is updated only on the applied variable's row.
							foreach (ListViewItem item in lvwColl.Items)
							{
								item.SubItems[1].Text = ((GlobalVariable)panel[item.Text]).Value;
								if (item.Text == global.Name)
								{
									item.SubItems[2].Text = global.RawValue;
								}
							}
							break;
						}
					}
					break;
				}
					
				case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.XsltExtObjects":
				{
					if (!(e.Item is XsltExtensionObject))
					{
						return;
					}

					XsltExtensionObject xslt = (XsltExtensionObject)e.Item;
					switch(e.Transaction)
					{
						case Transaction.Update:
						{
							foreach (ListViewItem item in lvwColl.Items)
							{
								if (item.Text == xslt.Name)
								{
									item.SubItems[1].Text = xslt.Description.Value;
									item.SubItems[2].Text = xslt.Library.Value;
									item.SubItems[3].Text = xslt.Class.Value;
									item.SubItems[4].Text = xslt.Urn.Value;
									break;
								}
							}
							break;
						}
					}
					break;
				}
					
				case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.CustomServiceGroups":
				{
					if (!(e.Item is CustomService))
					{
						return;
					}

					CustomService cust = (CustomService)e.Item;
					switch(e.Transaction)
					{
						case Transaction.Update:
						{
							foreach (ListViewItem item in lvwColl.Items)
							{
								if (item.Text == cust.Name)
								{
									item.SubItems[1].Text = cust.Description.ValueString;
									break;
								}
							}
							break;
						}
					}
					break;
				}

				case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.LoggerServices":
				case "Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel.AppenderServices":
				{
					// Logger and appender rows show nothing that needs refreshing.
					break;
				}

				default:
				{
					if (!(e.Item is ServiceBase))
					{
						return;
					}

					ServiceBase tmploy = (ServiceBase)e.Item;
					switch(e.Transaction)
					{
                            case Transaction.Update:
						{
							foreach (ListViewItem item in lvwColl.Items)
							{
								if (item.Text == tmploy.Name)
								{
									item.SubItems[1].Text = tmploy.Description.ValueString;
									break;
								}
							}
							break;
						}
					}
					break;
				}
			}
		}

		private void panel_AfterReset(object sender, AdapterPanelItemArgs e)
		{
			if (!(sender is AdapterPanelBase))
			{
				return;
			}

			// Re-enables reordering, drops and the context menu that panel_GetDirty switched off.
			RestoreControlStates();
		}

		private AdapterPanelBase GetAdapterPanel()
		{
			// Returns the panel that tvwCfg_AfterSelect last activated through SetActive.
			return mAdapPanels.ActivePanel;
		}

		private AdapterPanelBase GetAdapterPanel(TreeNode treeNode)
		{
			// Item, Templates and grouping nodes hold no panel and give null.
			if (!(treeNode.Tag is AdapterPanelBase))
			{
				return null;
			}

			return (AdapterPanelBase)treeNode.Tag;
		}

		/// <summary>
		/// Rejects an empty name, and any name exactly equal to the text of a row, including the
		/// row being edited.
		/// </summary>
		private bool ValidateLabel(String label)
		{
			if (label == String.Empty)
			{
				MessageBox.Show(this, "Name string cannot be Empty.", "Edit Item", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			foreach (ListViewItem item in lvwColl.Items)
			{
				if (item.Text == label)
				{
					MessageBox.Show(this, "An item with the same name already exists. Specify a different name.", "Edit Item", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
			}

			return true;
		}

		// row reordering and drag drop copy effect does not work with 
		// label edit. have to disable them before editing label
		private void SaveControlStates()
		{
			mAllowRowReorder = lvwColl.AllowRowReorder;
			mAllowDrop = lvwColl.AllowDrop;
			// CopyTo fills the five-slot array and would throw if the menu held more items.
			cmuLV.MenuItems.CopyTo(mMenuItems, 0);
			mStateValid = true;
		}

		private void RestoreControlStates()
		{
			if (mStateValid)
			{
				lvwColl.AllowRowReorder = mAllowRowReorder;
				lvwColl.AllowDrop = mAllowDrop;
				// Appends the saved items back in their saved order. panel_GetDirty emptied the
				// menu first, so nothing is duplicated.
				cmuLV.MenuItems.AddRange(mMenuItems);
				mStateValid =false;
			}
		}

		/// <summary>
		/// Commits the name of a new or copied row. A null label (edit cancelled) keeps the
		/// generated name, and an invalid one reopens the edit. The detached handler and drops are
		/// then restored, panel.Add creates the item, the tree is rebuilt, and the new node is
		/// selected.
		/// </summary>
		private void lvwColl_AfterLabelEdit(object sender, System.Windows.Forms.LabelEditEventArgs e)
		{
			ListViewItem item = lvwColl.Items[e.Item];

			if (e.Label != null)
			{
				if (!ValidateLabel(e.Label))
				{
					e.CancelEdit = true;
					// Reopens editing so the user has to give a valid name; LabelEdit is still
					// true at this point.
					item.BeginEdit();
					return;
				}

				item.Text = e.Label;
			}
			
			lvwColl.LabelEdit = false;
			
			lvwColl.SelectedIndexChanged += new System.EventHandler(this.lvwColl_SelectedIndexChanged);
			lvwColl.AllowDrop = true;

			AdapterPanelBase panel = GetAdapterPanel();
			if (panel == null)
			{
				return;
			}

			switch (panel.Transaction)
			{
				case Transaction.Add:
				{
					// Add passes the dragged template stored in the row's Tag; Copy passes only
					// the name.
					panel.Add(item.Text, (ServiceBase)item.Tag);
					
					this.SuspendLayout();
					ClearServicesInTree(tvwCfg.Nodes[0]);
					PopulateTreeNodes(mAdapter);
					// Selecting the new node runs AfterSelect, which rebuilds the list and selects
					// the matching row.
					tvwCfg.SelectedNode = FindTreeNode(tvwCfg.Nodes[0], item.Text);
					this.ResumeLayout();
					break;
				}
				case Transaction.Copy:
				{
					panel.Add(item.Text);

					this.SuspendLayout();
					ClearServicesInTree(tvwCfg.Nodes[0]);
					PopulateTreeNodes(mAdapter);
					tvwCfg.SelectedNode = FindTreeNode(tvwCfg.Nodes[0], item.Text);
					this.ResumeLayout();
					break;
				}
			}

		}

		/// <summary>
		/// While the editor holds unapplied changes, reordering, drops and the list context menu
		/// are off, until AfterApply or AfterReset restores them.
		/// </summary>
		private void panel_GetDirty(object sender, EventArgs e)
		{
			SaveControlStates();

			lvwColl.AllowRowReorder = false;
			lvwColl.AllowDrop = false;

			cmuLV.MenuItems.Clear();
		}

		/// <summary>
		/// Only template item nodes (under a Templates folder, not folder icons) can be dragged.
		/// The category is selected first so the list shows its services as the drop target, and a
		/// maximized editor is un-maximized so the list is visible.
		/// </summary>
		private void tvwCfg_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
		{
			TreeNode node = (TreeNode)e.Item;

			if (node.ImageIndex != Resources.IMAGE_FOLDER &&
				node.ImageIndex != Resources.IMAGE_FOLDER_OPEN &&
				node.Parent.Text == "Templates")
			{												
				MelneLioListView.DragItemData dragData = new MelneLioListView.DragItemData(new MelneLioListView());
				ListViewItem item = new ListViewItem(node.Text);
				item.ImageIndex = node.ImageIndex;
				item.Tag = node.Tag;				
				dragData.DragItems.Add(item);

				// The grandparent is the category holding the Templates folder; FindTreeNode looks
				// it up by text from the root.
				tvwCfg.SelectedNode = FindTreeNode(tvwCfg.Nodes[0], node.Parent.Parent.Text);

				if (miMaximizedService.Checked)
				{
					// The click turns maximize off and shows both panes. If the editor was hidden,
					// the list-only layout is restored afterwards.
					if (pnlLowerRight.Visible)
					{
						miMaximizedService.PerformClick();
					}
					else
					{
						miMaximizedService.PerformClick();
						ShowRightPanel(true, false);
					}
				}

				DoDragDrop(dragData, DragDropEffects.Move);
			}		
		}

		/// <summary>
		/// Double-clicking a row selects the first tree node, searched depth first, with the same
		/// text. This drills into a category or opens a service.
		/// </summary>
		private void lvwColl_DoubleClick(object sender, System.EventArgs e)
		{
			if (lvwColl.SelectedItems.Count == 0)
			{
				return;
			}

			TreeNode node;
			if ((node = SearchTreeNode(tvwCfg.Nodes[0], lvwColl.SelectedItems[0].Text))!= null)
			{
				tvwCfg.SelectedNode = node;
			}
		}

		/// <summary>
		/// Timer tick: stopping the timer first makes it fire once. Logger services are named by
		/// choosing a class in an assembly browser placed over the row; it is seeded with Adapter's
		/// assembly and, when the actual adapter type differs, that type's assembly too. Every
		/// other panel uses in-place label editing.
		/// </summary>
		private void BeginLabelEdit(object sender, System.EventArgs e)
		{
			tmrLabelEdit.Stop();

			if (lvwColl.SelectedItems.Count > 0)
			{
				if (GetAdapterPanel() is LoggerServices)
				{
					// The browser is reused until disposed; a reused one has its assemblies
					// cleared before being seeded again.
					if (mAsmBrowser == null || mAsmBrowser.IsDisposed)
					{
						mAsmBrowser = new AssemblyBrowser();
						mAsmBrowser.Parent = lvwColl;

						mAsmBrowser.SelectedNodeChanged += new SelectedNodeChangedHandler(mAsmBrowser_SelectedNodeChanged);
						mAsmBrowser.LostFocusWithoutSelection += new CancelEventHandler(mAsmBrowser_LostFocusWithoutSelection);
						mAsmBrowser.Closed += new EventHandler(mAsmBrowser_Closed);
					}
					else
					{
						mAsmBrowser.ClearAssembly();
					}

					mAsmBrowser.Rectangle = lvwColl.SelectedItems[0].GetBounds(ItemBoundsPortion.Entire);

					try
					{
						System.Reflection.Assembly assembly = System.Reflection.Assembly.GetAssembly(typeof(Adapter));
						mAsmBrowser.AddAssembly(assembly);

						if (mAdapter != null)
						{
							Type type;

							type = mAdapter.GetType();
							if (typeof(Adapter) != type)
							{
								assembly = System.Reflection.Assembly.GetAssembly(type);
								mAsmBrowser.AddAssembly(assembly);
							}
						}

						mAsmBrowser.Browse();
					}
					catch (Exception ex)
					{
						String str = ExtractErrorMsg(ex);
						MessageBox.Show(this, str, "Browse Adapter", MessageBoxButtons.OK, MessageBoxIcon.Error);
						if (mLogger.IsErrorEnabled)
						{
							mLogger.Error(Resources.Logging.Error.BROWSE_ASM, ex);
						}
					}
				}
				else
				{
					lvwColl.LabelEdit = true;
					lvwColl.SelectedItems[0].BeginEdit();
				}
			}
		}

		/// <summary>
		/// Sets the list menu by context. With a row selected, Delete and Copy follow the item's
		/// flags; with none, only New is enabled. With no panel, all three stay disabled.
		/// </summary>
		private void cmuLV_Popup(object sender, System.EventArgs e)
		{
			AdapterPanelBase panel = GetAdapterPanel();
			
			cmiNew.Enabled = false;
			cmiDel.Enabled = false;
			cmiCopy.Enabled = false;

			if (panel == null)
			{
				return;
			}

			if (lvwColl.SelectedItems.Count > 0)
			{
				ListViewItem item = lvwColl.SelectedItems[0];
				object tmp = panel[item.Tag == null ? item.Text : item.Tag.ToString()];
				cmiDel.Enabled = AllowDelete(tmp);
				cmiCopy.Enabled = AllowCopy(tmp);
			}
			else
			{
				cmiNew.Enabled = true;
			}
		}

		/// <summary>
		/// Splits a trailing run of digits off name. Returns the number and the prefix, or -1 and
		/// the whole name when there are no trailing digits or they do not fit an Int32. Examples:
		/// "Timer12" gives 12 and "Timer"; "Timer" gives -1; "123" gives 123 and an empty prefix.
		/// </summary>
		private int GetEndingNumber(String name, out String name_no_number)
		{
			int pos = name.Length - 1;
			char ch;

			for (ch = name[pos]; ch >= '0' && ch <= '9'; ch = (--pos >= 0 ? name[pos] : ' '))
			{
			}

			if (pos == name.Length - 1)
			{
				name_no_number = name;
				return -1;
			}

			String no = name.Substring(pos + 1, name.Length - pos - 1);

			int index;

			try
			{
				index = Int32.Parse(no);
				name_no_number = name.Substring(0, pos + 1);
			}
			catch (Exception)
			{
				name_no_number = name;
				return -1;
			}

			return index;
		}

		/// <summary>
		/// Shared handler for the list menu, the tree menu and the Views dropdown. New goes through
		/// panel_CommandButtonClick, either Delete item calls panel.Delete, and the view items
		/// delegate to the main menu handler.
		/// </summary>
		private void cmu_MenuItemClick(object sender, System.EventArgs e)
		{
			if (!(sender is MenuItem))
			{
				return;
			}

			MenuItem menuitem = (MenuItem)sender;

			AdapterPanelBase panel;

			if (sender == cmiNew)
			{
				if ((panel = GetAdapterPanel()) == null)
				{
					return;
				}

				AdapterPanelCommandArgs cmdargs = new AdapterPanelCommandArgs();
				cmdargs.Command = Command.New;
				panel_CommandButtonClick(panel, cmdargs);
			} 
			else if (sender == cmiCopy)
			{
				if ((panel = GetAdapterPanel()) == null)
				{
					return;
				}

				if (lvwColl.SelectedItems.Count == 0)
				{
					return;
				}

				ListViewItem selectedItem = lvwColl.SelectedItems[0];

				panel.Transaction = Transaction.Copy;

				String NewName;
				// Naming mirrors the drop path but starts from the selected row's text. Example:
				// copying "Pub" gives "Pub2" or the next free number; copying "Pub2" finds "Pub2"
				// taken and gives "Pub3" or higher.
				int index = GetEndingNumber(selectedItem.Text, out NewName);

				ListViewItem item;

				if (index == -1)
				{
					index = 2;
					while(FindTreeNode(tvwCfg.Nodes[0], selectedItem.Text + index) != null)
					{
						index ++;
					}
				
					item = lvwColl.Items.Add(selectedItem.Text + index, selectedItem.ImageIndex);
				} 
				else
				{
					while (FindTreeNode(tvwCfg.Nodes[0], NewName + index) != null)
					{
						index ++;
					}
					item = lvwColl.Items.Add(NewName + index, selectedItem.ImageIndex);
				}

				// With Transaction set to Copy, selecting the new row starts naming it.
				item.Selected = true;
				item.Focused = true;
			}
			else if ((sender == cmiDel) || (sender == cmiDel2))
			{
				if ((panel = GetAdapterPanel()) == null)
				{
					return;
				}

				panel.Delete();
			}
			else if (sender == cmiViewIcons || sender == cmiIcons)
			{
				menuItem_Click(miViewIcons, null);
			}
			else if (sender == cmiViewList || sender == cmiList)
			{
				menuItem_Click(miViewList, null);
			}
			else if (sender == cmiViewDetails || sender == cmiDetails)
			{
				menuItem_Click(miViewDetails, null);
			}
		}

		/// <summary>
		/// Keeps the three sets of view items (list menu, toolbar dropdown and main menu) checked
		/// in step with the list's view. Any other view leaves them all unchecked.
		/// </summary>
		private void lvwColl_ViewChanged(View View)
		{
			cmiDetails.Checked = cmiViewDetails.Checked = miViewDetails.Checked = false;
			cmiList.Checked = cmiViewList.Checked = miViewList.Checked = false;
			cmiIcons.Checked = cmiViewIcons.Checked = miViewIcons.Checked = false;
			switch (View)
			{
				case System.Windows.Forms.View.Details:
					cmiDetails.Checked = cmiViewDetails.Checked = miViewDetails.Checked = true;
					break;
				case System.Windows.Forms.View.List:
					cmiList.Checked = cmiViewList.Checked = miViewList.Checked = true;
					break;
				case System.Windows.Forms.View.LargeIcon:
					cmiIcons.Checked = cmiViewIcons.Checked = miViewIcons.Checked = true;
					break;
			}
		}

		/// <summary>
		/// Passes a drag reorder of global variables to the panel as the dragged variable's name
		/// and the name of the row at InsertAt. Errors are shown and logged.
		/// </summary>
		private void lvwColl_ItemReordered(object sender, Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.ItemReorderArgs e)
		{
			AdapterPanelBase panel = GetAdapterPanel();

			if (sender != lvwColl || !(panel is GlobalVariables))
			{
				return;
			}

			if (e.ItemsToMove.Count == 0)
			{
				return;
			}

			ListViewItem item = (ListViewItem)e.ItemsToMove[0];
			try
			{
				((GlobalVariables)panel).Move(item.Text, lvwColl.Items[e.InsertAt].Text);
			}
			catch (Exception ex)
			{
				String str = ExtractErrorMsg(ex);
				MessageBox.Show(this, str, "Move Global Variable", MessageBoxButtons.OK, MessageBoxIcon.Error);
				if (mLogger.IsErrorEnabled)
				{
					mLogger.Error(Resources.Logging.Error.MOVE_GLOBALVAR(item.Text, e.InsertAt), ex);
				}
			}						
		}

		private void lvwColl_SelectedIndexRolledback(object sender, EventArgs e)
		{
			// Reattaches the MouseUp handler that lvwColl_SelectedIndexChanging detached when it
			// cancelled a selection change.
			this.lvwColl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvwColl_MouseUp);
		}

		/// <summary>
		/// Undoes the screen side of a failed panel transaction. A failed Add or Copy clears the
		/// transaction and removes the provisional row, selecting the last row or showing only the
		/// list. A failed Delete or Update resets the editor, and a failed New shows only the list.
		/// </summary>
		private void panel_TransactionError(object sender, AdapterPanelItemArgs e)
		{
			if (!(sender is AdapterPanelBase))
			{
				return;
			}

			AdapterPanelBase panel = (AdapterPanelBase)sender;
			switch(e.Transaction)
			{
				case Transaction.Add:
				case Transaction.Copy:
				{
					panel.Transaction = Transaction.None;

					if (lvwColl.SelectedItems.Count > 0)
					{
						ListViewItem item = lvwColl.SelectedItems[0];

						lvwColl.Items.Remove(item);

						if (lvwColl.Items.Count > 0)
						{
							lvwColl.Items[lvwColl.Items.Count - 1].Selected = true;
						}
						else
						{
							ShowRightPanel(true, false);
						}
					}

					break;
				}

				case Transaction.Delete:
				{
					panel.Reset();
					break;
				}

				case Transaction.New:
				{
					ShowRightPanel(true, false);
					break;
				}

				case Transaction.Update:
				{
					panel.Reset();
					break;
				}

				default:
				break;
			}
		}

		private void mAsmBrowser_SelectedNodeChanged(object sender, string name)
		{
			if (lvwColl.SelectedItems.Count <= 0)
			{
				return;
			}

			// Copies the class picked in the browser into the selected row's name.
			lvwColl.SelectedItems[0].Text = name;
		}

		/// <summary>
		/// Keeps the browser open until a class is chosen, by cancelling the loss of focus and
		/// focusing it again.
		/// </summary>
		private void mAsmBrowser_LostFocusWithoutSelection(object sender, CancelEventArgs e)
		{
			MessageBox.Show(this, "Please select a class to name the logger.", "log4net", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			e.Cancel = true;
			mAsmBrowser.Select();
		}

		/// <summary>
		/// Logger counterpart of lvwColl_AfterLabelEdit: reattaches the selection handler and
		/// drops, then commits the selected row's name through panel.Add according to the pending
		/// transaction.
		/// </summary>
		private void mAsmBrowser_Closed(object sender, EventArgs e)
		{
			AdapterPanelBase panel = GetAdapterPanel();

			lvwColl.SelectedIndexChanged += new System.EventHandler(lvwColl_SelectedIndexChanged);
			lvwColl.AllowDrop = true;

			if (!(panel is LoggerServices))
			{
				return;
			}

			if (lvwColl.SelectedItems.Count <= 0)
			{
				return;
			}

			ListViewItem item = lvwColl.SelectedItems[0];

			switch (panel.Transaction)
			{
				case Transaction.Add:
				{
					panel.Add(item.Text, (ServiceBase)item.Tag);
					break;
				}
				case Transaction.Copy:
				{
					panel.Add(item.Text);
					break;
				}
			}
		}

		private void gpnlTmpl_TabPageMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			mnuShowTemplates.PerformClick();
		}

		/// <summary>
		/// Toggles the check mark, and re-lays out the left pane only when templates are available
		/// for the current category (the item is enabled).
		/// </summary>
		private void mnuShowTemplates_Click(object sender, EventArgs e)
		{
			if (mnuShowTemplates.Checked == true)
			{
				mnuShowTemplates.Checked = false;
			}
			else
			{
				mnuShowTemplates.Checked = true;
			}

			if (mnuShowTemplates.Enabled)
			{
				ShowTemplateGroupPanel(true);
			}
		}

		private void lblMaximize_Click(object sender, EventArgs e)
		{
			// Goes through the menu item so the maximize state and its side effects stay in one
			// handler.
			miMaximizedService.PerformClick();
		}

		/// <summary>
		/// Toggles the maximized editor and re-lays out the right half. While maximized, the view
		/// choices are disabled because the list is hidden whenever the editor shows.
		/// </summary>
		private void miMaximizedService_Click(object sender, EventArgs e)
		{
			if (miMaximizedService.Checked == false)
			{
				miMaximizedService.Checked = true;
				ShowRightPanel(true, true);

				this.lblMaximize.ImageIndex = Resources.IMAGE_WINDOW_RESTORE;

				miViewDetails.Enabled = false;
				miViewIcons.Enabled = false;
				miViewList.Enabled = false;

				cmiIcons.Enabled = false;
				cmiDetails.Enabled = false;
				cmiList.Enabled = false;
			}
			else
			{
				miMaximizedService.Checked = false;
				ShowRightPanel(true, true);
				this.lblMaximize.ImageIndex = Resources.IMAGE_WINDOW_MAXIMIZE;

				miViewDetails.Enabled = true;
				miViewIcons.Enabled = true;
				miViewList.Enabled = true;

				cmiIcons.Enabled = true;
				cmiDetails.Enabled = true;
				cmiList.Enabled = true;
			}
		}

		private void menuItem3_Click(object sender, EventArgs e)
		{
			// Opens the configuration upgrade dialog modally; no adapter state is passed to it.
			ConfigUpdater configUpdater = new ConfigUpdater();
			configUpdater.ShowDialog();
		}

		private void miView_Popup(object sender, EventArgs e)
		{
			if (gpnlTmpl.Visible)
			{
				mnuShowTemplates.Checked = true;
			}
			else
			{
				mnuShowTemplates.Checked = false;
			}
		}
	}
}
