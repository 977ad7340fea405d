/*
 * Code-behind that keeps the spreadThermalAnalysis control within the tab page by limiting its
 * maximum size to the page's new size, minus a margin, on every resize.
 */
using System.Windows;
using BelneLia.EDR.Infrastructure.CommonControls;
namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for HeatTransferPressureDropView.xaml
    /// </summary>
    public partial class HeatTransferPressureDropView : EDRTabPage
    {
        public HeatTransferPressureDropView()
        {
            InitializeComponent();
            EDRTabPage.SizeChanged += EDRTabPage_SizeChanged;
        }

        void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The width and height each lose 30 and are clamped at 0. For example, 900 by 700
            // gives limits of 880 by 670, while 25 by 25 gives 0 by 0.
            const double offset = 30;
            var width = e.NewSize.Width - offset;
            var height = e.NewSize.Height - offset;
            spreadThermalAnalysis.MaxWidth = width > 0 ? width : 0;
            spreadThermalAnalysis.MaxHeight = height > 0 ? height : 0;
        }
    }
}
