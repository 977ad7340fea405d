/*
 * Hosts the final assembly cost grid and keeps its maximum height tied to the tab page's height.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for FinalAssemblyCostView.xaml
    /// </summary>
    public partial class FinalAssemblyCostView : EDRTabPage
    {
        public FinalAssemblyCostView()
        {
            InitializeComponent();
            this.EDRTabPage.SizeChanged += EDRTabPage_SizeChanged;
        }

        private void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The cap is the page height less 50; for example, 300 gives 250. Heights of 50 or
            // less keep the previous cap.
            int extraY = 50;
            if (e.NewSize.Height - extraY > 0)
            {
                FinalAssemblyCostGrid.MaxHeight = e.NewSize.Height - extraY;
            }
        }
    }
}
