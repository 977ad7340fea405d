/*
 * Tab page whose grdChons grid is limited to the page's size minus 30 units on each axis,
 * recomputed on every size change.
 */
using BelneLia.EDR.Infrastructure.CommonControls;
using System.Windows;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for CHONSFuelView.xaml
    /// </summary>
    public partial class CHONSFuelView : EDRTabPage
    {
        #region Constructors

        public CHONSFuelView()
        {
            InitializeComponent();
            SizeChanged += CHONSFuelView_SizeChanged;
        }

        private void CHONSFuelView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // For a page of 400 by 25, MaxWidth becomes 370 and MaxHeight becomes 0. Results at or
            // below zero are clamped to zero so the limit is never negative.
            var width = e.NewSize.Width - 30d;
            var height = e.NewSize.Height - 30d;

            if (width > 0)
                grdChons.MaxWidth = width;
            else
                grdChons.MaxWidth = 0;

            if (height > 0)
                grdChons.MaxHeight = height;
            else
                grdChons.MaxHeight = 0;
        }
        #endregion
    }
}
