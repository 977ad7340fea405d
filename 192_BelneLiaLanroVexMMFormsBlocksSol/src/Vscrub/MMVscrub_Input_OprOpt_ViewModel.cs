/*
 * Binds one tab page of an input form to a shared data tree. Each static declaration registers a
 * named entry with this type and gives it either a data path under @main.Input holding a value, or
 * logical tests under @main.CC Nodes that decide whether the control is shown or enabled. A
 * matching read-only property returns that entry through the inherited GetValue. Plain variable
 * entries carry the numeric and unit fields, group box entries carry only show and enable tests,
 * one boolean entry maps a check box to text, and two multi-map entries turn a radio choice into a
 * code string.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using BelneLia.Engineering.GridControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Vscrub
{
    ///<summary>
    ///This class is the view model for the UserControl 'MMVscrub_Input_OprOpt_View'.
    ///It provides properties that encapsulate the content of the controls defined in the xaml file.
    ///The xaml file defines the layout of the dialog.
    /// </summary>
    public class MMVscrub_Input_OprOpt_ViewModel : MMTabPageViewModel
    {
        #region Controls Property Declarations

        /// <summary>
        /// Registers a plain variable entry bound to LIQ_VEL. It has no show or enable test, so
        /// only the data path drives it. The registered name string matches the property name
        /// below, and every declaration in this class follows that pattern.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuLiqVel_LiqVel_Property =
            CxvPropertyDeclaration.Register("lbtuLiqVel_LiqVel", typeof(MMVscrub_Input_OprOpt_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.LIQ_VEL",
            });

        /// <summary>
        /// Has only a getter, typed as object, and the class keeps no field for it. Reading it asks
        /// the inherited GetValue for whatever the base class holds for the declaration above.
        /// </summary>
        public object lbtuLiqVel_LiqVel
        {
            get
            {
                return GetValue(lbtuLiqVel_LiqVel_Property);
            }
        }

        /// <summary>
        /// Declared the same way as the liquid velocity entry, with no conditions. The value lives
        /// at MIN_VEL.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuMinVel_MinVel_Property =
            CxvPropertyDeclaration.Register("lbtuMinVel_MinVel", typeof(MMVscrub_Input_OprOpt_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.MIN_VEL",
            });

        public object lbtuMinVel_MinVel
        {
            get
            {
                return GetValue(lbtuMinVel_MinVel_Property);
            }
        }

        /// <summary>
        /// Unconditional variable entry for MAX_VEL. Its minimum partner is declared just above.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuMaxVel_MaxVel_Property =
            CxvPropertyDeclaration.Register("lbtuMaxVel_MaxVel", typeof(MMVscrub_Input_OprOpt_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.MAX_VEL",
            });

        public object lbtuMaxVel_MaxVel
        {
            get
            {
                return GetValue(lbtuMaxVel_MaxVel_Property);
            }
        }

        /// <summary>
        /// A group box entry carries no data path of its own. Its only setting is a visibility test
        /// read from CALVRSEL, so what the frame shows depends on that node.
        /// </summary>
        public static readonly CxvPropertyDeclaration FraCalvert_state_Property =
            CxvPropertyDeclaration.Register("FraCalvert_state", typeof(MMVscrub_Input_OprOpt_ViewModel), new CxvGroupBoxProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
 DataPath = "@main.CC Nodes.CALVRSEL", 
                }, 
            });

        /// <summary>
        /// Returns the group box state for the frame whose visibility is tied to CALVRSEL.
        /// </summary>
        public object FraCalvert_state
        {
            get
            {
                return GetValue(FraCalvert_state_Property);
            }
        }

        /// <summary>
        /// Group box visibility here hangs on VENDCSEL, a separate node from the one used by the
        /// frame above.
        /// </summary>
        public static readonly CxvPropertyDeclaration FraOutPre_state_Property =
            CxvPropertyDeclaration.Register("FraOutPre_state", typeof(MMVscrub_Input_OprOpt_ViewModel), new CxvGroupBoxProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
 DataPath = "@main.CC Nodes.VENDCSEL", 
                }, 
            });

        public object FraOutPre_state
        {
            get
            {
                return GetValue(FraOutPre_state_Property);
            }
        }

        /// <summary>
        /// Group box whose visibility test reads SPRAYSEL.
        /// </summary>
        public static readonly CxvPropertyDeclaration FraSiOrDe_state_Property =
            CxvPropertyDeclaration.Register("FraSiOrDe_state", typeof(MMVscrub_Input_OprOpt_ViewModel), new CxvGroupBoxProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
 DataPath = "@main.CC Nodes.SPRAYSEL", 
                }, 
            });

        public object FraSiOrDe_state
        {
            get
            {
                return GetValue(FraSiOrDe_state_Property);
            }
        }

        /// <summary>
        /// Unconditional variable entry for MIN_RATIO, paired with the MAX_RATIO entry that
        /// follows.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuMinRat_MinRatio_Property =
            CxvPropertyDeclaration.Register("lbtuMinRat_MinRatio", typeof(MMVscrub_Input_OprOpt_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.MIN_RATIO",
            });

        public object lbtuMinRat_MinRatio
        {
            get
            {
                return GetValue(lbtuMinRat_MinRatio_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuMaxRat_MaxRatio_Property =
            CxvPropertyDeclaration.Register("lbtuMaxRat_MaxRatio", typeof(MMVscrub_Input_OprOpt_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.MAX_RATIO",
            });

        public object lbtuMaxRat_MaxRatio
        {
            get
            {
                return GetValue(lbtuMaxRat_MaxRatio_Property);
            }
        }

        /// <summary>
        /// Unconditional variable entry for MIN_DIAM, declared the same way as the ratio and
        /// velocity limits.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuMinDiam_MinDiam_Property =
            CxvPropertyDeclaration.Register("lbtuMinDiam_MinDiam", typeof(MMVscrub_Input_OprOpt_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.MIN_DIAM",
            });

        public object lbtuMinDiam_MinDiam
        {
            get
            {
                return GetValue(lbtuMinDiam_MinDiam_Property);
            }
        }

        /// <summary>
        /// Holds the MAX_DIAM value, the upper partner of the MIN_DIAM entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuMaxDiam_MaxDiam_Property =
            CxvPropertyDeclaration.Register("lbtuMaxDiam_MaxDiam", typeof(MMVscrub_Input_OprOpt_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.MAX_DIAM",
            });

        public object lbtuMaxDiam_MaxDiam
        {
            get
            {
                return GetValue(lbtuMaxDiam_MaxDiam_Property);
            }
        }

        /// <summary>
        /// Unlike the variable entries, this boolean entry stores text at OUTLT_EQUIL. The true
        /// state pairs with YES, false pairs with NO, and true is the declared default. A check box
        /// bound here therefore relates to one of those two strings rather than a number.
        /// </summary>
        public static readonly CxvPropertyDeclaration _ChOutflsh_outlt_equil_Property =
            CxvPropertyDeclaration.Register("_ChOutflsh_outlt_equil", typeof(MMVscrub_Input_OprOpt_ViewModel), new CxvBooleanProperty
            {
                DataPath = "@main.Input.OUTLT_EQUIL", 
                TrueValue = "YES", 
                FalseValue = "NO", 
                DefaultValue = true, 
            });

        /// <summary>
        /// Returns the boolean entry state for the OUTLT_EQUIL check box.
        /// </summary>
        public object _ChOutflsh_outlt_equil
        {
            get
            {
                return GetValue(_ChOutflsh_outlt_equil_Property);
            }
        }

        /// <summary>
        /// The unit field also has an enable test on PARAMSET. That node gates five entries in this
        /// class: this one, the velocity unit entry, and PDROP_A, PDROP_B and PDROP_C. A change to
        /// that path affects all five.
        /// </summary>
        public static readonly CxvPropertyDeclaration CombBoxPdropUnit_var1_Property =
            CxvPropertyDeclaration.Register("CombBoxPdropUnit_var1", typeof(MMVscrub_Input_OprOpt_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.PDROP_UNITS", 
                IsEnabledCondition = new CxvLogicalTest
                {
 DataPath = "@main.CC Nodes.PARAMSET", 
                }, 
            });

        public object CombBoxPdropUnit_var1
        {
            get
            {
                return GetValue(CombBoxPdropUnit_var1_Property);
            }
        }

        /// <summary>
        /// Shares the PARAMSET enable test with the pressure drop unit entry above.
        /// </summary>
        public static readonly CxvPropertyDeclaration CombBoxVelUnit_var1_Property =
            CxvPropertyDeclaration.Register("CombBoxVelUnit_var1", typeof(MMVscrub_Input_OprOpt_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.VEL_UNITS", 
                IsEnabledCondition = new CxvLogicalTest
                {
 DataPath = "@main.CC Nodes.PARAMSET", 
                }, 
            });

        public object CombBoxVelUnit_var1
        {
            get
            {
                return GetValue(CombBoxVelUnit_var1_Property);
            }
        }

        /// <summary>
        /// Unconditional variable entry for VOL_RATIO. The control name gives no hint of the field,
        /// so the data path is the only reliable identifier.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBTUText1_var1_Property =
            CxvPropertyDeclaration.Register("MMLBTUText1_var1", typeof(MMVscrub_Input_OprOpt_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.VOL_RATIO",
            });

        public object MMLBTUText1_var1
        {
            get
            {
                return GetValue(MMLBTUText1_var1_Property);
            }
        }

        /// <summary>
        /// Unconditional variable entry for PARAM_F.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBTUText2_var1_Property =
            CxvPropertyDeclaration.Register("MMLBTUText2_var1", typeof(MMVscrub_Input_OprOpt_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.PARAM_F",
            });

        public object MMLBTUText2_var1
        {
            get
            {
                return GetValue(MMLBTUText2_var1_Property);
            }
        }

        /// <summary>
        /// Multi-map entry that links one radio group to the single variable OUTPRE_OPT. Each
        /// option lists the value that variable takes when that option applies. The option's own
        /// Value string, such as MMOptionGroup2_MultiMapOption_1, names the option itself, not the
        /// stored data.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup2_MultiMap_Property =
            CxvPropertyDeclaration.Register("MMOptionGroup2_MultiMap", typeof(MMVscrub_Input_OprOpt_ViewModel), new CxvMultiMapProperty
            {
 Variables = 
                {
 new CxvMultiMapVariable
                {
 // Internal variable name that the options' CxvMultiMapValue items refer to. Renaming it means
 // changing every Variable field below that uses it.
 Name = "MMOptionGroup2_var1", 
 DataPath = "@main.Input.OUTPRE_OPT", 
                }, 
 }, 
 Options = 
                {
 new CxvMultiMapOption
                {
                    // The literal label is paired with a resource key from the localization
                    // library. Keep both in step when changing the wording.
                    Display = "Minimum outlet pressure:",
                    DisplayResourceKey = "MMVscrub_Input_OprOpt_ViewModel_MMOptionGroup2_MultiMapOption_1",
 Values = 
                    {
 new CxvMultiMapValue
                        {
 // Example: choosing the first option corresponds to OUTPRE_OPT holding MINOUTPRES, while the
 // second option pairs with MAXPREDROP.
 Variable = "MMOptionGroup2_var1", 
 Value = "MINOUTPRES", 
                        }, 
 }, 
 Value = "MMOptionGroup2_MultiMapOption_1", 
                }, 
 new CxvMultiMapOption
                {
                    Display = "Maximum pressure drop:",
                    DisplayResourceKey = "MMVscrub_Input_OprOpt_ViewModel_MMOptionGroup2_MultiMapOption_2",
 Values = 
                    {
 new CxvMultiMapValue
                        {
 Variable = "MMOptionGroup2_var1", 
 Value = "MAXPREDROP", 
                        }, 
 }, 
 Value = "MMOptionGroup2_MultiMapOption_2", 
                }, 
 }, 
            });

        /// <summary>
        /// Returns the multi-map state for the outlet pressure option group.
        /// </summary>
        public object MMOptionGroup2_MultiMap
        {
            get
            {
                return GetValue(MMOptionGroup2_MultiMap_Property);
            }
        }

        /// <summary>
        /// Variable entry for PMIN, enabled by its own test on MINOUTPRSET. The MAX_PDROP entry
        /// next to it has a different test, so each of the two value fields is gated separately.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBTUText3_var1_Property =
            CxvPropertyDeclaration.Register("MMLBTUText3_var1", typeof(MMVscrub_Input_OprOpt_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.PMIN", 
                IsEnabledCondition = new CxvLogicalTest
                {
 DataPath = "@main.CC Nodes.MINOUTPRSET", 
                }, 
            });

        public object MMLBTUText3_var1
        {
            get
            {
                return GetValue(MMLBTUText3_var1_Property);
            }
        }

        /// <summary>
        /// Variable entry for MAX_PDROP, enabled by the MAXPREDRSET node rather than by
        /// MINOUTPRSET.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBTUText4_var1_Property =
            CxvPropertyDeclaration.Register("MMLBTUText4_var1", typeof(MMVscrub_Input_OprOpt_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.MAX_PDROP", 
                IsEnabledCondition = new CxvLogicalTest
                {
 DataPath = "@main.CC Nodes.MAXPREDRSET", 
                }, 
            });

        public object MMLBTUText4_var1
        {
            get
            {
                return GetValue(MMLBTUText4_var1_Property);
            }
        }

        /// <summary>
        /// Second multi-map entry, with the same layout as the first but writing to PDROP_OPT. Its
        /// two options pair with the codes CONSTANT and VEL-FUNCTION.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property =
            CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap", typeof(MMVscrub_Input_OprOpt_ViewModel), new CxvMultiMapProperty
            {
 Variables = 
                {
 new CxvMultiMapVariable
                {
 Name = "MMOptionGroup1_var1", 
 DataPath = "@main.Input.PDROP_OPT", 
                }, 
 }, 
 Options = 
                {
 new CxvMultiMapOption
                {
                    // This label ends with a colon, while the second option's label does not. The
                    // resource keys carry the localized text separately.
                    Display = "Specify gas pressure drop:",
                    DisplayResourceKey = "MMVscrub_Input_OprOpt_ViewModel_MMOptionGroup1_MultiMapOption_1",
 Values = 
                    {
 new CxvMultiMapValue
                        {
 // Example: the first option pairs PDROP_OPT with CONSTANT. The hyphenated VEL-FUNCTION further
 // down is a different code and must be written exactly as it is.
 Variable = "MMOptionGroup1_var1", 
 Value = "CONSTANT", 
                        }, 
 }, 
 Value = "MMOptionGroup1_MultiMapOption_1", 
                }, 
 new CxvMultiMapOption
                {
                    Display = "Calculate gas pressure drop",
                    DisplayResourceKey = "MMVscrub_Input_OprOpt_ViewModel_MMOptionGroup1_MultiMapOption_2",
 Values = 
                    {
 new CxvMultiMapValue
                        {
 Variable = "MMOptionGroup1_var1", 
 Value = "VEL-FUNCTION", 
                        }, 
 }, 
 Value = "MMOptionGroup1_MultiMapOption_2", 
                }, 
 }, 
            });

        public object MMOptionGroup1_MultiMap
        {
            get
            {
                return GetValue(MMOptionGroup1_MultiMap_Property);
            }
        }

        /// <summary>
        /// Variable entry for GAS_PDROP, enabled by its own test on SGASPRESET rather than by
        /// PARAMSET.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBTUText5_var1_Property =
            CxvPropertyDeclaration.Register("MMLBTUText5_var1", typeof(MMVscrub_Input_OprOpt_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.GAS_PDROP", 
                IsEnabledCondition = new CxvLogicalTest
                {
 DataPath = "@main.CC Nodes.SGASPRESET", 
                }, 
            });

        public object MMLBTUText5_var1
        {
            get
            {
                return GetValue(MMLBTUText5_var1_Property);
            }
        }

        /// <summary>
        /// PDROP_A, PDROP_B and PDROP_C are three separate variable entries, and each uses the
        /// PARAMSET enable test.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBTUText6_var1_Property =
            CxvPropertyDeclaration.Register("MMLBTUText6_var1", typeof(MMVscrub_Input_OprOpt_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.PDROP_A", 
                IsEnabledCondition = new CxvLogicalTest
                {
 DataPath = "@main.CC Nodes.PARAMSET", 
                }, 
            });

        public object MMLBTUText6_var1
        {
            get
            {
                return GetValue(MMLBTUText6_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MMLBTUText7_var1_Property =
            CxvPropertyDeclaration.Register("MMLBTUText7_var1", typeof(MMVscrub_Input_OprOpt_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.PDROP_B", 
                IsEnabledCondition = new CxvLogicalTest
                {
 DataPath = "@main.CC Nodes.PARAMSET", 
                }, 
            });

        public object MMLBTUText7_var1
        {
            get
            {
                return GetValue(MMLBTUText7_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MMLBTUText8_var1_Property =
            CxvPropertyDeclaration.Register("MMLBTUText8_var1", typeof(MMVscrub_Input_OprOpt_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.PDROP_C", 
                IsEnabledCondition = new CxvLogicalTest
                {
 DataPath = "@main.CC Nodes.PARAMSET", 
                }, 
            });

        public object MMLBTUText8_var1
        {
            get
            {
                return GetValue(MMLBTUText8_var1_Property);
            }
        }

        /// <summary>
        /// Unlike the other variable entries, this one has a visibility test rather than an enable
        /// test. It reads VENTUSEL1, a different path from the VENTUSEL node used by the three
        /// frames below.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBTUText9_var1_Property =
            CxvPropertyDeclaration.Register("MMLBTUText9_var1", typeof(MMVscrub_Input_OprOpt_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.BETA", 
                IsVisibleCondition = new CxvLogicalTest
                {
 DataPath = "@main.CC Nodes.VENTUSEL1", 
                }, 
            });

        public object MMLBTUText9_var1
        {
            get
            {
                return GetValue(MMLBTUText9_var1_Property);
            }
        }

        /// <summary>
        /// The first of three group box entries whose visibility reads VENTUSEL. This one has no
        /// enable test.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraLiquid_state_Property =
            CxvPropertyDeclaration.Register("fraLiquid_state", typeof(MMVscrub_Input_OprOpt_ViewModel), new CxvGroupBoxProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
 DataPath = "@main.CC Nodes.VENTUSEL", 
                }, 
            });

        public object fraLiquid_state
        {
            get
            {
                return this.GetValue(fraLiquid_state_Property);
            }
        }

        /// <summary>
        /// Registers a group box entry with an empty initializer, so it carries no visibility or
        /// enable test.
        /// </summary>
        public static readonly CxvPropertyDeclaration outletcon_state_Property =
            CxvPropertyDeclaration.Register("outletcon_state", typeof(MMVscrub_Input_OprOpt_ViewModel), new CxvGroupBoxProperty
            {
            });

        public object outletcon_state
        {
            get
            {
                return this.GetValue(outletcon_state_Property);
            }
        }

        /// <summary>
        /// Combines two tests: VENTUSEL decides visibility, and VYUNG decides whether the frame is
        /// enabled.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraGas_state_Property =
            CxvPropertyDeclaration.Register("fraGas_state", typeof(MMVscrub_Input_OprOpt_ViewModel), new CxvGroupBoxProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
 DataPath = "@main.CC Nodes.VENTUSEL", 
                }, 
 IsEnabledCondition = new CxvLogicalTest
                {
 DataPath = "@main.CC Nodes.VYUNG", 
                }, 
            });

        public object fraGas_state
        {
            get
            {
                return this.GetValue(fraGas_state_Property);
            }
        }

        /// <summary>
        /// Shares the VENTUSEL visibility test with the liquid and gas frames, but its enable test
        /// reads VENDYSEL.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraThroatOpr_state_Property =
            CxvPropertyDeclaration.Register("fraThroatOpr_state", typeof(MMVscrub_Input_OprOpt_ViewModel), new CxvGroupBoxProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
 DataPath = "@main.CC Nodes.VENTUSEL", 
                }, 
 IsEnabledCondition = new CxvLogicalTest
                {
 DataPath = "@main.CC Nodes.VENDYSEL", 
                }, 
            });

        public object fraThroatOpr_state
        {
            get
            {
                return this.GetValue(fraThroatOpr_state_Property);
            }
        }

        #endregion

        /// <summary>
        /// The constructor does no work. Every declaration is a static readonly field, so it is set
        /// up when the type is initialized, before any instance exists.
        /// </summary>
        public MMVscrub_Input_OprOpt_ViewModel ()
        {
        }
    }
}
