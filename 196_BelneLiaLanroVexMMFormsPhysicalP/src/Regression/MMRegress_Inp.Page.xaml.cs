/*
 * Code-behind for the regression input tab, registered for COM under a ProgId; it assigns
 * MMRegress_Inp_ViewModel as ViewModelType before InitializeComponent, so the type is set before
 * the XAML loads.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Regression
{
    /// <summary>
    /// Interaction logic for MMRegress_Inp.xaml
    /// </summary>
    [ProgId("MMRegress.MMRegress_Inp")]
    public partial class MMRegress_Inp : MMTabTemplate
    {         
        public MMRegress_Inp()
        {
            ViewModelType = typeof(MMRegress_Inp_ViewModel);
            InitializeComponent();
            
        }
    }
}
