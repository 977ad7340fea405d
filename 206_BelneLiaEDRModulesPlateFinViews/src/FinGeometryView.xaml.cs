/*
 * Keeps SpreadFin1 from outgrowing the page: whenever the page's size changes, its maximum width
 * and height are set 30 units below the new size, never below zero.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Composite.Events;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for FinGeometryView.xaml
    /// </summary>
    public partial class FinGeometryView : BelneLia.EDR.Infrastructure.CommonControls.EDRTabPage
    {
        public FinGeometryView()
        {
            InitializeComponent();
            EDRTabPage.SizeChanged += EDRTabPage_SizeChanged;
        }

        private void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Example: a 500x300 page gives limits of 470x270; a page 20 wide gives a maximum
            // width of 0.
            double dwidth = e.NewSize.Width - 30;
            double dheight = e.NewSize.Height - 30;
            
            if(dwidth > 0)
                SpreadFin1.MaxWidth = dwidth;
            else
                SpreadFin1.MaxWidth = 0;
            
            if (dheight > 0)
                SpreadFin1.MaxHeight = dheight;
            else
                SpreadFin1.MaxHeight = 0;

        }
           
    }
}
