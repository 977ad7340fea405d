/*
 * Holds the state behind the reboiler dynamic tab: each read-only property returns GetValue on a
 * static CxvPropertyDeclaration registered with the property's nameof and this type. Variable
 * properties bind a path under @main.Input and are enabled by a logical test on a path under
 * @main.CC Nodes, while the group box carries only such a test. The combo property maps five
 * display options onto string values of one input variable, REB_HEATOPT.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using System.Windows;

    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.WpfControls.Engineering;

    using Microsoft.Practices.Unity;

    public class MMRadfrac_Dynam_Reb_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Getter only: the value comes from GetValue with the matching declaration, so callers
        /// cannot assign it through this property.
        /// </summary>
        public object fraDynHTSpec_state
        {
            get
            {
                return GetValue(fraDynHTSpec_state_Property);
            }
        }

        /// <summary>
        /// Registered as a group box with no DataPath of its own; only its enabled state is driven,
        /// by the test at SHT1F1.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraDynHTSpec_state_Property =
            CxvPropertyDeclaration.Register(
                nameof(fraDynHTSpec_state),
                typeof(MMRadfrac_Dynam_Reb_ViewModel),
                new CxvGroupBoxProperty
                {
					IsEnabledCondition = new CxvLogicalTest
					{
						DataPath = "@main.CC Nodes.SHT1F1"
					}

                });

        public object lbtuLambda_lambda
        {
            get
            {
                return GetValue(lbtuLambda_lambda_Property);
            }
        }

        /// <summary>
        /// The registration name comes from nameof, so renaming the property keeps it in step with
        /// its declaration; the value binds REB_LAMBDA and is enabled by the CCLAMBDAR test.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuLambda_lambda_Property =
            CxvPropertyDeclaration.Register(
                nameof(lbtuLambda_lambda),
                typeof(MMRadfrac_Dynam_Reb_ViewModel),
                new CxvVariableProperty
                {
					DataPath = "@main.Input.REB_LAMBDA",
					IsEnabledCondition = new CxvLogicalTest
					{
						DataPath = "@main.CC Nodes.CCLAMBDAR"
					}

                });

        public object lbtuHoldup_rholdup_med
        {
            get
            {
                return GetValue(lbtuHoldup_rholdup_med_Property);
            }
        }

        /// <summary>
        /// Same shape as the lambda entry: input path RHOLDUP_MED, enable test CCMASSR.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuHoldup_rholdup_med_Property =
            CxvPropertyDeclaration.Register(
                nameof(lbtuHoldup_rholdup_med),
                typeof(MMRadfrac_Dynam_Reb_ViewModel),
                new CxvVariableProperty
                {
					DataPath = "@main.Input.RHOLDUP_MED",
					IsEnabledCondition = new CxvLogicalTest
					{
						DataPath = "@main.CC Nodes.CCMASSR"
					}

                });

        public object lbtuDynHTCpmed_reb_cpmed
        {
            get
            {
                return GetValue(lbtuDynHTCpmed_reb_cpmed_Property);
            }
        }

        /// <summary>
        /// Binds REB_CPMED, and the CCHEATCPR test governs whether it is enabled.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDynHTCpmed_reb_cpmed_Property =
            CxvPropertyDeclaration.Register(
                nameof(lbtuDynHTCpmed_reb_cpmed),
                typeof(MMRadfrac_Dynam_Reb_ViewModel),
                new CxvVariableProperty
                {
					DataPath = "@main.Input.REB_CPMED",
					IsEnabledCondition = new CxvLogicalTest
					{
						DataPath = "@main.CC Nodes.CCHEATCPR"
					}

                });

        public object lbtuDynHTTappr_reb_tappr
        {
            get
            {
                return GetValue(lbtuDynHTTappr_reb_tappr_Property);
            }
        }

        /// <summary>
        /// Binds REB_TAPPR, enabled by the CCTAPPRR test.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDynHTTappr_reb_tappr_Property =
            CxvPropertyDeclaration.Register(
                nameof(lbtuDynHTTappr_reb_tappr),
                typeof(MMRadfrac_Dynam_Reb_ViewModel),
                new CxvVariableProperty
                {
					DataPath = "@main.Input.REB_TAPPR",
					IsEnabledCondition = new CxvLogicalTest
					{
						DataPath = "@main.CC Nodes.CCTAPPRR"
					}

                });

        public object lbtuDynHTTmed_reb_tmed
        {
            get
            {
                return GetValue(lbtuDynHTTmed_reb_tmed_Property);
            }
        }

        /// <summary>
        /// Binds REB_TMED, enabled by the CCTMEDR test.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDynHTTmed_reb_tmed_Property =
            CxvPropertyDeclaration.Register(
                nameof(lbtuDynHTTmed_reb_tmed),
                typeof(MMRadfrac_Dynam_Reb_ViewModel),
                new CxvVariableProperty
                {
					DataPath = "@main.Input.REB_TMED",
					IsEnabledCondition = new CxvLogicalTest
					{
						DataPath = "@main.CC Nodes.CCTMEDR"
					}

                });

        public object cboDynHTOpt_MultiMap
        {
            get
            {
                return GetValue(cboDynHTOpt_MultiMap_Property);
            }
        }

        /// <summary>
        /// Unlike the others, this property has no single DataPath: it lists variables and options,
        /// and a chosen option sets each variable named in its Values.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboDynHTOpt_MultiMap_Property =
            CxvPropertyDeclaration.Register(
                nameof(cboDynHTOpt_MultiMap),
                typeof(MMRadfrac_Dynam_Reb_ViewModel),
                new CxvMultiMapProperty
                {
					Variables =
					{
						new CxvMultiMapVariable
						{
							// Each option's Variable string refers to this Name, so the two must
							// stay identical; DataPath is where the chosen option's value is
							// bound.
							Name = "cboDynHTOpt_reb_heatopt",
							DataPath = "@main.Input.REB_HEATOPT"
						}
					},
					Options =
					{
						new CxvMultiMapOption
						{
							// Display is the text shown, while Value is the option's own
							// identifier, separate from the string set on the variable.
							Display = "Constant duty",
							DisplayResourceKey = "MMRadfrac_Dynam_Reb_ViewModel__CxvMultiMapOption_Display_Constant_duty",
							Value = "cboDynHTOpt_MultiMapOption_1",
							Values =
							{
								new CxvMultiMapValue
								{
									// Example: picking the first option sets
									// cboDynHTOpt_reb_heatopt, and through it
									// @main.Input.REB_HEATOPT, to CONST-DUTY.
									Variable = "cboDynHTOpt_reb_heatopt",
									Value = "CONST-DUTY"
								}
							}
						},
						new CxvMultiMapOption
						{
							Display = "Constant  temperature",
							DisplayResourceKey = "MMRadfrac_Dynam_Reb_ViewModel__CxvMultiMapOption_Display_Constant__temperature",
							Value = "cboDynHTOpt_MultiMapOption_2",
							Values =
							{
								new CxvMultiMapValue
								{
									Variable = "cboDynHTOpt_reb_heatopt",
									Value = "CONST-TEMP"
								}
							}
						},
						new CxvMultiMapOption
						{
							Display = "LMTD",
							DisplayResourceKey = "MMRadfrac_Dynam_Reb_ViewModel__CxvMultiMapOption_Display_LMTD",
							Value = "cboDynHTOpt_MultiMapOption_3",
							Values =
							{
								new CxvMultiMapValue
								{
									// Here the option text and the stored value are the same,
									// LMTD.
									Variable = "cboDynHTOpt_reb_heatopt",
									Value = "LMTD"
								}
							}
						},
						new CxvMultiMapOption
						{
							Display = "Condensing",
							DisplayResourceKey = "MMRadfrac_Dynam_Reb_ViewModel__CxvMultiMapOption_Display_Condensing",
							Value = "cboDynHTOpt_MultiMapOption_4",
							Values =
							{
								new CxvMultiMapValue
								{
									Variable = "cboDynHTOpt_reb_heatopt",
									Value = "CONDENSING"
								}
							}
						},
						new CxvMultiMapOption
						{
							Display = "Dynamic",
							DisplayResourceKey = "MMRadfrac_Dynam_Reb_ViewModel__CxvMultiMapOption_Display_Dynamic",
							Value = "cboDynHTOpt_MultiMapOption_5",
							Values =
							{
								new CxvMultiMapValue
								{
									// This is the last of five options; adding one means a new
									// CxvMultiMapOption with its own Value id and a Values entry
									// for the same variable.
									Variable = "cboDynHTOpt_reb_heatopt",
									Value = "DYNAMIC"
								}
							}
						}
					}

                });
    }
}
