using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Regions;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.FireViews
{
    public partial class FireboxView : EDRTabPage
    {

        public FireboxView()
        {
            InitializeComponent();
            this.SizeChanged += new SizeChangedEventHandler(FireboxView_SizeChanged);
        }

        /// <summary>
        /// Sets the ATVSpread1.MaxWidth property according to window size
        /// so the horizontal scroll bar does not cross over the overhanging heat duty sections.
        /// </summary>
        private void FireboxView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // A 30 unit margin is kept free; for a window 800 wide the grid may be at most 770
            // wide.
            double maxWidth = e.NewSize.Width - 30; 
            // A window 30 wide or less would give zero or a negative MaxWidth, so the last valid
            // limit is kept.
            if (maxWidth > 0)
            {
                ATVSpread1.MaxWidth = maxWidth;
            }
        }
    }
}
