/*
 * Shows shell-side result rows in a row-oriented grid on a tab page, with a super-header strip
 * above it, and sends both to the print helper. When the page's DataContext becomes a
 * FixedReportViewModel, RefreshGrid builds one RowDataInfo per quantity and gives the grid a new
 * EDRResultsRowDataGridViewModel. Setting that grid DataContext raises the grid's own
 * DataContextChanged handler, and RefreshGrid then also calls UpdateSuperHeader directly; both
 * paths bind the super-header columns to the grid's row-header and data-column widths.
 * PrintElements reads the tab caption from whichever supported view-model type is in DataContext.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;
using Infragistics.Windows.DataPresenter;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelneLia.EDR.Modules.TascViews
{
    public partial class InterShellConditionsView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        /// <summary>
        /// Initializes a new instance of the InterShellConditionsView class.
        /// </summary>
        public InterShellConditionsView()
        {
            // InitializeComponent must come first because it creates grdbIntershellConditions,
            // which the subscription below dereferences.
            InitializeComponent();

            // Rebuilds the grid each time a new view model is assigned to the page.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(InterShellConditionsView_DataContextChanged);
            // Keeps the super-header aligned whenever the grid's view model is replaced, including
            // the replacement done by Create_grdbIntershellConditions.
            grdbIntershellConditions.DataContextChanged += grdbIntershellConditions_DataContextChanged;
        }

        #region IEDRPrintable Members

        /// <summary>
        /// Empty: the grid is built from DataContext changes, not on page load.
        /// </summary>
        public void LoadPage()
        {

        }

        public void UnloadPage()
        {

        }

        /// <summary>
        /// Gathers the print inputs and passes the paper and margin arguments through unchanged.
        /// The grid goes in as the only element, and its name and super-header go in as extra info
        /// so the printout can draw the header strip.
        /// </summary>
        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, Size paperSize, Rect printableArea, System.Windows.Thickness? margin, bool landscape)
        {
            List<FrameworkElement> printElements = new List<FrameworkElement>();
            List<string> captions = new List<string>();
            printElements.Add(grdbIntershellConditions);
            // captions is index-aligned with printElements, so each element needs exactly one
            // entry; here it is empty.
            captions.Add("");

            List<DataGridExtraInfo> dataGridsExtraInfo = new List<DataGridExtraInfo>();

            // A default FrozenInfo and an empty label are passed; only the grid name and the
            // super-header Grid carry data.
            DataGridExtraInfo dataGridsExtraInfogrdbIntershellConditions = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo(),
                DataGridName = grdbIntershellConditions.Name,
                Label = "",
                SuperHeaderGrid = SuperHeadergrdbIntershellConditions
            };

            dataGridsExtraInfo.Add(dataGridsExtraInfogrdbIntershellConditions);

            // Stays empty when DataContext is null or neither supported type.
            string tabCaption = string.Empty;

            if (this.DataContext is FormTabViewModelBase)
            {
                tabCaption = (this.DataContext as FormTabViewModelBase).TabCaptionDefault;
            }
            else if (this.DataContext is FixedReportViewModel)
            {
                tabCaption = (this.DataContext as FixedReportViewModel).TabCaptionDefault;
            }
            PrintHelper.PrintElements(printElements, captions, tabCaption, fixedDocument, paperSize, printableArea, margin, dataGridsExtraInfo);
        }

        #endregion

        private void grdbIntershellConditions_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // as gives null when the grid's DataContext is cleared or holds another type, and
            // UpdateSuperHeader then leaves the header unchanged.
            EDRResultsRowDataGridViewModel vm = e.NewValue as EDRResultsRowDataGridViewModel;

            UpdateSuperHeader(vm);
        }

        private void InterShellConditionsView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            RefreshGrid();
        }

        /// <summary>
        /// Collapses every super-header column to zero, then binds column 0 to the grid's
        /// row-header width and column i+1 to data column i. The super-header must have at least
        /// vm.Columns.Count + 1 column definitions, otherwise the indexer throws. For example, with
        /// 3 data columns, definitions 0 to 3 get bound and any further ones stay at zero width.
        /// </summary>
        public void UpdateSuperHeader(EDRResultsRowDataGridViewModel vm)
        {
            if (vm == null)
            {
                return;
            }

            // Zeroing first hides surplus columns left from a previous layout that the loops below
            // do not rebind.
            for (int i = 0; i < SuperHeadergrdbIntershellConditions.ColumnDefinitions.Count; i++)
            {
                SuperHeadergrdbIntershellConditions.ColumnDefinitions[i].Width = new GridLength(0);
            }

            // Column 0 tracks the row-header width so each header cell above it starts over the
            // first data column.
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(this.grdbIntershellConditions, SuperHeadergrdbIntershellConditions.ColumnDefinitions[0]);

            for (int i = 0; i < vm.Columns.Count; i++)
            {
                // Offset by one because column 0 is taken by the row header.
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(vm.Columns[i], SuperHeadergrdbIntershellConditions.ColumnDefinitions[i + 1]);
            }
        }

        /// <summary>
        /// Only a FixedReportViewModel triggers a rebuild. Any other context, including a
        /// FormTabViewModelBase that printing accepts, leaves the grid as it was.
        /// </summary>
        public void RefreshGrid()
        {
            FixedReportViewModel vm = this.DataContext as FixedReportViewModel;

            if (vm == null)
            {
                return;
            }

            Create_grdbIntershellConditions(vm);

            // Reads the view model back from the grid rather than from a local, so the
            // super-header uses the instance just assigned.
            UpdateSuperHeader(grdbIntershellConditions.DataContext as EDRResultsRowDataGridViewModel);
        }

        /// <summary>
        /// Each row gets a key, a caption and a units view model, and the rows appear in the order
        /// they are added. Key and useDefault are passed by ref, so GetCaption can change them, and
        /// a change to the shared useDefault flag would carry into every later call.
        /// </summary>
        private void Create_grdbIntershellConditions(FixedReportViewModel vm)
        {
            EDRRowDataGridViewModelArgs gridParam = new EDRRowDataGridViewModelArgs();
            bool useDefault = true;

            RowDataInfo arShellDuty = new RowDataInfo();
            arShellDuty.Key = "arShellDuty";
            arShellDuty.Header = vm.App.GetCaption(ref arShellDuty.Key, ref useDefault) as string;
            // The units view model is looked up by the string "Uom" + key + "|true|true"; as
            // yields null if the entry is missing or has another type.
            arShellDuty.UOMViewModel = vm["UomarShellDuty|true|true"] as EDRReadOnlyUOMViewModel;
            gridParam.Info.Add(arShellDuty);

            RowDataInfo arShellInletTSS = new RowDataInfo();
            arShellInletTSS.Key = "arShellInletTSS";
            arShellInletTSS.Header = vm.App.GetCaption(ref arShellInletTSS.Key, ref useDefault) as string;
            arShellInletTSS.UOMViewModel = vm["UomarShellInletTSS|true|true"] as EDRReadOnlyUOMViewModel;
            gridParam.Info.Add(arShellInletTSS);

            RowDataInfo arShellOutletTSS = new RowDataInfo();
            // The key uses a lowercase "outlet", and the lookup string below uses the same
            // spelling, so the two must change together.
            arShellOutletTSS.Key = "arShelloutletTSS";
            arShellOutletTSS.Header = vm.App.GetCaption(ref arShellOutletTSS.Key, ref useDefault) as string;
            arShellOutletTSS.UOMViewModel = vm["UomarShelloutletTSS|true|true"] as EDRReadOnlyUOMViewModel;
            gridParam.Info.Add(arShellOutletTSS);

            RowDataInfo arShellInletTTS = new RowDataInfo();
            arShellInletTTS.Key = "arShellInletTTS";
            arShellInletTTS.Header = vm.App.GetCaption(ref arShellInletTTS.Key, ref useDefault) as string;
            arShellInletTTS.UOMViewModel = vm["UomarShellInletTTS|true|true"] as EDRReadOnlyUOMViewModel;
            gridParam.Info.Add(arShellInletTTS);

            RowDataInfo arShellOutletTTS = new RowDataInfo();
            arShellOutletTTS.Key = "arShellOutletTTS";
            arShellOutletTTS.Header = vm.App.GetCaption(ref arShellOutletTTS.Key, ref useDefault) as string;
            arShellOutletTTS.UOMViewModel = vm["UomarShellOutletTTS|true|true"] as EDRReadOnlyUOMViewModel;
            gridParam.Info.Add(arShellOutletTTS);

            RowDataInfo arShellInletXSS = new RowDataInfo();
            arShellInletXSS.Key = "arShellInletXSS";
            arShellInletXSS.Header = vm.App.GetCaption(ref arShellInletXSS.Key, ref useDefault) as string;
            arShellInletXSS.UOMViewModel = vm["UomarShellInletXSS|true|true"] as EDRReadOnlyUOMViewModel;
            // Units are hidden only for the four X rows; every other row shows them.
            arShellInletXSS.HideUOM = true;
            gridParam.Info.Add(arShellInletXSS);

            RowDataInfo arShellOutletXSS = new RowDataInfo();
            arShellOutletXSS.Key = "arShellOutletXSS";
            arShellOutletXSS.Header = vm.App.GetCaption(ref arShellOutletXSS.Key, ref useDefault) as string;
            arShellOutletXSS.UOMViewModel = vm["UomarShellOutletXSS|true|true"] as EDRReadOnlyUOMViewModel;
            arShellOutletXSS.HideUOM = true;
            gridParam.Info.Add(arShellOutletXSS);

            RowDataInfo arShellInletXTS = new RowDataInfo();
            arShellInletXTS.Key = "arShellInletXTS";
            arShellInletXTS.Header = vm.App.GetCaption(ref arShellInletXTS.Key, ref useDefault) as string;
            arShellInletXTS.UOMViewModel = vm["UomarShellInletXTS|true|true"] as EDRReadOnlyUOMViewModel;
            arShellInletXTS.HideUOM = true;
            gridParam.Info.Add(arShellInletXTS);

            RowDataInfo arShellOutletXTS = new RowDataInfo();
            arShellOutletXTS.Key = "arShellOutletXTS";
            arShellOutletXTS.Header = vm.App.GetCaption(ref arShellOutletXTS.Key, ref useDefault) as string;
            arShellOutletXTS.UOMViewModel = vm["UomarShellOutletXTS|true|true"] as EDRReadOnlyUOMViewModel;
            arShellOutletXTS.HideUOM = true;
            gridParam.Info.Add(arShellOutletXTS);

            RowDataInfo arShellInletPSS = new RowDataInfo();
            arShellInletPSS.Key = "arShellInletPSS";
            arShellInletPSS.Header = vm.App.GetCaption(ref arShellInletPSS.Key, ref useDefault) as string;
            arShellInletPSS.UOMViewModel = vm["UomarShellInletPSS|true|true"] as EDRReadOnlyUOMViewModel;
            gridParam.Info.Add(arShellInletPSS);

            RowDataInfo arShellOutletPSS = new RowDataInfo();
            arShellOutletPSS.Key = "arShellOutletPSS";
            arShellOutletPSS.Header = vm.App.GetCaption(ref arShellOutletPSS.Key, ref useDefault) as string;
            arShellOutletPSS.UOMViewModel = vm["UomarShellOutletPSS|true|true"] as EDRReadOnlyUOMViewModel;
            gridParam.Info.Add(arShellOutletPSS);

            RowDataInfo arShellInletPTS = new RowDataInfo();
            arShellInletPTS.Key = "arShellInletPTS";
            arShellInletPTS.Header = vm.App.GetCaption(ref arShellInletPTS.Key, ref useDefault) as string;
            arShellInletPTS.UOMViewModel = vm["UomarShellInletPTS|true|true"] as EDRReadOnlyUOMViewModel;
            gridParam.Info.Add(arShellInletPTS);

            RowDataInfo arShellOutletPTS = new RowDataInfo();
            arShellOutletPTS.Key = "arShellOutletPTS";
            arShellOutletPTS.Header = vm.App.GetCaption(ref arShellOutletPTS.Key, ref useDefault) as string;
            arShellOutletPTS.UOMViewModel = vm["UomarShellOutletPTS|true|true"] as EDRReadOnlyUOMViewModel;
            gridParam.Info.Add(arShellOutletPTS);

            RowDataInfo arShellDPSS = new RowDataInfo();
            arShellDPSS.Key = "arShellDPSS";
            arShellDPSS.Header = vm.App.GetCaption(ref arShellDPSS.Key, ref useDefault) as string;
            arShellDPSS.UOMViewModel = vm["UomarShellDPSS|true|true"] as EDRReadOnlyUOMViewModel;
            gridParam.Info.Add(arShellDPSS);

            RowDataInfo arShellDPTS = new RowDataInfo();
            arShellDPTS.Key = "arShellDPTS";
            arShellDPTS.Header = vm.App.GetCaption(ref arShellDPTS.Key, ref useDefault) as string;
            arShellDPTS.UOMViewModel = vm["UomarShellDPTS|true|true"] as EDRReadOnlyUOMViewModel;
            gridParam.Info.Add(arShellDPTS);

            RowDataInfo arShellMeanShellT = new RowDataInfo();
            arShellMeanShellT.Key = "arShellMeanShellT";
            arShellMeanShellT.Header = vm.App.GetCaption(ref arShellMeanShellT.Key, ref useDefault) as string;
            arShellMeanShellT.UOMViewModel = vm["UomarShellMeanShellT|true|true"] as EDRReadOnlyUOMViewModel;
            gridParam.Info.Add(arShellMeanShellT);

            RowDataInfo arShellMeanTubeT = new RowDataInfo();
            arShellMeanTubeT.Key = "arShellMeanTubeT";
            arShellMeanTubeT.Header = vm.App.GetCaption(ref arShellMeanTubeT.Key, ref useDefault) as string;
            arShellMeanTubeT.UOMViewModel = vm["UomarShellMeanTubeT|true|true"] as EDRReadOnlyUOMViewModel;
            gridParam.Info.Add(arShellMeanTubeT);

            RowDataInfo arShellMinTubeT = new RowDataInfo();
            arShellMinTubeT.Key = "arShellMinTubeT";
            arShellMinTubeT.Header = vm.App.GetCaption(ref arShellMinTubeT.Key, ref useDefault) as string;
            arShellMinTubeT.UOMViewModel = vm["UomarShellMinTubeT|true|true"] as EDRReadOnlyUOMViewModel;
            gridParam.Info.Add(arShellMinTubeT);

            RowDataInfo arShellMaxTubeT = new RowDataInfo();
            arShellMaxTubeT.Key = "arShellMaxTubeT";
            arShellMaxTubeT.Header = vm.App.GetCaption(ref arShellMaxTubeT.Key, ref useDefault) as string;
            arShellMaxTubeT.UOMViewModel = vm["UomarShellMaxTubeT|true|true"] as EDRReadOnlyUOMViewModel;
            gridParam.Info.Add(arShellMaxTubeT);
            
            // The same App is shared with the grid view model for later result lookups.
            gridParam.App = vm.App;            
            // The record count comes only from the duty row's result array; the other rows' arrays
            // are not consulted here.
            gridParam.TotalRecords = vm.App.ResultArrays[arShellDuty.Key].GetSize();
            // These widths are handed to the grid view model as fixed values.
            gridParam.Width = 80;
            gridParam.HeaderCaptionWidth = 200;       
            gridParam.TabViewModel = vm;

            // A new view model replaces the old one on every refresh. The assignment raises the
            // grid's DataContextChanged, which runs UpdateSuperHeader.
            grdbIntershellConditions.DataContext = new EDRResultsRowDataGridViewModel(gridParam);
        }



        private void Resize(object sender, EventArgs e)
        {
        }
    }
}
