/*
 * Keeps the two ATVSpread controls no wider than the view minus a 30-unit allowance, updating
 * their MaxWidth on every size change.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for ConvectionBanksLayout.xaml
    /// </summary>
    public partial class ConvectionBanksLayoutView : BelneLia.EDR.Infrastructure.CommonControls.EDRTabPage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ConvectionBanksLayoutView()
        {
            InitializeComponent();
            SizeChanged += ConvectionBanksLayoutView_SizeChanged;
        }

        private void ConvectionBanksLayoutView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // A view 500 wide gives a MaxWidth of 470. A view 20 wide gives -10, which is replaced
            // by 0 because WPF rejects a negative MaxWidth.
            double dblWidth = e.NewSize.Width - 30;

            if (dblWidth > 0)
            {
                ATVSpread1.MaxWidth = dblWidth;
                ATVSpread2.MaxWidth = dblWidth;
            }
            else
            {
                ATVSpread1.MaxWidth = 0;
                ATVSpread2.MaxWidth = 0;
            }
        }
    }
}
