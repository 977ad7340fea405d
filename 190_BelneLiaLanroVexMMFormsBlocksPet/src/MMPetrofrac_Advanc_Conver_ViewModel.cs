/*
 * Holds the view model type that MMPetrofrac_Advanc_Conver names for its page. It has seven
 * read-only properties, and each reads through GetValue on a static registration bound under
 * @main.Input. Four of them are Picker variables with upper displayed case, covering NUTTER_CORR,
 * INIT_OPTION, DAMPING and METHOD. Two set only a data path, for MAXIT and TOL. The last is a
 * multi-map that ties two listed options to values of KOCH_CORR.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    public class MMPetrofrac_Advanc_Conver_ViewModel : MMTabPageViewModel
    {

        /// <summary>
        /// The declaration is registered under the same name as its getter. DataPath selects
        /// NUTTER_CORR in the main input, and the Picker exposure and upper displayed case match
        /// the other pickers here.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property = CxvPropertyDeclaration.Register(
            "MMComboBox2_var1",
            typeof(MMPetrofrac_Advanc_Conver_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Picker,
                DataPath = "@main.Input.NUTTER_CORR",
                DisplayedCase = CxsDisplayedCase.Upper
            });

        /// <summary>
        /// This property is read-only because it has no setter, so its value comes from GetValue on
        /// the static declaration above.
        /// </summary>
        public object MMComboBox2_var1
        {
            get { return GetValue(MMComboBox2_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration cboInitOption_display_Property = CxvPropertyDeclaration.Register(
            "cboInitOption_display",
            typeof(MMPetrofrac_Advanc_Conver_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Picker,
                DataPath = "@main.Input.INIT_OPTION",
                DisplayedCase = CxsDisplayedCase.Upper
            });

        public object cboInitOption_display
        {
            get { return GetValue(cboInitOption_display_Property); }
        }

        /// <summary>
        /// This declaration uses CxvMultiMapProperty instead of a single variable. Variables names
        /// the data items involved, and Options lists each choice with its display text, resource
        /// key, option value and the variable values it pairs with.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(
            "MMComboBox1_MultiMap",
            typeof(MMPetrofrac_Advanc_Conver_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        // This Name is what each option's Values entries cite in their Variable
                        // string, which links them to KOCH_CORR. The Variable strings below repeat
                        // it exactly.
                        Name = "MMComboBox1_var1",
                        DataPath = "@main.Input.KOCH_CORR"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                         // Worked case: the option with Value MMComboBox1_MultiMapOption_1, shown
                         // as Bulletin 960, pairs MMComboBox1_var1 (KOCH_CORR) with B960. The
                         // second option, MMComboBox1_MultiMapOption_2, pairs the same variable
                         // with B960-1.
                         Display = "Bulletin 960",
                         DisplayResourceKey = "MMPetrofrac_Advanc_Conver_ViewModel__CxvMultiMapOption_Display_Bulletin_960",
                         Value = "MMComboBox1_MultiMapOption_1",
                         Values =
                         {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox1_var1",
                                Value = "B960"
                            }
                         }
                    },
                    new CxvMultiMapOption
                    {
                         Display = "Bulletin 960-1",
                         DisplayResourceKey = "MMPetrofrac_Advanc_Conver_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1",
                         Value = "MMComboBox1_MultiMapOption_2",
                         Values =
                         {
                            new CxvMultiMapValue
                            {
                                // The two option values differ only by the -1 suffix, so each
                                // option maps to its own KOCH_CORR value.
                                Variable = "MMComboBox1_var1",
                                Value = "B960-1"
                            }
                         }
                    }
                }
            });

        /// <summary>
        /// The registered multi-map is returned through GetValue, the same way the single-variable
        /// properties are read.
        /// </summary>
        public object MMComboBox1_MultiMap
        {
            get { return GetValue(MMComboBox1_MultiMap_Property); }
        }

        /// <summary>
        /// DAMPING uses the same Picker and upper-case settings as the other combo-box variables in
        /// this class.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboDamping_display_Property = CxvPropertyDeclaration.Register(
            "cboDamping_display",
            typeof(MMPetrofrac_Advanc_Conver_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Picker,
                DataPath = "@main.Input.DAMPING",
                DisplayedCase = CxsDisplayedCase.Upper
            });

        public object cboDamping_display
        {
            get { return GetValue(cboDamping_display_Property); }
        }

        public static readonly CxvPropertyDeclaration cboConvgMeth_method_Property = CxvPropertyDeclaration.Register(
            "cboConvgMeth_method",
            typeof(MMPetrofrac_Advanc_Conver_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Picker,
                DataPath = "@main.Input.METHOD",
                DisplayedCase = CxsDisplayedCase.Upper
            });

        public object cboConvgMeth_method
        {
            get { return GetValue(cboConvgMeth_method_Property); }
        }

        /// <summary>
        /// MAXIT here and TOL below set only a DataPath, so ExposeAs and DisplayedCase stay at
        /// whatever CxvVariableProperty has when they are not assigned.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnMaxItrn_maxit_Property = CxvPropertyDeclaration.Register(
            "spnMaxItrn_maxit",
            typeof(MMPetrofrac_Advanc_Conver_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.MAXIT"
            });

        public object spnMaxItrn_maxit
        {
            get { return GetValue(spnMaxItrn_maxit_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuConvgTolrnc_tol_Property = CxvPropertyDeclaration.Register(
            "lbtuConvgTolrnc_tol",
            typeof(MMPetrofrac_Advanc_Conver_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.TOL"
            });

        public object lbtuConvgTolrnc_tol
        {
            get { return GetValue(lbtuConvgTolrnc_tol_Property); }
        }

    }
}
