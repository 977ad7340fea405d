/*
 * Code-behind for a printable tab page showing the grdbLayerDetails grid. A resize handler keeps
 * the grid within the page, with a larger margin at the bottom than at the side. Printing depends
 * on the DataContext being a LayerDetailsViewModel. Its streams value is passed with the grid so
 * that PrintHelper receives the series combo-box view model alongside it.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
namespace BelneLia.EDR.Modules.PlateFinViews
{	/// <summary>
	/// Interaction logic for LayerDetailsView.xaml
    /// </summary>
    public partial class LayerDetailsView : EDRTabPage, IEDRPrintable
    {
        public LayerDetailsView()
        {
            InitializeComponent();
            EDRTabPage.SizeChanged += EDRTabPage_SizeChanged;
        }

        #region IEDRPrintable Members

        /// <summary>
        /// Empty: no setup or teardown is needed around printing this page.
        /// </summary>
        public void LoadPage()
        {
        }

        public void UnloadPage()
        {
        }

        #endregion

        #region IEDRPrintContent Members


        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // Without a LayerDetailsViewModel there is no streams value to pass on. In that case
            // the method returns and adds nothing to fixedDocument.
            var viewModel = DataContext as LayerDetailsViewModel;

            if (viewModel == null)
            {
                return;
            }
            var elements = new List<FrameworkElement>();
            var labels = new List<string>();
            elements.Add(grdbLayerDetails);
            labels.Add("");
            var dataGridExtraInfoList = new List<DataGridExtraInfo>();
            // EDRSeriesComboBoxViewModelInstance gives PrintHelper the view model's streams
            // together with the grid, which is found by its Name.
            var dataGridExtraInfo = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo(),
                DataGridName = this.grdbLayerDetails.Name,
                Label = "",
                EDRSeriesComboBoxViewModelInstance = viewModel.streams,
            };
            dataGridExtraInfoList.Add(dataGridExtraInfo);
            // One element with one empty label, titled "Layer Details", is printed into the
            // caller's document.
            PrintHelper.PrintElements(elements, labels, "Layer Details", fixedDocument, paperSize, printableArea, margin, dataGridExtraInfoList);
        }

        #endregion
 
		void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Height loses 50 and width loses 20, each clamped at 0. For example, an 800 by 600
            // page caps the grid at 780 by 550.
            var height = e.NewSize.Height - 50;
            var width = e.NewSize.Width - 20;
            grdbLayerDetails.MaxHeight = height > 0 ? height : 0;
            grdbLayerDetails.MaxWidth = width > 0 ? width : 0;
        }
	}
}
