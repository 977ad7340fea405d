/*
 * Builds a single results grid of row numbers, tubes per row and vertical and horizontal
 * centerline offsets whenever the view's DataContext becomes non-null. Each column is described by
 * a keyed DataInfo whose header caption comes from the report view model's App, and the two
 * distance columns also get unit-of-measure view models from the report view model's indexer. The
 * new grid view model becomes the grid's DataContext, and the super header's widths are then bound
 * to the grid. Printing sends that one grid to PrintHelper under its title.
 */
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.EnseaViews
{
    public partial class TubeRowDetailsView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        /// <summary>
        /// Application object handed in through the constructor; grid creation reads captions from
        /// the report view model's App.
        /// </summary>
        private ATVInterfacesVB.IATVApp _App;

        public TubeRowDetailsView(ATVInterfacesVB.IATVApp App)
        {
            _App = App;
            this.InitializeComponent();
            // Every DataContext change with a non-null value rebuilds the grid view model from
            // scratch.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(OnDataContextPropertyChanged);
        }

        public void UnloadPage() { }

        public void LoadPage() { }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, System.Windows.Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> gridList = new List<FrameworkElement>();
            gridList.Add(this.grdTubeDetails);

            // One label for the one grid in the list.
            List<string> chkLables = new List<string> { ""};

            var dataGridExtraInfoList = new List<DataGridExtraInfo>();
            // Nothing frozen, and unlike a super-header print setup, no super header or
            // record-number setting is given.
            var dataGridExtraInfo1 = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0 },                
                DataGridName = this.grdTubeDetails.Name,
                Label = string.Empty
            };

            dataGridExtraInfoList.Add(dataGridExtraInfo1);

            PrintHelper.PrintElements(gridList, chkLables,
                "Tube Row Details", fixedDocument, paperSize, printableArea, margin, dataGridExtraInfoList);
        }

        private void OnDataContextPropertyChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (this.DataContext != null)
                CreateGridgrdTubeDetails();
        }

        private void CreateGridgrdTubeDetails()
        {
            // The DataContext is used as a FixedReportViewModel, supplying both caption lookup and
            // unit view models.
            FixedReportViewModel tvm = this.DataContext as FixedReportViewModel;
            var currSetting = new EDRDataGridViewModelArgs()
            {
                GridName = "grdTubeDetails"
            };

            // Add Columns.
            DataInfo cRowNum = new DataInfo();
            cRowNum.Key = "RowNum";
            // The caption is looked up by the column key; the as cast gives a null header when the
            // lookup returns no string.
            cRowNum.Header = tvm.App.GetCaptionByValue(cRowNum.Key, false) as string;
            cRowNum.DataType = ArrayDataType.ARRAY_LONG;

            DataInfo cTubeNumPerRow = new DataInfo();
            cTubeNumPerRow.Key = "TubeNumPerRow";
            cTubeNumPerRow.Header = tvm.App.GetCaptionByValue(cTubeNumPerRow.Key, false) as string;
            cTubeNumPerRow.DataType = ArrayDataType.ARRAY_LONG;

            DataInfo cDistOffVerCL = new DataInfo();
            cDistOffVerCL.Key = "DistOffVerCL";
            cDistOffVerCL.Header = tvm.App.GetCaptionByValue(cDistOffVerCL.Key, false) as string;
            // The indexer string names the unit property plus two flags; a result that is not an
            // EDRReadOnlyUOMViewModel gives a null unit model.
            cDistOffVerCL.UOMViewModel = tvm["UomDistOffVerCL|false|true"] as EDRReadOnlyUOMViewModel;
            cDistOffVerCL.DataType = ArrayDataType.ARRAY_LONG;

            DataInfo cDistOffHorCL = new DataInfo();
            cDistOffHorCL.Key = "DistOffHorCL";
            cDistOffHorCL.Header = tvm.App.GetCaptionByValue(cDistOffHorCL.Key, false) as string;
            cDistOffHorCL.UOMViewModel = tvm["UomDistOffHorCL|false|true"] as EDRReadOnlyUOMViewModel;
            cDistOffHorCL.DataType = ArrayDataType.ARRAY_LONG;

            // Each column description is registered under its own key.
            currSetting.Info.Add(cRowNum.Key, cRowNum);
            currSetting.Info.Add(cTubeNumPerRow.Key, cTubeNumPerRow);
            currSetting.Info.Add(cDistOffVerCL.Key, cDistOffVerCL);
            currSetting.Info.Add(cDistOffHorCL.Key, cDistOffHorCL);

            var gridViewModel = new EDRResultsColumnDataGridViewModel(currSetting, tvm.App);

            // The grid's DataContext is set before the width bindings, which read the columns of
            // this same view model.
            this.grdTubeDetails.DataContext = gridViewModel;

            // Super-header column 0 follows the row header and column i+1 follows data column i,
            // so SuperHeader needs Columns.Count + 1 column definitions.
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(this.grdTubeDetails, this.SuperHeader.ColumnDefinitions[0]);
            for (int i = 0; i < gridViewModel.Columns.Count; i++)
            {
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(gridViewModel.Columns[i], this.SuperHeader.ColumnDefinitions[i+1]);
            }
        }
    }
}
