/*
 * Limits the spreadExchanger2 spreadsheet to the size of its tab page. A handler attached in the
 * constructor updates the limits on every size change.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for SpecialDistributorsView.xaml
    /// </summary>
    public partial class SpecialDistributorsView : BelneLia.EDR.Infrastructure.CommonControls.EDRTabPage
    {
        #region Constructor

        public SpecialDistributorsView()
        {
            this.InitializeComponent();

            EDRTabPage.SizeChanged += new SizeChangedEventHandler(EDRTabPage_SizeChanged);

        }

        #endregion

        #region Event Handling

        /// <summary>
        /// This subtracts a 30-unit margin from each dimension and uses 0 for any result that is
        /// not positive. For example, a width of 25 gives a MaxWidth of 0.
        /// </summary>
        private void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            double widthMax = e.NewSize.Width - 30;
            double heightMax = e.NewSize.Height - 30;
            if (widthMax > 0)
            {
                spreadExchanger2.MaxWidth = widthMax;
            }
            else
            {
                spreadExchanger2.MaxWidth = 0;
            }
            if (heightMax > 0)
            {
                spreadExchanger2.MaxHeight = heightMax;
            }
            else
            {
                spreadExchanger2.MaxHeight = 0;
            }
        }

        #endregion
    }
}
