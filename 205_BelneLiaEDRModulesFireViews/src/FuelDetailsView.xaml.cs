/*
 * Builds the fuel details results page. When a FixedReportViewModel becomes the DataContext, it
 * assembles twelve row descriptions of fuel properties, each with a caption from the application
 * and most with a unit-of-measure view model. It hands these, with five column headers, to a new
 * EDRResultsRowDataGridViewModel that becomes the grid's DataContext. Printing passes that same
 * grid, alone, to PrintHelper under the title Fuel Details. LoadPage, which the size handler
 * calls, has an empty body.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.FireViews
{
    public partial class FuelDetailsView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        #region constructor
        public FuelDetailsView()
        {
            // InitializeComponent runs before the handlers are attached, so
            // grdFuelAndOxidantFuelDetails already exists by the time OnDataContextChanged or
            // PrintElements touches it.
            InitializeComponent();
            this.SizeChanged += new SizeChangedEventHandler(Resize);
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(OnDataContextChanged);
        }
        #endregion

        #region empty interface functions
        public void LoadPage()
        {

        }

        public void UnloadPage()
        {

        }
        #endregion

        #region interface functions
        /// <summary>
        /// Prints only the fuel grid: Elements, relatedElementCaptions and extraInfoList each hold
        /// exactly one entry, and the extra info is matched to the grid through its Name.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> Elements = new List<FrameworkElement>();
            Elements.Add(this.grdFuelAndOxidantFuelDetails);

            List<string> relatedElementCaptions = new List<string>();
            relatedElementCaptions.Add("");

            List<DataGridExtraInfo> extraInfoList = new List<DataGridExtraInfo>();

            // With zero frozen rows and columns, no part of the grid is marked frozen for
            // printing.
            FrozenInfo frozenInfo = new FrozenInfo();
            frozenInfo.FrozenRows = 0;
            frozenInfo.FrozenColumns = 0;

            DataGridExtraInfo extraInfo1 = new DataGridExtraInfo();
            extraInfo1.Frozen = frozenInfo;
            extraInfo1.DataGridName = this.grdFuelAndOxidantFuelDetails.Name;
            extraInfo1.Label = string.Empty;
            extraInfoList.Add(extraInfo1);

            PrintHelper.PrintElements(Elements, relatedElementCaptions, "Fuel Details", fixedDocument, paperSize, printableArea, margin, extraInfoList);
        }

        #endregion

        #region private functions
        private void Resize(object sender, EventArgs e)
        {
            this.LoadPage();
        }

        /// <summary>
        /// Rebuilds the grid's view model from scratch on each DataContext change. A DataContext of
        /// any other type, or null, returns early and leaves the grid's current DataContext in
        /// place.
        /// </summary>
        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            FixedReportViewModel args = this.DataContext as FixedReportViewModel;
            if (args == null)
            {
                return;
            }

            EDRRowDataGridViewModelArgs CDataGrdArgs = new EDRRowDataGridViewModelArgs();

            // One flag is shared by reference across every GetCaption call below, so whatever a
            // call writes into it is what the next call receives.
            bool firstTime = true;

            //Fuel
            RowDataInfo FuelName = new RowDataInfo();
            FuelName.Key = "Fuel_Name";
            // Key is also passed by reference, so the row keeps whatever GetCaption leaves in it;
            // for the flow-rate row, that key later indexes ResultArrays.
            FuelName.Header = args.App.GetCaption(ref FuelName.Key, ref firstTime) as string;
            FuelName.Width = 50;
            // The name and flow-fraction rows get a fixed width of 50 and no unit view model, and
            // only the name row is typed as a string.
            FuelName.ValueType = CellValueType.String;

            RowDataInfo FuelFlowrate = new RowDataInfo();
            FuelFlowrate.Key = "Fuel_Flowrate";
            FuelFlowrate.Header = args.App.GetCaption(ref FuelFlowrate.Key, ref firstTime) as string;
            // The indexer result is cast with as, so a value of another type leaves UOMViewModel
            // null instead of throwing.
            FuelFlowrate.UOMViewModel = args["UomFuel_Flowrate|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo fluFraction = new RowDataInfo();
            fluFraction.Key = "Fuel_FlowFraction";
            fluFraction.Header = args.App.GetCaption(ref fluFraction.Key, ref firstTime) as string;
            fluFraction.Width = 50;

            RowDataInfo fluTemperatrureIn = new RowDataInfo();
            fluTemperatrureIn.Key = "Fuel_TemperatureIn";
            fluTemperatrureIn.Header = args.App.GetCaption(ref fluTemperatrureIn.Key, ref firstTime) as string;
            fluTemperatrureIn.UOMViewModel = args["UomFuel_TemperatureIn|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo FuelCarbon = new RowDataInfo();
            FuelCarbon.Key = "Fuel_FractionCarbon";
            FuelCarbon.Header = args.App.GetCaption(ref FuelCarbon.Key, ref firstTime) as string;
            FuelCarbon.UOMViewModel = args["UomFuel_FractionCarbon|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo FuelHydrogen = new RowDataInfo();
            FuelHydrogen.Key = "Fuel_FractionHydrogen";
            FuelHydrogen.Header = args.App.GetCaption(ref FuelHydrogen.Key, ref firstTime) as string;
            FuelHydrogen.UOMViewModel = args["UomFuel_FractionHydrogen|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo FuelOxygen = new RowDataInfo();
            FuelOxygen.Key = "Fuel_FractionOxygen";
            FuelOxygen.Header = args.App.GetCaption(ref FuelOxygen.Key, ref firstTime) as string;
            FuelOxygen.UOMViewModel = args["UomFuel_FractionOxygen|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo FuelNitrogen = new RowDataInfo();
            FuelNitrogen.Key = "Fuel_FractionNitrogen";
            FuelNitrogen.Header = args.App.GetCaption(ref FuelNitrogen.Key, ref firstTime) as string;
            FuelNitrogen.UOMViewModel = args["UomFuel_FractionNitrogen|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo FuelSulphur = new RowDataInfo();
            FuelSulphur.Key = "Fuel_FractionSulphur";
            FuelSulphur.Header = args.App.GetCaption(ref FuelSulphur.Key, ref firstTime) as string;
            FuelSulphur.UOMViewModel = args["UomFuel_FractionSulphur|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo FuelAsh = new RowDataInfo();
            FuelAsh.Key = "Fuel_FractionAsh";
            FuelAsh.Header = args.App.GetCaption(ref FuelAsh.Key, ref firstTime) as string;
            FuelAsh.UOMViewModel = args["UomFuel_FractionAsh|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo FuelCv = new RowDataInfo();
            FuelCv.Key = "Fuel_CalorificValueLower";
            FuelCv.Header = args.App.GetCaption(ref FuelCv.Key, ref firstTime) as string;
            FuelCv.UOMViewModel = args["UomFuel_CalorificValueLower|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo FuelSp = new RowDataInfo();
            FuelSp.Key = "Fuel_SpecificHeat";
            FuelSp.Header = args.App.GetCaption(ref FuelSp.Key, ref firstTime) as string;
            FuelSp.UOMViewModel = args["UomFuel_SpecificHeat|true|true"] as EDRReadOnlyUOMViewModel;

            // Rows are added to Info in this order, and the grid view model receives them in this
            // same order.
            CDataGrdArgs.Info.Add(FuelName);
            CDataGrdArgs.Info.Add(FuelFlowrate);
            CDataGrdArgs.Info.Add(fluFraction);
            CDataGrdArgs.Info.Add(fluTemperatrureIn);
            CDataGrdArgs.Info.Add(FuelCarbon);
            CDataGrdArgs.Info.Add(FuelHydrogen);
            CDataGrdArgs.Info.Add(FuelOxygen);
            CDataGrdArgs.Info.Add(FuelNitrogen);
            CDataGrdArgs.Info.Add(FuelSulphur);
            CDataGrdArgs.Info.Add(FuelAsh);
            CDataGrdArgs.Info.Add(FuelCv);
            CDataGrdArgs.Info.Add(FuelSp);

            CDataGrdArgs.App = args.App;
            // The size of the flow-rate result array sets the record count for the whole grid, not
            // just for that row.
            CDataGrdArgs.TotalRecords = args.App.ResultArrays[FuelFlowrate.Key].GetSize();
            CDataGrdArgs.Width = 80;
            CDataGrdArgs.HeaderCaptionWidth = 250;

            //ColumnHeaders
            string columnHeadersString = "Fuel Mix, Fuel 1, Fuel 2, Fuel 3, Fuel 4";
            // Splitting on commas yields five headers: Fuel Mix, then Fuel 1 to Fuel 4.
            List<string> columnHeaders = new List<string>(columnHeadersString.Split(','));
            CDataGrdArgs.ColumnHeaders = columnHeaders;
            CDataGrdArgs.ColumnHeaderHeight = 25;

            //others
            CDataGrdArgs.TabViewModel = args as FormTabViewModelBase;
            // A new view model replaces the previous one on every DataContext change that passes
            // the type check.
            this.grdFuelAndOxidantFuelDetails.DataContext = new EDRResultsRowDataGridViewModel(CDataGrdArgs);
        }
        #endregion
    }
}
