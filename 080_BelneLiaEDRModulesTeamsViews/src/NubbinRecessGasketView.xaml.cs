using System.Windows;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for NubbinRecessGasketView.xaml
    /// </summary>
    public partial class NubbinRecessGasketView 
    {
        public NubbinRecessGasketView()
        {
            InitializeComponent();

            this.Loaded += NubbinRecessGasketView_Loaded;
        }

        private void NubbinRecessGasketView_Loaded(object sender, RoutedEventArgs e)
        {
            //Minus total horizontal padding width. -> e.g: FixedPage has the padding around itself.
            double width = this.ActualWidth - 35;
            double height = this.ActualHeight - 35;
            // A width of 35 or less collapses the grid entirely; otherwise e.g. an ActualWidth of
            // 400 gives a MaxWidth of 365.
            if (width > 0)
            {
                grdbTeaNubRec.MaxWidth = width;
                grdbTeaNubRec.MaxHeight = height > 0 ? height : 0;
            }
            else
            {
                grdbTeaNubRec.MaxWidth = 0;
                grdbTeaNubRec.MaxHeight = 0;
            }
            // Remove before add so repeated Loaded events leave only one SizeChanged handler.
            this.SizeChanged -= NubbinRecessGasketView_SizeChanged;
            this.SizeChanged += NubbinRecessGasketView_SizeChanged;
        }

        private void NubbinRecessGasketView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Sizes of 35 or less leave the earlier limit in place, so the maximum never turns
            // negative.
            if (e.NewSize.Height > 35)
            {//Minus total vertical padding width. -> e.g: FixedPage has the padding around itself.
                grdbTeaNubRec.MaxHeight = e.NewSize.Height - 35;
            }

            if (e.NewSize.Width > 35)
            {//Minus total horizontal padding width. -> e.g: FixedPage has the padding around itself.
                grdbTeaNubRec.MaxWidth = e.NewSize.Width - 35;
            }
        }
    }
}
