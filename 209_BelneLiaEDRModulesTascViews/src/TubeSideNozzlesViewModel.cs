using System;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// This view model represents the Tube Side Nozzles tab on the Geometry tab
    /// there is also a Shell Side Nozzles Tab
    /// </summary>
    public class TubeSideNozzlesViewModel : FormTabViewModelBase
    {
        #region Class Level Variables

        private EDRScalarsNotifyViewModel _EDRScalarsNotify;
        private readonly string CS_LocFluidHS = "LocFluidHS"; // LocFluidHS

        #endregion

        #region Constructors

        /// <summary>
        /// Create a new instance of the TubeSideNozzlesViewModel class.
        /// </summary>
        public TubeSideNozzlesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // This is the caption shown on the tab unless the base class replaces it.
            TabCaptionDefault = "Tube Side Nozzles";

        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Tube Side Nozzles DataGrid control
        /// </summary>
        public EDRInputRowDataGridViewModel grdbTSNozzles { get; private set; }        
        
        /// <summary>
        /// Nozzle Separate Liquid-Vapor Outlet on Hot Side
        /// </summary>
        public EDRComboBoxViewModel NozSepLVOutHS { get; private set; }

        /// <summary>
        /// Nozzle Separate Liquid-Vapor Outlet on Cold Side
        /// </summary>
        public EDRComboBoxViewModel NozSepLVOutCS { get; private set; }
        
        /// <summary>
        /// Nozzle Specificiations used for Input Choice
        /// </summary>
        public EDRComboBoxViewModel NozSpecsforDesignTS { get; private set; }
        
        /// <summary>
        /// ND/ND or inch/inch
        /// </summary>
        public EDRComboBoxViewModel NozFlgRatTS { get; private set; }     
        
        /// <summary>
        /// Flange type for the tube side nozzles
        /// </summary>
        public EDRComboBoxViewModel NozFlgTypeTS { get; private set; }
        #endregion

        #region Public Methods

        /// <summary>
        /// Finish up the initialization of the view model
        /// </summary>
        /// <param name="pApp">Application Object</param>
        public override void InitViewModel(IATVApp pApp)
        {
            // Without an application object nothing can be bound, so the tab is left uninitialised
            // rather than failing.
            if (pApp == null) return;

            //set the app
            App = pApp;

            // scalars to be notified about
            List<string> scalarsCollection = new List<string>();
            // LocFluidHS is the only scalar watched here, because it decides which side's outlet
            // selection drives the grid headings and they must be recomputed when it changes.
            scalarsCollection.Add(CS_LocFluidHS);

            // create the scalars notifier
            try
            {
                EDRPropertyBag notifySetting = new EDRPropertyBag();
                notifySetting.WriteProperty("ScalarsCollection", scalarsCollection);

                // A failure while building the notifier is swallowed, so the tab still loads, but
                // the headings then no longer follow changes to LocFluidHS.
                _EDRScalarsNotify = new EDRScalarsNotifyViewModel(pApp, notifySetting);
                _EDRScalarsNotify.ItemChanged += _EDRScalarsNotify_ItemChanged;
            }
            catch
            {

            }

            // create the Drop Down for the flange type
            try
            {
                //create a property bag
                EDRPropertyBag displaySetting = new EDRPropertyBag();

                // the tab on which this ComboBox is displayed
                displaySetting.WriteProperty("TabViewModel", this);
                // variable on the Server on which ComboBox binds
                displaySetting.WriteProperty("Variable", "NozFlgTypeTS");
                // Element 0 is used because each of these server variables holds a single value
                // for the tube side.
                displaySetting.WriteProperty("ElementInArray", 0);
                displaySetting.WriteProperty("CaptionWidth", 3500);
                displaySetting.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                // Only the flange type drop-down shows images, at 50 by 50; the other drop-downs
                // set 0 to show none.
                displaySetting.WriteProperty("ImageHeight", 50);
                displaySetting.WriteProperty("ImageWidth", 50);

                //create the ComboBox View Model
                NozFlgTypeTS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, displaySetting);

            }
            catch
            {

            }

            // create the Drop Down for ND or inch
            try
            {
                //create a property bag
                EDRPropertyBag displaySetting = new EDRPropertyBag();

                // the tab on which this ComboBox is displayed
                displaySetting.WriteProperty("TabViewModel", this);
                // variable on the Server on which ComboBox binds
                displaySetting.WriteProperty("Variable", "NozFlgRatTS");
                // Same settings as the flange type drop-down, except that no image is shown.
                displaySetting.WriteProperty("ElementInArray", 0);
                displaySetting.WriteProperty("CaptionWidth", 3500);
                displaySetting.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                displaySetting.WriteProperty("ImageHeight", 0);
                displaySetting.WriteProperty("ImageWidth", 0);

                //create the ComboBox View Model
                NozFlgRatTS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, displaySetting);

            }
            catch
            {

            }



            // create the Drop Down for Nozzle design specifications
            try
            {
                //create a property bag
                EDRPropertyBag displaySetting = new EDRPropertyBag();

                // the tab on which this ComboBox is displayed
                displaySetting.WriteProperty("TabViewModel", this);
                // variable on the Server on which ComboBox binds
                displaySetting.WriteProperty("Variable", "NozSpecsforDesignTS");
                // Same settings as the flange rating drop-down; only the bound variable differs.
                displaySetting.WriteProperty("ElementInArray", 0);
                displaySetting.WriteProperty("CaptionWidth", 3500);
                displaySetting.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                displaySetting.WriteProperty("ImageHeight", 0);
                displaySetting.WriteProperty("ImageWidth", 0);

                //create the ComboBox View Model
                NozSpecsforDesignTS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, displaySetting);

            }
            catch
            {

            }

            //check for mixed phase separation on hot side and add to ctlboxViewModel
            try
            {

                //create a property bag
                EDRPropertyBag displaySetting = new EDRPropertyBag();

                // the tab on which this ComboBox is displayed
                displaySetting.WriteProperty("TabViewModel", this);
                // variable on the Server on which ComboBox binds
                displaySetting.WriteProperty("Variable", "NozSepLVOutHS");
                // The hot side selection is hooked to the same handler as the cold side, since
                // either may drive the headings depending on LocFluidHS.
                displaySetting.WriteProperty("ElementInArray", 0);
                displaySetting.WriteProperty("CaptionWidth", 3500);
                displaySetting.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                displaySetting.WriteProperty("ImageHeight", 0);
                displaySetting.WriteProperty("ImageWidth", 0);

                //create the ComboBox View Model
                NozSepLVOutHS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, displaySetting);

                //Attach to the event
                NozSepLVOutHS.SelectionItemChanged += EventNameOnSelectionItemNozSepLVOutTS;

            }
            catch
            {

            }

            //check for mixed phase separation on cold side and add to ctlboxViewModel
            try
            {

                //create a property bag
                EDRPropertyBag displaySetting = new EDRPropertyBag();

                // the tab on which this ComboBox is displayed
                displaySetting.WriteProperty("TabViewModel", this);
                // variable on the Server on which ComboBox binds
                displaySetting.WriteProperty("Variable", "NozSepLVOutCS");
                // The cold side drop-down is always created, even on the hot side, because
                // ChangeTheTableHeader reads it whenever LocFluidHS is "1".
                displaySetting.WriteProperty("ElementInArray", 0);
                displaySetting.WriteProperty("CaptionWidth", 3500);
                displaySetting.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                displaySetting.WriteProperty("ImageHeight", 0);
                displaySetting.WriteProperty("ImageWidth", 0);

                //create the ComboBox View Model
                NozSepLVOutCS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, displaySetting);

                //Attach to the event
                NozSepLVOutCS.SelectionItemChanged += EventNameOnSelectionItemNozSepLVOutTS;

            }
            catch
            {

            }

            // create the Data Grid
            CreategrdbTSNozzles();

            // set appropriate headers for the table based on the hot/cold fluids and mixed phase separation
            ChangeTheTableHeader();

        }

        /// <summary>
        /// Both drop-downs and the scalar notifier share handlers that call ChangeTheTableHeader,
        /// so they are detached before the grid is disposed to stop a late event from reaching a
        /// disposed grid.
        /// </summary>
        public override void UnRegisterEvents()
        {
            // Unhook Events for ComboBoxes
            if (NozSepLVOutCS != null) NozSepLVOutCS.SelectionItemChanged -= EventNameOnSelectionItemNozSepLVOutTS;
            // The null checks are needed because a failed try block in InitViewModel leaves the
            // matching drop-down unset.
            if (NozSepLVOutHS != null) NozSepLVOutHS.SelectionItemChanged -= EventNameOnSelectionItemNozSepLVOutTS;

            // Unhook EDRScalarsNotify
            if (_EDRScalarsNotify != null) _EDRScalarsNotify.ItemChanged -= _EDRScalarsNotify_ItemChanged;

            // Dispose the DataGrid
            grdbTSNozzles?.Dispose();

            // Now do the base class unregister
            base.UnRegisterEvents();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Create the Tube Side Nozzles DataGrid
        /// </summary>
        private void CreategrdbTSNozzles()
        {
            // just in case
            if (grdbTSNozzles != null) grdbTSNozzles.Dispose();

            // create the arguments
            EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs
            {
                App = App,
                TabViewModel = this
            };

            // custom values
            args.ColumnHeaderHeight = 25;
            // HeaderCaptionWidth leaves room for the long row captions taken from
            // App.GetCaptionByValue.
            args.HeaderCaptionWidth = 200;
            args.Width = 125;
            // TotalRecords of 3 matches the three column headers below; ChangeTheTableHeader
            // writes to columns 0, 1 and 2 and needs exactly this count.
            args.TotalRecords = 3;

            //Set the Column's Header names
            string[] strArray = "Inlet,Outlet,Intermediate".Split(',');
            // These captions are only the starting values; ChangeTheTableHeader replaces them
            // straight after the grid is built.
            args.ColumnHeaders.AddRange(strArray);

            //Row 1
            var row1 = new RowDataInfo
            {
                Key = "NozNomSizeTS",
                Header = App.GetCaptionByValue("NozNomSizeTS", false),
                DataType = ArrayDataType.ReadWrite,
                ValueType = CellValueType.Double
            };            

            //Row 2
            var row2 = new RowDataInfo
            {
                Key = "NozNomDiamTS",
                Header = App.GetCaptionByValue("NozNomDiamTS", false),
                DataType = ArrayDataType.ReadWrite,
                CreateUOM = true
            };            

            //Row 3
            var row3 = new RowDataInfo
            {
                Key = "NozActualODTS",
                Header = App.GetCaptionByValue("NozActualODTS", false),
                DataType = ArrayDataType.ReadWrite,
                CreateUOM = true
            };            

            //Row 4
            var row4 = new RowDataInfo
            {
                Key = "NozActualIDTS",
                Header = App.GetCaptionByValue("NozActualIDTS", false),
                DataType = ArrayDataType.ReadWrite,
                CreateUOM = true
            };            

            //Row 5
            var row5 = new RowDataInfo
            {
                Key = "NozWallThkTS",
                Header = App.GetCaptionByValue("NozWallThkTS", false),
                DataType = ArrayDataType.ReadWrite,
                CreateUOM = true
            };            

            //Row 6
            var row6 = new RowDataInfo
            {
                Key = "NozOrientationTS",
                Header = App.GetCaptionByValue("NozOrientationTS", false),
                DataType = ArrayDataType.ReadWrite,
                ValueType = CellValueType.Double
            };            

            //Row 7
            var row7 = new RowDataInfo
            {
                Key = "NozDistToTuShtTS",
                Header = App.GetCaptionByValue("NozDistToTuShtTS", false),
                DataType = ArrayDataType.ReadWrite,
                CreateUOM = true
            };            

            //Row 8
            var row8 = new RowDataInfo
            {
                Key = "NozOnCovOffsetDistTS",
                Header = App.GetCaptionByValue("NozOnCovOffsetDistTS", false),
                DataType = ArrayDataType.ReadWrite,
                CreateUOM = true
            };            

            //Row 9
            var row9 = new RowDataInfo
            {
                Key = "NozRhoV2MaxTS",
                Header = App.GetCaptionByValue("NozRhoV2MaxTS", false),
                DataType = ArrayDataType.ReadWrite,
                CreateUOM = true
            };

            //add the rows to the DataGrid
            args.Info.Add(row1);
            // Rows are shown in the order they are added, so the order of these calls sets the
            // order of rows in the grid.
            args.Info.Add(row2);
            args.Info.Add(row3);
            args.Info.Add(row4);
            args.Info.Add(row5);
            args.Info.Add(row6);
            args.Info.Add(row7);
            args.Info.Add(row8);
            args.Info.Add(row9);

            //set the DataGrid
            grdbTSNozzles = new EDRInputRowDataGridViewModel(args);


        }

        /// <summary>
        /// Change the column headers in the Tube Side Nozzles table based on the hot/cold fluids and mixed phase separation
        /// </summary>
        private void ChangeTheTableHeader()
        {
            //get the Liquid Condition in Mixed Phase
            int val = 0;

            //LocFluidHS decides whether the cold side or the hot side selection applies
            if (App.Scalars[CS_LocFluidHS].szValue == "1")
            {
                // When LocFluidHS is "1", the cold side's separate liquid-vapor outlet choice
                // governs the tube side headings; any other value, including an empty one, falls
                // through to the hot side choice.
                val = NozSepLVOutCS.Selection.KeyInServer;
            }
            else
            {
                val = NozSepLVOutHS.Selection.KeyInServer;
            }

            // A key of 1 means the phases leave through separate outlets, so the second and third
            // grid columns are relabelled as the liquid and vapor outlets; every other key
            // restores the plain headings.
            if ( val == 1 )
            {
                // The column indexes 0 to 2 rely on CreategrdbTSNozzles having built exactly three
                // columns, so the grid must exist before this runs and keep at least three
                // columns.
                ((BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRDataGridColumnHeader)grdbTSNozzles.Columns[0].Header).HeaderCaption = "Inlet";
                ((BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRDataGridColumnHeader)grdbTSNozzles.Columns[1].Header).HeaderCaption = "Liquid Outlet";
                ((BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRDataGridColumnHeader)grdbTSNozzles.Columns[2].Header).HeaderCaption = "Vapor Outlet";
            }
            else
            {
                // The headings are rewritten in full on both branches, so switching back from
                // separated phases always restores the original captions.
                ((BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRDataGridColumnHeader)grdbTSNozzles.Columns[0].Header).HeaderCaption = "Inlet";
                ((BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRDataGridColumnHeader)grdbTSNozzles.Columns[1].Header).HeaderCaption = "Outlet";
                ((BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRDataGridColumnHeader)grdbTSNozzles.Columns[2].Header).HeaderCaption = "Intermediate";
            }
        }

        /// <summary>
        /// Notifier when the separate liquid-vapor outlet selection changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventNameOnSelectionItemNozSepLVOutTS(object sender, BelneLia.EDR.Infrastructure.CommonViewModel.EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            //change the headings based on nozzles
            ChangeTheTableHeader();

        }

        /// <summary>
        /// Notifier method that receives notification of a change to a 
        /// EDR Scalar with a name in the ScalarsCollection
        /// </summary>
        /// <param name="sender">EDRScalarsNotifyViewModel</param>
        /// <param name="e">EventArgs</param>
        private void _EDRScalarsNotify_ItemChanged(object sender, EventArgs e)
        {
            //change the headings based on nozzles
            ChangeTheTableHeader();

            // The property bag passes the application object to the base class so the view can
            // refresh after the scalar change.
            EDRPropertyBag propertyBag = new EDRPropertyBag();

            propertyBag.WriteProperty("App", App);

            // notify the base class
            OnRequestViewUpdate(propertyBag);
        }

        #endregion

    }
}
