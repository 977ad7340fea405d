/*
 * Limits the ATVSpread11 spreadsheet to the size of its tab page. A handler attached in the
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
    /// Interaction logic for ProcessOptionsView.xaml
    /// </summary>
    public partial class ProcessOptionsView : EDRTabPage
    {
        #region Constructor

        public ProcessOptionsView()
        {
            this.InitializeComponent();

            EDRTabPage.SizeChanged += new SizeChangedEventHandler(EDRTabPage_SizeChanged);
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// This subtracts a 30-unit margin from each dimension and uses 0 when the result is not
        /// positive. For a 600 x 20 page, MaxWidth becomes 570 and MaxHeight becomes 0.
        /// </summary>
        private void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            double widthMax = e.NewSize.Width - 30;
            double heightMax = e.NewSize.Height - 30;
            if (widthMax > 0)
            {
                ATVSpread11.MaxWidth = widthMax;
            }
            else
            {
                ATVSpread11.MaxWidth = 0;
            }
            if (heightMax > 0)
            {
                ATVSpread11.MaxHeight = heightMax;
            }
            else
            {
                ATVSpread11.MaxHeight = 0;
            }
        }

        #endregion
    }
}
