/*
 * Shows a tab whose ATVSpread1 grid is capped 30 units below the tab width on every resize, so an
 * 800-wide tab caps the grid at 770. At a width of 30 or less the grid keeps its previous cap
 * instead of going to zero.
 */
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Windows;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for MethodsFlueGasView.xaml
    /// </summary>
    public partial class MethodsFlueGasView : EDRTabPage
    {
        /// <summary>
        /// Initializes a new instance of the MethodsFlueGasView class
        /// </summary>
        public MethodsFlueGasView()
        {
            InitializeComponent();
            this.SizeChanged += MethodsFlueGasView_SizeChanged;
        }

        private void MethodsFlueGasView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (e.NewSize.Width - 30 > 0)
            {
                ATVSpread1.MaxWidth = e.NewSize.Width - 30;
            }
        }
    }
}
