/*
 * Backs a tab page with a Yes/No combo box that writes @main.Input.SKIP_INIT and two plain fields
 * bound to @main.Input.MAXIPASS and @main.Input.TOLINI. The constructor sets the view model type
 * before InitializeComponent. Each getter returns GetValue on its registered declaration.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    /// <summary>
    /// Interaction logic for MMEOConv_SimIni_SMtoEO.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMEOConv.MMEOConv_SimIni_SMtoEO")]
    public partial class MMEOConv_SimIni_SMtoEO : MMTabPage
    {
        public MMEOConv_SimIni_SMtoEO()
        {
            this.ViewModelType = typeof(MMEOConv_SimIni_SMtoEO_ViewModel);
            this.InitializeComponent();
        }
    }

    public class MMEOConv_SimIni_SMtoEO_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each option pairs a label, which has a resource key for localization, with an internal
        /// option value and the string written to SKIP_INIT. Choosing Yes stores YES, and choosing
        /// No stores NO.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(@"MMComboBox1_MultiMap", typeof(MMEOConv_SimIni_SMtoEO_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        // The options refer to this variable by this Name, so renaming it means
                        // changing every CxvMultiMapValue.Variable to match.
                        Name = @"MMComboBox1_var1",
                        DataPath = @"@main.Input.SKIP_INIT"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // This Value string only identifies the option inside the combo box; the
                        // data actually stored comes from Values.
                        Display = @"Yes", DisplayResourceKey = @"MMEOConv_SimIni_SMtoEO_ViewModel__CxvMultiMapOption_Display_Yes", Value = @"MMComboBox1_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = @"MMComboBox1_var1", Value = @"YES" }
                        }
                    }
                    ,new CxvMultiMapOption
                    {
                        Display = @"No", DisplayResourceKey = @"MMEOConv_SimIni_SMtoEO_ViewModel__CxvMultiMapOption_Display_No", Value = @"MMComboBox1_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = @"MMComboBox1_var1", Value = @"NO" }
                        }
                    }
                }
            }
        );

        /// <summary>
        /// Both remaining fields are plain variable bindings with only a DataPath, so no option
        /// mapping, case or boolean conversion applies.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register(@"MMSpinBox3_var1", typeof(MMEOConv_SimIni_SMtoEO_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.Input.MAXIPASS" });

        public static readonly CxvPropertyDeclaration lbtuStep_var1_Property = CxvPropertyDeclaration.Register(@"lbtuStep_var1", typeof(MMEOConv_SimIni_SMtoEO_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.Input.TOLINI" });

        public object MMComboBox1_MultiMap
        {
            get { return this.GetValue(MMComboBox1_MultiMap_Property); }
        }

        public object MMSpinBox3_var1
        {
            get { return this.GetValue(MMSpinBox3_var1_Property); }
        }

        public object lbtuStep_var1
        {
            get { return this.GetValue(lbtuStep_var1_Property); }
        }
    }
}
