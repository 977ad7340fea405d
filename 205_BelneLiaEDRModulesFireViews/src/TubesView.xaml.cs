/*
 * Code-behind that ties the width cap of ATVSpread1 to the page width, leaving a 30-unit margin.
 */
using System.Windows.Controls;
using System.Windows;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.FireViews
{
    public partial class TubesView : EDRTabPage
    {
        private void TubesView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // E.g. 330 gives 300; at 30 or less the cap drops to 0 instead of keeping the old
            // value, so the spread gets no width until the page grows again.
            double newWidth = e.NewSize.Width - 30;
            if(newWidth > 0)
            {
                ATVSpread1.MaxWidth = newWidth;                
            }
            else
            {
                ATVSpread1.MaxWidth = 0;
            }
        }

         public TubesView()
        {
            this.InitializeComponent();

            this.SizeChanged += new SizeChangedEventHandler(TubesView_SizeChanged);
        }
    }
}
