/*
 * Caps the size of grdbTeaFlgStds at the page size minus a 35-unit margin. The cap is first set
 * when the page loads, then updated on each size change through a handler that the Loaded event
 * attaches.
 */
using System.Windows;
using System.Windows.Controls;

using BelneLia.EDR.Infrastructure.CommonControls;


namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for IndividualStandardsView.xaml
    /// </summary>
    public partial class IndividualStandardsView : EDRTabPage
    {
        public IndividualStandardsView()
        {
            InitializeComponent();

            this.Loaded += IndividualStandardsView_Loaded;
        }

        private void IndividualStandardsView_Loaded(object sender, RoutedEventArgs e)
        {
            // An ActualWidth of 500 gives a cap of 465.
            double maxWidth = this.ActualWidth - 35;
            double maxHeight = this.ActualHeight - 35;

            if (maxWidth > 0)
            {
                grdbTeaFlgStds.MaxWidth = maxWidth;
                grdbTeaFlgStds.MaxHeight = maxHeight > 0 ? maxHeight : 0;
            }
            else
            {
                // A page 35 wide or narrower collapses both caps to zero.
                grdbTeaFlgStds.MaxWidth = 0;
                grdbTeaFlgStds.MaxHeight = 0;
            }
            // Removing before adding keeps repeated Loaded events from attaching the handler more
            // than once.
            this.SizeChanged -= DimensionsView_SizeChanged;
            this.SizeChanged += DimensionsView_SizeChanged;
        }

        private void DimensionsView_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
        {
            // Sizes of 35 or less leave the previous cap in place, whereas the Loaded handler sets
            // it to zero.
            if (e.NewSize.Height > 35)
                grdbTeaFlgStds.MaxHeight = e.NewSize.Height - 35;
            if (e.NewSize.Width > 35)
                grdbTeaFlgStds.MaxWidth = e.NewSize.Width - 35;
        }
    }
}
