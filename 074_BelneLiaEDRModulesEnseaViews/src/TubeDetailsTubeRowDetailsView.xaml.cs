/*
 * Caps the heights of four grids on a tab page so they follow the page's height as it resizes.
 */
using System;
using System.Windows;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.EnseaViews
{
    /// <summary>
    /// Interaction logic for TubeDetailsTubeRowDetailsView.xaml
    /// </summary>
    public partial class TubeDetailsTubeRowDetailsView : EDRTabPage
    {
        public TubeDetailsTubeRowDetailsView()
        {
            this.InitializeComponent();
            this.EDRTabPage.SizeChanged += OnSizeChanged;
        }

        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // E.g. a page 400 high gives the details grid 360 and each of the other three
            // (400-60)/2 = 170. Heights of 40 or less return early and keep the previous caps.
            // Heights above 40 up to 60 give the three smaller grids 0.
            var newHeight = e.NewSize.Height - 40;

            if (newHeight <= 0)
            {
                return;
            }

            this.GrdTubeDetails.MaxHeight = newHeight;
            this.GrdTieRod.MaxHeight = Math.Max(0.0, (e.NewSize.Height - 60) / 2);
            this.GrdPassRibDist.MaxHeight = Math.Max(0.0, (e.NewSize.Height - 60) / 2);
            this.GrdBafCut.MaxHeight = Math.Max(0.0, (e.NewSize.Height - 60) / 2);
        }
    }
}
