/*
 * Code-behind for a tab page: the constructor sets ViewModelType to MMPCCalc_Gen_Cuts_ViewModel
 * before InitializeComponent loads the markup, so the type is already assigned when the markup is
 * processed.
 */
namespace BelneLia.LanroVex.MMForms.Components.PetroleumCharacterization
{
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMForms;
    
    [ProgId("MMADASet.MMPCCalc_Gen_Cuts")]
    public partial class MMPCCalc_Gen_Cuts : MMTabPage
    {
        public MMPCCalc_Gen_Cuts()
        {
            this.ViewModelType = typeof(MMPCCalc_Gen_Cuts_ViewModel);
            this.InitializeComponent();
        }
    }
}
