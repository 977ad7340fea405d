using System.Windows;
using BelneLia.EDR.Infrastructure.CommonControls;
using System.Windows.Controls;


namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for PartialDrawoffView.xaml
    /// </summary>
    public partial class PartialDrawoffView : EDRTabPage
    {
        public PartialDrawoffView()
        {
            this.InitializeComponent();
            //Add the size change event - To adjust the spreadsheet size
            EDRTabPage.SizeChanged += new SizeChangedEventHandler(EDRTabPage_SizeChanged);
        }


        /// <summary>
        /// Handler for changing the size of the view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EDRTabPage_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
        {

            // A 30-unit margin is kept on each axis. For example, an 800×600 page limits the
            // spreadsheet to 770×570.
            double newWidth = e.NewSize.Width - 30;
            double newHeight = e.NewSize.Height - 30;

            // Any size that is zero or negative is clamped to 0, because a negative value is not a
            // valid maximum.
            if (newWidth > 0)
            {
                ATVSpread12.MaxWidth = newWidth;
            }
            else { ATVSpread12.MaxWidth = 0; }


            if (newHeight > 0)
            {
                ATVSpread12.MaxHeight = newHeight;
            }
            else
            {
                ATVSpread12.MaxHeight = 0;
            }
        }

    }
}
