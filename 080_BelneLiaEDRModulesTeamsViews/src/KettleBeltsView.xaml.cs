/*
 * Builds a column grid of kettle-belt results when the view receives a FixedReportViewModel, and
 * prints it. A DataContext change calls Create_grdrKetBelt, which disposes the grid's previous
 * view model, describes thirteen rows by result key, caption and optional unit-of-measure model,
 * and assigns a new EDRResultsRowDataGridViewModel to the grid. That assignment raises the grid's
 * own DataContextChanged, where columns are hidden according to the "ArKetBeltOD" result array of
 * the injected app, and the widths of visible columns are bound to the top and bottom super-header
 * grids. PrintElements sends the grid and its top super header to PrintHelper.
 */
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using System.Windows;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Collections.Generic;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for KettleBeltsView.xaml
    /// </summary>
    public partial class KettleBeltsView : EDRTabPage, IEDRPrintable
    {
        #region Constructors

        public KettleBeltsView(IATVApp App)
        {
            _App = App;
            InitializeComponent();

            this.SizeChanged += new SizeChangedEventHandler(Resize);
            this.DataContextChanged += KettleBeltsView_DataContextChanged;
            // The grid handler runs only after Create_grdrKetBelt has set the grid's new view
            // model, so column hiding and header binding follow each rebuild.
            grdrKetBelt.DataContextChanged += grdrKetBelt_DataContextChanged;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Used by the grid handler to read the "ArKetBeltOD" result array; row captions instead
        /// come from the view model's App.
        /// </summary>
        private readonly IATVApp _App;

        #endregion Properties

        #region Implementation of IEDRPrintable

        //Sets any of the appropriate page(s) properties
        public void LoadPage()
        {
        }

        public void UnloadPage()
        {
            //nothing to unload
        }

        #endregion Implementation of IEDRPrintable

        public void PrintElements(FixedDocument fixedDocument, Size paperSize,
            Rect printableArea, Thickness? margin, bool landscape)
        {
            var elements = new List<FrameworkElement>();
            elements.Add(this.grdrKetBelt as FrameworkElement);

            var captions = new List<string>();
            captions.Add(string.Empty);

            var extraInfo = new List<DataGridExtraInfo>();
            // Links the printed grid to its top super header so the header band is printed with
            // it; the bottom super header is not passed.
            DataGridExtraInfo rangeInfo = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo(),
                DataGridName = this.grdrKetBelt.Name,
                Label = "",
                SuperHeaderGrid = this.SuperHeaderTopgrdrKetBelt
            };

            extraInfo.Add(rangeInfo);

            PrintHelper.PrintElements(elements, captions, "Kettle & Belts",
                fixedDocument, paperSize, printableArea, margin, extraInfo);
        }

        #region Methods

        /// <summary>
        /// Calculates screen size
        /// </summary>
        private void Resize(object sender, SizeChangedEventArgs e)
        {
            LoadPage();
        }

        void KettleBeltsView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            FixedReportViewModel viewModel = DataContext as FixedReportViewModel;
            // Any DataContext that is not a FixedReportViewModel, including null, leaves the grid
            // as it is.
            if (viewModel == null) return;
            Create_grdrKetBelt(viewModel);
        }

        public void Create_grdrKetBelt(FixedReportViewModel vm)
        {
            // The old grid view model is disposed before it is replaced, but only when it is an
            // EDRResultsRowDataGridViewModel.
            if (grdrKetBelt.DataContext != null)
            {
                EDRResultsRowDataGridViewModel disposablevm = grdrKetBelt.DataContext as EDRResultsRowDataGridViewModel;
                if (disposablevm != null) disposablevm.Dispose();
            }

            EDRRowDataGridViewModelArgs _args = new EDRRowDataGridViewModelArgs();

            // The same flag is passed by ref to every GetCaption call below, so any change one
            // call makes carries into the next.
            bool blnGetCaption = true;

            var rowInfo11 = new RowDataInfo { Key = "ArKetBeltHeadType" };
            // Casting with as leaves Header null when the caption is not a string.
            rowInfo11.Header = vm.App.GetCaption(ref rowInfo11.Key, ref blnGetCaption) as string;
            // Drop-down rows carry no unit-of-measure model.
            rowInfo11.ValueType = CellValueType.DropDown;

            var rowInfo12 = new RowDataInfo { Key = "ArKetBeltOD" };
            rowInfo12.Header = vm.App.GetCaption(ref rowInfo12.Key, ref blnGetCaption) as string;
            // The indexer result is cast with as, so a missing or differently typed entry leaves
            // the row without a unit model.
            rowInfo12.UOMViewModel = vm["UomArKetBeltOD|true|true"] as EDRReadOnlyUOMViewModel;

            var rowInfo13 = new RowDataInfo { Key = "ArKetBeltCalcThk" };
            rowInfo13.Header = vm.App.GetCaption(ref rowInfo13.Key, ref blnGetCaption) as string;
            rowInfo13.UOMViewModel = vm["UomArKetBeltCalcThk|true|true"] as EDRReadOnlyUOMViewModel;

            var rowInfo14 = new RowDataInfo { Key = "ArKetBeltTEMAThk" };
            rowInfo14.Header = vm.App.GetCaption(ref rowInfo14.Key, ref blnGetCaption) as string;
            rowInfo14.UOMViewModel = vm["UomArKetBeltTEMAThk|true|true"] as EDRReadOnlyUOMViewModel;

            var rowInfo15 = new RowDataInfo { Key = "ArKetBeltActualThk" };
            rowInfo15.Header = vm.App.GetCaption(ref rowInfo15.Key, ref blnGetCaption) as string;
            rowInfo15.UOMViewModel = vm["UomArKetBeltActualThk|true|true"] as EDRReadOnlyUOMViewModel;

            var rowInfo16 = new RowDataInfo { Key = "ArKetBeltX-Ray" };
            rowInfo16.Header = vm.App.GetCaption(ref rowInfo16.Key, ref blnGetCaption) as string;
            rowInfo16.ValueType = CellValueType.DropDown;

            // This row sets neither a value type nor a unit model.
            var rowInfo17 = new RowDataInfo { Key = "ArKetBeltJE" };
            rowInfo17.Header = vm.App.GetCaption(ref rowInfo17.Key, ref blnGetCaption) as string;

            var rowInfo18 = new RowDataInfo { Key = "ArKetBeltCorrAll" };
            rowInfo18.Header = vm.App.GetCaption(ref rowInfo18.Key, ref blnGetCaption) as string;
            rowInfo18.UOMViewModel = vm["UomArKetBeltCorrAll|true|true"] as EDRReadOnlyUOMViewModel;

            var rowInfo19 = new RowDataInfo { Key = "ArKetBeltExtPres" };
            rowInfo19.Header = vm.App.GetCaption(ref rowInfo19.Key, ref blnGetCaption) as string;
            rowInfo19.UOMViewModel = vm["UomArKetBeltExtPres|true|true"] as EDRReadOnlyUOMViewModel;

            var rowInfo20 = new RowDataInfo { Key = "ArKetBeltLength" };
            rowInfo20.Header = vm.App.GetCaption(ref rowInfo20.Key, ref blnGetCaption) as string;
            rowInfo20.UOMViewModel = vm["UomArKetBeltLength|true|true"] as EDRReadOnlyUOMViewModel;

            var rowInfo21 = new RowDataInfo { Key = "ArKetBeltMaxPress" };
            rowInfo21.Header = vm.App.GetCaption(ref rowInfo21.Key, ref blnGetCaption) as string;
            rowInfo21.UOMViewModel = vm["UomArKetBeltMaxPress|true|true"] as EDRReadOnlyUOMViewModel;

            var rowInfo22 = new RowDataInfo { Key = "ArKetBeltMinThk" };
            rowInfo22.Header = vm.App.GetCaption(ref rowInfo22.Key, ref blnGetCaption) as string;
            rowInfo22.UOMViewModel = vm["UomArKetBeltMinThk|true|true"] as EDRReadOnlyUOMViewModel;

            var rowInfo23 = new RowDataInfo { Key = "ArKetBeltMaxLength" };
            rowInfo23.Header = vm.App.GetCaption(ref rowInfo23.Key, ref blnGetCaption) as string;
            rowInfo23.UOMViewModel = vm["UomArKetBeltMaxLength|true|true"] as EDRReadOnlyUOMViewModel;


            // Rows appear in the grid in the order they are added here.
            _args.Info.Add(rowInfo11);
            _args.Info.Add(rowInfo12);
            _args.Info.Add(rowInfo13);
            _args.Info.Add(rowInfo14);
            _args.Info.Add(rowInfo15);
            _args.Info.Add(rowInfo16);
            _args.Info.Add(rowInfo17);
            _args.Info.Add(rowInfo18);
            _args.Info.Add(rowInfo19);
            _args.Info.Add(rowInfo20);
            _args.Info.Add(rowInfo21);
            _args.Info.Add(rowInfo22);
            _args.Info.Add(rowInfo23);

            _args.App = vm.App;
            _args.Width = 90;
            _args.HeaderCaptionWidth = 175;
            // Splitting on commas without trimming gives seven headers, "Reducer", " Cylinder", "
            // ", " Cylinder", " Ring", " Cylinder", " Ring", keeping their leading spaces, so
            // TotalRecords becomes 7.
            var columnHeaders = new List<string>("Reducer, Cylinder, , Cylinder, Ring, Cylinder, Ring".Split(',')) { };
            _args.TotalRecords = columnHeaders.Count;
            _args.ColumnHeaders = columnHeaders;
            _args.ColumnHeaderHeight = 25;

            _args.TabViewModel = vm;


            grdrKetBelt.DataContext = new EDRResultsRowDataGridViewModel(_args);

        }

        void grdrKetBelt_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Assign the column width to the column header.
            var viewModel = e.NewValue as EDRResultsRowDataGridViewModel;
            // Only a grid view model triggers hiding and header binding; clearing the DataContext
            // does nothing.
            if (viewModel == null) return;
            IATVArray arod = _App.ResultArrays["ArKetBeltOD"];

            // The result array is indexed from 1 while columns are indexed from 0, hence
            // Columns[row - 1].
            short row = 1;

            for (; row <= arod.GetSize(); row++)
            {
                // A column stays visible only when its array entry has input; an empty string
                // collapses it.
                if (arod.get_szInputsPureSI(row).Length <= 0)
                    // hide this column - this is the control row
                    viewModel.Columns[row - 1].Visibility = Visibility.Collapsed;
            }

            // Continues from the row after the array's size, collapsing every remaining column;
            // e.g. with size 4 and 7 columns, columns 0 to 3 depend on their inputs and 4 to 6 are
            // always collapsed.
            for (; row <= viewModel.Columns.Count; row++)
            {
                viewModel.Columns[row - 1].Visibility = Visibility.Collapsed;
            }

            // Super-header column 0 tracks the grid's row header width, so grid column col maps to
            // definition col + 1.
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdrKetBelt, SuperHeaderTopgrdrKetBelt.ColumnDefinitions[0]);
            for (int col = 0; col < viewModel.Columns.Count; col++)
            {
                // Collapsed columns leave their super-header definitions unbound.
                if (viewModel.Columns[col].Visibility == Visibility.Visible)
                {
                    SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(viewModel.Columns[col], SuperHeaderTopgrdrKetBelt.ColumnDefinitions[col + 1]);
                }
            }
            // The bottom super header gets the same mapping as the top one.
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdrKetBelt, SuperHeaderBotgrdrKetBelt.ColumnDefinitions[0]);
            for (int col = 0; col < viewModel.Columns.Count; col++)
            {
                if (viewModel.Columns[col].Visibility == Visibility.Visible)
                {
                    SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(viewModel.Columns[col], SuperHeaderBotgrdrKetBelt.ColumnDefinitions[col + 1]);
                }
            }

        }
        #endregion Methods
    }
}
