using System.Windows;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Fins and Studs view
    /// </summary>
    public partial class FinsStudsView : EDRTabPage
    {
        public FinsStudsView()
        {
            InitializeComponent();
            // The grid's limit is recomputed on every resize, so it always follows the tab's
            // current width.
            this.SizeChanged += FinsStudsView_SizeChanged;
        }

        private void FinsStudsView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            const double BORDER_MARGINS = 30.0;
            /* Set the spread 30 pixels less than the
             * tab width, to accomondate for its border
             */
            double dMaxWidth = e.NewSize.Width - BORDER_MARGINS;
            
            // A tab narrower than the 30-pixel margin would give a negative width, which MaxWidth
            // does not accept, so the limit is clamped to zero; for example, a 20-pixel tab gives
            // 0 rather than -10.
            if(dMaxWidth > 0.0)
            {
                this.ATVSpread1.MaxWidth = dMaxWidth;
            }
            else
            {
                this.ATVSpread1.MaxWidth = 0.0;
            }
        }
    }
}
