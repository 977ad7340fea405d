/*
 * Keeps a tube layout control sized to this tab. On load, if the tab is enabled, and on every size
 * change, it sends the tab height to the layout along with an adjust flag, keeping back 16 units
 * when the height is over 16. A layout transform from the shell is passed on as the layout's
 * scale, and only its horizontal factor is used.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Modules.Common;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public partial class TascLayoutView : EDRTabPage, ILayoutTransformChange
    {
        public TascLayoutView()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(TubeLayoutView_Loaded);
            this.SizeChanged += new SizeChangedEventHandler(TubeLayoutView_SizeChanged);
        }

        public ATVTubeLayout.TubeLayout TubeLayout
        {
            get
            {
                return this.tubelayout;
            }
        }




        #region ILayoutTransformChange Methods
        public void RecordLayoutTransform(double dX, double dY)
        {
            if (this.tubelayout != null)
            {
                // The vertical factor dY is not used.
                this.tubelayout.SetLayoutScaleValue(dX);
            }
        }
        #endregion

        private void TubeLayoutView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            AdjustTubeLayoutUI();
        }

        private void AdjustTubeLayoutUI()
        {
            if (this.tubelayout != null)
            {
                double dTubeLayoutActualHeight = this.ActualHeight;
                // Heights of 16 or less go through unchanged, so they are never reduced to zero or
                // below. For example, 400 becomes 384 and 10 stays 10.
                if (dTubeLayoutActualHeight > 16)
                {
                    dTubeLayoutActualHeight = dTubeLayoutActualHeight - 16;
                }
                this.tubelayout.SetNeedAdjustUIFlag(1);
                this.tubelayout.SetActualHeight(dTubeLayoutActualHeight);
            }
        }

        private void TubeLayoutView_Loaded(object sender, RoutedEventArgs e)
        {
            // A disabled tab skips this first adjustment, but later size changes still adjust it.
            if (this.IsEnabled == true)
            {
                AdjustTubeLayoutUI();
            }
        }
    }
}
