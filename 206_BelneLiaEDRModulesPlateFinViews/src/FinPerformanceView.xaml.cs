/*
 * Code-behind that keeps the spreadFins3 control inside the tab page by capping its maximum width
 * and height at the page's new size, minus a fixed margin, whenever the page is resized.
 */
using System.Windows;
using BelneLia.EDR.Infrastructure.CommonControls;
namespace BelneLia.EDR.Modules.PlateFinViews
{
    public partial class FinPerformanceView : EDRTabPage
    {
        public FinPerformanceView()
        {
            InitializeComponent();
            SizeChanged += FinPerformanceView_SizeChanged;
        }
        void FinPerformanceView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The margin is subtracted and the result clamped at 0. For example, an 800 by 600
            // page caps the control at 770 by 570, and a page under 30 wide gives 0.
            const double offset = 30;
            var width = e.NewSize.Width - offset;
            var height = e.NewSize.Height - offset;
            spreadFins3.MaxWidth = width > 0 ? width : 0;
            spreadFins3.MaxHeight = height > 0 ? height : 0;
        }
    }
}
