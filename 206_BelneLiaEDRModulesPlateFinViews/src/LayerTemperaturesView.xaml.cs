/*
 * Tab page holding the layer temperatures grid. The grid's maximum size follows the page's size,
 * and it prints as one table with its first column frozen, captioned from the label next to the
 * grid.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace BelneLia.EDR.Modules.PlateFinViews {
    /// <summary>
    /// Interaction logic for LayerTemperaturesView.xaml
    /// </summary>
    public partial class LayerTemperaturesView : EDRTabPage, IEDRPrintable
    {

        #region Methods
        public LayerTemperaturesView()
        {
            InitializeComponent();
            // From the first resize on, the grid's size limits follow the tab page's new size.
            EDRTabPage.SizeChanged += EDRTabPage_SizeChanged;
        }
        public void LoadPage()
        { }
        public void UnloadPage()
        { }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> gridList = new List<FrameworkElement>();
            List<string> labelLists = new List<string>();
            gridList.Add(grdbLayerTemperatures);
            labelLists.Add(string.Empty);
            List<DataGridExtraInfo> datagridsFrozenRowsColumns = new List<DataGridExtraInfo>();
            // FrozenColumns = 1 asks the printer to freeze the first column. If the label's
            // content is null, the caption becomes an empty string instead.
            DataGridExtraInfo item3 = new DataGridExtraInfo() { Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 1 },
                DataGridName = grdbLayerTemperatures.Name,
                Label = (txbgrdbLayerTemperatures.Content == null) ? string.Empty : txbgrdbLayerTemperatures.Content.ToString()
            };
            datagridsFrozenRowsColumns.Add(item3);

            PrintHelper.PrintElements(gridList, labelLists, @"Layer Temperatures", fixedDocument, paperSize, printableArea, margin, datagridsFrozenRowsColumns);
        }


        #endregion

        #region Private methodes
        private void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Leaves a margin around the grid: a page 600 high and 800 wide allows the grid at
            // most 550 high and 770 wide.
            grdbLayerTemperatures.MaxHeight = (e.NewSize.Height) - 50.0;
            grdbLayerTemperatures.MaxWidth = (e.NewSize.Width) - 30.0;
        }
        #endregion
    }
}
