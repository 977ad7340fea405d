/*
 * Declares a tab page whose constructor records MMParam_Pair_Input_Param_ViewModel as its view
 * model type and then loads its XAML-defined content.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Electrolyte_Pair
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interaction logic for MMParam_Pair_Input_Param.xaml
    /// </summary>
    [ProgId("MMParam_Pair.MMParam_Pair_Input_Param")]
    public partial class MMParam_Pair_Input_Param : MMControls.MMTabPage
    {
        public MMParam_Pair_Input_Param()
        {
            this.ViewModelType = typeof(MMParam_Pair_Input_Param_ViewModel);

            InitializeComponent();
        }
    }
}
