/*
 * Shows a tab with two grids, ATVSpread0 and ATVSpread1, and on every resize gives both the same
 * MaxWidth, 30 units below the tab width, so a 600-wide tab caps each grid at 570. At a width of
 * 30 or less both grids keep their previous caps.
 */
using BelneLia.EDR.Infrastructure.CommonControls;
using System.Windows;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for MethodsProcessStreamsView.xaml
    /// </summary>
    public partial class MethodsProcessStreamsView : EDRTabPage
    {
        /// <summary>
        /// Initializes a new instance of the MethodsProcessStreamsView class
        /// </summary>
        public MethodsProcessStreamsView()
        {
            InitializeComponent();
            this.SizeChanged += MethodsProcessStreamsView_SizeChanged;
        }

        private void MethodsProcessStreamsView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (e.NewSize.Width - 30 > 0)
            {
                ATVSpread0.MaxWidth = e.NewSize.Width - 30;
                ATVSpread1.MaxWidth = e.NewSize.Width - 30;
            }
        }
    }
}
