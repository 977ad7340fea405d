/*
 * Keeps the flange dimension grid 35 pixels smaller than the view in both directions. The limits
 * are set once on load and then updated on every resize.
 */
using BelneLia.EDR.Infrastructure.CommonControls;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for DimensionsView.xaml
    /// </summary>
    public partial class DimensionsView : EDRTabPage
    {
        public DimensionsView()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(DimensionsView_Loaded);
        }

        private void DimensionsView_Loaded(object sender, RoutedEventArgs e)
        {
            // A view of 400 by 300 gives the grid a maximum size of 365 by 265.
            double width = (this.ActualWidth - 35);
            double height = (this.ActualHeight - 35);

            // A width of zero or less zeroes both limits, while a negative height is clamped to 0.
            if (width > 0)
            {
                grdbTeaFlgDim.MaxWidth = width;
                grdbTeaFlgDim.MaxHeight = height > 0 ? height : 0;
            }
            else
            {
                grdbTeaFlgDim.MaxWidth = 0;
                grdbTeaFlgDim.MaxHeight = 0;
            }
            // The handler is removed before it is added so that a repeated Loaded event does not
            // register it twice.
            this.SizeChanged -= DimensionsView_SizeChanged;
            this.SizeChanged += new SizeChangedEventHandler(DimensionsView_SizeChanged);
        }

        private void DimensionsView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // A size of 35 or less leaves the previous limit in place instead of shrinking it.
            if (e.NewSize.Height > 35)
            {
                grdbTeaFlgDim.MaxHeight = (e.NewSize.Height - 35);
            }
            if (e.NewSize.Width > 35) {
                grdbTeaFlgDim.MaxWidth = (e.NewSize.Width - 35);
            }
            
        }

    }
}
