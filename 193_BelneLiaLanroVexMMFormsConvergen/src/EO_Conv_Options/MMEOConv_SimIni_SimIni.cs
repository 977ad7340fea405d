/*
 * Backs a tab page of six fields bound directly to the input entries PRINT_LEVEL, NACCELERATE,
 * WAIT, MAXIT, QMIN and QMAX. Every registration is a CxvVariableProperty with only a DataPath, so
 * no case, boolean or option mapping is applied. Every getter returns GetValue on its declaration,
 * and the constructor sets the view model type before InitializeComponent.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    /// <summary>
    /// Interaction logic for MMEOConv_SimIni_SimIni.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMEOConv.MMEOConv_SimIni_SimIni")]
    public partial class MMEOConv_SimIni_SimIni : MMTabPage
    {
        public MMEOConv_SimIni_SimIni()
        {
            this.ViewModelType = typeof(MMEOConv_SimIni_SimIni_ViewModel);
            this.InitializeComponent();
        }
    }

    public class MMEOConv_SimIni_SimIni_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each declaration is registered under the same name as its getter below, against this
        /// view model type.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox2_display_Property = CxvPropertyDeclaration.Register(@"MMSpinBox2_display", typeof(MMEOConv_SimIni_SimIni_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.Input.PRINT_LEVEL" });

        public static readonly CxvPropertyDeclaration MMSpinBox1_display_Property = CxvPropertyDeclaration.Register(@"MMSpinBox1_display", typeof(MMEOConv_SimIni_SimIni_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.Input.NACCELERATE" });

        public static readonly CxvPropertyDeclaration spnWait_display_Property = CxvPropertyDeclaration.Register(@"spnWait_display", typeof(MMEOConv_SimIni_SimIni_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.Input.WAIT" });

        public static readonly CxvPropertyDeclaration spnMaxit_display_Property = CxvPropertyDeclaration.Register(@"spnMaxit_display", typeof(MMEOConv_SimIni_SimIni_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.Input.MAXIT" });

        /// <summary>
        /// QMIN and QMAX are bound as separate entries, and this view model does not compare them.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuQmin_display_Property = CxvPropertyDeclaration.Register(@"lbtuQmin_display", typeof(MMEOConv_SimIni_SimIni_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.Input.QMIN" });

        public static readonly CxvPropertyDeclaration lbtuQmax_display_Property = CxvPropertyDeclaration.Register(@"lbtuQmax_display", typeof(MMEOConv_SimIni_SimIni_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.Input.QMAX" });

        /// <summary>
        /// The getters are read-only and return the declaration's value as object, so callers must
        /// cast or unwrap it themselves.
        /// </summary>
        public object MMSpinBox2_display
        {
            get { return this.GetValue(MMSpinBox2_display_Property); }
        }

        public object MMSpinBox1_display
        {
            get { return this.GetValue(MMSpinBox1_display_Property); }
        }

        public object spnWait_display
        {
            get { return this.GetValue(spnWait_display_Property); }
        }

        public object spnMaxit_display
        {
            get { return this.GetValue(spnMaxit_display_Property); }
        }

        public object lbtuQmin_display
        {
            get { return this.GetValue(lbtuQmin_display_Property); }
        }

        public object lbtuQmax_display
        {
            get { return this.GetValue(lbtuQmax_display_Property); }
        }
    }
}
