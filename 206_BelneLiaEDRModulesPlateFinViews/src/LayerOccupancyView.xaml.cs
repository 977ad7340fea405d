/*
 * Tab page showing the exchanger's layer occupancy. Loading and unloading do nothing. When
 * printed, it turns its view model's layer-line text into a single message page titled "Exchanger
 * Diagram - Layer Occupancy".
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Windows.Documents;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public partial class LayerOccupancyView : EDRTabPage, IEDRPrintable
    {
        public LayerOccupancyView()
        {
            InitializeComponent();
        }

        public void LoadPage()
        { }
        public void UnloadPage()
        { }
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            LayerOccupancyViewModel viewmodel = this.DataContext as LayerOccupancyViewModel;
            // Without a LayerOccupancyViewModel as data context there is nothing to print, so the
            // fixed document is left unchanged.
            if (viewmodel == null)
                return;
            PrintHelper.PrintMessagePage(viewmodel.Exch_LayerLines.GetPage1TextList(), @"Exchanger Diagram - Layer Occupancy", fixedDocument, paperSize, printableArea, margin);
        }
    }
}
