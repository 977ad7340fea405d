/*
 * Builds and prints a read-only results grid of finished part data for a tab page. When the page's
 * DataContext becomes a FixedReportViewModel, Create_grdbTeaBOMFin describes twelve columns and
 * assigns a new EDRResultsColumnDataGridViewModel to grdbTeaBOMFin. That assignment raises the
 * grid's own DataContextChanged, which ties the super-header columns to the grid's column widths.
 * Result array sizes are read through the IATVApp given to the constructor, while captions and
 * unit view models come from the page view model. Resizing the page caps the grid height, and
 * PrintElements hands the same grid to PrintHelper.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using ATVInterfacesVB;
using CommonViewModel = BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public partial class FinishedDimensionsView : EDRTabPage,
        Infrastructure.Interfaces.IEDRPrintable, Infrastructure.Interfaces.IEDRPrintContent
    {
        /// <summary>
        /// Source of the result arrays that FindLargestVariableArraySize measures; it is set once,
        /// in the constructor.
        /// </summary>
        private readonly IATVApp _App;

        public FinishedDimensionsView(IATVApp App)
        {
            _App = App;
            InitializeComponent();
            // The handlers are attached after InitializeComponent, because the named elements
            // grdbTeaBOMFin and EDRTabPage must exist first. Each later DataContext change then
            // rebuilds the grid through this chain.
            this.DataContextChanged += FinishedDimensionsView_DataContextChanged;
            grdbTeaBOMFin.DataContextChanged += grdbTeaBOMFin_DataContextChanged;
            this.EDRTabPage.SizeChanged += OnSizeChanged;
        }
        public void LoadPage()
        {

        }

        public void UnloadPage()
        {
        }

        /// <summary>
        /// Prints only grdbTeaBOMFin, under the title "Finished Dimensions". The element list, the
        /// label list and the extra-info list each hold one entry for that grid.
        /// </summary>
        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, System.Windows.Size paperSize, System.Windows.Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> elementsToPrint = new List<FrameworkElement>();
            elementsToPrint.Add(grdbTeaBOMFin);

            List<string> labels = new List<string>();
            labels.Add(string.Empty);

            List<DataGridExtraInfo> dataGridExtraInfoList = new List<DataGridExtraInfo>();
            // Keeps the first two columns frozen and no rows, and hands PrintHelper the
            // SuperHeadergrdbTeaBOMFin grid together with grdbTeaBOMFin.
            DataGridExtraInfo info0 = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 2 },
                DataGridName = grdbTeaBOMFin.Name,
                Label = string.Empty,
                SuperHeaderGrid = SuperHeadergrdbTeaBOMFin,
                MechBOMCompressColumnWidth = true
            };
            dataGridExtraInfoList.Add(info0);

            PrintHelper.PrintElements(elementsToPrint, labels, "Finished Dimensions", fixedDocument, paperSize, printableArea, margin,dataGridExtraInfoList);
        }

        private void FinishedDimensionsView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A null context, or one of another type, leaves the grid as it was. Each new
            // FixedReportViewModel rebuilds the grid model from scratch.
            FixedReportViewModel vm = DataContext as FixedReportViewModel;
            if (vm == null)
            {
                return;
            }

            Create_grdbTeaBOMFin(vm);
        }

        /// <summary>
        /// Returns the name whose result array has the most non-empty entries. VariableList must
        /// hold at least one name, because item 0 is read first, and every name must be a key of
        /// _App.ResultArrays. The strict &gt; keeps the earliest name on ties and returns item 0
        /// when every size is 0. For sizes A=3, B=5 and C=5 the result is B.
        /// </summary>
        private string FindLargestVariableArraySize(List<string> VariableList)
        {
            string largestVariable = VariableList[0];
            int largestVariabaleSize = 0;
            foreach (string currentVar in VariableList)
            {
                if (_App.ResultArrays[currentVar].GetNonEmptySize() > largestVariabaleSize)
                {
                    largestVariabaleSize = _App.ResultArrays[currentVar].GetNonEmptySize();
                    largestVariable = currentVar;
                }
            }
            return largestVariable;
        }

        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Sets MaxHeight to 80 below the new page height. For a height of 500, MaxHeight
            // becomes 420; at a height of 80 or less the previous cap is kept.
            if (e.NewSize.Height - 80 > 0 )
            {

                this.grdbTeaBOMFin.MaxHeight = e.NewSize.Height - 80;

            }
        }

        /// <summary>
        /// Builds the column descriptions and the grid model for grdbTeaBOMFin. variableNameList
        /// only feeds FindLargestVariableArraySize; the columns themselves come from the DataInfo
        /// entries added to args.Info.
        /// </summary>
        private void Create_grdbTeaBOMFin(FixedReportViewModel vm)
        {
            List<string> variableNameList = new List<string>
            {
                "PartFNumber",
                "PartFName",
                "PartFMat",
                "PartFQty",
                "PartFDim1",
                "PartFDim1Type",
                "PartFDim2",
                "PartFDim2Type",
                "PartFTKS",
                "PartFWGT",
                "PartFLaborCost",
                "PartFTotalCost"
            };

            EDRDataGridViewModelArgs args = new EDRDataGridViewModelArgs();
            Dictionary<string, DataInfo> columnInfoDictionary = args.Info;
            // Passed by reference to GetCaption together with each Key, as its signature requires.
            // The same flag variable is reused for every column.
            bool isTeamsCaption = true;
            DataInfo currentInfo = new DataInfo();
            currentInfo.Key = "PartFNumber";
            // The caption is cast with as, so a result that is not a string gives a null header.
            currentInfo.Header = vm.App.GetCaption(ref currentInfo.Key, ref isTeamsCaption) as string;
            currentInfo.Width = 40;
            DataInfo currentInfo2 = new DataInfo();
            currentInfo2.Key = "PartFName";
            currentInfo2.Header = vm.App.GetCaption(ref currentInfo2.Key, ref isTeamsCaption) as string;
            currentInfo2.Width = 150;
            // Only the name and material columns get the Memo value type; the other columns leave
            // ValueType unset.
            currentInfo2.ValueType = CellValueType.Memo;
            DataInfo currentInfo3 = new DataInfo();
            currentInfo3.Key = "PartFMat";
            currentInfo3.Header = vm.App.GetCaption(ref currentInfo3.Key, ref isTeamsCaption) as string;
            currentInfo3.Width = 250;
            currentInfo3.ValueType = CellValueType.Memo;
            DataInfo currentInfo4 = new DataInfo();
            currentInfo4.Key = "PartFQty";
            currentInfo4.Header = vm.App.GetCaption(ref currentInfo4.Key, ref isTeamsCaption) as string;
            currentInfo4.Width = 40;
            DataInfo currentInfo5 = new DataInfo();
            currentInfo5.Key = "PartFDim1";
            currentInfo5.Header = vm.App.GetCaption(ref currentInfo5.Key, ref isTeamsCaption) as string;
            // Unit view models are looked up on the page view model by "Uom" plus the column key
            // plus "|true|true". An entry of another type yields null through the as cast.
            currentInfo5.UOMViewModel = vm["UomPartFDim1|true|true"] as CommonViewModel.EDRReadOnlyUOMViewModel;
            currentInfo5.Width = 75;
            DataInfo currentInfo6 = new DataInfo();
            currentInfo6.Key = "PartFDim1Type";
            currentInfo6.Header = vm.App.GetCaption(ref currentInfo6.Key, ref isTeamsCaption) as string;
            currentInfo6.Width = 25;
            DataInfo currentInfo7 = new DataInfo();
            currentInfo7.Key = "PartFDim2";
            currentInfo7.Header = vm.App.GetCaption(ref currentInfo7.Key, ref isTeamsCaption) as string;
            currentInfo7.UOMViewModel = vm["UomPartFDim2|true|true"] as CommonViewModel.EDRReadOnlyUOMViewModel;
            currentInfo7.Width = 75;
            DataInfo currentInfo8 = new DataInfo();
            currentInfo8.Key = "PartFDim2Type";
            currentInfo8.Header = vm.App.GetCaption(ref currentInfo8.Key, ref isTeamsCaption) as string;
            currentInfo8.Width = 25;
            DataInfo currentInfo9 = new DataInfo();
            currentInfo9.Key = "PartFTKS";
            currentInfo9.Header = vm.App.GetCaption(ref currentInfo9.Key, ref isTeamsCaption) as string;
            currentInfo9.UOMViewModel = vm["UomPartFTKS|true|true"] as CommonViewModel.EDRReadOnlyUOMViewModel;
            currentInfo9.Width = 75;
            DataInfo currentInfo10 = new DataInfo();
            currentInfo10.Key = "PartFWGT";
            currentInfo10.Header = vm.App.GetCaption(ref currentInfo10.Key, ref isTeamsCaption) as string;
            currentInfo10.UOMViewModel = vm["UomPartFWGT|true|true"] as CommonViewModel.EDRReadOnlyUOMViewModel;
            currentInfo10.Width = 75;
            DataInfo currentInfo11 = new DataInfo();
            currentInfo11.Key = "PartFLaborCost";
            currentInfo11.Header = vm.App.GetCaption(ref currentInfo11.Key, ref isTeamsCaption) as string;
            currentInfo11.UOMViewModel = vm["UomPartFLaborCost|true|true"] as CommonViewModel.EDRReadOnlyUOMViewModel;
            currentInfo11.Width = 75;
            DataInfo currentInfo12 = new DataInfo();
            currentInfo12.Key = "PartFTotalCost";
            currentInfo12.Header = vm.App.GetCaption(ref currentInfo12.Key, ref isTeamsCaption) as string;
            currentInfo12.UOMViewModel = vm["UomPartFTotalCost|true|true"] as CommonViewModel.EDRReadOnlyUOMViewModel;
            currentInfo12.Width = 75;
            // Dictionary.Add throws on a duplicate key, so every Key in args.Info must be
            // distinct.
            columnInfoDictionary.Add(currentInfo.Key, currentInfo);
            columnInfoDictionary.Add(currentInfo2.Key, currentInfo2);
            columnInfoDictionary.Add(currentInfo3.Key, currentInfo3);
            columnInfoDictionary.Add(currentInfo4.Key, currentInfo4);
            columnInfoDictionary.Add(currentInfo5.Key, currentInfo5);
            columnInfoDictionary.Add(currentInfo6.Key, currentInfo6);
            columnInfoDictionary.Add(currentInfo7.Key, currentInfo7);
            columnInfoDictionary.Add(currentInfo8.Key, currentInfo8);
            columnInfoDictionary.Add(currentInfo9.Key, currentInfo9);
            columnInfoDictionary.Add(currentInfo10.Key, currentInfo10);
            columnInfoDictionary.Add(currentInfo11.Key, currentInfo11);
            columnInfoDictionary.Add(currentInfo12.Key, currentInfo12);

            args.GridName = "grdbTeaBOMFin";
            // SizeKey names the result array with the most non-empty entries among the twelve
            // listed.
            args.SizeKey = FindLargestVariableArraySize(variableNameList);
            args.TabViewModel = vm;

            // Assigning the DataContext raises grdbTeaBOMFin_DataContextChanged, which binds the
            // super-header widths.
            grdbTeaBOMFin.DataContext = new EDRResultsColumnDataGridViewModel(args, vm.App) as EDRResultsColumnDataGridViewModel;
        }

        private void grdbTeaBOMFin_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            EDRResultsColumnDataGridViewModel vm = e.NewValue as EDRResultsColumnDataGridViewModel;

            if (vm == null)
            {
                return;
            }

            // Column 0 of SuperHeadergrdbTeaBOMFin follows the row header width, and column i+1
            // follows data column i. The super-header grid therefore needs one more
            // ColumnDefinition than vm.Columns has: for 12 columns that is 13, and with fewer the
            // index lookup throws.
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdbTeaBOMFin, this.SuperHeadergrdbTeaBOMFin.ColumnDefinitions[0]);
            
            for (int i = 0; i < vm.Columns.Count; i++)
            {
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(vm.Columns[i], this.SuperHeadergrdbTeaBOMFin.ColumnDefinitions[i + 1]);
            }
        }
    }
}
