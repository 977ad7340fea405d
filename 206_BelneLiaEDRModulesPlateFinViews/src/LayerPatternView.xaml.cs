/*
 * Keeps the ATVSpread10 grid 30 units narrower than the tab page on every resize. For example, an
 * 800-wide page allows 770, while a 25-wide page gives -5, which is floored at 0.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public partial class LayerPatternView
    {
        public LayerPatternView()
        {
            InitializeComponent();

            EDRTabPage.SizeChanged += EDRTabPage_SizeChanged;
        }

        private void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            double nWidth = e.NewSize.Width - 30.0;
            if (nWidth > 0.0)
            {
                ATVSpread10.MaxWidth = nWidth;
            }
            else
            {
                ATVSpread10.MaxWidth = 0.0;
            }
        }
    }
}
