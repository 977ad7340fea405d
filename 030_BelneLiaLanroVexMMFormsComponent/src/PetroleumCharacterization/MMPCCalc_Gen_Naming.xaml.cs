/*
 * Code-behind for a tab page whose constructor records MMPCCalc_Gen_Naming_ViewModel as its
 * view-model type and then loads the XAML-defined layout through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.CodeDom.Compiler;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa.CxsViewModel;
namespace BelneLia.LanroVex.MMForms.Components.PetroleumCharacterization
{
    /// <summary>
    /// Interaction logic for MMPCCalc_Gen_Naming.xaml
    /// </summary>
    [global::System.Runtime.InteropServices.ProgIdAttribute("MMADASet.MMPCCalc_Gen_Naming")]
    public partial class MMPCCalc_Gen_Naming : MMTabPage
    {
        public MMPCCalc_Gen_Naming()
        {
            // The type is assigned before InitializeComponent, so it is already set when the
            // markup is loaded.
            ViewModelType = typeof(MMPCCalc_Gen_Naming_ViewModel);
            InitializeComponent();
        }
    }
}
