/*
 * Tab page that records MMCOPackage_Input_Comp_ViewModel as its view model type before building
 * its XAML-defined components.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.CO_Package
{
    [System.Runtime.InteropServices.ProgId("MMCOPackage.MMCOPackage_Input_Comp")]
    public partial class MMCOPackage_Input_Comp : MMTabPage
    {
        public MMCOPackage_Input_Comp()
        {
            this.ViewModelType = typeof(MMCOPackage_Input_Comp_ViewModel);
            InitializeComponent();
        }
    }
}
