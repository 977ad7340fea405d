/*
 * Shows and edits the auto-backup settings held by the application's shared
 * WorkbookBackupController, plus the workbook serialization-check preference in AppPrefs. The
 * constructor subscribes to the controller's change and status events and then fills the controls
 * from it. Control handlers push user edits into the controller, and the controller events pull
 * its values back into the controls. The _updatingCtlsNow flag is raised while controls are filled
 * from the controller, so handlers guarded by it don't write those same values back. The control's
 * own bars stay hidden at run time and are merged into or unmerged from the organizer's bar
 * manager as the control is shown or hidden.
 */
using BelneLia.ASWXL;
using BelneLia.ASWXL.Tools;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace BelneLia.ASWXL.Forms
{
  public class GlobalAppProperties : UserControl
  {
    /// <summary>
    /// Owns the two bars below; they are never shown here at run time, only merged into the
    /// organizer's bars by UpdateMenus.
    /// </summary>
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.Bar barPrimaryMenu;
    private ImageList imageToolbar;
    protected DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.Bar barPrimary;
    private DevExpress.XtraEditors.SplitContainerControl splitGlobalAppProps;
    private DevExpress.XtraEditors.GroupControl grpAutoBackupPrefs;
    private DevExpress.XtraEditors.LabelControl lblHeadingUserInteraction;
    private DevExpress.XtraEditors.CheckEdit chkEnableBackup;
    private DevExpress.XtraEditors.CheckEdit chkBackupPrompt;
    private DevExpress.XtraEditors.ButtonEdit btnEdCustomBackupDir;
    private DevExpress.XtraEditors.LabelControl lblTimeToNextBackup;
    /// <summary>
    /// Item values are 0, 1 and 99 and are cast to AutoBackupLocations, so the value and not the
    /// index identifies a choice; index 2 is the custom-location item that EnableBackupCtls tests
    /// for.
    /// </summary>
    private DevExpress.XtraEditors.RadioGroup radBackupLoc;
    /// <summary>
    /// The designer gives it a range of 0.25 to 24 hours in steps of 0.25, with typing disabled so
    /// only the spin buttons change it.
    /// </summary>
    private DevExpress.XtraEditors.SpinEdit spnTimeInterval;
    private DevExpress.XtraEditors.LabelControl lblHeadingBackupLocation;
    private DevExpress.XtraEditors.LabelControl lblHeadingBackupInterval;
    private DevExpress.XtraEditors.HyperLinkEdit lnkCurBackupLocation;
    private System.Windows.Forms.Button btnTest;
    private DevExpress.XtraEditors.CheckEdit chkSerializationCheckOn;
    private System.Windows.Forms.Label lblCustomLoc;
    private IContainer components;

    /// <summary>
    /// Captions are localized before values are loaded, and the controller must be assigned before
    /// UpdateFormFromBackupController, which reads it.
    /// </summary>
    public GlobalAppProperties()
    {
      InitializeComponent();
      BaseInitialize();
      UpdateControlCaptionsForI18n();

      _wbBackupController = Global.Application.WbBackupController;
      _wbBackupController.OnChange += new WorkbookBackupController.ChangeHandler(_autoBackup_OnChange);
      _wbBackupController.OnStatusUpdate += new WorkbookBackupController.ChangeHandler(_wbBackupController_OnStatusUpdate);


      // Raising the flag keeps the CheckedChanged and EditValueChanged handlers from writing the
      // values just read back into the controller; the previous value is restored afterwards.
      bool save_updatingCtlsNow = _updatingCtlsNow;
      _updatingCtlsNow = true;
      UpdateFormFromBackupController();
      // This preference is not held by the controller; its handler is not guarded by the flag, so
      // this assignment writes the same value back to AppPrefs.
      chkSerializationCheckOn.Checked = Global.Application.AppPrefs.WbSerializeCheck;
      _updatingCtlsNow = save_updatingCtlsNow;
    }  // end-of form ctor


    /// <summary>
    /// Unsubscribes from the shared controller so its events no longer call into this disposed
    /// control; failures while unsubscribing are swallowed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Try/catch because in rare scenarios we are getting run-time NULLS when unsubscribing from the controller events.
      if (Global.Application != null)
      {
        if (_wbBackupController != null)
        {
          try
          { 
            _wbBackupController.OnChange -= new WorkbookBackupController.ChangeHandler(_autoBackup_OnChange);
            _wbBackupController.OnStatusUpdate -= new WorkbookBackupController.ChangeHandler(_wbBackupController_OnStatusUpdate);
          }
          catch
          {
            // Do nothing. Errors on Dispose only make it harder to troubleshoot real errors.
          }
        }  // endif wbBackupController is non-null
      }  // endif Global and Application are not null

      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }  // end-of Dispose()

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(GlobalAppProperties));
      this.splitGlobalAppProps = new DevExpress.XtraEditors.SplitContainerControl();
      this.grpAutoBackupPrefs = new GroupControl();
      this.lblCustomLoc = new Label();
      this.chkSerializationCheckOn = new CheckEdit();
      this.btnTest = new Button();
      this.lblHeadingUserInteraction = new LabelControl();
      this.chkEnableBackup = new CheckEdit();
      this.chkBackupPrompt = new CheckEdit();
      this.btnEdCustomBackupDir = new ButtonEdit();
      this.lblTimeToNextBackup = new LabelControl();
      this.radBackupLoc = new RadioGroup();
      this.spnTimeInterval = new SpinEdit();
      this.lblHeadingBackupLocation = new LabelControl();
      this.lblHeadingBackupInterval = new LabelControl();
      this.lnkCurBackupLocation = new HyperLinkEdit();
      this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
      this.barPrimaryMenu = new DevExpress.XtraBars.Bar();
      this.barPrimary = new DevExpress.XtraBars.Bar();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.imageToolbar = new ImageList(this.components);
      this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.splitGlobalAppProps)).BeginInit();
      this.splitGlobalAppProps.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grpAutoBackupPrefs)).BeginInit();
      this.grpAutoBackupPrefs.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkSerializationCheckOn.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkEnableBackup.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkBackupPrompt.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnEdCustomBackupDir.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radBackupLoc.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spnTimeInterval.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lnkCurBackupLocation.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
      this.SuspendLayout();
      // 
      // splitGlobalAppProps
      // 
      resources.ApplyResources(this.splitGlobalAppProps, "splitGlobalAppProps");
      this.splitGlobalAppProps.Horizontal = false;
      this.splitGlobalAppProps.Name = "splitGlobalAppProps";
      // 
      // splitGlobalAppProps.Panel1
      // 
      this.splitGlobalAppProps.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.splitGlobalAppProps.Panel1.Controls.Add(this.grpAutoBackupPrefs);
      resources.ApplyResources(this.splitGlobalAppProps.Panel1, "splitGlobalAppProps.Panel1");
      // 
      // splitGlobalAppProps.Panel2
      // 
      this.splitGlobalAppProps.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      resources.ApplyResources(this.splitGlobalAppProps.Panel2, "splitGlobalAppProps.Panel2");
      this.splitGlobalAppProps.SplitterPosition = 414;
      // 
      // grpAutoBackupPrefs
      // 
      resources.ApplyResources(this.grpAutoBackupPrefs, "grpAutoBackupPrefs");
      this.grpAutoBackupPrefs.Controls.Add(this.lblCustomLoc);
      this.grpAutoBackupPrefs.Controls.Add(this.chkSerializationCheckOn);
      this.grpAutoBackupPrefs.Controls.Add(this.btnTest);
      this.grpAutoBackupPrefs.Controls.Add(this.lblHeadingUserInteraction);
      this.grpAutoBackupPrefs.Controls.Add(this.chkEnableBackup);
      this.grpAutoBackupPrefs.Controls.Add(this.chkBackupPrompt);
      this.grpAutoBackupPrefs.Controls.Add(this.btnEdCustomBackupDir);
      this.grpAutoBackupPrefs.Controls.Add(this.lblTimeToNextBackup);
      this.grpAutoBackupPrefs.Controls.Add(this.radBackupLoc);
      this.grpAutoBackupPrefs.Controls.Add(this.spnTimeInterval);
      this.grpAutoBackupPrefs.Controls.Add(this.lblHeadingBackupLocation);
      this.grpAutoBackupPrefs.Controls.Add(this.lblHeadingBackupInterval);
      this.grpAutoBackupPrefs.Controls.Add(this.lnkCurBackupLocation);
      this.grpAutoBackupPrefs.Name = "grpAutoBackupPrefs";
      // 
      // lblCustomLoc
      // 
      resources.ApplyResources(this.lblCustomLoc, "lblCustomLoc");
      this.lblCustomLoc.Name = "lblCustomLoc";
      // 
      // chkSerializationCheckOn
      // 
      resources.ApplyResources(this.chkSerializationCheckOn, "chkSerializationCheckOn");
      this.chkSerializationCheckOn.Name = "chkSerializationCheckOn";
      this.chkSerializationCheckOn.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkSerializationCheckOn.Properties.Appearance.Options.UseFont = true;
      this.chkSerializationCheckOn.Properties.Caption = resources.GetString("chkSerializationCheckOn.Properties.Caption");
      this.chkSerializationCheckOn.CheckedChanged += new System.EventHandler(this.chkSerializationCheckOn_CheckedChanged);
      // 
      // btnTest
      // 
      resources.ApplyResources(this.btnTest, "btnTest");
      this.btnTest.Name = "btnTest";
      this.btnTest.UseVisualStyleBackColor = true;
      this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
      // 
      // lblHeadingUserInteraction
      // 
      this.lblHeadingUserInteraction.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblHeadingUserInteraction.Appearance.Options.UseFont = true;
      resources.ApplyResources(this.lblHeadingUserInteraction, "lblHeadingUserInteraction");
      this.lblHeadingUserInteraction.Name = "lblHeadingUserInteraction";
      // 
      // chkEnableBackup
      // 
      resources.ApplyResources(this.chkEnableBackup, "chkEnableBackup");
      this.chkEnableBackup.Name = "chkEnableBackup";
      this.chkEnableBackup.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkEnableBackup.Properties.Appearance.Options.UseFont = true;
      this.chkEnableBackup.Properties.Caption = resources.GetString("chkEnableBackup.Properties.Caption");
      this.chkEnableBackup.CheckedChanged += new System.EventHandler(this.chkEnableBackup_CheckedChanged);
      // 
      // chkBackupPrompt
      // 
      resources.ApplyResources(this.chkBackupPrompt, "chkBackupPrompt");
      this.chkBackupPrompt.Name = "chkBackupPrompt";
      this.chkBackupPrompt.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkBackupPrompt.Properties.Appearance.Options.UseFont = true;
      this.chkBackupPrompt.Properties.Caption = resources.GetString("chkBackupPrompt.Properties.Caption");
      this.chkBackupPrompt.CheckedChanged += new System.EventHandler(this.chkBackupPrompt_CheckedChanged);
      // 
      // btnEdCustomBackupDir
      // 
      resources.ApplyResources(this.btnEdCustomBackupDir, "btnEdCustomBackupDir");
      this.btnEdCustomBackupDir.Name = "btnEdCustomBackupDir";
      this.btnEdCustomBackupDir.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.btnEdCustomBackupDir.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.btnEdCustomBackupDir.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEdCustomBackupDir_ButtonClick);
      this.btnEdCustomBackupDir.EditValueChanged += new System.EventHandler(this.btnEdCustomBackupDir_EditValueChanged);
      // 
      // lblTimeToNextBackup
      // 
      resources.ApplyResources(this.lblTimeToNextBackup, "lblTimeToNextBackup");
      this.lblTimeToNextBackup.Name = "lblTimeToNextBackup";
      // 
      // radBackupLoc
      // 
      resources.ApplyResources(this.radBackupLoc, "radBackupLoc");
      this.radBackupLoc.Name = "radBackupLoc";
      this.radBackupLoc.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "My Documents folder"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Active workbook subfolder"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(99, "Custom location")});
      this.radBackupLoc.SelectedIndexChanged += new System.EventHandler(this.radBackupLoc_SelectedIndexChanged);
      // 
      // spnTimeInterval
      // 
      resources.ApplyResources(this.spnTimeInterval, "spnTimeInterval");
      this.spnTimeInterval.EnterMoveNextControl = true;
      this.spnTimeInterval.Name = "spnTimeInterval";
      this.spnTimeInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spnTimeInterval.Properties.DisplayFormat.FormatString = "#.00 Hours";
      this.spnTimeInterval.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.spnTimeInterval.Properties.EditFormat.FormatString = "#.00 Hours";
      this.spnTimeInterval.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.spnTimeInterval.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
      this.spnTimeInterval.Properties.MaxValue = new decimal(new int[] {
            24,
            0,
            0,
            0});
      this.spnTimeInterval.Properties.MinValue = new decimal(new int[] {
            25,
            0,
            0,
            131072});
      this.spnTimeInterval.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.spnTimeInterval.EditValueChanged += new System.EventHandler(this.spnTimeInterval_EditValueChanged);
      this.spnTimeInterval.DoubleClick += new System.EventHandler(this.spnTimeInterval_DoubleClick);
      // 
      // lblHeadingBackupLocation
      // 
      this.lblHeadingBackupLocation.Appearance.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblHeadingBackupLocation.Appearance.Options.UseFont = true;
      resources.ApplyResources(this.lblHeadingBackupLocation, "lblHeadingBackupLocation");
      this.lblHeadingBackupLocation.Name = "lblHeadingBackupLocation";
      // 
      // lblHeadingBackupInterval
      // 
      this.lblHeadingBackupInterval.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblHeadingBackupInterval.Appearance.Options.UseFont = true;
      resources.ApplyResources(this.lblHeadingBackupInterval, "lblHeadingBackupInterval");
      this.lblHeadingBackupInterval.Name = "lblHeadingBackupInterval";
      // 
      // lnkCurBackupLocation
      // 
      resources.ApplyResources(this.lnkCurBackupLocation, "lnkCurBackupLocation");
      this.lnkCurBackupLocation.Name = "lnkCurBackupLocation";
      this.lnkCurBackupLocation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.lnkCurBackupLocation.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.lnkCurBackupLocation_OpenLink);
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
      // GlobalAppProperties
      // 
      this.Controls.Add(this.splitGlobalAppProps);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Name = "GlobalAppProperties";
      resources.ApplyResources(this, "$this");
      this.VisibleChanged += new System.EventHandler(this.This_VisibleChanged);
      ((System.ComponentModel.ISupportInitialize)(this.splitGlobalAppProps)).EndInit();
      this.splitGlobalAppProps.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grpAutoBackupPrefs)).EndInit();
      this.grpAutoBackupPrefs.ResumeLayout(false);
      this.grpAutoBackupPrefs.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkSerializationCheckOn.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkEnableBackup.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkBackupPrompt.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnEdCustomBackupDir.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radBackupLoc.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spnTimeInterval.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lnkCurBackupLocation.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Has no printable content and returns null.
    /// </summary>
    public DevExpress.XtraPrinting.IPrintable PrintableObject
    {
      get
      {
        return null;
      }
    }   // end-of PrintableObject


    private WorkbookBackupController _wbBackupController;
    /// <summary>
    /// True while controls are being set from the controller; every guarded control handler skips
    /// writing to the controller while it is set.
    /// </summary>
    protected bool _updatingCtlsNow = false;

    /// <summary>
    /// Bars are visible only in the designer; at run time their items reach the user only through
    /// the merge in UpdateMenus.
    /// </summary>
    private void BaseInitialize()
    {
      // Set main menu visibility to true in design mode only.
      foreach (DevExpress.XtraBars.Bar bar in barManager1.Bars)
      {
        bar.Visible = DesignMode;
      }
    }  // end-of BaseInitialize()


    /// <summary>
    /// Runs on each VisibleChanged: merging when shown, unmerging when hidden. It expects the
    /// organizer's bar manager to contain a bar named "Primary", and does nothing when there is no
    /// organizer.
    /// </summary>
    private void UpdateMenus()
    {
      if (Global.Organizer != null)
      {
        if (this.Visible == true)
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
    }  // end-of UpdateMenus()


    /// <summary>
    /// Most controls follow the controller's IsEnabled, but the custom-folder label and editor
    /// follow only the radio selection, so they stay enabled for the custom choice even when backup
    /// is off.
    /// </summary>
    private void EnableBackupCtls()
    {
      bool backupEnabled = _wbBackupController.IsEnabled;
      lblHeadingBackupInterval.Enabled = backupEnabled;
      lblHeadingUserInteraction.Enabled  = backupEnabled;
      chkBackupPrompt.Enabled = backupEnabled;
      lblCustomLoc.Enabled = (radBackupLoc.SelectedIndex == 2);
      btnEdCustomBackupDir.Enabled = (radBackupLoc.SelectedIndex == 2);
      spnTimeInterval.Enabled = backupEnabled;
      lblTimeToNextBackup.Enabled = backupEnabled;
    }  // end-of EnableBackupCtls()


    /// <summary>
    /// A valid path shows as blue underlined text; otherwise the text becomes a bracketed message
    /// such as "[&lt;localized not-determined text&gt; --&gt; &lt;controller error&gt;]" in red
    /// regular font.
    /// </summary>
    private void UpdateBackupDirHLink()
    {
      if (_wbBackupController.CurSavePathIsValid == true)
      {
        lnkCurBackupLocation.Text = _wbBackupController.BackupPath;
        lnkCurBackupLocation.ForeColor = Color.Blue;
        var mSBStyle = new System.Drawing.Font(lnkCurBackupLocation.Font, FontStyle.Underline);
        lnkCurBackupLocation.Font = mSBStyle;
      }
      else
      {
        var msg = new StringBuilder();
        msg.Append("[");
        msg.Append(Global.GetString("BackupPathNotDeterminedYet", Global.TgtResStr.misc, "GlobalAppProperties"));
        msg.Append(" --> ");
        msg.Append(_wbBackupController.BackupPathErrMsg);
        msg.Append("]");
        lnkCurBackupLocation.Text = msg.ToString();
        lnkCurBackupLocation.ForeColor = Color.Red;
        var mSBStyle = new System.Drawing.Font(lnkCurBackupLocation.Font, FontStyle.Regular);
        lnkCurBackupLocation.Font = mSBStyle;
      }

      // Applies the colour and font for the same validity test again; in the invalid case it also
      // sets the editor's style font.
      UpdateBackukpDirLinkStyle();
    }  // end-of UpdateBackupDirHLink()

    
    private void UpdateBackukpDirLinkStyle()
    {
      if (_wbBackupController.CurSavePathIsValid == true)
      {
        lnkCurBackupLocation.ForeColor = Color.Blue;
        var hLinkStyle = new System.Drawing.Font(lnkCurBackupLocation.Font, FontStyle.Underline);
        lnkCurBackupLocation.Font = hLinkStyle;
      }
      else
      {
        lnkCurBackupLocation.ForeColor = Color.Red;
        var hLinkStyle = new System.Drawing.Font(lnkCurBackupLocation.Font.FontFamily,
                                                    lnkCurBackupLocation.Font.Size,
                                                    FontStyle.Regular);
        lnkCurBackupLocation.Font = hLinkStyle;
        lnkCurBackupLocation.Properties.Style.Font = hLinkStyle;
      }
    }  // end-of UpdateBackukpDirLinkStyle()


    private string _curFullPath = String.Empty;
    private string _curFullPathErrMsg = String.Empty;
    /// <summary>
    /// Each control is assigned only when it differs from the controller, so its change handler
    /// fires only on a real change.
    /// </summary>
    private void UpdateFormFromBackupController()
    {
      if (_wbBackupController.IsEnabled != chkEnableBackup.Checked)
      {
        chkEnableBackup.Checked = _wbBackupController.IsEnabled;
      }

      if (_wbBackupController.AskUserBeforeSaveBackup != chkBackupPrompt.Checked)
      {
        chkBackupPrompt.Checked = _wbBackupController.AskUserBeforeSaveBackup;
      }
      // If reading the current selection throws, needRadControlChange keeps its initial true and
      // the selection is reset from the controller.
      var bkupLoc = WorkbookBackupController.AutoBackupLocations.MyDocuments;
      bool needRadControlChange = true;
      try
      {
        if (radBackupLoc.SelectedIndex > -1)
        {
          var savePathItem = radBackupLoc.Properties.Items[radBackupLoc.SelectedIndex];
          bkupLoc = (WorkbookBackupController.AutoBackupLocations)savePathItem.Value;
          needRadControlChange = (bkupLoc != _wbBackupController.SelectedBackupLocationChoice);
        }
        else
        {
          needRadControlChange = true;
        }
      }
      catch
      {
        // Purposely empty.
      }
      if (needRadControlChange == true)
      {
        // Finds the item whose value equals the controller's choice, e.g. a choice of value 99
        // selects index 2; if no item matches, the selection is left as it was.
        for (int i = 0; i < radBackupLoc.Properties.Items.Count; ++i)
        {
          var backupLocChoice = (WorkbookBackupController.AutoBackupLocations)radBackupLoc.Properties.Items[i].Value;
          if (backupLocChoice == _wbBackupController.SelectedBackupLocationChoice)
          {
            radBackupLoc.SelectedIndex = i;
          }
        }
      }

      if (btnEdCustomBackupDir.Text != _wbBackupController.CustomSavePath)
      {
        btnEdCustomBackupDir.Text = _wbBackupController.CustomSavePath;
      }

      _curFullPath = _wbBackupController.BackupPath;
      _curFullPathErrMsg = _wbBackupController.BackupPathErrMsg;
      UpdateBackupDirHLink();

      // The controller's hours are a double and the spinner takes a decimal.
      spnTimeInterval.Value = (decimal)(_wbBackupController.BackupIntervalHours);

      if (_wbBackupController.IsEnabled == false)
      {
        lblTimeToNextBackup.ForeColor = Color.Gray;
      }
      else
      {
        lblTimeToNextBackup.ForeColor = Color.Green;
      }
      lblTimeToNextBackup.Text = _wbBackupController.TimeToNextBackupMsg;
      EnableBackupCtls();
    }  // end-of UpdateFormFromBackupController()

    /// <summary>
    /// Refreshes only the countdown label, for the frequent status events that don't change any
    /// setting.
    /// </summary>
    private void UpdateStatusOnlyFromBackupClass()
    {
      if (_wbBackupController.IsEnabled == false)
      {
        lblTimeToNextBackup.ForeColor = Color.Gray;
      }
      else
      {
        lblTimeToNextBackup.ForeColor = Color.Green;
      }
      lblTimeToNextBackup.Text = _wbBackupController.TimeToNextBackupMsg;
    }  // end-of UpdateStatusOnlyFromBackupClass()


    /// <summary>
    /// Replaces the radio descriptions by index, so it relies on the designer's three items in
    /// their order. The format puts the localized word after the number: 1.5 shows as "1.50 hours",
    /// and 0.25 as ".25 hours" because "#" prints no leading zero.
    /// </summary>
    private void UpdateControlCaptionsForI18n()
    {
      string myDocsFolder = Global.GetString("MyDocumentsFolder", Global.TgtResStr.misc, "GlobalAppProperties");
      string activeWbSubfolder = Global.GetString("ActiveWbSubfolder", Global.TgtResStr.misc, "GlobalAppProperties");
      string customLoc = Global.GetString("CustomLocation", Global.TgtResStr.misc, "GlobalAppProperties");
      radBackupLoc.Properties.Items[0].Description = myDocsFolder;
      radBackupLoc.Properties.Items[1].Description = activeWbSubfolder;
      radBackupLoc.Properties.Items[2].Description = customLoc;

      string hours = Global.GetString("hours", Global.TgtResStr.misc, "GlobalAppProperties");
      string timeDescrString = "#.00 " + hours;
      spnTimeInterval.Properties.DisplayFormat.FormatString = timeDescrString;
      spnTimeInterval.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      spnTimeInterval.Properties.EditFormat.FormatString = timeDescrString;
      spnTimeInterval.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    }


    #region Event handlers

    protected delegate void UpdateFormDelegate();


    /// <summary>
    /// Full refresh for any settings change in the controller, with guarded handlers suppressed
    /// while controls are set.
    /// </summary>
    private void _autoBackup_OnChange(System.Object o, EventArgs args)
    {
      bool save_updatingCtlsNow = _updatingCtlsNow;
      _updatingCtlsNow = true;
      UpdateFormFromBackupController();
      _updatingCtlsNow = false;
    }  // end-of _autoBackup_OnChange


    /// <summary>
    /// Updates just the countdown text and colour, with guarded handlers suppressed.
    /// </summary>
    private void _wbBackupController_OnStatusUpdate(System.Object o, EventArgs args)
    {
      bool save_updatingCtlsNow = _updatingCtlsNow;
      _updatingCtlsNow = true;
      UpdateStatusOnlyFromBackupClass();
      _updatingCtlsNow = false;
    }  // end-of _wbBackupController_OnStatusUpdate()

    #endregion

    #region Control Event Handlers


    /// <summary>
    /// Keeps the organizer's menus in step with which property page is visible.
    /// </summary>
    private void This_VisibleChanged(object sender, EventArgs e)
    {
      UpdateMenus();
    }  // end-of This_VisibleChanged()


    /// <summary>
    /// Only a user-driven change reaches the controller; changes made while filling from the
    /// controller are ignored.
    /// </summary>
    private void chkEnableBackup_CheckedChanged(object sender, EventArgs e)
    {
      if (_updatingCtlsNow == false)
      {
        _wbBackupController.IsEnabled = chkEnableBackup.Checked;
      }
    }  // end-of chkEnableBackup_CheckedChanged()


    /// <summary>
    /// EnableBackupCtls runs even during programmatic updates so the custom-folder controls always
    /// follow the selection.
    /// </summary>
    private void radBackupLoc_SelectedIndexChanged(object sender, EventArgs e)
    {
      EnableBackupCtls();
      if (_updatingCtlsNow == false)
      {
        // Falls back to 0, the first item's value, when nothing is selected or the item value
        // can't be read as an int.
        int savePathInt = 0;
        try
        {
          if (radBackupLoc.SelectedIndex > -1)
          {
            var savePathItem = radBackupLoc.Properties.Items[radBackupLoc.SelectedIndex];
            savePathInt = (int)savePathItem.Value;
          }
        }
        catch
        {
          // Purposely empty.
        }
        _wbBackupController.SelectedBackupLocationChoice = (WorkbookBackupController.AutoBackupLocations)savePathInt;
      }
    }  // end-if radBackupLoc_SelectedIndexChanged()


    /// <summary>
    /// Typing is disabled in this editor, so its text changes only through the folder dialog or
    /// UpdateFormFromBackupController.
    /// </summary>
    private void btnEdCustomBackupDir_EditValueChanged(object sender, EventArgs e)
    {
      if (_updatingCtlsNow == false)
      {
        _wbBackupController.CustomSavePath = btnEdCustomBackupDir.Text;
      }
    }  // end-of btnEdCustomBackupDir_EditValueChanged()


    /// <summary>
    /// Opens a folder browser that starts at the current custom folder if it exists, otherwise at
    /// the user's Personal (Documents) folder. Cancelling leaves everything unchanged.
    /// </summary>
    private void btnEdCustomBackupDir_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      string dirPath = String.Empty;
      using (var fbDlg = new FolderBrowserDialog())
      {
        fbDlg.Description = Global.GetString("SelFolWhereASWBackupsToBeSaved", Global.TgtResStr.messageBoxTitle, "GlobalAppProperties");
        fbDlg.ShowNewFolderButton = true;
        bool setProperly = false;
        if (!String.IsNullOrEmpty(btnEdCustomBackupDir.Text))
        {
          if (Directory.Exists(btnEdCustomBackupDir.Text))
          {
            fbDlg.SelectedPath = btnEdCustomBackupDir.Text;
            setProperly = true;
          }
        }
        if (setProperly == false)
        {
          string personalFolder = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
          fbDlg.SelectedPath = personalFolder;
        }
        var dialogResult = fbDlg.ShowDialog();
        if (dialogResult !=  DialogResult.OK)
        {
          return;
        }
        dirPath = fbDlg.SelectedPath;
      }
      // Setting Text raises EditValueChanged, which passes the path to the controller when not
      // updating, before the link is refreshed from the controller's validity check.
      btnEdCustomBackupDir.Text = dirPath;
      UpdateBackupDirHLink();
    }  // end-of btnEdCustomBackupDir_ButtonClick()


    /// <summary>
    /// Clicks are ignored while the controller reports an invalid path. Otherwise the link text,
    /// which is the controller's BackupPath, is used. If that folder doesn't exist, the user is
    /// asked to create it; any answer but Yes returns without creating it, and a creation failure
    /// shows the exception message.
    /// </summary>
    private void lnkCurBackupLocation_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
    {
      if (_wbBackupController.CurSavePathIsValid == false)
      {
        e.Handled = true;
        return;
      }
      string backupPath = lnkCurBackupLocation.Text;
      if (Directory.Exists(backupPath) == false)
      {
        string msg = Global.GetString("DoYouWantToCreateBackupFol", Global.TgtResStr.messageBox, "GlobalAppProperties");
        string caption = Global.GetString("CreateBackupFolder", Global.TgtResStr.messageBoxTitle, "GlobalAppProperties");
        var answer = MessageBox.Show(msg, caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        if (answer != System.Windows.Forms.DialogResult.Yes)
        {
          return;
        }
        try
        { 
          Directory.CreateDirectory(backupPath);
        }
        catch (Exception exc)
        {
          var msgBldr = new StringBuilder();
          msgBldr.Append(Global.GetString("ErrorOccurredCreatingBackupFol", Global.TgtResStr.messageBox, "GlobalAppProperties"));
          msgBldr.Append("\r\n\r\n");
          msgBldr.Append(exc.Message);
          string errString = Global.GetString("Error", Global.TgtResStr.messageBoxTitle, "GlobalAppProperties");
          MessageBox.Show(msgBldr.ToString(), errString, MessageBoxButtons.OK, MessageBoxIcon.Hand);
          e.Handled = true;
        }

      }  // endif need bkup subfolder

      e.Handled = false;
    }  // end-of lnkCurBackupLocation_OpenLink()


    private void chkBackupPrompt_CheckedChanged(object sender, EventArgs e)
    {
      if (_updatingCtlsNow == false)
      {
        _wbBackupController.AskUserBeforeSaveBackup = chkBackupPrompt.Checked;
      }
    }  // end-of chkBackupPrompt_CheckedChanged()


    /// <summary>
    /// The spinner's decimal value is passed to the controller as double hours, e.g. 0.75 for three
    /// spin steps above zero.
    /// </summary>
    private void spnTimeInterval_EditValueChanged(object sender, EventArgs e)
    {
      if (_updatingCtlsNow == false)
      {
        var timeHrs = System.Convert.ToDouble(spnTimeInterval.Value);
        _wbBackupController.BackupIntervalHours = timeHrs;
      }
    }  // end-of spnTimeInterval_EditValueChanged()

    /// <summary>
    /// Shortens the controller's countdown to ten seconds so a backup can be triggered without
    /// waiting for the interval.
    /// </summary>
    private void btnTest_Click(object sender, EventArgs e)
    {
      _wbBackupController.SetTimeRemainingTo10Sec();
    }

    /// <summary>
    /// Does the same as the test button, but only when a fixed flag file exists on the C: drive;
    /// any file-system exception is swallowed, so a double-click otherwise has no effect.
    /// </summary>
    private void spnTimeInterval_DoubleClick(object sender, EventArgs e)
    {
      try
      {
        if (Directory.Exists(@"C:\aswdebugflagfiles") == false)
        {
          return;
        }
        if (File.Exists(@"C:\aswdebugflagfiles\noLimitOnASWBackupIntervals.txt") == true)
        {
          _wbBackupController.SetTimeRemainingTo10Sec();
        }
      }
      catch
      {
      }
    }  // end-of spnTimeInterval_DoubleClick()

    /// <summary>
    /// Writes straight to AppPrefs without the _updatingCtlsNow check, so the constructor's load
    /// also triggers this write.
    /// </summary>
    private void chkSerializationCheckOn_CheckedChanged(object sender, EventArgs e)
    {
      Global.Application.AppPrefs.WbSerializeCheck = chkSerializationCheckOn.Checked;
    }

    #endregion

  }  // end-of non-static GlobalAppProperties class
}
