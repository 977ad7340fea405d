/*
 * Shows a tab whose ATVSpread0 grid gets a MaxWidth 30 units below the tab width on each resize,
 * so 900 gives 870. When the width is 30 or less the grid keeps whatever cap it had before.
 */
using BelneLia.EDR.Infrastructure.CommonControls;
using System.Windows;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for OperLimitsStreamsView.xaml
    /// </summary>
    public partial class OperLimitsStreamsView : EDRTabPage
    {
        /// <summary>
        /// Initializes a new instance of the OperLimitsStreamsView class
        /// </summary>
        public OperLimitsStreamsView()
        {
            InitializeComponent();
            this.SizeChanged += OperLimitsStreamsView_SizeChanged;
        }

        private void OperLimitsStreamsView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (e.NewSize.Width - 30 > 0)
            {
                ATVSpread0.MaxWidth = e.NewSize.Width - 30;
            }
        }
    }
}
