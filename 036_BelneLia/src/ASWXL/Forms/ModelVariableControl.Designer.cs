using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using BelneLia.ASWXL.Data;

namespace BelneLia.ASWXL.Forms
{
    partial class ModelVariableControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarButtonItem btnPaste;
        private DevExpress.XtraBars.BarButtonItem btnFind;
        private DevExpress.XtraBars.BarButtonItem btnImport;
        private DevExpress.XtraBars.BarButtonItem btnExport;
        private DevExpress.XtraBars.BarSubItem barFile;
        private BelneLia.ASWXL.VariableOrganizer.VOModelVariableControl VOMVarCtrl;
        private DevExpress.XtraBars.BarButtonItem btnImportFromXmlFile;
        private DevExpress.XtraBars.BarButtonItem btnExportToXmlFile;
        private DevExpress.XtraBars.BarButtonItem btnFindandReplace;
        private DevExpress.XtraBars.BarButtonItem btnCheckLinks;
        private BelneLia.ASWXL.Forms.MVOPages.FindReplace findReplaceControl;
        private DevExpress.XtraEditors.Repository.PersistentRepository persistentRepository1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox simpleComboBox;
        private MenuItem findRangeMenuItem;
        private MenuItem findRangeMenuItemSeparator;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (GridView != null)
            {
                GridView.CustomRowCellEdit -= new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView1_CustomRowCellEdit);
            }
            if (simpleComboBox != null)
            {
                simpleComboBox.Closed -= new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.simpleComboBox_Closed);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            this.VOMVarCtrl.VariableContextMenuChanged -= new BelneLia.ASWXL.VariableOrganizer.VOModelVariableControl.VariableContextMenuChangedHandler(this.VOMVarCtrl_VariableContextMenuChanged); 
            
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ModelVariableControl));
            this.btnPaste = new DevExpress.XtraBars.BarButtonItem();
            this.btnFind = new DevExpress.XtraBars.BarButtonItem();
            this.btnImport = new DevExpress.XtraBars.BarButtonItem();
            this.btnExport = new DevExpress.XtraBars.BarButtonItem();
            this.barFile = new DevExpress.XtraBars.BarSubItem();
            this.btnImportFromXmlFile = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportToXmlFile = new DevExpress.XtraBars.BarButtonItem();
            this.btnFindandReplace = new DevExpress.XtraBars.BarButtonItem();
            this.btnCheckLinks = new DevExpress.XtraBars.BarButtonItem();
            this.findReplaceControl = new BelneLia.ASWXL.Forms.MVOPages.FindReplace();
            this.findReplaceControl.Visible = false;
            this.persistentRepository1 = new DevExpress.XtraEditors.Repository.PersistentRepository();
            this.simpleComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.VOMVarCtrl = new BelneLia.ASWXL.VariableOrganizer.VOModelVariableControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(693, 50);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 334);
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            // 
            // barManager1
            // 
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnPaste,
            this.btnFind,
            this.btnImport,
            this.btnExport,
            this.barFile,
            this.btnImportFromXmlFile,
            this.btnExportToXmlFile,
            this.btnFindandReplace,
            this.btnCheckLinks});
            this.barManager1.MaxItemId = 49;
            // 
            // barSubGrid
            // 
            this.barSubGrid.MergeOrder = 2;
            // 
            // imageToolbar
            // 
            this.imageToolbar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageToolbar.ImageStream")));
            this.imageToolbar.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // barPrimaryMenu
            // 
            this.barPrimaryMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barFile)});
            this.barPrimaryMenu.OptionsBar.AllowQuickCustomization = false;
            this.barPrimaryMenu.OptionsBar.DrawDragBorder = false;
            this.barPrimaryMenu.OptionsBar.MultiLine = true;
            this.barPrimaryMenu.OptionsBar.UseWholeRow = true;
            this.barPrimaryMenu.Visible = true;
            // 
            // barEdit
            // 
            this.barEdit.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPaste),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFind, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImportFromXmlFile, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExportToXmlFile, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFindandReplace, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCheckLinks, true)});
            this.barEdit.MergeOrder = 1;
            // 
            // barPrimary
            // 
            this.barPrimary.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFind, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPaste),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImportFromXmlFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExportToXmlFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFindandReplace, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCheckLinks, true)});
            this.barPrimary.OptionsBar.AllowQuickCustomization = false;
            this.barPrimary.OptionsBar.DisableCustomization = true;
            this.barPrimary.OptionsBar.DrawDragBorder = false;
            this.barPrimary.OptionsBar.DrawSizeGrip = true;
            this.barPrimary.Visible = true;

            this.propertyGrid.Location = new System.Drawing.Point(696, 50);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.Size = new System.Drawing.Size(176, 334);
            // 
            // btnPaste
            // 
            this.btnPaste.Caption = Global.GetString("Paste", Global.TgtResStr.misc, "ModelVariableControl");
            this.btnPaste.Hint = Global.GetString("PasteFromClipboard", Global.TgtResStr.misc, "ModelVariableControl");
            this.btnPaste.Id = 42;
            this.btnPaste.ImageIndex = 4;
            this.btnPaste.ImageIndexDisabled = 5;
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPaste_ItemClick);
            // 
            // btnFind
            // 
            this.btnFind.Caption = Global.GetString("BrowseForVariablesEtc", Global.TgtResStr.misc, "ModelVariableControl");
            this.btnFind.Hint = Global.GetString("BrowseForVariables", Global.TgtResStr.misc, "ModelVariableControl");
            this.btnFind.Id = 43;
            this.btnFind.ImageIndex = 6;
            this.btnFind.Name = "btnFind";
            this.btnFind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFind_ItemClick);
            // 
            // btnImport
            // 
            this.btnImport.Caption = Global.GetString("ImportVariables", Global.TgtResStr.misc, "ModelVariableControl");
            this.btnImport.Id = 44;
            this.btnImport.ImageIndex = 7;
            this.btnImport.MergeOrder = 1;
            this.btnImport.Name = "btnImport";
            this.btnImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImport_ItemClick);
            // 
            // btnExport
            // 
            this.btnExport.Caption = Global.GetString("ExportVariables", Global.TgtResStr.misc, "ModelVariableControl");
            this.btnExport.Id = 45;
            this.btnExport.ImageIndex = 8;
            this.btnExport.MergeOrder = 1;
            this.btnExport.Name = "btnExport";
            this.btnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExport_ItemClick);
            // 
            // barFile
            // 
            this.barFile.Caption = Global.GetString("MenuItemFile", Global.TgtResStr.misc, "ModelVariableControl");
            this.barFile.Id = 47;
            this.barFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExport)});
            this.barFile.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barFile.Name = "barFile";
            // 
            // btnImportFromXmlFile
            // 
            this.btnImportFromXmlFile.Caption = Global.GetString("ImportVariables", Global.TgtResStr.misc, "ModelVariableControl");
            this.btnImportFromXmlFile.Hint = Global.GetString("ImportVariables", Global.TgtResStr.misc, "ModelVariableControl");
            this.btnImportFromXmlFile.Id = 48;
            this.btnImportFromXmlFile.ImageIndex = 7;
            this.btnImportFromXmlFile.Name = "btnImportFromXmlFile";
            this.btnImportFromXmlFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportFromXmlFile_ItemClick);
            // 
            // btnExportToXmlFile
            // 
            this.btnExportToXmlFile.Caption = Global.GetString("ExportVariables", Global.TgtResStr.misc, "ModelVariableControl");
            this.btnExportToXmlFile.Hint = Global.GetString("ExportVariables", Global.TgtResStr.misc, "ModelVariableControl");
            this.btnExportToXmlFile.Id = 199;
            this.btnExportToXmlFile.ImageIndex = 8;
            this.btnExportToXmlFile.Name = "btnExportToXmlFile";
            this.btnExportToXmlFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportToXmlFile_ItemClick);
            // 
            // btnFindandReplace
            // 
            this.btnFindandReplace.Caption = Global.GetString("FindandReplace", Global.TgtResStr.misc, "ModelVariableControl");
            this.btnFindandReplace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFindandReplace_ItemClick);
            this.btnFindandReplace.Name = "btnFindandReplace";
            this.btnFindandReplace.Hint = Global.GetString("FindAndReplaceTextInModelVariable", Global.TgtResStr.misc, "ModelVariableControls");
            this.btnFindandReplace.ButtonStyle = BarButtonStyle.Check;
            // 
            // btnCheckLinks
            // 
            this.btnCheckLinks.Caption = Global.GetString("CheckLinks", Global.TgtResStr.misc, "ModelVariableControl");
            this.btnCheckLinks.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCheckLinks_ItemClick);
            this.btnCheckLinks.Name = "btnCheckLinks";
            this.btnCheckLinks.Hint = Global.GetString("CheckValidPathNamesForAllModelVariables", Global.TgtResStr.misc, "ModelVariableControls");
            this.btnCheckLinks.ButtonStyle = BarButtonStyle.Check;

            // 
            // persistentRepository1
            // 
            this.persistentRepository1.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.simpleComboBox});
            // 
            // simpleComboBox
            // 
            this.simpleComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.simpleComboBox.Name = "simpleComboBox";
            this.simpleComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // VOMVarCtrl
            // 
            this.VOMVarCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VOMVarCtrl.ModelVariableController = null;
            this.VOMVarCtrl.Name = "VOMVarCtrl";
            this.VOMVarCtrl.TabIndex = 8;
            this.VOMVarCtrl.VariableContextMenuChanged += new BelneLia.ASWXL.VariableOrganizer.VOModelVariableControl.VariableContextMenuChangedHandler(this.VOMVarCtrl_VariableContextMenuChanged);
           
            // findReplaceControl
            // 
            this.findReplaceControl.Dock = DockStyle.Top;
            this.Controls.Add(this.findReplaceControl);
          
            // 
            // ModelVariableControl
            // 
            this.Controls.Add(this.VOMVarCtrl);
            this.Name = "ModelVariableControl";
            this.Size = new System.Drawing.Size(872, 384);
            this.Load += new System.EventHandler(this.VariableOrganizer_Load);
            // 
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.propertyGrid, 0);
            this.Controls.SetChildIndex(this.splitter1, 0);
            this.Controls.SetChildIndex(this.findReplaceControl, 0);
            this.Controls.SetChildIndex(this.VOMVarCtrl, 0);

            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleComboBox)).EndInit();
            this.ResumeLayout(false);
            // 
            // ModelVariableControl
            // 
            Workbook wb = Global.Application.ActiveWorkbook;
            if ((wb != null) && wb.IsConnected)
            {
                this.btnCreateTable.Enabled = wb.CanAccessFeature("InsertVarTable");
                this.btnRemoveRows.Enabled = wb.CanAccessFeature("RemoveVarTable");
            }

        }
        #endregion
    }
}
