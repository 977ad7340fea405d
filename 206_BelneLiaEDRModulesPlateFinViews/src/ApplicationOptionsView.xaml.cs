using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for ApplicationOptionsView.xaml
    /// </summary>
    public partial class ApplicationOptionsView : BelneLia.EDR.Infrastructure.CommonControls.EDRTabPage
    {
        public ApplicationOptionsView()
        {
            InitializeComponent();
            // Width is only known after layout, so sizing waits for the grid's Loaded event rather
            // than running in the constructor.
            mainGrid.Loaded += mainGrid_Loaded;
        }
        private void mainGrid_Loaded(object sender, RoutedEventArgs e)
        {
            // Adjust databank file textbox to take as much width as possible
            int ncols = mainGrid.ColumnDefinitions.Count;
            // Runs once: a MinWidth already set by an earlier load, or from XAML, is left alone,
            // and a grid under two columns has nothing to measure.
            if (ncols < 2 || Databank_File.MinWidth > 0)
                return;

            double width = 0;
            for (int i = 0; i < 2; i++)
            {
                if (mainGrid.ColumnDefinitions[i].ActualWidth > 0)
                    width += mainGrid.ColumnDefinitions[i].ActualWidth;
            }

            // Reduce the minimum with to account for margins
            double marginsw = Databank_File.Margin.Left + Databank_File.Margin.Right;
            // Columns not yet measured give zero; without this guard MinWidth could go negative
            // from the margins alone.
            if (width > 0)
                Databank_File.MinWidth = width - marginsw;
        }
    }

}
