using System.Windows;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for PCC1View.xaml
    /// </summary>
    public partial class PCC1View 
    {
        public PCC1View()
        {
            InitializeComponent();

            this.Loaded += PCC1View_Loaded;            
        }     

        private void PCC1View_Loaded(object sender, RoutedEventArgs e)
        {
            //Minus total horizontal padding width. -> e.g: FixedPage has the padding around itself.
            double width = this.ActualWidth - 35;
            double height = this.ActualHeight - 35;
            // When the view is no wider than the 35 margin, the grid is collapsed to zero in both
            // directions.
            if (width > 0)
            {
                grdbTeaPCC1.MaxWidth = width;
                // A height of 35 or less is clamped to 0 so MaxHeight never goes negative.
                grdbTeaPCC1.MaxHeight = height > 0 ? height : 0;
            }
            else
            {
                grdbTeaPCC1.MaxWidth = 0;
                grdbTeaPCC1.MaxHeight = 0;
            }
            // Loaded can fire again whenever the view re-enters the tree, so the handler is
            // removed before it is added to keep a single subscription.
            this.SizeChanged -= PCC1View_SizeChanged;
            this.SizeChanged += PCC1View_SizeChanged;
        }

        private void PCC1View_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // At 35 or less the previous limit is kept rather than set to zero or below; e.g. a
            // height of 500 gives a MaxHeight of 465.
            if (e.NewSize.Height > 35)
            {//Minus total vertical padding width. -> e.g: FixedPage has the padding around itself.
                grdbTeaPCC1.MaxHeight = e.NewSize.Height - 35;                
            }

            if (e.NewSize.Width > 35)
            {//Minus total horizontal padding width. -> e.g: FixedPage has the padding around itself.
                grdbTeaPCC1.MaxWidth = e.NewSize.Width - 35;                             
            }
        }
    }
}
