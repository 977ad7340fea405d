/*
 * Limits the ATVSpread10 spreadsheet to the size of its tab page. A handler attached in the
 * constructor updates MaxWidth and MaxHeight on every size change.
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
    /// Interaction logic for ProcessView.xaml
    /// </summary>
    public partial class ProcessView : EDRTabPage
    {
        #region Constructor

        public ProcessView()
        {
            this.InitializeComponent();

            EDRTabPage.SizeChanged += new SizeChangedEventHandler(EDRTabPage_SizeChanged);

        }

        #endregion

        #region Event Handling

        /// <summary>
        /// This subtracts 30 from each dimension and clamps the result to 0. For a 500 x 300 page,
        /// MaxWidth becomes 470 and MaxHeight becomes 270. A page 30 or smaller on an axis gets a
        /// limit of 0 on that axis.
        /// </summary>
        private void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            double widthMax = e.NewSize.Width - 30;
            double heightMax = e.NewSize.Height - 30;
            if (widthMax > 0)
            {
                ATVSpread10.MaxWidth = widthMax;
            }
            else
            {
                ATVSpread10.MaxWidth = 0;
            }
            if (heightMax > 0)
            {
                ATVSpread10.MaxHeight = heightMax;
            }
            else
            {
                ATVSpread10.MaxHeight = 0;
            }
        }

        #endregion
    }
}
