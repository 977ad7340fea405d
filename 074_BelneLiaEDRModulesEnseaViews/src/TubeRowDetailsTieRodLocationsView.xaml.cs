/*
 * Shows two results grids, tube and tie rod, each with its own super-header grid whose column
 * widths follow the data grid's row header and columns once a results view model arrives as that
 * grid's DataContext. When the view resizes, both grids' heights are capped 80 units below the
 * view's height. Printing hands both grids, with their super headers and caption texts, to
 * PrintHelper under one title.
 */
using System;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.EnseaViews
{
    public partial class TubeRowDetailsTieRodLocationsView : EDRTabPage, IEDRPrintContent
    {
        public TubeRowDetailsTieRodLocationsView()
        {
            this.InitializeComponent();

            // Handlers are attached after InitializeComponent because the named grids only exist
            // from that call on.
            this.GrdTube.DataContextChanged += GrdTube_DataContextChanged;
            this.GrdTieRod.DataContextChanged += GrdTieRod_DataContextChanged;
            this.SizeChanged += TubeRowDetailsTieRodLocationsView_SizeChanged;
        }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, System.Windows.Rect printableArea, Thickness? margin, bool landscape)
        {
            // The grid list, label list and extra-info list are built in the same order, tube grid
            // first and tie rod grid second.
            List<FrameworkElement> gridList = new List<FrameworkElement>();
            gridList.Add(this.GrdTube);
            gridList.Add(this.GrdTieRod);

            List<string> chkLables = new List<string> { "", "" };

            var dataGridExtraInfoList = new List<DataGridExtraInfo>();
            // The tube grid prints with nothing frozen, carries its super header and NumberRecords
            // setting, and takes the caption text TxtBlock1 shows at print time.
            var dataGridExtraInfo1 = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0 },
                SuperHeaderGrid = this.SuperHeader1,
                HasNumberRecordsColumn = this.GrdTube.NumberRecords,
                DataGridName = this.GrdTube.Name,
                Label = this.TxtBlock1.Text
            };

            dataGridExtraInfoList.Add(dataGridExtraInfo1);

            // Same settings for the tie rod grid, paired with SuperHeader2 and TxtBlock2.
            var dataGridExtraInfo2 = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0 },
                SuperHeaderGrid = this.SuperHeader2,
                HasNumberRecordsColumn = this.GrdTieRod.NumberRecords,
                DataGridName = this.GrdTieRod.Name,
                Label = this.TxtBlock2.Text
            };

            dataGridExtraInfoList.Add(dataGridExtraInfo2);

            PrintHelper.PrintElements(gridList, chkLables, "Tube Row Details", fixedDocument, paperSize, printableArea, margin, dataGridExtraInfoList);
        }

        private void TubeRowDetailsTieRodLocationsView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // For example, a new height of 500 caps each grid at 420; a height of 80 or less
            // leaves the previous caps in place, so MaxHeight never goes negative.
            if (e.NewSize.Height - 80 > 0)
            {
                this.GrdTube.MaxHeight = (e.NewSize.Height - 80);
                this.GrdTieRod.MaxHeight = (e.NewSize.Height - 80);
            }
        }

        public void LoadPage()
        {

        }

        public void UnloadPage()
        {

        }

        private void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }

        private void GrdTieRod_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Any DataContext that is not an EDRResultsColumnDataGridViewModel, null included,
            // leaves the super header unbound.
            EDRResultsColumnDataGridViewModel gridViewModel = this.GrdTieRod.DataContext as EDRResultsColumnDataGridViewModel;
            if (gridViewModel == null)
                return;
            // Super-header column 0 tracks the row header and column i+1 tracks data column i, so
            // SuperHeader2 needs at least Columns.Count + 1 column definitions.
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(this.GrdTieRod, this.SuperHeader2.ColumnDefinitions[0]);
            for (int i = 0; i < gridViewModel.Columns.Count; i++)
            {
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(gridViewModel.Columns[i], this.SuperHeader2.ColumnDefinitions[i + 1]);
            }
        }

        private void GrdTube_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Mirrors the tie rod handler, binding SuperHeader1 to the tube grid instead.
            EDRResultsColumnDataGridViewModel gridViewModel = this.GrdTube.DataContext as EDRResultsColumnDataGridViewModel;
            if (gridViewModel == null)
                return;
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(this.GrdTube, this.SuperHeader1.ColumnDefinitions[0]);
            for (int i = 0; i < gridViewModel.Columns.Count; i++)
            {
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(gridViewModel.Columns[i], this.SuperHeader1.ColumnDefinitions[i + 1]);
            }
        }
    }
}
