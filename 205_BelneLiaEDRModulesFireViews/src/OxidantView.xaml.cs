using System.Windows;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for OxidantView.xaml
    /// </summary>
    public partial class OxidantView : EDRTabPage
    {
        public OxidantView()
        {
            InitializeComponent();

            this.SizeChanged += OxidantView_SizeChanged;
        }

        private void OxidantView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The 30 is kept free for the slider beside the grid. For example, a width of 500
            // gives the grid at most 470.
            var requiredMaxwidth = e.NewSize.Width - 30;//Slider width

            // A window narrower than 30 would give a negative MaxWidth, so the grid is collapsed
            // to 0 instead.
            if (requiredMaxwidth < 0)
            {
                //For very small sizes, hide the main data columns
                grdOxidant1.MaxWidth = 0;
                return;
            }

            grdOxidant1.MaxWidth = requiredMaxwidth;
        }
    }
}
