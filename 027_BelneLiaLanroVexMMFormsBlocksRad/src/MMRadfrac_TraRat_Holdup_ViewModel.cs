/*
 * Declares the view model for a tab page that edits liquid and vapor holdup inputs at the data
 * paths it names. Each value is a static CxvPropertyDeclaration registered with a name, this owner
 * type and a property description. Each declaration is paired with a read-only instance property
 * whose getter passes the declaration to the inherited GetValue. The descriptions are
 * single-variable bindings, multi-map option groups that turn a chosen option into a value for one
 * input variable, and one group box state. Several carry an IsEnabledCondition naming a CC Nodes
 * path. The class keeps no instance fields, and its constructor does no work.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_TraRat_Holdup_ViewModel : MMTabPageViewModel
    {
        #region Constructors

        /// <summary>
        /// The body is empty because every value comes from the static declarations and the base
        /// class, so construction needs no set-up here.
        /// </summary>
        public MMRadfrac_TraRat_Holdup_ViewModel()
        {
        }

        #endregion

        /// <summary>
        /// Liquid holdup option group with two options, each writing OPT_TR_LIQ through the alias
        /// MMOptionGroup1_var1. For example, choosing the "Holdup:" option writes "HOLDUP", and
        /// choosing "Correlation" writes "CORRELATION". Enablement of the whole group follows the
        /// logical test at the GETLHLDUPINF CC Nodes path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property =
            CxvPropertyDeclaration.Register( "MMOptionGroup1_MultiMap", typeof(MMRadfrac_TraRat_Holdup_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            // Each CxvMultiMapValue below names this alias in its Variable field
                            // to target the OPT_TR_LIQ path, so the alias and those Variable
                            // strings have to stay identical.
                            Name = "MMOptionGroup1_var1",
                            DataPath = "@main.Input.OPT_TR_LIQ.@id",
                        },
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // Display is the shown text, and DisplayResourceKey is a key for
                            // localized text. Value only identifies the option within the group;
                            // the data written to the input comes from the Values list.
                            Display = "Correlation", DisplayResourceKey = "MMRadfrac_TraRat_Holdup_ViewModel__CxvMultiMapOption_Display_Correlation",
                            Value = "MMOptionGroup1_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "MMOptionGroup1_var1",
                                    Value = "CORRELATION",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Holdup:", DisplayResourceKey = "MMRadfrac_TraRat_Holdup_ViewModel__CxvMultiMapOption_Display_Holdup_",
                            Value = "MMOptionGroup1_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "MMOptionGroup1_var1",
                                    Value = "HOLDUP",
                                },
                            },
                        },
                    },
                     IsEnabledCondition = new CxvLogicalTest
                     {
                        DataPath = "@main.CC Nodes.GETLHLDUPINF.@id",
                     },
                });
                
        /// <summary>
        /// Getter only: the view reads the value through the base class GetValue with the matching
        /// declaration, and nothing in this class stores or sets it.
        /// </summary>
        public object MMOptionGroup1_MultiMap
        {
            get
            {
                return GetValue(MMOptionGroup1_MultiMap_Property);
            }
        }

        /// <summary>
        /// Binds TR_DC_RES_T without an enable condition, so unlike most bindings here it does not
        /// depend on a CC Nodes test.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property =
            CxvPropertyDeclaration.Register( "MMLBUText1_var1", typeof(MMRadfrac_TraRat_Holdup_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.TR_DC_RES_T.@id",
                });
                
        public object MMLBUText1_var1
        {
            get
            {
                return GetValue(MMLBUText1_var1_Property);
            }
        }

        /// <summary>
        /// Binds TR_LHLDP_F, also without an enable condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property =
            CxvPropertyDeclaration.Register( "MMLBUText6_var1", typeof(MMRadfrac_TraRat_Holdup_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.TR_LHLDP_F.@id",
                });
                
        public object MMLBUText6_var1
        {
            get
            {
                return GetValue(MMLBUText6_var1_Property);
            }
        }

        /// <summary>
        /// Binds TR_LHLDP, with enablement that follows the TLHODUP test rather than the option
        /// group's own condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property =
            CxvPropertyDeclaration.Register( "MMLBUText5_var1", typeof(MMRadfrac_TraRat_Holdup_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.TR_LHLDP.@id",
                    IsEnabledCondition = new CxvLogicalTest
                    {
                       DataPath = "@main.CC Nodes.TLHODUP.@id",
                    },
                });
                
        public object MMLBUText5_var1
        {
            get
            {
                return GetValue(MMLBUText5_var1_Property);
            }
        }

        /// <summary>
        /// This is a group box state rather than a variable: it binds no input path and only
        /// supplies an enablement taken from the TCORRL test.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame3_state_Property =
            CxvPropertyDeclaration.Register( "MMFrame3_state", typeof(MMRadfrac_TraRat_Holdup_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsEnabledCondition = new CxvLogicalTest
                    {
                       DataPath = "@main.CC Nodes.TCORRL.@id",
                    },
                });
                
        public object MMFrame3_state
        {
            get
            {
                return GetValue(MMFrame3_state_Property);
            }
        }

        /// <summary>
        /// Exposes TR_HOLDUPC as a label shown in uppercase. cboTray_hldup_MultiMap at the end of
        /// the class binds the same path as an option list, so both read one input.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboTray_hldup_TR_HOLDUPC_Property =
            CxvPropertyDeclaration.Register( "cboTray_hldup_TR_HOLDUPC", typeof(MMRadfrac_TraRat_Holdup_ViewModel),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Label,
                    DataPath = "@main.Input.TR_HOLDUPC.@id",
                    DisplayedCase = CxsDisplayedCase.Uppercase,
                });
                
        public object cboTray_hldup_TR_HOLDUPC
        {
            get
            {
                return GetValue(cboTray_hldup_TR_HOLDUPC_Property);
            }
        }

        /// <summary>
        /// Binds TR_U_HLDC_N, with enablement that follows the THOLDUPC test.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox4_TR_U_HLDC_N_Property =
            CxvPropertyDeclaration.Register( "MMSpinBox4_TR_U_HLDC_N", typeof(MMRadfrac_TraRat_Holdup_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.TR_U_HLDC_N.@id",
                    IsEnabledCondition = new CxvLogicalTest
                    {
                       DataPath = "@main.CC Nodes.THOLDUPC.@id",
                    },
                });
                
        public object MMSpinBox4_TR_U_HLDC_N
        {
            get
            {
                return GetValue(MMSpinBox4_TR_U_HLDC_N_Property);
            }
        }

        /// <summary>
        /// Vapor counterpart of the first option group. It has the same two options and data
        /// values, but it writes OPT_TR_VAP through MMOptionGroup2_var1 and its enablement follows
        /// GETVHLDUPINF.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup2_MultiMap_Property =
            CxvPropertyDeclaration.Register( "MMOptionGroup2_MultiMap", typeof(MMRadfrac_TraRat_Holdup_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            // This alias differs from the first group's alias, so values in this
                            // group target only OPT_TR_VAP.
                            Name = "MMOptionGroup2_var1",
                            DataPath = "@main.Input.OPT_TR_VAP.@id",
                        },
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // The resource keys end in _1, which keeps them distinct from the
                            // first group's keys even though the display text is the same.
                            Display = "Correlation", DisplayResourceKey = "MMRadfrac_TraRat_Holdup_ViewModel__CxvMultiMapOption_Display_Correlation_1",
                            Value = "MMOptionGroup2_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "MMOptionGroup2_var1",
                                    Value = "CORRELATION",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Holdup:", DisplayResourceKey = "MMRadfrac_TraRat_Holdup_ViewModel__CxvMultiMapOption_Display_Holdup__1",
                            Value = "MMOptionGroup2_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "MMOptionGroup2_var1",
                                    Value = "HOLDUP",
                                },
                            },
                        },
                    },
                     IsEnabledCondition = new CxvLogicalTest
                     {
                        DataPath = "@main.CC Nodes.GETVHLDUPINF.@id",
                     },
                });
                
        public object MMOptionGroup2_MultiMap
        {
            get
            {
                return GetValue(MMOptionGroup2_MultiMap_Property);
            }
        }

        /// <summary>
        /// Binds TR_RVSPACE, with enablement that follows the TVCORRL test.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property =
            CxvPropertyDeclaration.Register( "MMLBUText9_var1", typeof(MMRadfrac_TraRat_Holdup_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.TR_RVSPACE.@id",
                    IsEnabledCondition = new CxvLogicalTest
                    {
                       DataPath = "@main.CC Nodes.TVCORRL.@id",
                    },
                });
                
        public object MMLBUText9_var1
        {
            get
            {
                return GetValue(MMLBUText9_var1_Property);
            }
        }

        /// <summary>
        /// Binds TR_VHLDP, with enablement that follows the TVHODUP test, mirroring the liquid
        /// TR_LHLDP binding.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property =
            CxvPropertyDeclaration.Register( "MMLBUText8_var1", typeof(MMRadfrac_TraRat_Holdup_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.TR_VHLDP.@id",
                    IsEnabledCondition = new CxvLogicalTest
                    {
                       DataPath = "@main.CC Nodes.TVHODUP.@id",
                    },
                });
                
        public object MMLBUText8_var1
        {
            get
            {
                return GetValue(MMLBUText8_var1_Property);
            }
        }

        /// <summary>
        /// Binds TR_VHLDP_F with no enable condition, matching the liquid TR_LHLDP_F binding.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property =
            CxvPropertyDeclaration.Register( "MMLBUText7_var1", typeof(MMRadfrac_TraRat_Holdup_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.TR_VHLDP_F.@id",
                });
                
        public object MMLBUText7_var1
        {
            get
            {
                return GetValue(MMLBUText7_var1_Property);
            }
        }

        /// <summary>
        /// Correlation choice list for TR_HOLDUPC with two options: "Bennett et al. (1983)" writes
        /// "BENNETT-83" and "User" writes "USER". Unlike the two option groups, this list has no
        /// enable condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboTray_hldup_MultiMap_Property =
            CxvPropertyDeclaration.Register( "cboTray_hldup_MultiMap", typeof(MMRadfrac_TraRat_Holdup_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            Name = "cboTray_var1",
                            DataPath = "@main.Input.TR_HOLDUPC.@id",
                        },
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // This Display string is the shown choice text. The key naming follows
                            // a CxvAdvCollectionItem pattern rather than the CxvMultiMapOption
                            // pattern of the groups above.
                            Display = "Bennett et al. (1983)", DisplayResourceKey = "MMRadfrac_TraRat_Holdup_ViewModel_CxvAdvCollectionItem_Display_Bennett1983",
                            Value = "cboTray_hldup_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "cboTray_var1",
                                    Value = "BENNETT-83",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "User", DisplayResourceKey = "MMRadfrac_TraRat_Holdup_ViewModel_CxvAdvCollectionItem_Display_User",
                            Value = "cboTray_hldup_MultiMapOption_4",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Option Value strings are identifiers only.
                                    // "cboTray_hldup_MultiMapOption_4" names the second entry, and
                                    // the data written is still "USER".
                                    Variable = "cboTray_var1",
                                    Value = "USER",
                                },
                            },
                        },
                    },
                });

        /// <summary>
        /// Uses the same getter pattern; the view reads this option list's value through it.
        /// </summary>
        public object cboTray_hldup_MultiMap
        {
            get
            {
                return GetValue(cboTray_hldup_MultiMap_Property);
            }
        }
    }
}
