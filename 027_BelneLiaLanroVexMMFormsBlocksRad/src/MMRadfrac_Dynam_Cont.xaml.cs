/*
 * Code-behind for a WPF tab page that pairs its XAML with the MMRadfrac_Dynam_Cont_ViewModel type
 * as its view model.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    [ProgId("MMRadfrac.MMRadfrac_Dynam_Cont")]
    public partial class MMRadfrac_Dynam_Cont : MMTabPage, IComponentConnector
    {

        public MMRadfrac_Dynam_Cont()
        {
            // This is set before InitializeComponent, so the view model type is already assigned
            // while the markup builds the page's elements.
            ViewModelType = typeof (MMRadfrac_Dynam_Cont_ViewModel);
            InitializeComponent();
        }


        
        
    }
}
