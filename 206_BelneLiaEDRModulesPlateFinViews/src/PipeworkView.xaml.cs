/*
 * Limits the pipework spreadsheet to the size of its tab page. A resize handler, attached in the
 * constructor, recalculates the limits every time the page size changes.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for PipeworkView.xaml
    /// </summary>
    public partial class PipeworkView : EDRTabPage
    {
        #region Constructor

        public PipeworkView()
        {
            this.InitializeComponent();

            EDRTabPage.SizeChanged += new SizeChangedEventHandler(EDRTabPage_SizeChanged);

        }

        #endregion

        #region Event Handling

        /// <summary>
        /// This keeps a 30-unit margin on each axis and clamps the result at zero. For a 400 x 25
        /// page, MaxWidth becomes 370 and MaxHeight becomes 0.
        /// </summary>
        private void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            double widthMax = e.NewSize.Width - 30;
            double heightMax = e.NewSize.Height - 30;
            if (widthMax > 0)
            {
                SpreadPipework.MaxWidth = widthMax;
            }
            else
            {
                SpreadPipework.MaxWidth = 0;
            }
            if (heightMax > 0)
            {
                SpreadPipework.MaxHeight = heightMax;
            }
            else
            {
                SpreadPipework.MaxHeight = 0;
            }
        }

        #endregion
    }
}
