/*
 * Builds the shell-side nozzles tab: eight combo boxes and an input grid of three columns by
 * twelve rows, each tied to a named variable of the app passed to InitViewModel. InitViewModel
 * must run before anything else. It stores the app, sets up a watcher on the LocFluidHS scalar,
 * creates the combo boxes and the grid, and then sets the grid's column captions. Three kinds of
 * change re-run ChangeGridHeading: a change to the watched scalar, a grid data edit, or a new
 * selection in either separator-outlet combo. The scalar and grid paths also ask the view to
 * refresh. UnRegisterEvents detaches the combo and scalar handlers and disposes the grid.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Tab view model whose controls all read and write variables of the same App object set in
    /// InitViewModel.
    /// </summary>
    public class ShellSideNozzlesViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// The Unity container goes straight to the base class; the tab has no controls until
        /// InitViewModel is called.
        /// </summary>
        public ShellSideNozzlesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Caption shown on the tab unless something else replaces it.
            this.TabCaptionDefault = "Shell Side Nozzles";
        }
        /// <summary>
        /// Holds whatever grid CreategrdbSSNozzles built most recently, or null before
        /// InitViewModel runs.
        /// </summary>
        public EDRInputRowDataGridViewModel grdbSSNozzles { get; private set; }
        /// <summary>
        /// The selection key of this combo or of NozSepLVOutCS decides the grid's column captions;
        /// the LocFluidHS scalar picks which of the two is read.
        /// </summary>
        public EDRComboBoxViewModel NozSepLVOutHS { get; private set; }
        public EDRComboBoxViewModel NozSepLVOutCS { get; private set; }
        public EDRComboBoxViewModel NozSpecsforDesignSS { get; private set; }
        public EDRComboBoxViewModel NozFlgRatSS { get; private set; }
        public EDRComboBoxViewModel NozFlgTypeSS { get; private set; }
        public EDRComboBoxViewModel NozLocOnShlSide { get; private set; }
        public EDRComboBoxViewModel UbendNozLoc { get; private set; }
        public EDRComboBoxViewModel NozOnTemaSheet { get; private set; }

        /// <summary>
        /// Name of the only scalar watched by _EDRScalarsNotify, and the key ChangeGridHeading
        /// reads from App.Scalars.
        /// </summary>
        private readonly string CS_LocFluidHS = "LocFluidHS";
        /// <summary>
        /// Set in InitViewModel; it stays null if that call returned early or the construction
        /// threw.
        /// </summary>
        private EDRScalarsNotifyViewModel _EDRScalarsNotify;

        /// <summary>
        /// A null app returns at once and leaves every control unset. Each control is built inside
        /// its own try, so if one throws, its property stays null and the remaining controls are
        /// still created.
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            if (pApp == null) { return; }
            this.App = pApp;
            // The notifier is handed a list of scalar names; here it holds only LocFluidHS.
            List<string> lstScalar = new List<string>();
            lstScalar.Add(CS_LocFluidHS);


            try
            {
                EDRPropertyBag oPropertyBag = new EDRPropertyBag();
                oPropertyBag.WriteProperty("TabViewModel", this);
                oPropertyBag.WriteProperty("ScalarsCollection", lstScalar);
                _EDRScalarsNotify = new EDRScalarsNotifyViewModel(pApp, oPropertyBag);
                // Change notifications for the watched scalar go to the same handler that grid
                // edits use, so both paths relabel the columns and request a view update.
                _EDRScalarsNotify.ItemChanged += new EventHandler<EventArgs>(_EDRScalarsNotify_ItemChanged);
            }
            catch (Exception ex)
            {
            }

            try
            {
                EDRPropertyBag oPropertyBag = new EDRPropertyBag();
                oPropertyBag.WriteProperty("TabViewModel", this);
                // The combo blocks differ only in the "Variable" name they bind to and, for
                // NozFlgTypeSS, the image size; the other settings are repeated in every block.
                oPropertyBag.WriteProperty("Variable", "NozOnTemaSheet");
                // Element 0 of the named variable is bound, so each combo edits a single value
                // rather than an array.
                oPropertyBag.WriteProperty("ElementInArray", 0);
                oPropertyBag.WriteProperty("CaptionWidth", 3500);
                oPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TopCaption);
                oPropertyBag.WriteProperty("ImageHeight", 0);
                oPropertyBag.WriteProperty("ImageWidth", 0);
                this.NozOnTemaSheet = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oPropertyBag);
            }
            catch (Exception ex)
            {
            }

            try
            {
                EDRPropertyBag oPropertyBag = new EDRPropertyBag();
                oPropertyBag.WriteProperty("TabViewModel", this);
                oPropertyBag.WriteProperty("Variable", "UbendNozLoc");
                oPropertyBag.WriteProperty("ElementInArray", 0);
                oPropertyBag.WriteProperty("CaptionWidth", 3500);
                oPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TopCaption);
                oPropertyBag.WriteProperty("ImageHeight", 0);
                oPropertyBag.WriteProperty("ImageWidth", 0);
                this.UbendNozLoc = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oPropertyBag);
            }
            catch (Exception ex)
            {
            }

            try
            {
                EDRPropertyBag oPropertyBag = new EDRPropertyBag();
                oPropertyBag.WriteProperty("TabViewModel", this);
                oPropertyBag.WriteProperty("Variable", "NozLocOnShlSide");
                oPropertyBag.WriteProperty("ElementInArray", 0);
                oPropertyBag.WriteProperty("CaptionWidth", 3500);
                oPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TopCaption);
                oPropertyBag.WriteProperty("ImageHeight", 0);
                oPropertyBag.WriteProperty("ImageWidth", 0);
                this.NozLocOnShlSide = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oPropertyBag);
            }
            catch (Exception ex)
            {
            }


            try
            {
                EDRPropertyBag oPropertyBag = new EDRPropertyBag();
                oPropertyBag.WriteProperty("TabViewModel", this);
                oPropertyBag.WriteProperty("Variable", "NozFlgTypeSS");
                oPropertyBag.WriteProperty("ElementInArray", 0);
                oPropertyBag.WriteProperty("CaptionWidth", 3500);
                oPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TopCaption);
                // NozFlgTypeSS is the only combo given a 50 by 50 image area; every other combo
                // sets both image sizes to 0.
                oPropertyBag.WriteProperty("ImageHeight", 50);
                oPropertyBag.WriteProperty("ImageWidth", 50);
                this.NozFlgTypeSS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oPropertyBag);
            }
            catch (Exception ex)
            {
            }
            try
            {
                EDRPropertyBag oPropertyBag = new EDRPropertyBag();
                oPropertyBag.WriteProperty("TabViewModel", this);
                oPropertyBag.WriteProperty("Variable", "NozFlgRatSS");
                oPropertyBag.WriteProperty("ElementInArray", 0);
                oPropertyBag.WriteProperty("CaptionWidth", 3500);
                oPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TopCaption);
                oPropertyBag.WriteProperty("ImageHeight", 0);
                oPropertyBag.WriteProperty("ImageWidth", 0);
                this.NozFlgRatSS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oPropertyBag);
            }
            catch (Exception ex)
            {
            }

            try
            {
                EDRPropertyBag oPropertyBag = new EDRPropertyBag();
                oPropertyBag.WriteProperty("TabViewModel", this);
                oPropertyBag.WriteProperty("Variable", "NozSpecsforDesignSS");
                oPropertyBag.WriteProperty("ElementInArray", 0);
                oPropertyBag.WriteProperty("CaptionWidth", 3500);
                oPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TopCaption);
                oPropertyBag.WriteProperty("ImageHeight", 0);
                oPropertyBag.WriteProperty("ImageWidth", 0);
                this.NozSpecsforDesignSS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oPropertyBag);
            }
            catch (Exception ex)
            {
            }

            try
            {
                EDRPropertyBag oPropertyBag = new EDRPropertyBag();
                oPropertyBag.WriteProperty("TabViewModel", this);
                oPropertyBag.WriteProperty("Variable", "NozSepLVOutHS");
                oPropertyBag.WriteProperty("ElementInArray", 0);
                oPropertyBag.WriteProperty("CaptionWidth", 3500);
                oPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TopCaption);
                oPropertyBag.WriteProperty("ImageHeight", 0);
                oPropertyBag.WriteProperty("ImageWidth", 0);
                this.NozSepLVOutHS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oPropertyBag);
                // Both separator-outlet combos subscribe to the same handler, so a change in
                // either one re-runs ChangeGridHeading, whichever of them the scalar currently
                // selects.
                NozSepLVOutHS.SelectionItemChanged += new EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(EventNameOnSelctionItemNozSepLVOut);
            }
            catch (Exception ex)
            {
            }
            try
            {
                EDRPropertyBag oPropertyBag = new EDRPropertyBag();
                oPropertyBag.WriteProperty("TabViewModel", this);
                oPropertyBag.WriteProperty("Variable", "NozSepLVOutCS");
                oPropertyBag.WriteProperty("ElementInArray", 0);
                oPropertyBag.WriteProperty("CaptionWidth", 3500);
                oPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TopCaption);
                oPropertyBag.WriteProperty("ImageHeight", 0);
                oPropertyBag.WriteProperty("ImageWidth", 0);
                this.NozSepLVOutCS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oPropertyBag);
                NozSepLVOutCS.SelectionItemChanged += new EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(EventNameOnSelctionItemNozSepLVOut);
            }
            catch (Exception ex)
            {
            }
            // The grid is built after the combos, and the headings are set last, because
            // ChangeGridHeading reads the grid's first three columns and both separator-outlet
            // combos.
            CreategrdbSSNozzles();
            ChangeGridHeading();
        }

        /// <summary>
        /// Any grid that already exists is disposed before a new one is assigned, so calling this
        /// again replaces the grid and its DataChanged subscription.
        /// </summary>
        private void CreategrdbSSNozzles()
        {
            if (grdbSSNozzles != null)
            {
                grdbSSNozzles.Dispose();
            }
            // App and this tab are passed to the grid so that each row can bind to the app
            // variable named by its Key.
            EDRRowDataGridViewModelArgs arg = new EDRRowDataGridViewModelArgs()
            {
                App = App,
                TabViewModel = this
            };
            // Header height, header caption width and column width are layout settings passed
            // through to the grid unchanged.
            arg.ColumnHeaderHeight = 25;
            arg.HeaderCaptionWidth = 200;
            arg.Width = 125;
            // These three captions are the defaults; ChangeGridHeading overwrites them straight
            // after creation and again on later changes.
            arg.ColumnHeaders.AddRange("Inlet,Outlet,Intermediate".Split(','));
            // TotalRecords matches the three column headers, giving one column per nozzle
            // position.
            arg.TotalRecords = 3;
            // Each RowDataInfo uses its app variable name as the Key and as the caption lookup, so
            // a row's header comes from App.GetCaptionByValue with the same string.
            RowDataInfo rdiNozNomSizeSS = new RowDataInfo()
            {
                Key = "NozNomSizeSS",
                Header = App.GetCaptionByValue("NozNomSizeSS"),
                DataType = ArrayDataType.Input,
                ValueType = CellValueType.Numeric
            };
            // Rows with CreateUOM set get a unit of measure; rows marked Numeric set no unit here,
            // and NozNumSS sets neither.
            RowDataInfo rdiNozNomDiamSS = new RowDataInfo()
            {
                Key = "NozNomDiamSS",
                Header = App.GetCaptionByValue("NozNomDiamSS"),
                DataType = ArrayDataType.Input,
                CreateUOM = true
            };
            RowDataInfo rdiNozActualODSS = new RowDataInfo()
            {
                Key = "NozActualODSS",
                Header = App.GetCaptionByValue("NozActualODSS"),
                DataType = ArrayDataType.Input,
                CreateUOM = true
            };
            RowDataInfo rdiNozActualIDSS = new RowDataInfo()
            {
                Key = "NozActualIDSS",
                Header = App.GetCaptionByValue("NozActualIDSS"),
                DataType = ArrayDataType.Input,
                CreateUOM = true
            };
            RowDataInfo rdiNozWallThkSS = new RowDataInfo()
            {
                Key = "NozWallThkSS",
                Header = App.GetCaptionByValue("NozWallThkSS"),
                DataType = ArrayDataType.Input,
                CreateUOM = true
            };
            RowDataInfo rdiNozOrientationSS = new RowDataInfo()
            {
                Key = "NozOrientationSS",
                Header = App.GetCaptionByValue("NozOrientationSS"),
                DataType = ArrayDataType.Input,
                ValueType = CellValueType.Numeric
            };
            RowDataInfo rdiNozDistToTuShtSS = new RowDataInfo()
            {
                Key = "NozDistToTuShtSS",
                Header = App.GetCaptionByValue("NozDistToTuShtSS"),
                DataType = ArrayDataType.Input,
                CreateUOM = true
            };
            RowDataInfo rdiNozNumSS = new RowDataInfo()
            {
                Key = "NozNumSS",
                Header = App.GetCaptionByValue("NozNumSS"),
                DataType = ArrayDataType.Input
            };
            RowDataInfo rdiNozSpacingSS = new RowDataInfo()
            {
                Key = "NozSpacingSS",
                Header = App.GetCaptionByValue("NozSpacingSS"),
                DataType = ArrayDataType.Input,
                CreateUOM = true
            };

            RowDataInfo rdiNozImpTypeSS = new RowDataInfo()
            {
                Key = "NozImpTypeSS",
                Header = App.GetCaptionByValue("NozImpTypeSS"),
                DataType = ArrayDataType.Input,
                ValueType = CellValueType.Numeric
            };

            RowDataInfo rdiNozBundleConstrSS = new RowDataInfo()
            {
                Key = "NozBundleConstrSS",
                Header = App.GetCaptionByValue("NozBundleConstrSS"),
                DataType = ArrayDataType.Input,
                ValueType = CellValueType.Numeric
            };

            RowDataInfo rdiNozRhoV2MaxSS = new RowDataInfo()
            {
                Key = "NozRhoV2MaxSS",
                Header = App.GetCaptionByValue("NozRhoV2MaxSS"),
                DataType = ArrayDataType.Input,
                CreateUOM = true
            };

            // The order of these additions fixes the row order in the grid, from nominal size at
            // the top to RhoV2 maximum at the bottom.
            arg.Info.Add(rdiNozNomSizeSS);
            arg.Info.Add(rdiNozNomDiamSS);
            arg.Info.Add(rdiNozActualODSS);
            arg.Info.Add(rdiNozActualIDSS);
            arg.Info.Add(rdiNozWallThkSS);
            arg.Info.Add(rdiNozOrientationSS);
            arg.Info.Add(rdiNozDistToTuShtSS);
            arg.Info.Add(rdiNozNumSS);
            arg.Info.Add(rdiNozSpacingSS);
            arg.Info.Add(rdiNozImpTypeSS);
            arg.Info.Add(rdiNozBundleConstrSS);
            arg.Info.Add(rdiNozRhoV2MaxSS);

            grdbSSNozzles = new EDRInputRowDataGridViewModel(arg);
            // DataChanged can use the handler that takes plain EventArgs, because C# delegate
            // contravariance accepts a handler written for a base argument type.
            grdbSSNozzles.DataChanged += new EventHandler<BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents.DataChangedEventArgs>(_EDRScalarsNotify_ItemChanged);
       }
        /// <summary>
        /// Each removal uses a new delegate instance; this still detaches the handler, because
        /// delegates with the same target and method compare equal. The base cleanup runs last.
        /// </summary>
        public override void UnRegisterEvents()
        {
            if (_EDRScalarsNotify != null) { _EDRScalarsNotify.ItemChanged -= new EventHandler<EventArgs>(_EDRScalarsNotify_ItemChanged); }
            if (NozSepLVOutHS != null) { NozSepLVOutHS.SelectionItemChanged -= new EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(EventNameOnSelctionItemNozSepLVOut); }
            if (NozSepLVOutCS != null) { NozSepLVOutCS.SelectionItemChanged -= new EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(EventNameOnSelctionItemNozSepLVOut); }
            if (grdbSSNozzles != null) { grdbSSNozzles.Dispose(); }
            base.UnRegisterEvents();
        }

        /// <summary>
        /// The sender and event args are ignored; any selection change just recomputes all three
        /// captions from the current state.
        /// </summary>
        private void EventNameOnSelctionItemNozSepLVOut(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            ChangeGridHeading();
        }
        /// <summary>
        /// Reads App.Scalars[LocFluidHS]: if its text is exactly "2", the NozSepLVOutCS selection
        /// key is used, and for any other value the NozSepLVOutHS key is used. Example: the scalar
        /// is "2" and the CS combo's key is 1, so the captions become Inlet, Liquid Outlet, Vapor
        /// Outlet. If the scalar is "1" and the HS key is 0, they revert to Inlet, Outlet,
        /// Intermediate.
        /// </summary>
        private void ChangeGridHeading()
        {
            int index = 0;
            if (App.Scalars[CS_LocFluidHS].szValue == "2")
            {
                index = NozSepLVOutCS.Selection.KeyInServer;
            }
            else
            {
                index = NozSepLVOutHS.Selection.KeyInServer;
            }
            // Only a key of exactly 1 gives the liquid/vapor captions; every other key restores
            // the defaults. Each header is cast to EDRDataGridColumnHeader, so the grid's columns
            // must use that header type.
            if (index == 1)
            {
                ((BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRDataGridColumnHeader)grdbSSNozzles.Columns[0].Header).HeaderCaption = "Inlet";
                ((BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRDataGridColumnHeader)grdbSSNozzles.Columns[1].Header).HeaderCaption = "Liquid Outlet";
                ((BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRDataGridColumnHeader)grdbSSNozzles.Columns[2].Header).HeaderCaption = "Vapor Outlet";
            }
            else
            {
                ((BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRDataGridColumnHeader)grdbSSNozzles.Columns[0].Header).HeaderCaption = "Inlet";
                ((BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRDataGridColumnHeader)grdbSSNozzles.Columns[1].Header).HeaderCaption = "Outlet";
                ((BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRDataGridColumnHeader)grdbSSNozzles.Columns[2].Header).HeaderCaption = "Intermediate";
            }
        }

        /// <summary>
        /// Shared by scalar notifications and grid edits. The headings are updated first, and then
        /// a property bag carrying App goes to OnRequestViewUpdate so the view can refresh from the
        /// current app data.
        /// </summary>
        private void _EDRScalarsNotify_ItemChanged(object sender, EventArgs e)
        {
            ChangeGridHeading();
            EDRPropertyBag oPropertyBag = new EDRPropertyBag();
            oPropertyBag.WriteProperty("App", App);
            OnRequestViewUpdate(oPropertyBag);
        }

    }
}
