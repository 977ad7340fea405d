/*
 * Keeps the spread control ATVSpread1 inside the page by setting its maximum size from the page's
 * new size on each size change, with a 30-unit margin and a floor of zero.
 */
using System.Windows;
using BelneLia.EDR.Infrastructure.CommonControls;


namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for StreamView
    /// </summary>
    public partial class StreamsView : EDRTabPage
    {
        /// <summary>
        /// StreamsView
        /// </summary>
        public StreamsView()
        {
            InitializeComponent();
            SizeChanged += StreamsView_SizeChanged;
        }
        /// <summary>
        /// Handles the resizing for the View Pane
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void StreamsView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Leaves 30 units on each axis; a 500 by 400 page gives a limit of 470 by 370.
            var inputWindowWidth = e.NewSize.Width - 30;
            var inputWindowHeight = e.NewSize.Height - 30;
            if (inputWindowWidth > 0)
            {
                ATVSpread1.MaxWidth = inputWindowWidth;
            }
            else
            {
                // Pages smaller than the margin give a negative value, which WPF rejects for
                // MaxWidth, so the limit drops to zero.
                ATVSpread1.MaxWidth = 0;
            }
            if (inputWindowHeight > 0)
            {
                ATVSpread1.MaxHeight = inputWindowHeight;
            }
            else
            {
                ATVSpread1.MaxHeight = 0;
            }
        }
    }
}
