/*
 * Builds and prints a read-only row grid of oxidant results. When a FixedReportViewModel becomes
 * the data context, OnDataContextChanged creates one row definition per oxidant quantity. Each row
 * gets a caption from the application object and, except for the name row, a read-only
 * unit-of-measure view model from the report view model. The rows go into a new
 * EDRResultsRowDataGridViewModel that is set on grdFuelAndOxidantOxidantDetails. PrintElements
 * hands that same grid to PrintHelper under the title "Oxidant Details".
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for OxidantDetailsView.xaml
    /// </summary>
    public partial class OxidantDetailsView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        /// <summary>
        /// The handlers are subscribed here so that later data context assignments build the grid;
        /// within this class the grid's view model is created only through OnDataContextChanged.
        /// </summary>
        public OxidantDetailsView()
        {
            InitializeComponent();
            this.SizeChanged += new SizeChangedEventHandler(Resize);
            this.DataContextChanged += OnDataContextChanged;
        }

        /// <summary>
        ///     Method to load page
        /// </summary>
        public void LoadPage()
        {
            //Nothing to do
        }

        /// <summary>
        /// Method to unload page
        /// </summary>
        public void UnloadPage()
        {
            //Nothing to do
        }

        /// <summary>
        /// Packs the details grid for printing: the element list, label list and extra-info list
        /// each get exactly one entry for grdFuelAndOxidantOxidantDetails. That entry has an empty
        /// label, no frozen rows or columns, and an extra info carrying the grid's Name.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument,
                            Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> elements = new List<FrameworkElement>();

            elements.Add(grdFuelAndOxidantOxidantDetails);

            List<string> tableLabels = new List<string>();
            tableLabels.Add("");

            List<DataGridExtraInfo> extraInfos = new List<DataGridExtraInfo>();
            DataGridExtraInfo dataInfo = new DataGridExtraInfo
                                             {
                Frozen = new FrozenInfo {FrozenRows = 0, FrozenColumns = 0},
                DataGridName = grdFuelAndOxidantOxidantDetails.Name,
                Label = string.Empty
            };
            extraInfos.Add(dataInfo);

            // Delegates layout into the caller's FixedDocument to PrintHelper, passing the paper
            // size, printable area and optional margin through unchanged.
            PrintHelper.PrintElements(elements, tableLabels, "Oxidant Details", fixedDocument, paperSize, printableArea,
                                      margin, extraInfos);
        }

        /// <summary>
        /// Handler for SizeChanged, which forwards each resize to LoadPage.
        /// </summary>
        private void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }

        /// <summary>
        /// called when the data context is changed for this view
        /// create UI items and value data and set the view model
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The as cast yields null for a null or any other type of data context, so such
            // changes return early and leave the grid's existing DataContext in place.
            var viewModel = DataContext as FixedReportViewModel;
            if (viewModel == null)
            {
                return;
            }
            var args = new EDRRowDataGridViewModelArgs();
            // flag is passed by reference to every GetCaption call below, so whatever one call
            // writes into it is what the next call receives; each row's Key is likewise passed by
            // reference and may be rewritten.
            bool flag = true;
            var info0 = new RowDataInfo {Key = "Oxidant_Name"};
            // The name row gets a caption and a string value type but no unit view model, unlike
            // every row after it.
            info0.Header = viewModel.App.GetCaption(ref info0.Key, ref flag) as string;
            info0.ValueType = CellValueType.String;
            var info = new RowDataInfo {Key = "Oxidant_Flowrate"};
            info.Header = viewModel.App.GetCaption(ref info.Key, ref flag) as string;
            // Each unit view model is looked up by a key formed from "Uom", the literal row key
            // and the same "|true|true" suffix; the as cast leaves UOMViewModel null when the
            // entry is not an EDRReadOnlyUOMViewModel.
            info.UOMViewModel =
                viewModel["UomOxidant_Flowrate|true|true"] as EDRReadOnlyUOMViewModel;
            var info2 = new RowDataInfo {Key = "Oxidant_FlowFractionMass"};
            info2.Header = viewModel.App.GetCaption(ref info2.Key, ref flag) as string;
            info2.UOMViewModel =
                viewModel["UomOxidant_FlowFractionMass|true|true"] as EDRReadOnlyUOMViewModel;
            var info3 = new RowDataInfo {Key = "Oxidant_FlowFractionMole"};
            info3.Header = viewModel.App.GetCaption(ref info3.Key, ref flag) as string;
            info3.UOMViewModel =
                viewModel["UomOxidant_FlowFractionMole|true|true"] as EDRReadOnlyUOMViewModel;
            var info4 = new RowDataInfo {Key = "Oxidant_TemperatureIn"};
            info4.Header = viewModel.App.GetCaption(ref info4.Key, ref flag) as string;
            info4.UOMViewModel =
                viewModel["UomOxidant_TemperatureIn|true|true"] as EDRReadOnlyUOMViewModel;
            var info5 = new RowDataInfo {Key = "Oxidant_FractionOxygenMass"};
            info5.Header = viewModel.App.GetCaption(ref info5.Key, ref flag) as string;
            info5.UOMViewModel =
                viewModel["UomOxidant_FractionOxygenMass|true|true"] as EDRReadOnlyUOMViewModel;
            var info6 = new RowDataInfo {Key = "Oxidant_FractionNitrogenMass"};
            info6.Header = viewModel.App.GetCaption(ref info6.Key, ref flag) as string;
            info6.UOMViewModel =
                viewModel["UomOxidant_FractionNitrogenMass|true|true"] as EDRReadOnlyUOMViewModel;
            var info7 = new RowDataInfo {Key = "Oxidant_FractionArgonMass"};
            info7.Header = viewModel.App.GetCaption(ref info7.Key, ref flag) as string;
            info7.UOMViewModel =
                viewModel["UomOxidant_FractionArgonMass|true|true"] as EDRReadOnlyUOMViewModel;
            var info8 = new RowDataInfo {Key = "Oxidant_FractionWaterVaporMass"};
            info8.Header = viewModel.App.GetCaption(ref info8.Key, ref flag) as string;
            info8.UOMViewModel =
                viewModel["UomOxidant_FractionWaterVaporMass|true|true"] as EDRReadOnlyUOMViewModel;
            var info9 = new RowDataInfo {Key = "Oxidant_FractionCarbonDioxideMass"};
            info9.Header = viewModel.App.GetCaption(ref info9.Key, ref flag) as string;
            info9.UOMViewModel =
                viewModel["UomOxidant_FractionCarbonDioxideMass|true|true"] as EDRReadOnlyUOMViewModel;
            var info10 = new RowDataInfo {Key = "Oxidant_FractionSulfurDioxideMass"};
            info10.Header = viewModel.App.GetCaption(ref info10.Key, ref flag) as string;
            info10.UOMViewModel =
                viewModel["UomOxidant_FractionSulfurDioxideMass|true|true"] as EDRReadOnlyUOMViewModel;
            var info11 = new RowDataInfo {Key = "Oxidant_FractionOxygenMole"};
            info11.Header = viewModel.App.GetCaption(ref info11.Key, ref flag) as string;
            info11.UOMViewModel =
                viewModel["UomOxidant_FractionOxygenMole|true|true"] as EDRReadOnlyUOMViewModel;
            var info12 = new RowDataInfo {Key = "Oxidant_FractionNitrogenMole"};
            info12.Header = viewModel.App.GetCaption(ref info12.Key, ref flag) as string;
            info12.UOMViewModel =
                viewModel["UomOxidant_FractionNitrogenMole|true|true"] as EDRReadOnlyUOMViewModel;
            var info13 = new RowDataInfo {Key = "Oxidant_FractionArgonMole"};
            info13.Header = viewModel.App.GetCaption(ref info13.Key, ref flag) as string;
            info13.UOMViewModel =
                viewModel["UomOxidant_FractionArgonMole|true|true"] as EDRReadOnlyUOMViewModel;
            var info14 = new RowDataInfo {Key = "Oxidant_FractionWaterVaporMole"};
            info14.Header = viewModel.App.GetCaption(ref info14.Key, ref flag) as string;
            info14.UOMViewModel =
                viewModel["UomOxidant_FractionWaterVaporMole|true|true"] as EDRReadOnlyUOMViewModel;
            var info15 = new RowDataInfo
                             {
                                Key = "Oxidant_FractionCarbonDioxideMole"
                            };
            info15.Header = viewModel.App.GetCaption(ref info15.Key, ref flag) as string;
            info15.UOMViewModel =
                viewModel["UomOxidant_FractionCarbonDioxideMole|true|true"] as EDRReadOnlyUOMViewModel;
            var info16 = new RowDataInfo
                             {
                                Key = "Oxidant_FractionSulfurDioxideMole"
                            };
            info16.Header = viewModel.App.GetCaption(ref info16.Key, ref flag) as string;
            info16.UOMViewModel =
                viewModel["UomOxidant_FractionSulfurDioxideMole|true|true"] as EDRReadOnlyUOMViewModel;
            var info17 = new RowDataInfo() { Key = "Oxidant_SpecificHeat" };
            info17.Header = viewModel.App.GetCaption(ref info17.Key, ref flag) as string;
            info17.UOMViewModel =
                viewModel["UomOxidant_SpecificHeat|true|true"] as EDRReadOnlyUOMViewModel;
            // The order of these Add calls is the order in which the grid view model receives the
            // row definitions: name first, then flowrate, flow fractions, inlet temperature, mass
            // fractions, mole fractions, and specific heat last.
            args.Info.Add(info0);
            args.Info.Add(info);
            args.Info.Add(info2);
            args.Info.Add(info3);
            args.Info.Add(info4);
            args.Info.Add(info5);
            args.Info.Add(info6);
            args.Info.Add(info7);
            args.Info.Add(info8);
            args.Info.Add(info9);
            args.Info.Add(info10);
            args.Info.Add(info11);
            args.Info.Add(info12);
            args.Info.Add(info13);
            args.Info.Add(info14);
            args.Info.Add(info15);
            args.Info.Add(info16);
            args.Info.Add(info17);
            args.App = viewModel.App;
            // One record count serves all rows and is taken from the result array under the
            // flowrate row's key, read after GetCaption has had the chance to rewrite it through
            // ref.
            args.TotalRecords = viewModel.App.ResultArrays[info.Key].GetSize();
            args.Width = 85.0;
            args.HeaderCaptionWidth = 270;

            // Splitting on commas alone gives five headers, and every one after "Oxidant Mix"
            // keeps its leading space, e.g. " Oxidant 1".
            List<string> columnHeaders = new List<string>("Oxidant Mix, Oxidant 1, Oxidant 2, Oxidant 3, Oxidant 4".Split(','));
            args.ColumnHeaders = columnHeaders;
            args.ColumnHeaderHeight = 25.0;
            args.TabViewModel = viewModel;
            // A fresh grid view model is built on each data context change that passes the type
            // check, replacing whatever the grid held before.
            grdFuelAndOxidantOxidantDetails.DataContext = new EDRResultsRowDataGridViewModel(args);
        }

    }
}
