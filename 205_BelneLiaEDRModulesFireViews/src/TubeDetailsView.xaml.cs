/*
 * Code-behind that keeps ATVSpread1 at most 20 units narrower than the page whenever the page is
 * resized.
 */
using System.Windows.Controls;
using System.Windows;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.FireViews
{
    public partial class TubeDetailsView : EDRTabPage
    {
        private void TubeDetailsView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // E.g. 600 gives 580; at 20 or less the previous cap is kept.
            if(e.NewSize.Width - 20 > 0)
            {
                ATVSpread1.MaxWidth = e.NewSize.Width - 20;
            }
        }

         public TubeDetailsView()
        {
            this.InitializeComponent();

            SizeChanged += TubeDetailsView_SizeChanged;
        }
    }
}
