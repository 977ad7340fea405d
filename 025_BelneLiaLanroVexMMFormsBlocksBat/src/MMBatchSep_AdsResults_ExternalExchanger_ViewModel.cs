/*
 * View model for the external exchanger tab, exposing one property computed in code and many
 * rule-based properties for binding. HeatCoolMode is derived on each read from two input flags and
 * a shared setting, and OnUpdateData announces a change to it after every data update. Every other
 * public property is a getter over a CxvPropertyDeclaration registered statically with a
 * CxvLogicalProperty, whose tests compare a data path or HeatCoolMode with a constant. Only the
 * two grid visibility rules depend on HeatCoolMode; the rest read node and input paths directly.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls.Ads;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    public class MMBatchSep_AdsResults_ExternalExchanger_ViewModel : MMViewModel
    {
        /// <summary>
        /// HeatCoolMode is stored nowhere, so this notification after the base update is what
        /// prompts bindings to read it again, including the visibility tests that name it as their
        /// PropertyPath.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            OnPropertyChanged("HeatCoolMode");
        }

        // 0 =HX_MODE_COOLING, 1=HX_MODE_HEATING
        public object HeatCoolMode
        {
            // Returns 1.0 when only the heating flag is true, 0.0 when only the cooling flag is
            // true, and null when neither is. With both true the shared ExternalHXMode element
            // decides, converted to double; if that element or its value is null the result falls
            // back to 1.0.
            get
            {
                var extHXHeating = CxsConverter.ValueToBoolean(this.ExpandDataPathAndGet("@main.Input.EXTHXHEATING", "value"));
                var extHXCooling = CxsConverter.ValueToBoolean(this.ExpandDataPathAndGet("@main.Input.EXTHXCOOLING", "value"));
                if (extHXHeating == true)
                {
                    if (extHXCooling == true)
                    {
                        // Example: both flags true and ExternalHXMode holding 0 gives 0.0, so the
                        // cooling grid rule matches and the heating one does not.
                        var ret = this.AdbGetElement("@main.SharedData.ExternalHXMode", AdbTopProvider);
                        if (ret != null && ret.value != null) return CxsConverter.ValueToDouble(ret.value);
                    }
                    return 1.0;
                }
                if (extHXCooling == true) return 0.0;
                // Null equals neither 1.0 nor 0.0, the two values the grid visibility rules
                // compare against.
                return null;

            }
        }

        #region Grid Visibility

        /// <summary>
        /// Heating grid rule: a single test comparing HeatCoolMode with 1.0, the result for heating
        /// alone and the fallback when both flags are set; with one test the Or has nothing to
        /// combine.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdExtHXHeating_Visibility_Property = CxvPropertyDeclaration.Register(
            nameof(grdExtHXHeating_Visibility), typeof(MMBatchSep_AdsResults_ExternalExchanger_ViewModel),
            new CxvLogicalProperty()
            {
                Tests =
                       {
                        new CxvLogicalTest() { Value = 1.0, PropertyPath = nameof(HeatCoolMode)},
                        },
                Operator = CxvLogicalOperator.Or,
            });

        /// <summary>
        /// Register receives nameof of this property, so renaming it keeps the declaration and the
        /// property name matched; the same holds for every getter below.
        /// </summary>
        public object grdExtHXHeating_Visibility
        {
            get { return GetValue(grdExtHXHeating_Visibility_Property); }
        }

        /// <summary>
        /// Cooling grid rule: matches HeatCoolMode of 0.0, which the getter returns for cooling
        /// alone or for both flags with ExternalHXMode at 0.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdExtHXCooling_Visibility_Property = CxvPropertyDeclaration.Register(
            nameof(grdExtHXCooling_Visibility), typeof(MMBatchSep_AdsResults_ExternalExchanger_ViewModel),
            new CxvLogicalProperty()
            {
                Tests =
                       {
                        new CxvLogicalTest() { Value = 0.0, PropertyPath = nameof(HeatCoolMode)},
                        },
                Operator = CxvLogicalOperator.Or,
            });

        public object grdExtHXCooling_Visibility
        {
            get { return GetValue(grdExtHXCooling_Visibility_Property); }
        }

        #endregion

        /// <summary>
        /// One outer test whose two subconditions are joined by Or: node XHSTMSPC equal to "1", or
        /// input XH_OPT equal to the string DUTY.
        /// </summary>
        public static readonly CxvPropertyDeclaration Steam_Property = CxvPropertyDeclaration.Register(
            nameof(Steam), typeof(MMBatchSep_AdsResults_ExternalExchanger_ViewModel),
            new CxvLogicalProperty()
            {
                Tests =
                    {
                        new CxvLogicalTest() { SubConditions =  { new CxvLogicalTest() { DataPath = "@main.CC Nodes.XHSTMSPC", Value="1", Operator = CxvLogicalOperator.Equal}, new CxvLogicalTest() { DataPath = "@main.Input.XH_OPT", Value="DUTY", Operator = CxvLogicalOperator.StringEqual}},
                                               Operator = CxvLogicalOperator.Or},

                    },
            });

        public object Steam { get { return GetValue(Steam_Property); } }

        /// <summary>
        /// Node XHLMTD equal to "1" or XH_OPT equal to DUTY; the cooling rule below has the same
        /// shape.
        /// </summary>
        public static readonly CxvPropertyDeclaration LMTDHeating_Property = CxvPropertyDeclaration.Register(
            nameof(LMTDHeating), typeof(MMBatchSep_AdsResults_ExternalExchanger_ViewModel),
            new CxvLogicalProperty()
            {
                Tests =
                    {
                        new CxvLogicalTest() { DataPath = "@main.CC Nodes.XHLMTD", Value="1", Operator = CxvLogicalOperator.Equal},
                        new CxvLogicalTest() { DataPath = "@main.Input.XH_OPT", Value="DUTY", Operator = CxvLogicalOperator.StringEqual},

                    },
                Operator = CxvLogicalOperator.Or,
            });

        public object LMTDHeating { get { return GetValue(LMTDHeating_Property); } }


        /// <summary>
        /// Mirror of the heating rule, reading XCLMTD and XC_OPT instead.
        /// </summary>
        public static readonly CxvPropertyDeclaration LMTDCooling_Property = CxvPropertyDeclaration.Register(
            nameof(LMTDCooling), typeof(MMBatchSep_AdsResults_ExternalExchanger_ViewModel),
            new CxvLogicalProperty()
            {
                Tests =
                    {
                        new CxvLogicalTest() { DataPath = "@main.CC Nodes.XCLMTD", Value="1", Operator = CxvLogicalOperator.Equal},
                        new CxvLogicalTest() { DataPath = "@main.Input.XC_OPT", Value="DUTY", Operator = CxvLogicalOperator.StringEqual},

                    },
                Operator = CxvLogicalOperator.Or,
            });

        public object LMTDCooling { get { return GetValue(LMTDCooling_Property); } }

        /// <summary>
        /// Xor makes the subcondition true when exactly one of XHLMTD and XHMDTMP is "1". Example:
        /// both at "1" fails the Xor, so the result then rests on XH_OPT being DUTY; XHLMTD "1"
        /// with XHMDTMP "0" passes whatever XH_OPT holds.
        /// </summary>
        public static readonly CxvPropertyDeclaration HeatXferHeating_Property = CxvPropertyDeclaration.Register(
            nameof(HeatXferHeating), typeof(MMBatchSep_AdsResults_ExternalExchanger_ViewModel),
            new CxvLogicalProperty()
            {
                Tests =
                    {
                        new CxvLogicalTest() { SubConditions = { new CxvLogicalTest() { DataPath = "@main.CC Nodes.XHLMTD", Value="1", Operator = CxvLogicalOperator.Equal}, new CxvLogicalTest() { DataPath = "@main.CC Nodes.XHMDTMP", Value="1", Operator = CxvLogicalOperator.Equal}},

                                               Operator = CxvLogicalOperator.Xor},
                        new CxvLogicalTest() { DataPath = "@main.Input.XH_OPT", Value="DUTY", Operator = CxvLogicalOperator.StringEqual},
                    },
                Operator = CxvLogicalOperator.Or,
            });

        public object HeatXferHeating { get { return GetValue(HeatXferHeating_Property); } }

        /// <summary>
        /// Cooling counterpart, applying the same Xor-then-Or rule to XCLMTD, XCMDTMP and XC_OPT.
        /// </summary>
        public static readonly CxvPropertyDeclaration HeatXferCooling_Property = CxvPropertyDeclaration.Register(
            nameof(HeatXferCooling), typeof(MMBatchSep_AdsResults_ExternalExchanger_ViewModel),
            new CxvLogicalProperty()
            {
                Tests =
                    {
                        new CxvLogicalTest() { SubConditions = {new CxvLogicalTest() { DataPath = "@main.CC Nodes.XCLMTD", Value="1", Operator = CxvLogicalOperator.Equal}, new CxvLogicalTest() { DataPath = "@main.CC Nodes.XCMDTMP", Value="1", Operator = CxvLogicalOperator.Equal}},

                                               Operator = CxvLogicalOperator.Xor},
                        new CxvLogicalTest() { DataPath = "@main.Input.XC_OPT", Value="DUTY", Operator = CxvLogicalOperator.StringEqual},
                    },
                Operator = CxvLogicalOperator.Or,
            });

        public object HeatXferCooling { get { return GetValue(HeatXferCooling_Property); } }



        /// <summary>
        /// Single node test, XHMDTMP equal to "1"; XCMDTMP below is the cooling counterpart with
        /// the same shape.
        /// </summary>
        public static readonly CxvPropertyDeclaration XHMDTMP_Property = CxvPropertyDeclaration.Register(
            nameof(XHMDTMP), typeof(MMBatchSep_AdsResults_ExternalExchanger_ViewModel),
            new CxvLogicalProperty()
            {
                Tests =
                    {
                        new CxvLogicalTest() {DataPath = "@main.CC Nodes.XHMDTMP", Value="1", Operator = CxvLogicalOperator.Equal},

                    },
                Operator = CxvLogicalOperator.Or,
            });

        public object XHMDTMP { get { return GetValue(XHMDTMP_Property); } }

        public static readonly CxvPropertyDeclaration XCMDTMP_Property = CxvPropertyDeclaration.Register(
            nameof(XCMDTMP), typeof(MMBatchSep_AdsResults_ExternalExchanger_ViewModel),
            new CxvLogicalProperty()
            {
                Tests =
                    {
                        new CxvLogicalTest() {DataPath = "@main.CC Nodes.XCMDTMP", Value="1", Operator = CxvLogicalOperator.Equal},

                    },
                Operator = CxvLogicalOperator.Or,
            });

        public object XCMDTMP { get { return GetValue(XCMDTMP_Property); } }

        /// <summary>
        /// Matches when XH_OPT equals any one of the four listed strings; any other string fails
        /// all four StringEqual tests.
        /// </summary>
        public static readonly CxvPropertyDeclaration XHOPT_Property = CxvPropertyDeclaration.Register(
            nameof(XHOPT), typeof(MMBatchSep_AdsResults_ExternalExchanger_ViewModel),

            new CxvLogicalProperty()
            {
                Tests =
            {
                new CxvLogicalTest() { SubConditions =
                {
                    new CxvLogicalTest() { DataPath = "@main.Input.XH_OPT", Value="MASS-BR", Operator = CxvLogicalOperator.StringEqual},
                    new CxvLogicalTest() { DataPath = "@main.Input.XH_OPT", Value="MOLE-BR", Operator = CxvLogicalOperator.StringEqual},
                    new CxvLogicalTest() { DataPath = "@main.Input.XH_OPT", Value="DUTY", Operator = CxvLogicalOperator.StringEqual},
                    new CxvLogicalTest() { DataPath = "@main.Input.XH_OPT", Value="FRAC", Operator = CxvLogicalOperator.StringEqual}
                },
                Operator = CxvLogicalOperator.Or}

            },
            });

        public object XHOPT { get { return GetValue(XHOPT_Property); } }

        /// <summary>
        /// Unlike XHOPT with its four accepted strings, this accepts only DUTY for XC_OPT.
        /// </summary>
        public static readonly CxvPropertyDeclaration XCOPT_Property = CxvPropertyDeclaration.Register(
            nameof(XCOPT), typeof(MMBatchSep_AdsResults_ExternalExchanger_ViewModel),
            new CxvLogicalProperty()
            {
                Tests =
                    {
                        new CxvLogicalTest() {DataPath = "@main.Input.XC_OPT", Value="DUTY", Operator = CxvLogicalOperator.StringEqual},

                    },
                Operator = CxvLogicalOperator.Or,
            });

        public object XCOPT { get { return GetValue(XCOPT_Property); } }



    }

}
