/*
 * Limits the width of the ATVSpread1 grid to the view's width. On every size change, the limit is
 * set to the new width minus 30; a width of 30 or less leaves the earlier limit in place.
 */
using System.Windows;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Modules.PropertiesViews;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for AirPreheatView.xaml
    /// </summary>
    public partial class AirPreheatView : EDRTabPage
    {
        public AirPreheatView()
        {
            InitializeComponent();
            this.SizeChanged += new SizeChangedEventHandler(AirPreheatView_SizeChanged);
        }

        void AirPreheatView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // For example, a new width of 430 gives a limit of 400, while a width of 20 gives -10,
            // which is skipped.
            double availWidth = e.NewSize.Width - 30d;
            if(availWidth > 0.0d)
            {
                ATVSpread1.MaxWidth = availWidth;
            }
        }

    }
}
