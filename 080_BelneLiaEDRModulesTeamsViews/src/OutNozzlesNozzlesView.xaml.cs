/*
 * Shows nozzle results and impingement plate results in two row-based data grids on a WPF tab
 * page, and sends them to a fixed document for printing. When the page's DataContext becomes a
 * FixedReportViewModel, both grid view models are rebuilt, and any earlier one is disposed first.
 * Assigning the nozzle grid's view model fires its DataContextChanged handler, which collapses the
 * columns of nozzles that have no input value. The impingement frame is shown or hidden when its
 * grid loads, based on the plate diameter scalar. Printing includes the impingement grid only when
 * one of four plate scalars holds a value.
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
    /// Interaction logic for OutNozzlesNozzlesView.xaml
    /// </summary>
    public partial class OutNozzlesNozzlesView : EDRTabPage, IEDRPrintable
    {
        /// <summary>
        /// Application object that supplies the result arrays and scalars. Printing, column hiding
        /// and the Loaded handler read from it, while grid construction reads from the view model's
        /// App.
        /// </summary>
        private readonly IATVApp _App;
         
        #region Constructor
        /// <summary>
        /// The handlers are attached after InitializeComponent because the named grids only exist
        /// once the XAML has been loaded. None of them is detached here.
        /// </summary>
        public OutNozzlesNozzlesView(IATVApp App)
        {
            _App = App;
            InitializeComponent();

            // Resize only forwards to LoadPage, which has an empty body, so a size change does
            // nothing else.
            this.SizeChanged += Resize;
            this.DataContextChanged += OutNozzleNozzlesViewView_DataContextChanged;
            // This handler runs each time Create_grdbNozzles assigns a new view model, so columns
            // are hidden again after every rebuild.
            grdbNozzles.DataContextChanged += grdbNozzles_DataContextChanged;
            grdbImpingementDetails.Loaded += grdbImpingementDetails_Loaded;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Function to Load/Reload this page
        /// </summary>
        public void LoadPage(){}

        /// <summary>
        /// Method to unload the page
        /// </summary>
        public void UnloadPage(){}

        #endregion

        #region Printing

        /// <summary>
        /// Builds three parallel lists in which entries at the same index describe the same grid:
        /// the element, its label (always empty here) and its extra print info. The lists are then
        /// handed to PrintHelper under the title "Nozzles". The nozzle grid always goes first.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin,
            bool landscape)
        {
            List<FrameworkElement> elementList = new List<FrameworkElement>();
            elementList.Add(grdbNozzles);
            List<string> labelList = new List<string>();
            labelList.Add(string.Empty);
            List<DataGridExtraInfo> dataGridExtraInfo = new List<DataGridExtraInfo>();
            DataGridExtraInfo extraInfoObj = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo(),
                DataGridName = grdbNozzles.Name,
                Label = ""
            };
            dataGridExtraInfo.Add(extraInfoObj);

            // Impingement details
            bool hasImpinementDetails = false;
            // These four keys are the same scalars that Create_grdbImpingementDetails shows as
            // rows, so the print decision matches what that grid would contain.
            var resultScalars = new List<IATVScalar>
            {
                _App.ResultScalars["ImpPlateDia"],
                _App.ResultScalars["ImpPlateTks"],
                _App.ResultScalars["ImpPlateWidth"],
                _App.ResultScalars["ImpPlateLength"]
            };
            foreach (IATVScalar resultScalar in resultScalars)
            {
                // The test compares strings, not numbers. A value counts as present when it is
                // non-null, non-empty and not exactly "0". For example, "0.0" or " 0" still counts
                // as present and causes the grid to be printed.
                if (resultScalar.szValue != null && resultScalar.szValue != "0" && resultScalar.szValue != "")
                {
                    hasImpinementDetails = true;
                    // One present value is enough, so the scan stops at the first hit.
                    break;
                }
            }

            // When this branch runs, the impingement grid is appended after the nozzle grid, so it
            // prints second. A label and an extra-info entry are added as well, which keeps the
            // three lists the same length.
            if (hasImpinementDetails)
            {
                // Add Impingement details section only if at least one of them has a value
                elementList.Add(grdbImpingementDetails);
                labelList.Add("");
                DataGridExtraInfo extraInfoObjImp = new DataGridExtraInfo
                {
                    Frozen = new FrozenInfo(),
                    DataGridName = grdbImpingementDetails.Name,
                    Label = ""
                };
                dataGridExtraInfo.Add(extraInfoObjImp);
            }

            PrintHelper.PrintElements(elementList, labelList, "Nozzles", fixedDocument, paperSize, printableArea, margin, dataGridExtraInfo);
        }

        #endregion

        #region Events
        private void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Only a FixedReportViewModel triggers a rebuild. Null or any other type leaves both grids
        /// as they were. The two grids are built independently of each other.
        /// </summary>
        private void OutNozzleNozzlesViewView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            FixedReportViewModel fixedReportViewModel = DataContext as FixedReportViewModel;
            if (fixedReportViewModel == null) return;

            Create_grdbNozzles(fixedReportViewModel);

            Create_grdbImpingementDetails(fixedReportViewModel);
        }

        /// <summary>
        /// Defines 17 rows, one per nozzle property, in the order they are added to Info. Each
        /// row's header comes from GetCaption. Every row from the outside diameter onward gets a
        /// read-only unit-of-measure view model, looked up through the view model's string indexer
        /// with the key "Uom&lt;Key&gt;|true|true". Each nozzle becomes one record, at 90 units
        /// wide, beside a 175-wide caption column.
        /// </summary>
        public void Create_grdbNozzles(FixedReportViewModel vm)
        {
            // Create the Viewmodel and pass it to the grid
            if (grdbNozzles.DataContext != null && grdbNozzles.DataContext is EDRResultsRowDataGridViewModel)
            {
                EDRResultsRowDataGridViewModel gridVM = grdbNozzles.DataContext as EDRResultsRowDataGridViewModel;
                gridVM?.Dispose();
            }


            EDRRowDataGridViewModelArgs rowDataGridViewModelArgs = new EDRRowDataGridViewModelArgs();

            // GetCaption receives both the key and forcedisplay by ref, so it may change either
            // one. This single forcedisplay variable is reused for every row, so a change made
            // during one call carries over to the calls after it.
            bool forcedisplay = true;
            RowDataInfo rowDataInfo = new RowDataInfo();
            rowDataInfo.Key = "Nozzle_Desc";
            rowDataInfo.Header = vm.App.GetCaption(ref rowDataInfo.Key, ref forcedisplay) as string;
            RowDataInfo rowDataInfo1 = new RowDataInfo();
            rowDataInfo1.Key = "ArNozDesignator";
            rowDataInfo1.Header = vm.App.GetCaption(ref rowDataInfo1.Key, ref forcedisplay) as string;
            RowDataInfo rowDataInfo2 = new RowDataInfo();
            rowDataInfo2.Key = "ArNozShellTubes";
            rowDataInfo2.Header = vm.App.GetCaption(ref rowDataInfo2.Key, ref forcedisplay) as string;
            // Only the shell/tubes row is marked as text. The first two rows set neither a value
            // type nor a unit view model.
            rowDataInfo2.ValueType = CellValueType.Text;
            RowDataInfo rowDataInfo3 = new RowDataInfo();
            rowDataInfo3.Key = "ArNozOD";
            rowDataInfo3.Header = vm.App.GetCaption(ref rowDataInfo3.Key, ref forcedisplay) as string;
            rowDataInfo3.UOMViewModel = vm["UomArNozOD|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo rowDataInfo4 = new RowDataInfo();
            rowDataInfo4.Key = "ArNozID";
            rowDataInfo4.Header = vm.App.GetCaption(ref rowDataInfo4.Key, ref forcedisplay) as string;
            rowDataInfo4.UOMViewModel = vm["UomArNozID|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo rowDataInfo5 = new RowDataInfo();
            rowDataInfo5.Key = "ArNozCalThk";
            rowDataInfo5.Header = vm.App.GetCaption(ref rowDataInfo5.Key, ref forcedisplay) as string;
            rowDataInfo5.UOMViewModel = vm["UomArNozCalThk|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo rowDataInfo6 = new RowDataInfo();
            rowDataInfo6.Key = "ArNozMinThk";
            rowDataInfo6.Header = vm.App.GetCaption(ref rowDataInfo6.Key, ref forcedisplay) as string;
            rowDataInfo6.UOMViewModel = vm["UomArNozMinThk|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo rowDataInfo7 = new RowDataInfo();
            rowDataInfo7.Key = "ArNozActThk";
            rowDataInfo7.Header = vm.App.GetCaption(ref rowDataInfo7.Key, ref forcedisplay) as string;
            rowDataInfo7.UOMViewModel = vm["UomArNozActThk|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo rowDataInfo8 = new RowDataInfo();
            rowDataInfo8.Key = "ArNozWeldLeg";
            rowDataInfo8.Header = vm.App.GetCaption(ref rowDataInfo8.Key, ref forcedisplay) as string;
            rowDataInfo8.UOMViewModel = vm["UomArNozWeldLeg|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo rowDataInfo9 = new RowDataInfo();
            rowDataInfo9.Key = "ArNozRPOD";
            rowDataInfo9.Header = vm.App.GetCaption(ref rowDataInfo9.Key, ref forcedisplay) as string;
            rowDataInfo9.UOMViewModel = vm["UomArNozRPOD|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo rowDataInfo10 = new RowDataInfo();
            rowDataInfo10.Key = "ArNozRPThk";
            rowDataInfo10.Header = vm.App.GetCaption(ref rowDataInfo10.Key, ref forcedisplay) as string;
            rowDataInfo10.UOMViewModel = vm["UomArNozRPThk|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo rowDataInfo11 = new RowDataInfo();
            rowDataInfo11.Key = "ArNozPadWallWeldLeg";
            rowDataInfo11.Header = vm.App.GetCaption(ref rowDataInfo11.Key, ref forcedisplay) as string;
            rowDataInfo11.UOMViewModel = vm["UomArNozPadWallWeldLeg|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo rowDataInfo12 = new RowDataInfo();
            rowDataInfo12.Key = "ArNozCorrAll";
            rowDataInfo12.Header = vm.App.GetCaption(ref rowDataInfo12.Key, ref forcedisplay) as string;
            rowDataInfo12.UOMViewModel = vm["UomArNozCorrAll|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo rowDataInfo13 = new RowDataInfo();
            rowDataInfo13.Key = "ArNozExtPres";
            rowDataInfo13.Header = vm.App.GetCaption(ref rowDataInfo13.Key, ref forcedisplay) as string;
            rowDataInfo13.UOMViewModel = vm["UomArNozExtPres|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo rowDataInfo14 = new RowDataInfo();
            rowDataInfo14.Key = "ArNozLenExtPres";
            rowDataInfo14.Header = vm.App.GetCaption(ref rowDataInfo14.Key, ref forcedisplay) as string;
            rowDataInfo14.UOMViewModel = vm["UomArNozLenExtPres|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo rowDataInfo15 = new RowDataInfo();
            rowDataInfo15.Key = "ArNozProj";
            rowDataInfo15.Header = vm.App.GetCaption(ref rowDataInfo15.Key, ref forcedisplay) as string;
            rowDataInfo15.UOMViewModel = vm["UomArNozProj|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo rowDataInfo16 = new RowDataInfo();
            rowDataInfo16.Key = "ArNozMaxExtPres";
            rowDataInfo16.Header = vm.App.GetCaption(ref rowDataInfo16.Key, ref forcedisplay) as string;
            rowDataInfo16.UOMViewModel = vm["UomArNozMaxExtPres|true|true"] as EDRReadOnlyUOMViewModel;
            rowDataGridViewModelArgs.Info.Add(rowDataInfo);
            rowDataGridViewModelArgs.Info.Add(rowDataInfo1);
            rowDataGridViewModelArgs.Info.Add(rowDataInfo2);
            rowDataGridViewModelArgs.Info.Add(rowDataInfo3);
            rowDataGridViewModelArgs.Info.Add(rowDataInfo4);
            rowDataGridViewModelArgs.Info.Add(rowDataInfo5);
            rowDataGridViewModelArgs.Info.Add(rowDataInfo6);
            rowDataGridViewModelArgs.Info.Add(rowDataInfo7);
            rowDataGridViewModelArgs.Info.Add(rowDataInfo8);
            rowDataGridViewModelArgs.Info.Add(rowDataInfo9);
            rowDataGridViewModelArgs.Info.Add(rowDataInfo10);
            rowDataGridViewModelArgs.Info.Add(rowDataInfo11);
            rowDataGridViewModelArgs.Info.Add(rowDataInfo12);
            rowDataGridViewModelArgs.Info.Add(rowDataInfo13);
            rowDataGridViewModelArgs.Info.Add(rowDataInfo14);
            rowDataGridViewModelArgs.Info.Add(rowDataInfo15);
            rowDataGridViewModelArgs.Info.Add(rowDataInfo16);
            // The record count is the size of the ArNozOD result array. The column-hiding handler
            // relies on the same array, so columns line up one-to-one with nozzles.
            rowDataGridViewModelArgs.TotalRecords = vm.App.ResultArrays["ArNozOD"].GetSize();
            rowDataGridViewModelArgs.App = vm.App;
            rowDataGridViewModelArgs.Width = 90.0;
            rowDataGridViewModelArgs.HeaderCaptionWidth = 175.0;
            rowDataGridViewModelArgs.TabViewModel = vm;
            // This assignment raises grdbNozzles_DataContextChanged, which hides the columns of
            // empty nozzles.
            grdbNozzles.DataContext = new EDRResultsRowDataGridViewModel(rowDataGridViewModelArgs);
        }

        /// <summary>
        /// Walks the ArNozOD array with 1-based indexes and maps index i to the 0-based column i-1.
        /// For example, with 3 nozzles where nozzle 2 has an empty input string, Columns[1] is
        /// collapsed. The view model must have at least as many columns as the array has entries.
        /// </summary>
        private void grdbNozzles_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var viewModel = e.NewValue as EDRResultsRowDataGridViewModel;
            if (viewModel == null) return;

            // hide not visible columns
            var nozzleArray = _App.ResultArrays["ArNozOD"];
            int numberOfColumns = nozzleArray.GetSize();

            for (short i = 1; i <= numberOfColumns; i++)
            {
                // A zero-length input string marks a nozzle with no data. Columns are only ever
                // collapsed here, never made visible again.
                if (nozzleArray.get_szInputsPureSI(i).Length <=0)
                    viewModel.Columns[i - 1].Visibility = Visibility.Collapsed; // hide this column
            }

        }
    #endregion

    #region Impingement Details
        /// <summary>
        /// Builds four rows for the plate diameter, thickness, width and length. Their unit keys
        /// end in "|true|false", unlike the nozzle grid. TotalRecords is 1 because each value is a
        /// single scalar rather than an array. The grid uses the scalar variant of the row view
        /// model, with a wider caption column of 275.
        /// </summary>
        public void Create_grdbImpingementDetails(FixedReportViewModel vm)
        {
            if (grdbImpingementDetails.DataContext != null && grdbImpingementDetails.DataContext is EDRResultsRowDataGridViewModel)
            {
                EDRResultsRowDataGridViewModel gridVM = grdbImpingementDetails.DataContext as EDRResultsRowDataGridViewModel;
                gridVM?.Dispose();
            }

            EDRRowDataGridViewModelArgs rowDataGridViewModelArgs = new EDRRowDataGridViewModelArgs();

            bool forcedisplay = true;
            RowDataInfo rowDataInfo = new RowDataInfo();
            rowDataInfo.Key = "ImpPlateDia";
            rowDataInfo.Header = vm.App.GetCaption(ref rowDataInfo.Key, ref forcedisplay) as string;
            rowDataInfo.UOMViewModel = vm["UomImpPlateDia|true|false"] as EDRReadOnlyUOMViewModel;
            RowDataInfo rowDataInfo1 = new RowDataInfo();
            rowDataInfo1.Key = "ImpPlateTks";
            rowDataInfo1.Header = vm.App.GetCaption(ref rowDataInfo1.Key, ref forcedisplay) as string;
            rowDataInfo1.UOMViewModel = vm["UomImpPlateTks|true|false"] as EDRReadOnlyUOMViewModel;
            RowDataInfo rowDataInfo2 = new RowDataInfo();
            rowDataInfo2.Key = "ImpPlateWidth";
            rowDataInfo2.Header = vm.App.GetCaption(ref rowDataInfo2.Key, ref forcedisplay) as string;
            rowDataInfo2.UOMViewModel = vm["UomImpPlateWidth|true|false"] as EDRReadOnlyUOMViewModel;
            RowDataInfo rowDataInfo3 = new RowDataInfo();
            rowDataInfo3.Key = "ImpPlateLength";
            rowDataInfo3.Header = vm.App.GetCaption(ref rowDataInfo3.Key, ref forcedisplay) as string;
            rowDataInfo3.UOMViewModel = vm["UomImpPlateLength|true|false"] as EDRReadOnlyUOMViewModel;

            rowDataGridViewModelArgs.Info.Add(rowDataInfo);
            rowDataGridViewModelArgs.Info.Add(rowDataInfo1);
            rowDataGridViewModelArgs.Info.Add(rowDataInfo2);
            rowDataGridViewModelArgs.Info.Add(rowDataInfo3);
           
            rowDataGridViewModelArgs.TotalRecords = 1;
            rowDataGridViewModelArgs.App = vm.App;
            rowDataGridViewModelArgs.Width = 90.0;
            rowDataGridViewModelArgs.HeaderCaptionWidth = 275.0;
            rowDataGridViewModelArgs.TabViewModel = vm;
            // The view model assigned here is the scalar variant,
            // EDRResultsScalarRowDataGridViewModel.
            grdbImpingementDetails.DataContext = new EDRResultsScalarRowDataGridViewModel(rowDataGridViewModelArgs);
        }

        /// <summary>
        /// Visibility depends only on ImpPlateDia being null or empty. A diameter of "0" therefore
        /// shows the frame, even though the print check would leave the grid out if all four values
        /// were "0". Loaded can fire again whenever the grid re-enters the visual tree, and each
        /// time the visibility is re-evaluated.
        /// </summary>
        private void grdbImpingementDetails_Loaded(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(_App.ResultScalars["ImpPlateDia"].szValue))
            {
                frmImpingementDetails.Visibility = Visibility.Collapsed;
            }
            else
            {
                frmImpingementDetails.Visibility = Visibility.Visible;
            }
        }
        #endregion
    }
}
