/*
 * Keeps the ATVGrid1 grid inside the view. On every size change it caps the grid's maximum width
 * and height at the view's new size less 30.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for OutletPipingElementsView.xaml
    /// </summary>
    public partial class OutletPipingElementsView
    {
        /// <summary>
        /// constructor
        /// </summary>
        public OutletPipingElementsView()
        {
            InitializeComponent();
            this.SizeChanged += OutletPipingElementsView_SizeChanged;
        }

        void OutletPipingElementsView_SizeChanged(object sender, SizeChangedEventArgs e)
        {            
             // For a 500 by 200 view the caps become 470 and 170; a view 20 wide gives -10, which
             // is clamped to 0 below so MaxWidth never goes negative.
             double newWidth=e.NewSize.Width-30;
             double newHeight=e.NewSize.Height-30;
            if (newWidth > 0)
            {
                ATVGrid1.MaxWidth = newWidth;  
            }
            else
            {
                ATVGrid1.MaxWidth = 0;
            }
             if(newHeight > 0)
            {
                ATVGrid1.MaxHeight = newHeight;
            }
            else
            {
                ATVGrid1.MaxHeight = 0;                
            }
        }
    }
}
