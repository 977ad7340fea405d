/*
 * Keeps a single data grid within its tab page as the page resizes, and prints that grid through
 * PrintHelper under the title "Temperature and Qualities". The print settings keep the first
 * column frozen and attach the layers selector from the view model.
 */
using System;
using System.Windows;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Collections.Generic;

namespace BelneLia.EDR.Modules.PlateFinViews
{
	/// <summary>
	/// Interaction logic for TemperaturesandQualitiesView.xaml
	/// </summary>
	public partial class TemperaturesandQualitiesView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        #region Constructor

        public TemperaturesandQualitiesView()
		{
			this.InitializeComponent();
            // The handler is attached to the inner EDRTabPage element, so the grid follows that
            // element's size.
            this.EDRTabPage.SizeChanged += new SizeChangedEventHandler(EDRTabPage_SizeChanged);
		}
        #endregion

        #region IEDRPrintable
        public void LoadPage()
        {
        }

        public void UnloadPage()
        {
        }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            TemperaturesandQualitiesViewModel vm = this.DataContext as TemperaturesandQualitiesViewModel;
            // Printing does nothing without this view model, because the layers selector for the
            // extra info comes from it.
            if (vm == null)
                return;

            List<FrameworkElement> dataGrids = new List<FrameworkElement>();
            List<string> labels = new List<string>();

            dataGrids.Add(this.grdbTemperatureQuality);
            labels.Add("");
            List<DataGridExtraInfo> extrainfos = new List<DataGridExtraInfo>();
            // One frozen column and no frozen rows are passed, together with the view model's
            // layers selector, for the grid named here.
            DataGridExtraInfo info1 = new DataGridExtraInfo() { Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 1 }, DataGridName = this.grdbTemperatureQuality .Name,
                Label = "", EDRSeriesComboBoxViewModelInstance = vm.layers};
            extrainfos.Add(info1);
            PrintHelper.PrintElements(dataGrids, labels, "Temperature and Qualities", fixedDocument, paperSize, printableArea, margin, extrainfos);
        }

        #endregion


        /// <summary>
        /// The insets keep the grid inside the page: 50 on the height and 20 on the width. A page
        /// narrower than 20 is held at a MaxWidth of 0.
        /// </summary>
        private void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // For a page of 400 by 300, MaxHeight becomes 250 and MaxWidth 380.
            grdbTemperatureQuality.MaxHeight = Math.Max(0.0, e.NewSize.Height - 50);
            grdbTemperatureQuality.MaxWidth = Math.Max(0.0, e.NewSize.Width - 20);
        }
    }
}
