/*
 * Declares the data bindings behind a pressure relief configuration tab. Each control-named
 * property links a view element either to string values under the @main.Input data paths or to an
 * enabled state read from @main.CC Nodes. The static constructor registers all eight declarations
 * before the type is first used. Four multi-map declarations turn a chosen option into a code
 * written to one input variable, two boolean declarations store YES or NO, and two group-box
 * declarations carry only an enabled condition. Each instance property reads its value back
 * through the inherited GetValue, keyed by its own static declaration.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using System.Windows.Controls;
using System.Collections.Concurrent;
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.WpfControls.Engineering;
using System.ComponentModel;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    /// <summary>
    /// View model for the relief configuration tab. It keeps no instance fields of its own: only
    /// static declarations, plus getters that pass them to the inherited GetValue.
    /// </summary>
    public class MMPresRelief_Relief_Config_ViewModel : MMTabPageViewModel
    {

        #region Static private constructor

        /// <summary>
        /// Runs once, before the first instance is created or a static member is used. It is the
        /// only place these static readonly declaration fields are assigned, since none of them has
        /// an initializer.
        /// </summary>
        static MMPresRelief_Relief_Config_ViewModel()
        {
            // Device type selector with one variable bound to @main.Input.DEVICE and five options,
            // each writing a single code into it. For example, picking the option shown as Rupture
            // disk (option value ogrDevice_MultiMapOption_2) stores PSD at that path.
            ogrDevice_MultiMap_Property = CxvPropertyDeclaration.Register(
                "ogrDevice_MultiMap",
                typeof(MMPresRelief_Relief_Config_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable()
                        {
                            // Each option's Values entries point back to this variable through
                            // this Name string, so the two spellings must stay identical.
                            Name = "ogrDevice_var1",
                            DataPath = "@main.Input.DEVICE"
                        },
                    },
                    Options = 
                    {
                        new CxvMultiMapOption()
                        {
                            // Display is the shown text and DisplayResourceKey is its resource
                            // key. Value identifies the option itself and is separate from the
                            // code PSV that the option stores.
                            Display = "Safety relief valve",
                            DisplayResourceKey = "MMPresRelief_Relief_Config_ViewModel__CxvMultiMapOption_Display_Safety_relief_valve",
                            Value = "ogrDevice_MultiMapOption_1",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Picking this option sets ogrDevice_var1, and through it
                                    // @main.Input.DEVICE, to PSV.
                                    Variable = "ogrDevice_var1",
                                    Value = "PSV"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Rupture disk",
                            DisplayResourceKey = "MMPresRelief_Relief_Config_ViewModel__CxvMultiMapOption_Display_Rupture_disk",
                            Value = "ogrDevice_MultiMapOption_2",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "ogrDevice_var1",
                                    Value = "PSD"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Emergency relief vent",
                            DisplayResourceKey = "MMPresRelief_Relief_Config_ViewModel__CxvMultiMapOption_Display_Emergency_relief_vent",
                            Value = "ogrDevice_MultiMapOption_3",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Emergency relief vent is stored under the short code ERV, so
                                    // the value at @main.Input.DEVICE never carries the display
                                    // wording.
                                    Variable = "ogrDevice_var1",
                                    Value = "ERV"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Open vent pipe",
                            DisplayResourceKey = "MMPresRelief_Relief_Config_ViewModel__CxvMultiMapOption_Display_Open_vent_pipe",
                            Value = "ogrDevice_MultiMapOption_4",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "ogrDevice_var1",
                                    Value = "PIPE"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Relief valve / Rupture disk combination",
                            DisplayResourceKey = "MMPresRelief_Relief_Config_ViewModel__CxvMultiMapOption_Display_Relief_valve___Rupture_disk_combinat",
                            Value = "ogrDevice_MultiMapOption_5",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // The combined device is stored as the single hyphenated
                                    // string PSV-PSD, not as two separate values.
                                    Variable = "ogrDevice_var1",
                                    Value = "PSV-PSD"
                                },
                            }
                        },
                    },
                }
            );
            // Service selector that writes GAS/2-PHASE or LIQUID to @main.Input.PSV_SERVICE.
            // Unlike the device selector, it takes its enabled state from the logical test at
            // @main.CC Nodes.OPTIONSERV, and each option also carries a Prompt with its own
            // resource key.
            cboService_MultiMap_Property = CxvPropertyDeclaration.Register(
                "cboService_MultiMap",
                typeof(MMPresRelief_Relief_Config_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable()
                        {
                            Name = "cboService_PSV_SERVICE",
                            DataPath = "@main.Input.PSV_SERVICE"
                        },
                    },
                    Options = 
                    {
                        new CxvMultiMapOption()
                        {
                            // Prompt is a longer description attached to the option, separate from
                            // the short Display text that names it.
                            Display = "Gas or 2-phase",
                            DisplayResourceKey = "MMPresRelief_Relief_Config_ViewModel__CxvMultiMapOption_Display_Gas_or_2_phase",
                            Value = "cboService_MultiMapOption_1",
                            Prompt = "Indicates  Gas or 2-Phase Service is used for Safety Relief Valve.",
                            PromptResourceKey = "MMPresRelief_Relief_Config_ViewModel__CxvMultiMapOption_Prompt_Indicates__Gas_or_2_Phase_Service_is_",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // The slash-separated code GAS/2-PHASE is written as one
                                    // string value.
                                    Variable = "cboService_PSV_SERVICE",
                                    Value = "GAS/2-PHASE"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Liquid only",
                            DisplayResourceKey = "MMPresRelief_Relief_Config_ViewModel__CxvMultiMapOption_Display_Liquid_only",
                            Value = "cboService_MultiMapOption_2",
                            Prompt = "Indicates Liquid Service is used for Safety Relief Valve.",
                            PromptResourceKey = "MMPresRelief_Relief_Config_ViewModel__CxvMultiMapOption_Prompt_Indicates_Liquid_Service_is_used_for_",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // The liquid option writes to the same PSV_SERVICE path, so
                                    // the stored input holds only one of the two codes at a time.
                                    Variable = "cboService_PSV_SERVICE",
                                    Value = "LIQUID"
                                },
                            }
                        },
                    },
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.OPTIONSERV"
                    }
                }
            );
            // Group-box declaration with no data path or stored value. It only supplies an enabled
            // state from the logical test at @main.CC Nodes.INTAPIPES.
            fraPiping_state_Property = CxvPropertyDeclaration.Register(
                "fraPiping_state",
                typeof(MMPresRelief_Relief_Config_ViewModel),
                new CxvGroupBoxProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.INTAPIPES"
                    }
                }
            );
            // Same shape as fraPiping_state, with its enabled state taken from @main.CC
            // Nodes.MODVESNECK instead.
            fraOpt_state_Property = CxvPropertyDeclaration.Register(
                "fraOpt_state",
                typeof(MMPresRelief_Relief_Config_ViewModel),
                new CxvGroupBoxProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.MODVESNECK"
                    }
                }
            );
            // Check box stored as text: checked writes YES and unchecked writes NO to
            // @main.Input.VN, and DefaultValue is false. This declaration has no enabled
            // condition.
            chkVesNeck_vn_Property = CxvPropertyDeclaration.Register(
                "chkVesNeck_vn",
                typeof(MMPresRelief_Relief_Config_ViewModel),
                new CxvBooleanProperty()
                {
                    DataPath = "@main.Input.VN",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    DefaultValue = false
                }
            );
            // Same YES/NO mapping, applied to @main.Input.DEVICE_ONLY. This check box also takes
            // its enabled state from the logical test at @main.CC Nodes.IGNORE.
            chkDeviceOnly_DEVICE_ONLY_Property = CxvPropertyDeclaration.Register(
                "chkDeviceOnly_DEVICE_ONLY",
                typeof(MMPresRelief_Relief_Config_ViewModel),
                new CxvBooleanProperty()
                {
                    DataPath = "@main.Input.DEVICE_ONLY",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    DefaultValue = false,
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.IGNORE"
                    }
                }
            );
            // Count selector for @main.Input.N_TAIL_SECT offering 0, 1 or 2. The stored values are
            // digit strings; for example, option cboNTailSect_MultiMapOption_2 writes the text 1,
            // not a number.
            cboNTailSect_MultiMap_Property = CxvPropertyDeclaration.Register(
                "cboNTailSect_MultiMap",
                typeof(MMPresRelief_Relief_Config_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable()
                        {
                            Name = "cboNTailSect_N_TAIL_SECT",
                            DataPath = "@main.Input.N_TAIL_SECT"
                        },
                    },
                    Options = 
                    {
                        new CxvMultiMapOption()
                        {
                            // The display resource keys ending in __0, __1 and __2 are reused by
                            // cboNInletSect_MultiMap, so both count selectors draw their option
                            // texts from the same resources.
                            Display = "0",
                            DisplayResourceKey = "MMPresRelief_Relief_Config_ViewModel__0",
                            Value = "cboNTailSect_MultiMapOption_1",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboNTailSect_N_TAIL_SECT",
                                    Value = "0"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "1",
                            DisplayResourceKey = "MMPresRelief_Relief_Config_ViewModel__1",
                            Value = "cboNTailSect_MultiMapOption_2",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboNTailSect_N_TAIL_SECT",
                                    Value = "1"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "2",
                            DisplayResourceKey = "MMPresRelief_Relief_Config_ViewModel__2",
                            Value = "cboNTailSect_MultiMapOption_3",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // The highest count offered. No option here writes anything
                                    // above 2 to N_TAIL_SECT.
                                    Variable = "cboNTailSect_N_TAIL_SECT",
                                    Value = "2"
                                },
                            }
                        },
                    },
                }
            );
            // Mirrors cboNTailSect_MultiMap, but writes 0, 1 or 2 to @main.Input.N_INLET_SECT
            // through its own variable cboNInletSect_N_INLET_SECT.
            cboNInletSect_MultiMap_Property = CxvPropertyDeclaration.Register(
                "cboNInletSect_MultiMap",
                typeof(MMPresRelief_Relief_Config_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable()
                        {
                            // This variable name differs from the tail selector's, which keeps
                            // this declaration's options tied to the inlet path rather than the
                            // tail path.
                            Name = "cboNInletSect_N_INLET_SECT",
                            DataPath = "@main.Input.N_INLET_SECT"
                        },
                    },
                    Options = 
                    {
                        new CxvMultiMapOption()
                        {
                            Display = "0",
                            DisplayResourceKey = "MMPresRelief_Relief_Config_ViewModel__0",
                            Value = "cboNInletSect_MultiMapOption_1",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // The first inlet option stores the string 0 and shares the
                                    // __0 display key with the tail selector's first option.
                                    Variable = "cboNInletSect_N_INLET_SECT",
                                    Value = "0"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "1",
                            DisplayResourceKey = "MMPresRelief_Relief_Config_ViewModel__1",
                            Value = "cboNInletSect_MultiMapOption_2",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboNInletSect_N_INLET_SECT",
                                    Value = "1"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "2",
                            DisplayResourceKey = "MMPresRelief_Relief_Config_ViewModel__2",
                            Value = "cboNInletSect_MultiMapOption_3",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboNInletSect_N_INLET_SECT",
                                    Value = "2"
                                },
                            }
                        },
                    },
                }
            );
        }


        #endregion

        #region ViewModel properties

        #region ogrDevice_MultiMap

        /// <summary>
        /// Declaration handle assigned in the static constructor and used by the getter below as
        /// the key passed to GetValue.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrDevice_MultiMap_Property;

        /// <summary>
        /// Read-only and typed as object: there is no setter, and the value comes from the
        /// inherited GetValue for ogrDevice_MultiMap_Property.
        /// </summary>
        public object ogrDevice_MultiMap
        {
            get
            {
                // The getter does no conversion or caching of its own; whatever GetValue returns
                // for the declaration is passed straight through.
                return GetValue(ogrDevice_MultiMap_Property);
            }
        }

        #endregion


        #region cboService_MultiMap

        /// <summary>
        /// Key for the service selector, assigned once in the static constructor.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboService_MultiMap_Property;

        /// <summary>
        /// Getter only; the value for cboService_MultiMap is looked up through its static
        /// declaration.
        /// </summary>
        public object cboService_MultiMap
        {
            get
            {
                return GetValue(cboService_MultiMap_Property);
            }
        }

        #endregion


        #region fraPiping_state

        public static readonly CxvPropertyDeclaration fraPiping_state_Property;

        /// <summary>
        /// Exposes the value held for the group-box declaration, which binds no data path and
        /// defines only an enabled condition.
        /// </summary>
        public object fraPiping_state
        {
            get
            {
                return GetValue(fraPiping_state_Property);
            }
        }

        #endregion


        #region fraOpt_state

        public static readonly CxvPropertyDeclaration fraOpt_state_Property;

        /// <summary>
        /// Same pattern as fraPiping_state, keyed by the declaration whose enabled state comes from
        /// MODVESNECK.
        /// </summary>
        public object fraOpt_state
        {
            get
            {
                return GetValue(fraOpt_state_Property);
            }
        }

        #endregion


        #region chkVesNeck_vn

        public static readonly CxvPropertyDeclaration chkVesNeck_vn_Property;

        /// <summary>
        /// Returned as object even though the declaration is boolean with YES/NO text storage. This
        /// getter does not translate between the two.
        /// </summary>
        public object chkVesNeck_vn
        {
            get
            {
                return GetValue(chkVesNeck_vn_Property);
            }
        }

        #endregion


        #region chkDeviceOnly_DEVICE_ONLY

        public static readonly CxvPropertyDeclaration chkDeviceOnly_DEVICE_ONLY_Property;

        /// <summary>
        /// Same getter pattern for the DEVICE_ONLY check box. Its declaration differs from
        /// chkVesNeck_vn only in the path and the added IGNORE enabled condition.
        /// </summary>
        public object chkDeviceOnly_DEVICE_ONLY
        {
            get
            {
                return GetValue(chkDeviceOnly_DEVICE_ONLY_Property);
            }
        }

        #endregion


        #region cboNTailSect_MultiMap

        public static readonly CxvPropertyDeclaration cboNTailSect_MultiMap_Property;

        /// <summary>
        /// Getter for the N_TAIL_SECT count selector; the value behind it comes from GetValue, not
        /// from the digit strings directly.
        /// </summary>
        public object cboNTailSect_MultiMap
        {
            get
            {
                return GetValue(cboNTailSect_MultiMap_Property);
            }
        }

        #endregion


        #region cboNInletSect_MultiMap

        public static readonly CxvPropertyDeclaration cboNInletSect_MultiMap_Property;

        public object cboNInletSect_MultiMap
        {
            get
            {
                // Last of the eight getters; each one passes only its own static declaration to
                // GetValue.
                return GetValue(cboNInletSect_MultiMap_Property);
            }
        }

        #endregion

        #endregion
    }
}
