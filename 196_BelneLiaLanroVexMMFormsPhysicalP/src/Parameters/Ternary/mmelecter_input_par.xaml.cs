/*
 * Code-behind for a tab page that sets MMElecTer_Input_Par_ViewModel as its view model type and
 * then loads its markup through InitializeComponent.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Ternary
{
    [System.Runtime.InteropServices.ProgId("MMElecTer.MMElecTer_Input_Par")]
    public partial class MMElecTer_Input_Par : MMTabPage
    {
        public MMElecTer_Input_Par()
        {
            ViewModelType = typeof(MMElecTer_Input_Par_ViewModel);
            this.InitializeComponent();
        }
    }
}
