/*
 * Declares the visibility rules for a jacket results tab. Each registered CxvLogicalProperty
 * combines tests on input or CC Nodes data under @main. A matching read-only property returns that
 * rule's current value through GetValue. HeatCoolMode is computed directly from the jacket
 * heating, cooling and initial mode inputs, and it feeds the two grid visibility rules through
 * PropertyPath. OnUpdateData announces HeatCoolMode after each data update so those rules see the
 * new mode.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{    
    /// <summary>
    /// Derives from MMViewModel, whose GetValue and ExpandDataPathAndGet supply the rule values and
    /// the raw input data used here.
    /// </summary>
    public class MMRCSTR_Result_Jacket_ViewModel : MMViewModel
    {
        /// <summary>
        /// Single test against the view model's own HeatCoolMode, compared with the double 1.
        /// HeatCoolMode returns 1.0 when only heating is enabled, so a heating-only setup meets
        /// this test.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdJacketHeating_Visibility_Property = CxvPropertyDeclaration.Register(nameof(grdJacketHeating_Visibility), typeof(MMRCSTR_Result_Jacket_ViewModel), new CxvLogicalProperty
        {
            Tests = { new CxvLogicalTest { PropertyPath = "HeatCoolMode", Value = (double)1} },
            Operator = CxvLogicalOperator.OR
        });

        /// <summary>
        /// Mirror of the heating rule with value 0, which HeatCoolMode returns when only cooling is
        /// enabled. With one test, the outer OR adds nothing beyond this comparison.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdJacketCooling_Visibility_Property = CxvPropertyDeclaration.Register(nameof(grdJacketCooling_Visibility), typeof(MMRCSTR_Result_Jacket_ViewModel), new CxvLogicalProperty
        {
            Tests = { new CxvLogicalTest { PropertyPath = "HeatCoolMode", Value = (double)0 } },
            Operator = CxvLogicalOperator.OR
        });

        /// <summary>
        /// Nested group: the inner OR holds if JH_OPT equals any of the three listed options. The
        /// single outer test wraps that group, so the rule's result is the inner group's result.
        /// </summary>
        public static readonly CxvPropertyDeclaration JHOPT_Property = CxvPropertyDeclaration.Register(nameof(JHOPT), typeof(MMRCSTR_Result_Jacket_ViewModel), new CxvLogicalProperty
        {
            Tests = 
            { 
                new CxvLogicalTest{SubConditions = 
                {
                    new CxvLogicalTest { DataPath = "@main.Input.JH_OPT", Value = "MASS-BR", Operator = CxvLogicalOperator.Equal },
                    new CxvLogicalTest { DataPath = "@main.Input.JH_OPT", Value = "MOLE-BR", Operator = CxvLogicalOperator.Equal },
                    new CxvLogicalTest { DataPath = "@main.Input.JH_OPT", Value = "DUTY", Operator = CxvLogicalOperator.Equal } },
                    Operator = CxvLogicalOperator.OR } 
            },
            Operator = CxvLogicalOperator.OR
        });

        /// <summary>
        /// Same shape as the JHOPT rule, applied to JC_OPT instead of JH_OPT.
        /// </summary>
        public static readonly CxvPropertyDeclaration JCOPT_Property = CxvPropertyDeclaration.Register(
            nameof(JCOPT),
            typeof(MMRCSTR_Result_Jacket_ViewModel),
            new CxvLogicalProperty
            {
                Tests =
                {
                    new CxvLogicalTest
                    {
                        SubConditions =
                        {
                            new CxvLogicalTest { DataPath = "@main.Input.JC_OPT", Value = "MASS-BR", Operator = CxvLogicalOperator.Equal },
                            new CxvLogicalTest { DataPath = "@main.Input.JC_OPT", Value = "MOLE-BR", Operator = CxvLogicalOperator.Equal },
                            new CxvLogicalTest { DataPath = "@main.Input.JC_OPT", Value = "DUTY", Operator = CxvLogicalOperator.Equal }
                        },
                        Operator = CxvLogicalOperator.OR
                    }
                },
                Operator = CxvLogicalOperator.OR
            });

        /// <summary>
        /// Holds when either the AppliedTo test on the JHSTMSPC CC node succeeds or JKHETOPT equals
        /// DUTY.
        /// </summary>
        public static readonly CxvPropertyDeclaration Steam_Property = CxvPropertyDeclaration.Register(nameof(Steam), typeof(MMRCSTR_Result_Jacket_ViewModel), new CxvLogicalProperty
        {
            Tests =
            {
                new CxvLogicalTest
                {
                    SubConditions =
                    {
                        new CxvLogicalTest { DataPath = "@main.CC Nodes.JHSTMSPC", Value = "1", Operator = CxvLogicalOperator.AppliedTo },
                        new CxvLogicalTest { DataPath = "@main.Input.JKHETOPT", Value = "DUTY", Operator = CxvLogicalOperator.Equal }
                    },
                    Operator = CxvLogicalOperator.OR
                }
            },
            Operator = CxvLogicalOperator.OR
        });

        /// <summary>
        /// Adds a third alternative to the Steam conditions: an AppliedTo test of JKHETOPLM against
        /// HEAT. SteamMaximumDuty differs only in testing that entry against DUTY.
        /// </summary>
        public static readonly CxvPropertyDeclaration SteamLatentHeat_Property = CxvPropertyDeclaration.Register(nameof(SteamLatentHeat), typeof(MMRCSTR_Result_Jacket_ViewModel), new CxvLogicalProperty
        {
            Tests =
            {
                new CxvLogicalTest 
                { 
                    SubConditions =
                    {
                        new CxvLogicalTest { DataPath = "@main.CC Nodes.JHSTMSPC", Value = "1", Operator = CxvLogicalOperator.AppliedTo },
                        new CxvLogicalTest { DataPath = "@main.Input.JKHETOPT", Value = "DUTY", Operator = CxvLogicalOperator.Equal },
                        new CxvLogicalTest { DataPath = "@main.Input.JKHETOPLM", Value = "HEAT", Operator = CxvLogicalOperator.AppliedTo},
                    },
                    Operator = CxvLogicalOperator.OR
                }
            },
            Operator = CxvLogicalOperator.OR
        });

        public static readonly CxvPropertyDeclaration SteamMaximumDuty_Property = CxvPropertyDeclaration.Register(nameof(SteamMaximumDuty), typeof(MMRCSTR_Result_Jacket_ViewModel), new CxvLogicalProperty
        {
            Tests = 
            {
                new CxvLogicalTest
                {
                    SubConditions =
                    {
                        new CxvLogicalTest { DataPath = "@main.CC Nodes.JHSTMSPC", Value = "1", Operator = CxvLogicalOperator.AppliedTo },
                        new CxvLogicalTest { DataPath = "@main.Input.JKHETOPT", Value = "DUTY", Operator = CxvLogicalOperator.Equal },
                        new CxvLogicalTest { DataPath = "@main.Input.JKHETOPLM", Value = "DUTY", Operator = CxvLogicalOperator.AppliedTo },
                    },
                    Operator = CxvLogicalOperator.OR
                }
            },
            Operator = CxvLogicalOperator.OR
        });

        /// <summary>
        /// Single AppliedTo test on the JHMDTMP CC node; JCMDTMP below is the same test on JCMDTMP.
        /// </summary>
        public static readonly CxvPropertyDeclaration JHMDTMP_Property = CxvPropertyDeclaration.Register(nameof(JHMDTMP), typeof(MMRCSTR_Result_Jacket_ViewModel), new CxvLogicalProperty
        {
            Tests = { new CxvLogicalTest { DataPath = "@main.CC Nodes.JHMDTMP", Value = "1", Operator = CxvLogicalOperator.AppliedTo } },
            Operator = CxvLogicalOperator.OR
        });

        public static readonly CxvPropertyDeclaration JCMDTMP_Property = CxvPropertyDeclaration.Register(nameof(JCMDTMP), typeof(MMRCSTR_Result_Jacket_ViewModel), new CxvLogicalProperty
        {
            Tests = { new CxvLogicalTest { DataPath = "@main.CC Nodes.JCMDTMP", Value = "1", Operator = CxvLogicalOperator.AppliedTo } },
            Operator = CxvLogicalOperator.OR
        });

        /// <summary>
        /// Two top-level tests joined by OR: the JHLMTD node test, or JKHETOPT equal to DUTY.
        /// LMTDCooling repeats this with JCLMTD and JKCOLOPT.
        /// </summary>
        public static readonly CxvPropertyDeclaration LMTDHeating_Property = CxvPropertyDeclaration.Register(nameof(LMTDHeating), typeof(MMRCSTR_Result_Jacket_ViewModel), new CxvLogicalProperty
        {
            Tests = 
            {
                new CxvLogicalTest { DataPath = "@main.CC Nodes.JHLMTD", Value = "1", Operator = CxvLogicalOperator.AppliedTo },
                new CxvLogicalTest { DataPath = "@main.Input.JKHETOPT", Value = "DUTY", Operator = CxvLogicalOperator.Equal }
            },
            Operator = CxvLogicalOperator.OR
        });

        public static readonly CxvPropertyDeclaration LMTDCooling_Property = CxvPropertyDeclaration.Register(nameof(LMTDCooling), typeof(MMRCSTR_Result_Jacket_ViewModel), new CxvLogicalProperty
        {
            Tests = 
            {
                new CxvLogicalTest { DataPath = "@main.CC Nodes.JCLMTD", Value = "1", Operator = CxvLogicalOperator.AppliedTo },
                new CxvLogicalTest { DataPath = "@main.Input.JKCOLOPT", Value = "DUTY", Operator = CxvLogicalOperator.Equal }
            },
            Operator = CxvLogicalOperator.OR
        });

        /// <summary>
        /// The inner XOR holds when exactly one of the JHLMTD and JHMDTMP node tests succeeds, so
        /// both succeeding makes that group false. The outer OR still makes the rule true whenever
        /// JKHETOPT equals DUTY.
        /// </summary>
        public static readonly CxvPropertyDeclaration HeatXferHeating_Property = CxvPropertyDeclaration.Register(nameof(HeatXferHeating), typeof(MMRCSTR_Result_Jacket_ViewModel), new CxvLogicalProperty
        {
            Tests =
            {
                new CxvLogicalTest
                {
                    SubConditions =
                    {
                        new CxvLogicalTest { DataPath = "@main.CC Nodes.JHLMTD", Value = "1", Operator = CxvLogicalOperator.AppliedTo },
                        new CxvLogicalTest { DataPath = "@main.CC Nodes.JHMDTMP", Value = "1", Operator = CxvLogicalOperator.AppliedTo }
                    },
                    Operator = CxvLogicalOperator.XOR
                },
                new CxvLogicalTest { DataPath = "@main.Input.JKHETOPT", Value = "DUTY", Operator = CxvLogicalOperator.Equal }
            },
            Operator = CxvLogicalOperator.OR
        });

        /// <summary>
        /// Same as HeatXferHeating, using JCLMTD, JCMDTMP and JKCOLOPT.
        /// </summary>
        public static readonly CxvPropertyDeclaration HeatXferCooling_Property = CxvPropertyDeclaration.Register(nameof(HeatXferCooling), typeof(MMRCSTR_Result_Jacket_ViewModel), new CxvLogicalProperty
        {
            Tests =
            {
                new CxvLogicalTest
                {
                    SubConditions =
                    {
                        new CxvLogicalTest { DataPath = "@main.CC Nodes.JCLMTD", Value = "1", Operator = CxvLogicalOperator.AppliedTo },
                        new CxvLogicalTest { DataPath = "@main.CC Nodes.JCMDTMP", Value = "1", Operator = CxvLogicalOperator.AppliedTo }
                    },
                    Operator = CxvLogicalOperator.XOR
                },
                new CxvLogicalTest { DataPath = "@main.Input.JKCOLOPT", Value = "DUTY", Operator = CxvLogicalOperator.Equal }
            },
            Operator = CxvLogicalOperator.OR
        });

        /// <summary>
        /// Runs the base update first, then raises a change for HeatCoolMode. HeatCoolMode has no
        /// registered declaration and is computed on read, so bindings and the PropertyPath tests
        /// above must be told to re-read it.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            OnPropertyChanged(nameof(HeatCoolMode));
        }

        /// <summary>
        /// Works out the active jacket mode from the inputs each time it is read. It gives 1.0 for
        /// heating and 0.0 for cooling. When both are enabled and JKINITMODE is set, it gives that
        /// integer; when neither is enabled, it gives null.
        /// </summary>
        public object HeatCoolMode
        {
            get
            {
                // Comparing with == true treats a null conversion result the same as false, so a
                // missing or unconvertible mode value counts as not enabled.
                bool? jheatAvailable = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.JKHETMODE", "value"));
                bool? jcoolAvailable = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.JKCOLMODE", "value"));

                // With both modes on, JKINITMODE decides the mode. Example: heating true, cooling
                // true and JKINITMODE not convertible to an integer gives 1.0.
                if (jheatAvailable == true && jcoolAvailable == true)
                {
                    // Returned boxed as an Int32, not as a double like the other branches.
                    int? mMode = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.JKINITMODE", "value"));
                    if (mMode.HasValue)
                        return mMode;
                    // Heating value used when JKINITMODE yields no integer.
                    return (double)1;
				}
                else if (jheatAvailable == true)
                    return (double)1;
                else if (jcoolAvailable == true)
                    return (double)0;
                else
                    return null;
            }
        }

        /// <summary>
        /// Each property from here down returns the current value of the declaration registered
        /// above under the same name; none of them has a setter.
        /// </summary>
        public object grdJacketHeating_Visibility { get { return GetValue(grdJacketHeating_Visibility_Property); } }

        public object grdJacketCooling_Visibility { get { return GetValue(grdJacketCooling_Visibility_Property); } }

        public object JHOPT { get { return GetValue(JHOPT_Property); } }

        public object JCOPT { get { return GetValue(JCOPT_Property); } }

        public object Steam { get { return GetValue(Steam_Property); } }

        public object SteamLatentHeat { get { return GetValue(SteamLatentHeat_Property); } }

        public object SteamMaximumDuty { get { return GetValue(SteamMaximumDuty_Property); } }

        public object JHMDTMP { get { return GetValue(JHMDTMP_Property); } }

        public object JCMDTMP { get { return GetValue(JCMDTMP_Property); } }

        public object LMTDHeating { get { return GetValue(LMTDHeating_Property); } }

        public object LMTDCooling { get { return GetValue(LMTDCooling_Property); } }

        public object HeatXferHeating { get { return GetValue(HeatXferHeating_Property); } }

        public object HeatXferCooling { get { return GetValue(HeatXferCooling_Property); } }
    }
}
