/*
 * Keeps the grdGaseous grid inside the page by capping its MaxWidth and MaxHeight at the new page
 * size less 30 each time the page is resized.
 */
using System.Windows;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.FireViews
{
    public partial class GaseousFuelView : EDRTabPage
    {
        public GaseousFuelView()
        {
            InitializeComponent();
            SizeChanged += GaseousFuelView_SizeChanged;
        }

        void GaseousFuelView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            //To Adjust the MaxWidth and MaxHeight.
            var width = (e.NewSize.Width - 30);
            var height = (e.NewSize.Height - 30);
            if (width > 0)
            {
                grdGaseous.MaxWidth = width;
            }
            else
            {
                grdGaseous.MaxWidth = 0;
            }

            // Each dimension is clamped separately: a 300 by 20 page gives MaxWidth 270 and
            // MaxHeight 0, because 20 - 30 is not positive.
            if (height > 0)
            {
                grdGaseous.MaxHeight = height;
            }
            else
            {
                grdGaseous.MaxHeight = 0;
            }
        }
    }
}
