/*
 * Binds a tab page to the .@id entries of PA_QS_OUT and PA_QS_IN under @main.Input, both exposed
 * as VarArray2, and creates that page with this view model type.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using System.Data;
    using System.Windows;
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization;
    using BelneLia.CydaRa.CxsViewModel;

    /// <summary>
    /// Interaction logic for mmpetrofrac_puminp_heatst.xaml
    /// </summary>
    public class MMPetrofrac_PumInp_Heatst_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Both declarations expose their input entry as VarArray2, and their getters only read,
        /// with no setters.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboQstream_out_display_Property = CxvPropertyDeclaration.Register(nameof(MMPetrofrac_PumInp_Heatst_ViewModel.cboQstream_out_display), typeof(MMPetrofrac_PumInp_Heatst_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.VarArray2, DataPath = "@main.Input.PA_QS_OUT.@id" });
        public object cboQstream_out_display { get { return this.GetValue(cboQstream_out_display_Property); } }
        public static readonly CxvPropertyDeclaration cboQstream_In_display_Property = CxvPropertyDeclaration.Register(nameof(MMPetrofrac_PumInp_Heatst_ViewModel.cboQstream_In_display), typeof(MMPetrofrac_PumInp_Heatst_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.VarArray2, DataPath = "@main.Input.PA_QS_IN.@id" });
        public object cboQstream_In_display { get { return this.GetValue(cboQstream_In_display_Property); } }

        public MMPetrofrac_PumInp_Heatst_ViewModel()
        {
        }
    }

    [ProgId("MMPetrofrac.MMPetrofrac_PumInp_Heatst")]
    public partial class MMPetrofrac_PumInp_Heatst : MMTabPage
    {
        public MMPetrofrac_PumInp_Heatst()
        {
            // This follows the same order as MMPetrofrac_PumInp, setting the view model type
            // before InitializeComponent, though this page derives from MMTabPage rather than
            // MMTabTemplate.
            this.ViewModelType = typeof(MMPetrofrac_PumInp_Heatst_ViewModel);
            this.InitializeComponent();
        }
    }
}
