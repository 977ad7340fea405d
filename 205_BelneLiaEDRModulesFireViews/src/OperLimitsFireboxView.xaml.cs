/*
 * Shows a tab whose ATVSpread1 grid is kept 30 units narrower than the tab on each resize, so a
 * 700-wide tab caps the grid at 670. Resizes to 30 or less leave the previous cap unchanged, so
 * MaxWidth never goes negative.
 */
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Windows;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for OperLimitsFireboxView.xaml
    /// </summary>
    public partial class OperLimitsFireboxView : EDRTabPage
    {
        /// <summary>
        /// Initializes a new instance of the OperLimitsFireboxView class
        /// </summary>
        public OperLimitsFireboxView()
        {
            InitializeComponent();
            this.SizeChanged += OperLimitsFireboxView_SizeChanged;
        }

        private void OperLimitsFireboxView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (e.NewSize.Width - 30 > 0)
            {
                ATVSpread1.MaxWidth = e.NewSize.Width - 30;
            }
        }
    }
}
