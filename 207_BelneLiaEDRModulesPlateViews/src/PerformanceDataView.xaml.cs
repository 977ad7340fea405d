/*
 * Each time the view is resized, caps the widths of grdbCurve1 and grdbCurve2 at the view's new
 * width less 20.
 */
using System.Windows;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.PlateViews
{
    /// <summary>
    /// Interaction logic for PerformanceDataView.xaml
    /// </summary>
    public partial class PerformanceDataView : EDRTabPage
    {
        public PerformanceDataView()
        {
            this.InitializeComponent();
            this.SizeChanged += this.PerformanceDataView_SizeChanged;
        }

        private void PerformanceDataView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The caps change only when the space left exceeds grdbCurve1's MinWidth. For example,
            // a width of 520 with a MinWidth of 300 sets both to 500; otherwise the previous caps
            // stay.
            if (e.NewSize.Width - 20 > this.grdbCurve1.MinWidth)
            {
                this.grdbCurve1.MaxWidth = e.NewSize.Width - 20;
                this.grdbCurve2.MaxWidth = e.NewSize.Width - 20;

            }
        }
    }
}
