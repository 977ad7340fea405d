/*
 * Shows flange nub and recess data held in eight named application arrays, as a row-oriented grid
 * under a super-header, next to a misc frame. When the page's DataContext becomes a
 * FixedReportViewModel, a grid view model is built with one row per array and assigned to the
 * grid. That assignment fires the grid's own DataContextChanged handler, which ties the
 * super-header column widths to the grid's row header and visible columns. On grid load, and again
 * when printing, the grid is shown or printed only if at least one of the eight arrays holds data.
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
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for FlangeMiscView.xaml
    /// </summary>
    public partial class FlangeMiscView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        #region Fields

        /// <summary>
        /// Application object whose Arrays are read by name for the print and visibility checks;
        /// the grid rows themselves are built from vm.App instead.
        /// </summary>
        readonly IATVApp _App;

        #endregion

        #region "Constructors"

        public FlangeMiscView(IATVApp App)
        {
            _App = App;
            // Handlers on grdbTeaISFlgNubRec are attached after InitializeComponent because the
            // named XAML element is only assigned there.
            InitializeComponent();
            SizeChanged += Resize;
            DataContextChanged += FlangeMiscView_DataContextChanged;
            grdbTeaISFlgNubRec.DataContextChanged += grdbTeaISFlgNubRec_OnDataContextChanged;
            grdbTeaISFlgNubRec.Loaded += grdbTeaISFlgNubRec_Loaded;
        }      

        #endregion

        #region IEDRPrintable

        public void LoadPage()
        {
        }

        public void UnloadPage()
        {
        }


        /// <summary>
        /// Element and title lists are parallel, so title i belongs to element i. The misc frame is
        /// always printed first with an empty title, and the grid follows only when some array has
        /// data.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            var elementList = new List<FrameworkElement>();
            var titleList = new List<string>();
            elementList.Add(fraTeaISFlgMisc);
            titleList.Add("");

            // Same eight arrays, in the same order, as the grid rows and the Loaded check; a
            // change here must be matched in both places.
            var arrayList = new List<IATVArray>
            {
                _App.Arrays["ArFlgNubWidth"],
                _App.Arrays["ArFlgNubHgt"],
                _App.Arrays["ArFlgNubMDia"],
                _App.Arrays["ArFlgRecDepth"],
                _App.Arrays["ArFlgRecDia"],
                _App.Arrays["ArFlgOLThk"],
                _App.Arrays["ArFlgGasFacm"],
                _App.Arrays["ArFlgGasFacy"]
            };

            // Stops at the first array with data; for example, if only ArFlgGasFacy has values,
            // show turns true on the eighth check.
            bool show = false;
            foreach (var ar in arrayList)
            {
                if (!ar.IsEmpty())
                {
                    show = true;
                    break;
                }
            }



            // Stays null when no array has data, and PrintHelper then receives null instead of an
            // empty list.
            List<DataGridExtraInfo> extraInfoList = null;

            if (show)
            {
                extraInfoList = new List<DataGridExtraInfo>();
                elementList.Add(grdbTeaISFlgNubRec);
                titleList.Add(string.Empty);
                // Links the grid, by its Name, to the super-header grid so that the header is
                // printed above it.
                var extraH = new DataGridExtraInfo
                {
                    Frozen = new FrozenInfo(),
                    DataGridName = grdbTeaISFlgNubRec.Name,
                    Label = "",
                    AppendHeaderGrid = SuperHeadergrdbTeaISFlgNubRec
                };
                extraInfoList.Add(extraH);
            }

            PrintHelper.PrintElements(elementList, titleList, "Flange Misc.", fixedDocument, paperSize, printableArea, margin, extraInfoList);
        }

        #endregion

        #region "Events"

        void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }


        /// <summary>
        /// Any other context, including null, is ignored, so the grid keeps whatever view model it
        /// already had.
        /// </summary>
        void FlangeMiscView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var vm = DataContext as FixedReportViewModel;

            if (vm == null)
            {
                return;
            }

            Create_grdbTeaISFlgNubRec(vm);


        }
        /// <summary>
        /// Each row takes its Key, a read-only UOM view model looked up from vm by the string "Uom"
        /// + key + "|false|true", and a header from GetCaption. Key is passed by ref, so GetCaption
        /// may rewrite it. One isNote flag is shared by all eight calls and is not read afterwards.
        /// </summary>
        private void Create_grdbTeaISFlgNubRec(FixedReportViewModel vm)
        {
            var dataGridrowFormModelArgs = new EDRRowDataGridViewModelArgs();

            bool isNote = false;
            var row1 = new RowDataInfo
            {
                Key = "ArFlgNubWidth",
                UOMViewModel = vm["UomArFlgNubWidth|false|true"] as EDRReadOnlyUOMViewModel,
                DataType = ArrayDataType.Double
            };
            row1.Header = vm.App.GetCaption(ref row1.Key, ref isNote) as string;

            var row2 = new RowDataInfo
            {
                Key = "ArFlgNubHgt",
                UOMViewModel = vm["UomArFlgNubHgt|false|true"] as EDRReadOnlyUOMViewModel,
                DataType = ArrayDataType.Double
            };
            row2.Header = vm.App.GetCaption(ref row2.Key, ref isNote) as string;

            var row3 = new RowDataInfo
            {
                Key = "ArFlgNubMDia",
                UOMViewModel = vm["UomArFlgNubMDia|false|true"] as EDRReadOnlyUOMViewModel,
                DataType = ArrayDataType.Double
            };
            row3.Header = vm.App.GetCaption(ref row3.Key, ref isNote) as string;

            var row4 = new RowDataInfo
            {
                Key = "ArFlgRecDepth",
                UOMViewModel = vm["UomArFlgRecDepth|false|true"] as EDRReadOnlyUOMViewModel,
                DataType = ArrayDataType.Double
            };
            row4.Header = vm.App.GetCaption(ref row4.Key, ref isNote) as string;

            var row5 = new RowDataInfo
            {
                Key = "ArFlgRecDia",
                UOMViewModel = vm["UomArFlgRecDia|false|true"] as EDRReadOnlyUOMViewModel,
                DataType = ArrayDataType.Double
            };
            row5.Header = vm.App.GetCaption(ref row5.Key, ref isNote) as string;

            var row6 = new RowDataInfo
            {
                Key = "ArFlgOLThk",
                UOMViewModel = vm["UomArFlgOLThk|false|true"] as EDRReadOnlyUOMViewModel,
                DataType = ArrayDataType.Double
            };
            row6.Header = vm.App.GetCaption(ref row6.Key, ref isNote) as string;

            // This row sets no UOMViewModel, so ArFlgGasFacm is shown without a unit view model.
            var row7 = new RowDataInfo
            {
                Key = "ArFlgGasFacm",
                DataType = ArrayDataType.Double
            };
            row7.Header = vm.App.GetCaption(ref row7.Key, ref isNote) as string;

            var row8 = new RowDataInfo
            {
                Key = "ArFlgGasFacy",
                UOMViewModel = vm["UomArFlgGasFacy|false|true"] as EDRReadOnlyUOMViewModel,
                DataType = ArrayDataType.Double
            };
            row8.Header = vm.App.GetCaption(ref row8.Key, ref isNote) as string;

            // The order of these Add calls sets the top-to-bottom row order in the grid.
            dataGridrowFormModelArgs.Info.Add(row1);
            dataGridrowFormModelArgs.Info.Add(row2);
            dataGridrowFormModelArgs.Info.Add(row3);
            dataGridrowFormModelArgs.Info.Add(row4);
            dataGridrowFormModelArgs.Info.Add(row5);
            dataGridrowFormModelArgs.Info.Add(row6);
            dataGridrowFormModelArgs.Info.Add(row7);
            dataGridrowFormModelArgs.Info.Add(row8);

            // The record count comes from the size of ArFlgNubWidth alone; the other seven arrays
            // are not measured.
            dataGridrowFormModelArgs.TotalRecords = vm.App.Arrays["ArFlgNubWidth"].GetSize();
            dataGridrowFormModelArgs.App = vm.App;
            dataGridrowFormModelArgs.Width = 125;
            dataGridrowFormModelArgs.HeaderCaptionWidth = 125;
            dataGridrowFormModelArgs.TabViewModel = vm;

            // Assigning the DataContext fires grdbTeaISFlgNubRec_OnDataContextChanged, which sets
            // up the super-header width bindings.
            grdbTeaISFlgNubRec.DataContext = new EDRResultsRowDataGridViewModel(dataGridrowFormModelArgs);
        }



        /// <summary>
        /// Super-header column 0 follows the row header width, and column i+1 follows data-grid
        /// column i. The super-header therefore needs at least Columns.Count + 1 column
        /// definitions. Hidden columns get no binding.
        /// </summary>
        private void grdbTeaISFlgNubRec_OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var viewModel = e.NewValue as EDRResultsRowDataGridViewModel;

            if (viewModel == null)
                return;
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdbTeaISFlgNubRec, SuperHeadergrdbTeaISFlgNubRec.ColumnDefinitions[0]);
            for (int i = 0; i < viewModel.Columns.Count; i++)
            {
                if (viewModel.Columns[i].Visibility == Visibility.Visible)
                {
                    SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(viewModel.Columns[i], SuperHeadergrdbTeaISFlgNubRec.ColumnDefinitions[i+1]);
                }
            }
        }

        private void grdbTeaISFlgNubRec_Loaded(object sender, RoutedEventArgs e)
        {
            // The frame is collapsed first and then made visible at the first non-empty array, so
            // the result is recomputed on every Loaded event.
            frabTeaISFlgNubRec.Visibility = Visibility.Collapsed;
            var arrList = new List<IATVArray> {
                            _App.Arrays["ArFlgNubWidth"], _App.Arrays["ArFlgNubHgt"],
                            _App.Arrays["ArFlgNubMDia"], _App.Arrays["ArFlgRecDepth"],
                            _App.Arrays["ArFlgRecDia"], _App.Arrays["ArFlgOLThk"],
                            _App.Arrays["ArFlgGasFacm"], _App.Arrays["ArFlgGasFacy"]};

            foreach (var ar in arrList)
            {
                if (!ar.IsEmpty())
                {
                    frabTeaISFlgNubRec.Visibility = Visibility.Visible;
                    break;
                }
            }
        }
        #endregion
    }
}
