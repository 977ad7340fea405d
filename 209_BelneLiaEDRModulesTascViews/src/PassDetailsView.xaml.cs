/*
 * Shows pass details in a tab whose grid's maximum width follows the page width, keeping a 20-unit
 * margin.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using System.Windows;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for PassDetailsView.xaml
    /// </summary>
    public partial class PassDetailsView : EDRTabPage
    {
        public PassDetailsView()
        {
            InitializeComponent();
            SizeChanged += new System.Windows.SizeChangedEventHandler(this.PassDetailsView_SizeChanged);
        }

        private void PassDetailsView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            
            // For example, a new width of 300 gives the grid a maximum width of 280. At a width of
            // 20 or less, the previous maximum width stays.
            if (e.NewSize.Width-20 > 0)
            {
                grdbPassReg.MaxWidth = e.NewSize.Width - 20;
            }
        }
    }
}
