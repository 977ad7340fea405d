/*
 * Holds the view model type that MMPetrofrac_Advanc_Algori names. It has three read-only
 * properties, and each is backed by a static declaration that registers the property's name with
 * this type and a variable bound to a path under @main.Input. JMETH and ALGORITHM are exposed as
 * Picker with upper displayed case, while RMSOLJ sets only its path.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    public class MMPetrofrac_Advanc_Algori_ViewModel : MMTabPageViewModel
    {

        /// <summary>
        /// The registered name string is written to match the getter below it. The field is static,
        /// so all instances of this view model share one registration.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboJmeth_1_display_Property = CxvPropertyDeclaration.Register(
            "cboJmeth_1_display",
            typeof(MMPetrofrac_Advanc_Algori_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Picker,
                DataPath = "@main.Input.JMETH",
                DisplayedCase = CxsDisplayedCase.Upper
            });

        /// <summary>
        /// No setter is declared, and the value is read through GetValue with the shared
        /// declaration.
        /// </summary>
        public object cboJmeth_1_display
        {
            get { return GetValue(cboJmeth_1_display_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuRMSOLJ_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuRMSOLJ_var1",
            typeof(MMPetrofrac_Advanc_Algori_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.RMSOLJ"
            });

        /// <summary>
        /// This getter has the same read-only shape, bound to RMSOLJ, with no Picker or case
        /// settings.
        /// </summary>
        public object lbtuRMSOLJ_var1
        {
            get { return GetValue(lbtuRMSOLJ_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register(
            "MMComboBox1_var1",
            typeof(MMPetrofrac_Advanc_Algori_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Picker,
                DataPath = "@main.Input.ALGORITHM",
                DisplayedCase = CxsDisplayedCase.Upper
            });

        public object MMComboBox1_var1
        {
            get { return GetValue(MMComboBox1_var1_Property); }
        }

    }
}
