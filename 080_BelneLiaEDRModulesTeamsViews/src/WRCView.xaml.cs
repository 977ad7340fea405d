/*
 * Shows and prints the WRC results tab: a nozzle load grid, plus a loads frame that is shown only
 * when at least one of six WRC load scalars has a value. The constructor wires SizeChanged to
 * Resize, which calls LoadPage and through it CheckData, so the frame's visibility is re-evaluated
 * on every size change. When the data context changes to a FixedReportViewModel, the page builds
 * the grid's column descriptions and gives grdrTeaISWRC its own EDRResultsColumnDataGridViewModel.
 * PrintElements repeats the same six-scalar test to decide whether the frame goes into the
 * printout alongside the grid.
 */
using System.Collections.Generic;
using System.Windows;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// WRC view.
    /// </summary>
    public partial class WRCView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        /// <summary>
        /// The underlying application.
        /// </summary>
        private readonly IATVApp _App;

        /// <summary>
        /// Initializes a new instance of the <see cref="WRCView" /> class.
        /// </summary>
        /// <param name="App">The application object.</param>
        public WRCView(IATVApp App)
        {
            // _App is stored before the handlers are attached, because CheckData reads its Scalars
            // whenever LoadPage runs.
            _App = App;
            InitializeComponent();
            // The constructor does not call CheckData, so the loads frame keeps its XAML
            // visibility until the first size change or an explicit LoadPage call.
            SizeChanged += Resize;
            DataContextChanged += WRCView_DataContextChanged;
        }

        /// <summary>
        /// Sets the page to its original layout.
        /// </summary>
        public void LoadPage()
        {
            // Only re-checks the WRC load scalars; no other layout is reset here.
            CheckData();
        }

        /// <summary>
        /// Unloads the page.
        /// </summary>
        public void UnloadPage()
        {
        }

        /// <summary>
        /// Prints the elements to the specified fixed
        /// document.
        /// </summary>
        /// <param name="fixedDocument">Document to add the page contents
        /// to.</param>
        /// <param name="paperSize">Size of the paper to print on.</param>
        /// <param name="printableArea">Actual area that can be printed
        /// too.</param>
        /// <param name="margin">Margin of the page.</param>
        /// <param name="landscape">Indicates if the document needs to be
        /// printed in landscape layout.</param>
        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // fElements and headerText are kept in step: each printed element gets one header
            // entry at the same index.
            List<FrameworkElement> fElements = new List<FrameworkElement>();
            fElements.Add(grdrTeaISWRC);
            List<string> headerText = new List<string>();
            headerText.Add(string.Empty);

            var extraInfo = new List<DataGridExtraInfo>();
            // Extra print info is given only for the grid, matched by its Name, with a default
            // FrozenInfo and an empty label.
            DataGridExtraInfo extraInfoSingle = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo(),
                DataGridName = grdrTeaISWRC.Name,
                Label = "",
            };
            extraInfo.Add(extraInfoSingle);

            List<IATVScalar> models = new List<IATVScalar>();
            models.Add(_App.Scalars["WRCRadialLoadP"]);
            models.Add(_App.Scalars["WRCShearLoadVcV2"]);
            models.Add(_App.Scalars["WRCShearLoadViV1"]);
            models.Add(_App.Scalars["WRCMomentMcM1"]);
            models.Add(_App.Scalars["WRCMomentMiM2"]);
            models.Add(_App.Scalars["WRCMomentTorsionalMt"]);

            // Same test as CheckData, but the break stops at the first non-empty scalar, so the
            // frame and its header entry are added at most once; if all six are empty, only the
            // grid is printed.
            foreach (var model in models)
            {
                if (!model.IsEmpty())
                {
                    fElements.Add(fraWRCLoads);
                    headerText.Add("");
                    break;
                }
            }  

            // Hands the elements, the parallel header list and the grid's extra info to
            // PrintHelper under the title WRC.
            PrintHelper.PrintElements(fElements, headerText, "WRC", fixedDocument, paperSize, printableArea, margin, extraInfo);
        }

        /// <summary>
        /// Occurs when areas size -  changes.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Resize(object sender, System.EventArgs e)
        {
            LoadPage();
        }

        /// <summary>
        /// Handles the DataContextChanged event of the WRCView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private void WRCView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Any other data context, including null, leaves the grid untouched.
            FixedReportViewModel tvm = this.DataContext as FixedReportViewModel;
            if (tvm == null)
            {
                return;
            }

            // The grid gets a fresh view model each time a FixedReportViewModel context is
            // assigned.
            this.Create_grdrTeaISWRC(tvm);
        }
        /// <summary>
        /// Creates the grdrTeaISWRC control.
        /// </summary>
        /// <param name="vm">The view model.</param>
        private void Create_grdrTeaISWRC(FixedReportViewModel vm)
        {
            EDRDataGridViewModelArgs dataGridParameters = new EDRDataGridViewModelArgs();
            Dictionary<string, DataInfo> dataInfoCollection = dataGridParameters.Info;

            // Captions here are requested with convert set to false; the flag is passed by ref, so
            // every call below shares, and may change, this one variable.
            bool convert = false;

            // The nozzle name column is the only one of the seven without a unit view model.
            DataInfo nozzleInfo = new DataInfo();
            nozzleInfo.Key = "NozNameA-J";
            nozzleInfo.Header = vm.App.GetCaption(ref nozzleInfo.Key, ref convert) as string;
            nozzleInfo.Width = 50;
            nozzleInfo.DataType = ArrayDataType.Single;

            DataInfo radialLoadInfo = new DataInfo();
            radialLoadInfo.Key = "ArWRCRadialLoadP";
            radialLoadInfo.Header = vm.App.GetCaption(ref radialLoadInfo.Key, ref convert) as string;
            radialLoadInfo.Width = 100;
            radialLoadInfo.DataType = ArrayDataType.Single;
            // The unit view model comes from the tab view model's indexer with a composite key;
            // the as cast yields null if the result is not an EDRReadOnlyUOMViewModel.
            radialLoadInfo.UOMViewModel = vm["UomArWRCRadialLoadP|false|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            DataInfo shearLoadVcInfo = new DataInfo();
            shearLoadVcInfo.Key = "ArWRCShearLoadVcV2";
            shearLoadVcInfo.Header = vm.App.GetCaption(ref shearLoadVcInfo.Key, ref convert) as string;
            shearLoadVcInfo.Width = 100;
            shearLoadVcInfo.DataType = ArrayDataType.Single;
            shearLoadVcInfo.UOMViewModel = vm["UomArWRCShearLoadVcV2|false|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            DataInfo shearLoadVlInfo = new DataInfo();
            shearLoadVlInfo.Key = "ArWRCShearLoadVlV1";
            shearLoadVlInfo.Header = vm.App.GetCaption(ref shearLoadVlInfo.Key, ref convert) as string;
            shearLoadVlInfo.Width = 100;
            shearLoadVlInfo.DataType = ArrayDataType.Single;
            shearLoadVlInfo.UOMViewModel = vm["UomArWRCShearLoadVlV1|false|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            DataInfo momentMcInfo = new DataInfo();
            momentMcInfo.Key = "ArWRCMomentMcM1";
            momentMcInfo.Header = vm.App.GetCaption(ref momentMcInfo.Key, ref convert) as string;
            momentMcInfo.Width = 100;
            momentMcInfo.DataType = ArrayDataType.Single;
            momentMcInfo.UOMViewModel = vm["UomArWRCMomentMcM1|false|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            DataInfo momentMlInfo = new DataInfo();
            momentMlInfo.Key = "ArWRCMomentMlM2";
            momentMlInfo.Header = vm.App.GetCaption(ref momentMlInfo.Key, ref convert) as string;
            momentMlInfo.Width = 100;
            momentMlInfo.DataType = ArrayDataType.Single;
            momentMlInfo.UOMViewModel = vm["UomArWRCMomentMlM2|false|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            DataInfo torsionalMomentInfo = new DataInfo();
            torsionalMomentInfo.Key = "ArWRCMomentTorsMt";
            torsionalMomentInfo.Header = vm.App.GetCaption(ref torsionalMomentInfo.Key, ref convert) as string;
            torsionalMomentInfo.Width = 100;
            torsionalMomentInfo.DataType = ArrayDataType.Single;
            torsionalMomentInfo.UOMViewModel = vm["UomArWRCMomentTorsMt|false|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            // Dictionary.Add throws on a duplicate key, so the seven keys must stay distinct;
            // insertion follows the order in which the columns are described above.
            dataInfoCollection.Add(nozzleInfo.Key, nozzleInfo);
            dataInfoCollection.Add(radialLoadInfo.Key, radialLoadInfo);
            dataInfoCollection.Add(shearLoadVcInfo.Key, shearLoadVcInfo);
            dataInfoCollection.Add(shearLoadVlInfo.Key, shearLoadVlInfo);
            dataInfoCollection.Add(momentMcInfo.Key, momentMcInfo);
            dataInfoCollection.Add(momentMlInfo.Key, momentMlInfo);
            dataInfoCollection.Add(torsionalMomentInfo.Key, torsionalMomentInfo);

            dataGridParameters.GridName = "grdrTeaISWRC";
            dataGridParameters.UseNonEmptySize = true;
            dataGridParameters.TabViewModel = vm;

            // The new view model becomes the DataContext of the grid control itself, not of this
            // page, so the page's own DataContext stays the FixedReportViewModel.
            this.grdrTeaISWRC.DataContext = new EDRResultsColumnDataGridViewModel(dataGridParameters, vm.App);
        }

        /// <summary>
        /// Checks the data for WRC normal.
        /// </summary>
        private void CheckData()
        {
            // Hidden rather than Collapsed keeps the frame's layout space while it is invisible;
            // the frame is reset to hidden on every call and shown again only if a scalar has a
            // value.
            fraWRCLoads.Visibility = System.Windows.Visibility.Hidden;

            List<IATVScalar> models = new List<IATVScalar>();
            models.Add(_App.Scalars["WRCRadialLoadP"]);
            models.Add(_App.Scalars["WRCShearLoadVcV2"]);
            models.Add(_App.Scalars["WRCShearLoadViV1"]);
            models.Add(_App.Scalars["WRCMomentMcM1"]);
            models.Add(_App.Scalars["WRCMomentMiM2"]);
            models.Add(_App.Scalars["WRCMomentTorsionalMt"]);

            // The loop does not stop at the first match, but the result is the same: any non-empty
            // scalar among the six makes the frame visible. For example, if only WRCMomentMcM1 is
            // set, the frame is still shown.
            foreach (var model in models)
            {
                if (!model.IsEmpty())
                {
                    fraWRCLoads.Visibility = Visibility.Visible;
                }
            }
        }
    }
}
