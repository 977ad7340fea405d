/*
 * Code-behind for the regression algorithm page, registered for COM under a ProgId; the
 * constructor names MMRegress_Inp_Algorithm_ViewModel as the page's view model type, then
 * initializes the XAML content.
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
    /// Interaction logic for MMRegress_Inp_Algorithm.xaml
    /// </summary>
    [ProgId("MMRegress.MMRegress_Inp_Algorithm")]
    public partial class MMRegress_Inp_Algorithm : MMTabPage
    {         
        public MMRegress_Inp_Algorithm()
        {
            ViewModelType = typeof(MMRegress_Inp_Algorithm_ViewModel);
            InitializeComponent();
            
        }
    }
}
