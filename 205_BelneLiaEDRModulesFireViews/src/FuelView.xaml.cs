/*
 * Caps grdFuel1's MaxWidth at the page width less 30 on every resize; a 500-wide page gives 470,
 * and a page 30 or narrower gives 0.
 */
using System.Windows;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.FireViews
{
    public partial class FuelView : EDRTabPage
    {
        public FuelView()
        {
            InitializeComponent();
            SizeChanged += StreamsView_SizeChanged;
        }

        void StreamsView_SizeChanged(object sender, SizeChangedEventArgs e)
        {

            var width = (e.NewSize.Width - 30);
            if (width > 0)
            {
                grdFuel1.MaxWidth = width;
            }
            else
            {
                grdFuel1.MaxWidth = 0;
            }
        }
    }
}
