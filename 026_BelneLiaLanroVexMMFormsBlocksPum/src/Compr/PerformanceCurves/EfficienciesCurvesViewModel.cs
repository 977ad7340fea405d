/*
 * Builds the view model for an efficiency-curve input form. Every bindable value is a static
 * CxvPropertyDeclaration registered against this type and read back through a getter that calls
 * GetValue. Each declaration pairs a name with a descriptor that points into the input data
 * through an "@main..." path. A descriptor is one of four kinds: a plain variable, a unit
 * drop-down built from display-to-stored-value pairs, a group box whose enabled and visible state
 * follows a node test, or a vector of row view models. Tests on the CHCORR, EFFTABL and EFFPOLY
 * nodes govern the curve, table, polynomial and correlation groups. The class keeps no instance
 * fields, and OnUpdateData does no work.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using System.Resources;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr.PerformanceCurves;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr.PerformanceCurves
{
    /// <summary>
    /// Every public member follows one pattern: a static readonly *_Property field is registered
    /// once with the property name, this type as owner and a descriptor, and an instance getter
    /// returns GetValue of that field. In every pair here the registered name string matches the
    /// getter name, so keep the two in step when renaming. All getters are read-only; nothing in
    /// this class sets a value.
    /// </summary>
    public class EfficienciesCurvesViewModel : MMViewModel
    {

        #region Properties

        /// <exclude>Excluded</exclude>
        public static readonly CxvPropertyDeclaration IsEnabled_Property = CxvPropertyDeclaration.Register(
            "IsEnabled",
            typeof(EfficienciesCurvesViewModel),
            new CxvLogicalProperty()
            {
                Tests = 
                {
                    
                    new CxvLogicalTest()
                    {
                        // The Tests list holds only this one test, so however the list is combined
                        // the result is this test alone. It fails exactly when the CPOWER2 node
                        // under "CC Nodes" equals 1, and holds for any other value such as 0 or 2.
                        DataPath = "@main.CC Nodes.CPOWER2",
                        Operator = CxvLogicalOperator.NotEqualTo,
                        Value = 1,
                    },
                },
            });
        /// <summary>The IsEnabled property of the view model.</summary>
        /// <value>The logical property object of IsEnabled.</value>
        public CxvLogicalPropertyData IsEnabled
        {
            // The as cast yields null instead of throwing when GetValue returns null or an object
            // of another type, so code reading IsEnabled has to allow for null.
            get { return GetValue(IsEnabled_Property) as CxvLogicalPropertyData; }
        }

        /// <exclude>Excluded</exclude>
        public static readonly CxvPropertyDeclaration CurveVariables_state_Property = CxvPropertyDeclaration.Register(
            "CurveVariables_state",
            typeof(EfficienciesCurvesViewModel),
            new CxvGroupBoxProperty(){
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.CHCORR",
                    Operator = CxvLogicalOperator.EqualTo,
                    Value = 0,
                },
                IsVisibleCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.CHCORR",
                    Operator = CxvLogicalOperator.EqualTo,
                    Value = 0,
                },
            });
        ///<summary>
        ///Accessor for the CurveVariables_state resource
        ///</summary>
        public object CurveVariables_state
        {
            // Both conditions test CHCORR equal to 0, so the curve group is enabled and visible
            // together: with CHCORR at 0 both tests hold, and with 1 both fail. The getter returns
            // the raw object with no cast, so callers cast it themselves.
            get { return GetValue(CurveVariables_state_Property); }

        }

        /// <exclude>Excluded</exclude>
        public static readonly CxvPropertyDeclaration FlowUnitsMMComboEdit_Property = CxvPropertyDeclaration.Register(
            "FlowUnitsMMComboEdit",
            typeof(EfficienciesCurvesViewModel),
            new CxvVariableProperty(){
                ExposeAs = CxvVariableTypeCode.StringList,
                DataPath = "@main.Input.EF_FLOW_UNIT",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.Input.EF_FLOW_UNIT",
                    DataAttribute = "option_list",
                    Value = "\n",
                    Operator = CxvLogicalOperator.NotEqualTo,
                },
            });

        ///<summary>
        ///Accessor for the FlowUnitsMMComboEdit resource
        ///</summary>
        public object FlowUnitsMMComboEdit
        {
            // The value is exposed as a string list read from EF_FLOW_UNIT. The control is enabled
            // only while the option_list attribute of that same variable differs from a string
            // holding a single newline; an attribute equal to that newline fails the NotEqualTo
            // test. FlowUnitMMComboEdit_MultiMap below is tied to the same EF_FLOW_UNIT variable.
            get { return GetValue(FlowUnitsMMComboEdit_Property); }

        }

        /// <exclude>Excluded</exclude>
        public static readonly CxvPropertyDeclaration CorrelationVariables_state_Property = CxvPropertyDeclaration.Register(
            "CorrelationVariables_state",
            typeof(EfficienciesCurvesViewModel),
            new CxvGroupBoxProperty(){
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.CHCORR",
                },
                IsVisibleCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.CHCORR",
                },
            });
        ///<summary>
        ///Accessor for the CorrelationVariables_state resource
        ///</summary>
        public object CorrelationVariables_state
        {
            // Unlike CurveVariables_state, these tests give only the CHCORR path with no Operator
            // or Value, so their outcome rests on whatever defaults CxvLogicalTest applies.
            // EfficiencyCorrelationCoefficients_state repeats exactly this pair of tests, so the
            // two groups switch together.
            get { return GetValue(CorrelationVariables_state_Property); }

        }

        /// <exclude>Excluded</exclude>
        public static readonly CxvPropertyDeclaration FlowUnitMMComboEdit_MultiMap_Property = CxvPropertyDeclaration.Register(
            "FlowUnitMMComboEdit_MultiMap",
            typeof(EfficienciesCurvesViewModel),
            new CxvMultiMapProperty(){
                Variables = 
                {
                    new CxvMultiMapVariable()
                    {
                        // This is the only variable in the flow mapping. Every option below
                        // repeats this exact name in its Variable field, and that name is what
                        // links each option to EF_FLOW_UNIT, so a new option must reuse the string
                        // unchanged.
                        Name = "MMComboBox26_var1",
                        DataPath = "@main.Input.EF_FLOW_UNIT",
                    },
                },
                Options = 
                {
                    new CxvMultiMapOption()
                    {
                        // Each of the forty options carries three things: a display text, an
                        // option id numbered _1 to _40 in entry order, and one value for
                        // MMComboBox26_var1. The stored value is always the display text in upper
                        // case, so cum/sec pairs with CUM/SEC and Mcuft/day with MCUFT/DAY.
                        Display = "cum/sec",
                        Value = "MMComboBox26_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                // The value paired with the variable is the upper-case form, not
                                // the display text, so anything comparing against EF_FLOW_UNIT
                                // sees forms such as CUM/SEC.
                                Variable = "MMComboBox26_var1",
                                Value = "CUM/SEC",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "cuft/hr",
                        Value = "MMComboBox26_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                // Option _2 follows the same rule: the display cuft/hr pairs with
                                // CUFT/HR under the same variable name.
                                Variable = "MMComboBox26_var1",
                                Value = "CUFT/HR",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "l/min",
                        Value = "MMComboBox26_MultiMapOption_3",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                // The id strings run from _1 to _40 in the same order as the
                                // entries, with no repeats, so a new entry would take _41 to keep
                                // every id unique.
                                Variable = "MMComboBox26_var1",
                                Value = "L/MIN",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "gal/min",
                        Value = "MMComboBox26_MultiMapOption_4",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                // As a worked case, the entry shown as gal/min has the id
                                // MMComboBox26_MultiMapOption_4 and pairs MMComboBox26_var1, and
                                // so EF_FLOW_UNIT, with GAL/MIN.
                                Variable = "MMComboBox26_var1",
                                Value = "GAL/MIN",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "gal/hr",
                        Value = "MMComboBox26_MultiMapOption_5",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox26_var1",
                                Value = "GAL/HR",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "bbl/day",
                        Value = "MMComboBox26_MultiMapOption_6",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox26_var1",
                                Value = "BBL/DAY",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "cum/hr",
                        Value = "MMComboBox26_MultiMapOption_7",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                // Entries are not grouped by base unit: cubic metre, cubic foot,
                                // litre, gallon and barrel rates are interleaved, so the order is
                                // simply the order written here.
                                Variable = "MMComboBox26_var1",
                                Value = "CUM/HR",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "cuft/min",
                        Value = "MMComboBox26_MultiMapOption_8",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox26_var1",
                                Value = "CUFT/MIN",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "bbl/hr",
                        Value = "MMComboBox26_MultiMapOption_9",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox26_var1",
                                Value = "BBL/HR",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "cuft/sec",
                        Value = "MMComboBox26_MultiMapOption_10",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox26_var1",
                                Value = "CUFT/SEC",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "cum/day",
                        Value = "MMComboBox26_MultiMapOption_11",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox26_var1",
                                Value = "CUM/DAY",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "cum/year",
                        Value = "MMComboBox26_MultiMapOption_12",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox26_var1",
                                Value = "CUM/YEAR",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "l/hr",
                        Value = "MMComboBox26_MultiMapOption_13",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox26_var1",
                                Value = "L/HR",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "kbbl/day",
                        Value = "MMComboBox26_MultiMapOption_14",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                // The lower-case k prefix becomes K when upper-cased, so kbbl/day
                                // pairs with KBBL/DAY, and later kcum/hr pairs with KCUM/HR.
                                Variable = "MMComboBox26_var1",
                                Value = "KBBL/DAY",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "MMcuft/hr",
                        Value = "MMComboBox26_MultiMapOption_15",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                // M and MM prefixes stay apart after upper-casing because they
                                // differ in letter count, not case. MMcuft/hr gives MMCUFT/HR
                                // here, while Mcuft/hr further down gives MCUFT/HR.
                                Variable = "MMComboBox26_var1",
                                Value = "MMCUFT/HR",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "MMcuft/day",
                        Value = "MMComboBox26_MultiMapOption_16",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox26_var1",
                                Value = "MMCUFT/DAY",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Mcuft/day",
                        Value = "MMComboBox26_MultiMapOption_17",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                // Mcuft/day (MCUFT/DAY) follows directly after MMcuft/day
                                // (MMCUFT/DAY). The two strings differ by a single letter, so a
                                // slip in either would pair the option with the other unit.
                                Variable = "MMComboBox26_var1",
                                Value = "MCUFT/DAY",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "l/sec",
                        Value = "MMComboBox26_MultiMapOption_18",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox26_var1",
                                Value = "L/SEC",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "l/day",
                        Value = "MMComboBox26_MultiMapOption_19",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox26_var1",
                                Value = "L/DAY",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "cum/min",
                        Value = "MMComboBox26_MultiMapOption_20",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox26_var1",
                                Value = "CUM/MIN",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "kcum/sec",
                        Value = "MMComboBox26_MultiMapOption_21",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                // Options _21 to _26 cover the kcum and Mcum families in sec, hr
                                // and day forms, stored as KCUM/... and MCUM/... respectively.
                                Variable = "MMComboBox26_var1",
                                Value = "KCUM/SEC",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "kcum/hr",
                        Value = "MMComboBox26_MultiMapOption_22",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox26_var1",
                                Value = "KCUM/HR",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "kcum/day",
                        Value = "MMComboBox26_MultiMapOption_23",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox26_var1",
                                Value = "KCUM/DAY",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Mcum/hr",
                        Value = "MMComboBox26_MultiMapOption_24",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox26_var1",
                                Value = "MCUM/HR",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Mcum/day",
                        Value = "MMComboBox26_MultiMapOption_25",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox26_var1",
                                Value = "MCUM/DAY",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Mcum/sec",
                        Value = "MMComboBox26_MultiMapOption_26",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox26_var1",
                                Value = "MCUM/SEC",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "ACFM",
                        Value = "MMComboBox26_MultiMapOption_27",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                // ACFM is the only display text already in upper case, so its
                                // stored value equals the display text unchanged.
                                Variable = "MMComboBox26_var1",
                                Value = "ACFM",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "cuft/day",
                        Value = "MMComboBox26_MultiMapOption_28",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox26_var1",
                                Value = "CUFT/DAY",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Mcuft/min",
                        Value = "MMComboBox26_MultiMapOption_29",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox26_var1",
                                Value = "MCUFT/MIN",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Mcuft/hr",
                        Value = "MMComboBox26_MultiMapOption_30",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox26_var1",
                                Value = "MCUFT/HR",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "MMcuft/hr",
                        Value = "MMComboBox26_MultiMapOption_31",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox26_var1",
                                Value = "MMCUFT/HR",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Mgal/min",
                        Value = "MMComboBox26_MultiMapOption_32",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                // Options _32 to _39 pair the M and MM forms of gallon and barrel
                                // rates one after the other, for example MGAL/MIN followed by
                                // MMGAL/MIN.
                                Variable = "MMComboBox26_var1",
                                Value = "MGAL/MIN",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "MMgal/min",
                        Value = "MMComboBox26_MultiMapOption_33",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox26_var1",
                                Value = "MMGAL/MIN",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Mgal/hr",
                        Value = "MMComboBox26_MultiMapOption_34",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox26_var1",
                                Value = "MGAL/HR",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "MMgal/hr",
                        Value = "MMComboBox26_MultiMapOption_35",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox26_var1",
                                Value = "MMGAL/HR",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Mbbl/hr",
                        Value = "MMComboBox26_MultiMapOption_36",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox26_var1",
                                Value = "MBBL/HR",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "MMbbl/hr",
                        Value = "MMComboBox26_MultiMapOption_37",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox26_var1",
                                Value = "MMBBL/HR",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Mbbl/day",
                        Value = "MMComboBox26_MultiMapOption_38",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox26_var1",
                                Value = "MBBL/DAY",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "MMbbl/day",
                        Value = "MMComboBox26_MultiMapOption_39",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox26_var1",
                                Value = "MMBBL/DAY",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "cum/oper-year",
                        Value = "MMComboBox26_MultiMapOption_40",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                // The last entry, id _40, shows that the hyphen and slash pass
                                // through unchanged and only letters change case, giving
                                // CUM/OPER-YEAR.
                                Variable = "MMComboBox26_var1",
                                Value = "CUM/OPER-YEAR",
                            },
                        },
                    },
                },
            });

        ///<summary>
        ///Accessor for the FlowUnitMMComboEdit_MultiMap resource
        ///</summary>
        public object FlowUnitMMComboEdit_MultiMap
        {
            // The mapping is returned as a plain object; whatever the multimap descriptor produces
            // reaches the caller without a cast.
            get { return GetValue(FlowUnitMMComboEdit_MultiMap_Property); }

        }

        /// <exclude>Excluded</exclude>
        public static readonly CxvPropertyDeclaration SpeedUnitMMComboEdit_MultiMap_Property = CxvPropertyDeclaration.Register(
            "SpeedUnitMMComboEdit_MultiMap",
            typeof(EfficienciesCurvesViewModel),
            new CxvMultiMapProperty(){
                Variables = 
                {
                    new CxvMultiMapVariable()
                    {
                        // A separate variable name bound to EFF_SP_UNIT keeps the speed mapping
                        // independent of the flow mapping. Each of its seven options refers back
                        // to this name.
                        Name = "MMComboBox3_7_var1",
                        DataPath = "@main.Input.EFF_SP_UNIT",
                    },
                },
                Options = 
                {
                    new CxvMultiMapOption()
                    {
                        // Unlike the flow options, each speed option also carries a
                        // DisplayResourceKey. The key is a fixed prefix plus the display text with
                        // the slash turned into an underscore, so rad/sec gets the suffix rad_sec
                        // and Hz keeps Hz.
                        Display = "Hz",
                        DisplayResourceKey = "MMcompr_perfcu_eff_ViewModel__CxvMultiMapOption_Display_Hz",
                        Value = "MMComboBox3_7_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                // As with flow, the stored value is the display text in upper
                                // case: Hz gives HZ.
                                Variable = "MMComboBox3_7_var1",
                                Value = "HZ",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "rpm",
                        DisplayResourceKey = "MMcompr_perfcu_eff_ViewModel__CxvMultiMapOption_Display_rpm",
                        Value = "MMComboBox3_7_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox3_7_var1",
                                Value = "RPM",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "rad/sec",
                        DisplayResourceKey = "MMcompr_perfcu_eff_ViewModel__CxvMultiMapOption_Display_rad_sec",
                        Value = "MMComboBox3_7_MultiMapOption_3",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                // The stored value RAD/SEC keeps its slash even though the
                                // resource key swaps it for an underscore. Both are literal
                                // strings, so each must be edited on its own.
                                Variable = "MMComboBox3_7_var1",
                                Value = "RAD/SEC",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "rps",
                        DisplayResourceKey = "MMcompr_perfcu_eff_ViewModel__CxvMultiMapOption_Display_rps",
                        Value = "MMComboBox3_7_MultiMapOption_4",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox3_7_var1",
                                Value = "RPS",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "krpm",
                        DisplayResourceKey = "MMcompr_perfcu_eff_ViewModel__CxvMultiMapOption_Display_krpm",
                        Value = "MMComboBox3_7_MultiMapOption_5",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                // krpm follows the same prefix rule as the flow units: k becomes K
                                // in KRPM, while the resource-key suffix stays krpm.
                                Variable = "MMComboBox3_7_var1",
                                Value = "KRPM",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "MMrpm",
                        DisplayResourceKey = "MMcompr_perfcu_eff_ViewModel__CxvMultiMapOption_Display_MMrpm",
                        Value = "MMComboBox3_7_MultiMapOption_6",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                // MMrpm upper-cases to MMRPM, while its resource key keeps the
                                // mixed-case suffix MMrpm.
                                Variable = "MMComboBox3_7_var1",
                                Value = "MMRPM",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "rph",
                        DisplayResourceKey = "MMcompr_perfcu_eff_ViewModel__CxvMultiMapOption_Display_rph",
                        Value = "MMComboBox3_7_MultiMapOption_7",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                // rph closes the list as option _7. The ids run _1 to _7 in entry
                                // order with no repeats.
                                Variable = "MMComboBox3_7_var1",
                                Value = "RPH",
                            },
                        },
                    },
                },
            });

        ///<summary>
        ///Accessor for the SpeedUnitMMComboEdit_MultiMap resource
        ///</summary>
        public object SpeedUnitMMComboEdit_MultiMap
        {
            // Returned as a plain object with no cast, like the flow mapping.
            get { return GetValue(SpeedUnitMMComboEdit_MultiMap_Property); }

        }

        /// <exclude>Excluded</exclude>
        public static readonly CxvPropertyDeclaration EfficiencyFlowTable_state_Property = CxvPropertyDeclaration.Register(
            "EfficiencyFlowTable_state",
            typeof(EfficienciesCurvesViewModel),
            new CxvGroupBoxProperty(){
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.EFFTABL",
                },
                IsVisibleCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.EFFTABL",
                },
            });

        /// <summary>
        /// Accesass to the EfficiencyFlowTable_state property.
        /// </summary>
        /// <value>
        /// The grouo box property of EfficiencyFlowTable_state.
        /// </value>
        public CxvGroupBoxPropertyData EfficiencyFlowTable_state
        {
            // The as cast gives null, not an exception, when the value is null or of another type.
            // Both conditions name only the EFFTABL node path with default operator and value, so
            // the table group's enabled and visible states follow the same test.
            get { return GetValue(EfficiencyFlowTable_state_Property) as CxvGroupBoxPropertyData; }

        }

        /// <exclude>Excluded</exclude>
        public static readonly CxvPropertyDeclaration EfficiencyFlowTable_GridData_Property = CxvPropertyDeclaration.Register(
            "EfficiencyFlowTable_GridData",
            typeof(EfficienciesCurvesViewModel),
            new CxvVectorProperty(){
                ItemType = typeof(EfficienciesCurvesViewModel.EfficiencyFlowTabelScrollAreaViewModel),
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    DataPath = "@main.Input.EFF_DATA.@CurvePara",
                    UseChildId = true,
                    Name = "EfficiencyPoint",
                },
                IsEnabledCondition = new CxvLogicalTest()
                    {
                        Parameter = "CurvePara",
                        Operator = CxvLogicalOperator.ChildrenCountGreaterThan,
                    },
            });

        ///<summary>
        ///Accessor for the EfficiencyFlowTable_GridData resource
        ///</summary>
        public object EfficiencyFlowTable_GridData
        {
            // The index basis counts children under EFF_DATA.@CurvePara, with UseChildId set and
            // the name EfficiencyPoint. ItemType names the nested row view model, whose paths use
            // the same @EfficiencyPoint segment, so that name and those paths must stay in step.
            // The enable test uses the CurvePara parameter with ChildrenCountGreaterThan and no
            // Value, leaving its threshold to the test's default.
            get { return GetValue(EfficiencyFlowTable_GridData_Property); }

        }

        /// <exclude>Excluded</exclude>
        public static readonly CxvPropertyDeclaration EfficiencyFlowPoly_state_Property = CxvPropertyDeclaration.Register(
            "EfficiencyFlowPoly_state",
            typeof(EfficienciesCurvesViewModel),
            new CxvGroupBoxProperty(){
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.EFFPOLY",
                },
                IsVisibleCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.EFFPOLY",
                },
            });

        /// <summary>
        /// Accesass to the EfficiencyFlowPoly_state property.
        /// </summary>
        /// <value>
        /// The grouo box property of EfficiencyFlowPoly_state.
        /// </value>
        public CxvGroupBoxPropertyData EfficiencyFlowPoly_state
        {
            // This getter uses a direct cast, so a non-null value of another type throws
            // InvalidCastException. EfficiencyFlowTable_state's as cast would give null in that
            // case; a null value casts to null either way. Both conditions name only the EFFPOLY
            // node path.
            get { return (CxvGroupBoxPropertyData)GetValue(EfficiencyFlowPoly_state_Property); }

        }

        /// <exclude>Excluded</exclude>
        public static readonly CxvPropertyDeclaration Coefficient1_Property = CxvPropertyDeclaration.Register(
            "Coefficient1",
            typeof (EfficienciesCurvesViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.EFF_COEF1.@CurvePara",
            });

        ///<summary>
        ///Accessor for the Coefficient1 resource
        ///</summary>
        public object Coefficient1
        {
            // Coefficient1 to Coefficient4 read EFF_COEF1 to EFF_COEF4 through a @CurvePara
            // segment, the same segment the efficiency table uses. The EFCORR coefficients further
            // down have no such segment in their paths.
            get { return GetValue(Coefficient1_Property); }

        }

        /// <exclude>Excluded</exclude>
        public static readonly CxvPropertyDeclaration Coefficient2_Property = CxvPropertyDeclaration.Register(
            "Coefficient2",
            typeof (EfficienciesCurvesViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.EFF_COEF2.@CurvePara",
            });

        ///<summary>
        ///Accessor for the Coefficient2 resource
        ///</summary>
        public object Coefficient2
        {
            // Same shape as Coefficient1; only the digit changes, and the digit in the property
            // name always matches the digit in the EFF_COEF path.
            get { return GetValue(Coefficient2_Property); }

        }

        /// <exclude>Excluded</exclude>
        public static readonly CxvPropertyDeclaration Coefficient3_Property = CxvPropertyDeclaration.Register(
            "Coefficient3",
            typeof (EfficienciesCurvesViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.EFF_COEF3.@CurvePara",
            });

        ///<summary>
        ///Accessor for the Coefficient3 resource
        ///</summary>
        public object Coefficient3
        {
            // The third coefficient keeps the same pairing, EFF_COEF3 for Coefficient3, with no
            // ExposeAs, so the exposed type is the descriptor's default.
            get { return GetValue(Coefficient3_Property); }

        }

        /// <exclude>Excluded</exclude>
        public static readonly CxvPropertyDeclaration Coefficient4_Property = CxvPropertyDeclaration.Register(
            "Coefficient4",
            typeof (EfficienciesCurvesViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.EFF_COEF4.@CurvePara",
            });

        ///<summary>
        ///Accessor for the Coefficient4 resource
        ///</summary>
        public object Coefficient4
        {
            // Coefficient4 is the last of the @CurvePara-scoped coefficients. None of these four
            // declarations carries an enable or visible condition of its own.
            get { return GetValue(Coefficient4_Property); }

        }

        /// <exclude>Excluded</exclude>
        public static readonly CxvPropertyDeclaration EfficiencyCorrelationCoefficients_state_Property = CxvPropertyDeclaration.Register(
            "EfficiencyCorrelationCoefficients_state",
            typeof(EfficienciesCurvesViewModel),
            new CxvGroupBoxProperty(){
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.CHCORR",
                },
                IsVisibleCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.CHCORR",
                },
            });

        /// <summary>
        /// Accesass to the EfficiencyCorrelationCoefficients_state property.
        /// </summary>
        /// <value>
        /// The grouo box property of EfficiencyCorrelationCoefficients_state.
        /// </value>
        public object EfficiencyCorrelationCoefficients_state
        {
            // Its conditions match CorrelationVariables_state test for test, both on CHCORR with
            // default operator and value. The getter returns a plain object, so callers cast it to
            // the group-box data type themselves.
            get { return GetValue(EfficiencyCorrelationCoefficients_state_Property); }

        }

        /// <exclude>Excluded</exclude>
        public static readonly CxvPropertyDeclaration CoefficientC1_Property = CxvPropertyDeclaration.Register(
            "CoefficientC1",
            typeof (EfficienciesCurvesViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.EFCORR_COEF1",
            });

        ///<summary>
        ///Accessor for the CoefficientC1 resource
        ///</summary>
        public object CoefficientC1
        {
            // CoefficientC1 to CoefficientC8 each read one EFCORR_COEF variable. Their paths have
            // no @CurvePara segment, so they do not vary with the curve parameter the way
            // Coefficient1 to Coefficient4 do, and none sets ExposeAs.
            get { return GetValue(CoefficientC1_Property); }

        }

        /// <exclude>Excluded</exclude>
        public static readonly CxvPropertyDeclaration CoefficientC2_Property = CxvPropertyDeclaration.Register(
            "CoefficientC2",
            typeof (EfficienciesCurvesViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.EFCORR_COEF2",
            });

        ///<summary>
        ///Accessor for the CoefficientC2 resource
        ///</summary>
        public object CoefficientC2
        {
            // Same pattern with EFCORR_COEF2; the digit in the name matches the digit in the path.
            get { return GetValue(CoefficientC2_Property); }

        }

        /// <exclude>Excluded</exclude>
        public static readonly CxvPropertyDeclaration CoefficientC3_Property = CxvPropertyDeclaration.Register(
            "CoefficientC3",
            typeof (EfficienciesCurvesViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.EFCORR_COEF3",
            });

        ///<summary>
        ///Accessor for the CoefficientC3 resource
        ///</summary>
        public object CoefficientC3
        {
            // EFCORR_COEF3 backs CoefficientC3; like the others it has no condition of its own.
            get { return GetValue(CoefficientC3_Property); }

        }

        /// <exclude>Excluded</exclude>
        public static readonly CxvPropertyDeclaration CoefficientC4_Property = CxvPropertyDeclaration.Register(
            "CoefficientC4",
            typeof (EfficienciesCurvesViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.EFCORR_COEF4",
            });

        ///<summary>
        ///Accessor for the CoefficientC4 resource
        ///</summary>
        public object CoefficientC4
        {
            // EFCORR_COEF4 backs CoefficientC4 under the same pattern.
            get { return GetValue(CoefficientC4_Property); }

        }

        /// <exclude>Excluded</exclude>
        public static readonly CxvPropertyDeclaration CoefficientC5_Property = CxvPropertyDeclaration.Register(
            "CoefficientC5",
            typeof (EfficienciesCurvesViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.EFCORR_COEF5",
            });

        ///<summary>
        ///Accessor for the CoefficientC5 resource
        ///</summary>
        public object CoefficientC5
        {
            // EFCORR_COEF5 backs CoefficientC5 under the same pattern.
            get { return GetValue(CoefficientC5_Property); }

        }

        /// <exclude>Excluded</exclude>
        public static readonly CxvPropertyDeclaration CoefficientC6_Property = CxvPropertyDeclaration.Register(
            "CoefficientC6",
            typeof (EfficienciesCurvesViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.EFCORR_COEF6",
            });

        ///<summary>
        ///Accessor for the CoefficientC6 resource
        ///</summary>
        public object CoefficientC6
        {
            // EFCORR_COEF6 backs CoefficientC6 under the same pattern.
            get { return GetValue(CoefficientC6_Property); }

        }

        /// <exclude>Excluded</exclude>
        public static readonly CxvPropertyDeclaration CoeficcientC7_Property = CxvPropertyDeclaration.Register(
            "CoeficcientC7",
            typeof (EfficienciesCurvesViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.EFCORR_COEF7",
            });

        ///<summary>
        ///Accessor for the CoeficcientC7 resource
        ///</summary>
        public object CoeficcientC7
        {
            // The registered name string and the getter share the spelling CoeficcientC7, so
            // bindings must use it. The path EFCORR_COEF7 follows the same digit pairing as its
            // neighbours.
            get { return GetValue(CoeficcientC7_Property); }

        }

        /// <exclude>Excluded</exclude>
        public static readonly CxvPropertyDeclaration CoefficientC8_Property = CxvPropertyDeclaration.Register(
            "CoefficientC8",
            typeof (EfficienciesCurvesViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.EFCORR_COEF8",
            });

        ///<summary>
        ///Accessor for the CoefficientC8 resource
        ///</summary>
        public object CoefficientC8
        {
            // CoefficientC8 with EFCORR_COEF8 closes the run of eight correlation coefficients.
            get { return GetValue(CoefficientC8_Property); }

        }

        #endregion

        /// <summary>
        /// Updates the view data; nothing to do for this form.
        /// </summary>
        protected override void OnUpdateData()
        {
        }
        
        #region EfficiencyFlowTabelScrollAreaViewModel Properties
    
        /// <summary>
        /// Inner class to represent each unit of EfficiencyFlowTable_GridData_Property
        /// </summary>
        public class EfficiencyFlowTabelScrollAreaViewModel : MMViewModel
        {
            
            /// <exclude>Excluded</exclude>
            public static readonly CxvPropertyDeclaration EfficiencyPointId_Property = CxvPropertyDeclaration.Register(
                "EfficiencyPointId",
                typeof(EfficienciesCurvesViewModel.EfficiencyFlowTabelScrollAreaViewModel),
                new CxvVariableProperty(){
                    ExposeAs = CxvVariableTypeCode.Integer,
                    DataPath = "@main.Input.EFF_DATA.@CurvePara.@EfficiencyPoint",
                    IsReadOnly = true,
                });
            /// <summary>
            /// Accesass to the EfficiencyPointId property.
            /// </summary>
            public object EfficiencyPointId
            {
                // Each row of EfficiencyFlowTable_GridData is one instance of this nested view
                // model, whose three properties address EFF_DATA or EF_FLOW through the @CurvePara
                // and @EfficiencyPoint segments. This property is exposed as an integer from the
                // row's EFF_DATA path, and IsReadOnly marks it as not editable.
                get { return GetValue(EfficiencyPointId_Property); }
            }
            
            /// <exclude>Excluded</exclude>
            public static readonly CxvPropertyDeclaration Efficiency_Property = CxvPropertyDeclaration.Register(
                "Efficiency",
                typeof(EfficienciesCurvesViewModel.EfficiencyFlowTabelScrollAreaViewModel),
                new CxvVariableProperty(){
                    DataPath = "@main.Input.EFF_DATA.@CurvePara.@EfficiencyPoint",
                });
            /// <summary>
            /// Accesass to the Efficiency property.
            /// </summary>
            public object Efficiency
            {
                // Efficiency uses the same EFF_DATA path as EfficiencyPointId but sets neither
                // ExposeAs nor IsReadOnly, leaving both to the descriptor's defaults.
                get { return GetValue(Efficiency_Property); }
            }
            
            /// <exclude>Excluded</exclude>
            public static readonly CxvPropertyDeclaration EfficiencyFlow_Property = CxvPropertyDeclaration.Register(
                "EfficiencyFlow",
                typeof(EfficienciesCurvesViewModel.EfficiencyFlowTabelScrollAreaViewModel),
                new CxvVariableProperty(){
                    DataPath = "@main.Input.EF_FLOW.@CurvePara.@EfficiencyPoint",
                });
            /// <summary>
            /// Accesass to the EfficiencyFlow property.
            /// </summary>
            public object EfficiencyFlow
            {
                // EfficiencyFlow reads EF_FLOW instead of EFF_DATA, indexed by the same @CurvePara
                // and @EfficiencyPoint segments. A row's flow and efficiency therefore come from
                // the same point index in their two variables.
                get { return GetValue(EfficiencyFlow_Property); }
            }
        
        }
        #endregion

    }
}
