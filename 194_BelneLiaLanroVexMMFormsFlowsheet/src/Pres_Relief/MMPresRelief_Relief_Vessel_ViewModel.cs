/*
 * Declares the bindable properties of one tab page view model. Each is registered once as a static
 * CxvPropertyDeclaration that ties a name and this class type to a descriptor. Two group-box
 * descriptors share one logical-test path for their enabled state. Five variable descriptors each
 * point at one path under @main.Input, and two multi-map descriptors pair dropdown options with
 * literal values for one input variable each. Each public property is read-only and returns
 * GetValue for its matching declaration.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    public partial class MMPresRelief_Relief_Vessel_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        /// <summary>
        /// The registered string matches the instance property name below, a pattern every
        /// declaration in this class follows.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraVesNeckDim_state_Property =
            CxvPropertyDeclaration.Register("fraVesNeckDim_state", typeof(MMPresRelief_Relief_Vessel_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.OPTIONVN"
                    },
                });

        /// <summary>
        /// The registered name ends with the same key as the last segment of its DataPath, here
        /// VES_NECK_LEN; all five variable declarations keep this pairing.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVesNeckLength_VES_NECK_LEN_Property =
            CxvPropertyDeclaration.Register("lbtuVesNeckLength_VES_NECK_LEN", typeof(MMPresRelief_Relief_Vessel_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.VES_NECK_LEN"
                });

        public static readonly CxvPropertyDeclaration lbtuVesNeckDiam_VES_NECK_DIA_Property =
            CxvPropertyDeclaration.Register("lbtuVesNeckDiam_VES_NECK_DIA", typeof(MMPresRelief_Relief_Vessel_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.VES_NECK_DIA"
                });

        /// <summary>
        /// Uses the same condition path as fraVesNeckDim_state, so a change to that path affects
        /// both group boxes; editing only one DataPath would let their enabled states diverge.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraVesNeckOptions_state_Property =
            CxvPropertyDeclaration.Register("fraVesNeckOptions_state", typeof(MMPresRelief_Relief_Vessel_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.OPTIONVN"
                    },
                });

        /// <summary>
        /// A variable declaration sets only DataPath, with no enabling condition of its own.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVesNeckExpanderK_EXPANDER_K_Property =
            CxvPropertyDeclaration.Register("lbtuVesNeckExpanderK_EXPANDER_K", typeof(MMPresRelief_Relief_Vessel_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.EXPANDER_K"
                });

        /// <summary>
        /// A multi-map descriptor lists its target variables in Variables and its choices in
        /// Options. Each option carries a Values list that assigns a literal to a named variable.
        /// This one declares one variable and two options.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboVesNeckDir_MultiMap_Property =
            CxvPropertyDeclaration.Register("cboVesNeckDir_MultiMap", typeof(MMPresRelief_Relief_Vessel_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            // Every CxvMultiMapValue.Variable below must repeat this Name exactly,
                            // or that value would refer to no declared variable.
                            Name = "cboVesNeckDir_VES_NECK_DIR",
                            DataPath = "@main.Input.VES_NECK_DIR"
                        }
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // Display is a literal label and DisplayResourceKey a separate key.
                            // The option's Value string identifies the choice and is distinct from
                            // the literal the option assigns.
                            Display = "Vertical",
                            DisplayResourceKey = "MMPresRelief_Relief_Vessel_ViewModel__CxvMultiMapOption_Display_Vertical",
                            Value = "cboVesNeckDir_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Example: option cboVesNeckDir_MultiMapOption_1 pairs
                                    // cboVesNeckDir_VES_NECK_DIR, and so @main.Input.VES_NECK_DIR,
                                    // with "VERTICAL"; option _2 pairs the same variable with
                                    // "HORIZONTAL".
                                    Variable = "cboVesNeckDir_VES_NECK_DIR",
                                    Value = "VERTICAL"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Horizontal",
                            DisplayResourceKey = "MMPresRelief_Relief_Vessel_ViewModel__CxvMultiMapOption_Display_Horizontal",
                            Value = "cboVesNeckDir_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // The assigned literal is upper case while Display is mixed
                                    // case, so the stored value and the label are held in separate
                                    // fields.
                                    Variable = "cboVesNeckDir_VES_NECK_DIR",
                                    Value = "HORIZONTAL"
                                }
                            }
                        }
                    }
                });

        public static readonly CxvPropertyDeclaration cboVesNeckCon_MultiMap_Property =
            CxvPropertyDeclaration.Register("cboVesNeckCon_MultiMap", typeof(MMPresRelief_Relief_Vessel_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            // This Name is repeated verbatim in all three option values below.
                            Name = "cboVesNeckCon_VES_NECK_CON",
                            DataPath = "@main.Input.VES_NECK_CON"
                        }
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // Option Value suffixes run 1 to 3 in declaration order: Rounded,
                            // Square, then In-Projecting.
                            Display = "Rounded",
                            DisplayResourceKey = "MMPresRelief_Relief_Vessel_ViewModel__CxvMultiMapOption_Display_Rounded",
                            Value = "cboVesNeckCon_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "cboVesNeckCon_VES_NECK_CON",
                                    Value = "ROUNDED"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Square",
                            DisplayResourceKey = "MMPresRelief_Relief_Vessel_ViewModel__CxvMultiMapOption_Display_Square",
                            Value = "cboVesNeckCon_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "cboVesNeckCon_VES_NECK_CON",
                                    Value = "SQUARE"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "In-Projecting",
                            DisplayResourceKey = "MMPresRelief_Relief_Vessel_ViewModel__CxvMultiMapOption_Display_In_Projecting",
                            Value = "cboVesNeckCon_MultiMapOption_3",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // The stored literal keeps the hyphen, "IN-PROJECTING", while
                                    // the resource key spells it In_Projecting with an underscore.
                                    Variable = "cboVesNeckCon_VES_NECK_CON",
                                    Value = "IN-PROJECTING"
                                }
                            }
                        }
                    }
                });

        public static readonly CxvPropertyDeclaration lbtuVesNeckReducerK_REDUCER_K_Property =
            CxvPropertyDeclaration.Register("lbtuVesNeckReducerK_REDUCER_K", typeof(MMPresRelief_Relief_Vessel_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.REDUCER_K"
                });

        public static readonly CxvPropertyDeclaration lbtuVesNeckRuf_VES_NECK_RUF_Property =
            CxvPropertyDeclaration.Register("lbtuVesNeckRuf_VES_NECK_RUF", typeof(MMPresRelief_Relief_Vessel_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.VES_NECK_RUF"
                });

        /// <summary>
        /// Each accessor has only a getter typed object, so callers must cast what they read, and
        /// no value can be assigned through these properties.
        /// </summary>
        public object fraVesNeckDim_state
        {
            // The lookup is keyed by the static declaration object, so each getter must pass its
            // own field; passing another field would return that property's value instead.
            get { return GetValue(fraVesNeckDim_state_Property); }
        }

        public object lbtuVesNeckLength_VES_NECK_LEN
        {
            get { return GetValue(lbtuVesNeckLength_VES_NECK_LEN_Property); }
        }

        public object lbtuVesNeckDiam_VES_NECK_DIA
        {
            get { return GetValue(lbtuVesNeckDiam_VES_NECK_DIA_Property); }
        }

        public object fraVesNeckOptions_state
        {
            get { return GetValue(fraVesNeckOptions_state_Property); }
        }

        public object lbtuVesNeckExpanderK_EXPANDER_K
        {
            get { return GetValue(lbtuVesNeckExpanderK_EXPANDER_K_Property); }
        }

        /// <summary>
        /// Returns whatever GetValue holds for the multi-map declaration; because the property is
        /// typed object, its runtime shape is not fixed by this class.
        /// </summary>
        public object cboVesNeckDir_MultiMap
        {
            get { return GetValue(cboVesNeckDir_MultiMap_Property); }
        }

        public object cboVesNeckCon_MultiMap
        {
            get { return GetValue(cboVesNeckCon_MultiMap_Property); }
        }

        public object lbtuVesNeckReducerK_REDUCER_K
        {
            get { return GetValue(lbtuVesNeckReducerK_REDUCER_K_Property); }
        }

        /// <summary>
        /// Follows the same read-only pattern as every other accessor, reading the roughness
        /// declaration registered above.
        /// </summary>
        public object lbtuVesNeckRuf_VES_NECK_RUF
        {
            get { return GetValue(lbtuVesNeckRuf_VES_NECK_RUF_Property); }
        }
    }
}
