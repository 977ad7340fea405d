/*
 * Backs the Radfrac PumInp Heatst tab page with a two-property view model. The properties are
 * bound to the @id of QSTREAM_IN and QSTREAM_OUT under @main.Input, and each is exposed as a
 * CxsEnum value. The page constructor assigns this view model type before loading its XAML.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_PumInp_Heatst_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Both properties here set ExposeAs to CxsEnum, which the variable properties in the other
        /// files leave unset.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboQstream_In_display_Property = CxvPropertyDeclaration.Register("cboQstream_In_display", typeof (MMRadfrac_PumInp_Heatst_ViewModel), new CxvVariableProperty() {ExposeAs = CxvVariableTypeCode.CxsEnum, DataPath = "@main.Input.QSTREAM_IN.@id"});

        public object cboQstream_In_display => this.GetValue(cboQstream_In_display_Property);

        public static readonly CxvPropertyDeclaration cboQstream_out_display_Property = CxvPropertyDeclaration.Register("cboQstream_out_display", typeof (MMRadfrac_PumInp_Heatst_ViewModel), new CxvVariableProperty() {ExposeAs = CxvVariableTypeCode.CxsEnum, DataPath = "@main.Input.QSTREAM_OUT.@id"});

        public object cboQstream_out_display => this.GetValue(cboQstream_out_display_Property);
    }

    [ProgId("MMRadfrac.MMRadfrac_PumInp_Heatst")]
    public partial class MMRadfrac_PumInp_Heatst : MMTabPage
    {
        public MMRadfrac_PumInp_Heatst()
        {
            this.ViewModelType = typeof (MMRadfrac_PumInp_Heatst_ViewModel);
            this.InitializeComponent();
        }
    }
}
