/*
 * Shows a tab whose ATVSpread1 grid gets a MaxWidth 30 units below the tab width on each resize,
 * so 500 gives 470. When the width is 30 or less the last cap stays in place rather than dropping
 * to zero.
 */
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Windows;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for OperLimitsBanksDataView.xaml
    /// </summary>
    public partial class OperLimitsBanksView : EDRTabPage
    {
        /// <summary>
        /// Initializes a new instance of the OperLimitsBanksView class
        /// </summary>
        public OperLimitsBanksView()
        {
            InitializeComponent();
            this.SizeChanged += OperLimitsBanksView_SizeChanged;
        }

        private void OperLimitsBanksView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (e.NewSize.Width - 30 > 0)
            {
                ATVSpread1.MaxWidth = e.NewSize.Width - 30;
            }
        }
    }
}
