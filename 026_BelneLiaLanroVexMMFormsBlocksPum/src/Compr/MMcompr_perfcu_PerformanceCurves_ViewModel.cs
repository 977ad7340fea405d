/*
 * Backs a compressor performance-curves tab page. Its static property declarations bind combo
 * boxes, group boxes, grids and text fields to nodes under @main.Input, and take their enabled and
 * visible states from flags under @main.CC Nodes. On each data update, OnUpdateData reads the
 * curve format (OPT_CFORMAT) and the dependent variable (DEP_VAR), points named parameters such as
 * DataPara, FlowPara and onePara through sixPara at the matching input blocks, and then refreshes
 * the echo fields and the scroll-area child view model. Curves are keyed by the child ids of
 * SHAFT_SPEED. Deleting curves, through either delete command or when the number-of-curves choice
 * leaves MULTIP, removes the same ids from MACH_NO and from each listed data block, then renumbers
 * the remaining ids to 1..n.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Practices.Unity;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
    /// <summary>
    /// The tab page view model. Two nested row types supply the items of the shaft-speed and
    /// Mach-number grids, and the declarations below tie each bound property to a data path or a
    /// logical test.
    /// </summary>
    public class MMcompr_perfcu_PerformanceCurves_ViewModel : MMTabPageViewModel
    {
        #region Member Variables

        /// <summary>
        /// Child view models are resolved from the Unity container only when their property is
        /// first read, and are then cached in these fields.
        /// </summary>
        private PerformanceCurves.PerformanceCurvesCurveVariablesViewModel _perfCurvesCurveVariablesVM;
        private PerformanceCurves.PerformanceCurvesScrollAreaViewModel _perfCurvesScrollAreaVM;
        private PerformanceCurves.EfficienciesCurvesViewModel _efficienciesCurvesVM;
        private PerformanceCurves.PowerCurvesViewModel _powerCurvesVM;

        /// <summary>
        /// Row indexes currently selected in the active grid. The view sets them, and
        /// GetSelectedIds turns them into curve ids when a delete command runs without a parameter.
        /// </summary>
        private ObservableCollection<int> _selectedRowIndexes;

        /// <summary>
        /// Names of every polynomial block that shares curve ids with SHAFT_SPEED. Six prefixes
        /// crossed with six suffixes give 36 names (HEAD_COEF1, HEAD_COEF2, ... HEAD_SWALL,
        /// HEADC_COEF1, ... DELP_SWALL), and the four EFF_COEF names bring the total to 40.
        /// DeleteShaftSpeedChildren deletes and renumbers ids across all of them, so a new
        /// polynomial block must be added here to stay in step.
        /// </summary>
        private static readonly string[] PolyCurveBlocks = (from p in new[] { "HEAD", "HEADC", "POWER", "PRES", "PRATIO", "DELP" }
                                                            from s in new[] { "COEF1", "COEF2", "COEF3", "COEF4", "SURGE", "SWALL" }
                                                            select p + "_" + s).Concat(new[] { "EFF_COEF1", "EFF_COEF2", "EFF_COEF3", "EFF_COEF4" }).ToArray();

        #endregion

        #region ViewModels

        public PerformanceCurves.PerformanceCurvesCurveVariablesViewModel PerfCurvesCurveVariablesVM
        {
            get
            {
                // If UnityContainer is null, the null-conditional returns null without caching it,
                // so a later read tries the resolve again. After a non-null resolve, the same
                // instance is returned every time.
                return _perfCurvesCurveVariablesVM ?? (_perfCurvesCurveVariablesVM = UnityContainer?.Resolve<PerformanceCurves.PerformanceCurvesCurveVariablesViewModel>());
            }
        }

        public PerformanceCurves.PerformanceCurvesScrollAreaViewModel PerfCurvesScrollAreaVM
        {
            get
            {
                // OnUpdateData reads this property and calls UpdateData on it, so the scroll-area
                // view model has to resolve by the time the first data update runs.
                return _perfCurvesScrollAreaVM ?? (_perfCurvesScrollAreaVM = UnityContainer?.Resolve<PerformanceCurves.PerformanceCurvesScrollAreaViewModel>());
            }
        }

        public PerformanceCurves.EfficienciesCurvesViewModel EfficienciesCurvesVM
        {
            get
            {
                return _efficienciesCurvesVM ?? (_efficienciesCurvesVM = UnityContainer?.Resolve<PerformanceCurves.EfficienciesCurvesViewModel>());
            }
        }

        public PerformanceCurves.PowerCurvesViewModel PowerCurvesVM
        {
            get
            {
                return _powerCurvesVM ?? (_powerCurvesVM = UnityContainer?.Resolve<PerformanceCurves.PowerCurvesViewModel>());
            }
        }

        /// <summary>
        /// Item type of the CurveSpeed_GridData vector: one row per child of SHAFT_SPEED, showing a
        /// curve number and its shaft-speed value.
        /// </summary>
        public class CurveSpeedScrollAreaViewModel : MMViewModel
        {

            #region Property Management
            public string Id
            {
                // Row id used by GetSelectedIds for deletion. It is the CurveNo value turned into
                // a string, and so must match the child id under SHAFT_SPEED that DeleteChildren
                // expects.
                get { return CxsConverter.ValueToString(ResolveViewPropertyPath("CurveNo.Value", null)); }
            }

            /// <summary>
            /// Read-only, calculated text box that shares its data path with ShaftSpeedValue. The
            /// row shows the curve's number beside the editable speed stored at the same node.
            /// </summary>
            public static readonly CxvPropertyDeclaration CurveNo_Property = CxvPropertyDeclaration.Register("CurveNo", typeof(CurveSpeedScrollAreaViewModel), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.TextBox,
                DataPath = "@main.Input.SHAFT_SPEED.@ShaftSpeedCurve",
                AllowSort = false,
                AllowEmptyOptions = false,
                IsCalculated = true,
                IsReadOnly = true
            });

            public object CurveNo { get { return GetValue(CurveNo_Property); } }

            /// <summary>
            /// Editable value of the same ShaftSpeedCurve node that CurveNo shows read-only. There
            /// is no ExposeAs, so the default editor applies.
            /// </summary>
            public static readonly CxvPropertyDeclaration ShaftSpeedValue_Property = CxvPropertyDeclaration.Register("ShaftSpeedValue", typeof(CurveSpeedScrollAreaViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.SHAFT_SPEED.@ShaftSpeedCurve",
                AllowEmptyOptions = false,
                AllowSort = false
            });

            public object ShaftSpeedValue { get { return GetValue(ShaftSpeedValue_Property); } }

            #endregion

        }

        /// <summary>
        /// Item type of the MachNo_GridData vector, laid out exactly like the shaft-speed row but
        /// bound to the MachNoCurve children of MACH_NO.
        /// </summary>
        public class MachNoScrollAreaViewModel : MMViewModel
        {
            #region Property Management
            public string Id
            {
                // Supplies the ids that OnDeleteMachNo deletes. Because the delete cascade starts
                // at SHAFT_SPEED, these must be the same id strings that SHAFT_SPEED uses.
                get { return CxsConverter.ValueToString(ResolveViewPropertyPath("MachNoId.Value",null)); }
            }

            /// <summary>
            /// Read-only, calculated text box over the same node as MachNoValue, giving the row its
            /// identifying number.
            /// </summary>
            public static readonly CxvPropertyDeclaration MachNoId_Property = CxvPropertyDeclaration.Register("MachNoId", typeof(MachNoScrollAreaViewModel), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.TextBox,
                DataPath = "@main.Input.MACH_NO.@MachNoCurve",
                AllowSort = false,
                AllowEmptyOptions = false,
                IsCalculated = true,
                IsReadOnly = true
            });

            public object MachNoId { get { return GetValue(MachNoId_Property); } }

            public static readonly CxvPropertyDeclaration MachNoValue_Property = CxvPropertyDeclaration.Register("MachNoValue", typeof(MachNoScrollAreaViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.MACH_NO.@MachNoCurve",
                AllowEmptyOptions = false,
                AllowSort = false
            });

            public object MachNoValue { get { return GetValue(MachNoValue_Property); } }
            
            #endregion

        }
        #endregion

        #region CxvViewModel Data Navigation Properties

        public ObservableCollection<int> SelectedRowIndexes
        {
            get { return _selectedRowIndexes; }
            set
            {
                // Reference comparison: replacing the collection raises a change, but adding to or
                // removing from the current collection in place does not go through this setter.
                if (_selectedRowIndexes != value)
                {
                    _selectedRowIndexes = value;
                    OnPropertyChanged("SelectedRowIndexes");
                }
            }
        }

        /// <summary>
        /// Curve format selector. Each option writes one string to OPT_CFORMAT, for example
        /// "Polynomials" writes POLY. UpdateParameters switches on that stored string, and only
        /// TABLE and POLY have cases there, so EXT-POLY and USER-CURVES leave the parameters
        /// untouched. The selector is enabled from the CSET node.
        /// </summary>
        public static readonly CxvPropertyDeclaration CurveFormat_MultiMap_Property = CxvPropertyDeclaration.Register("CurveFormat_MultiMap", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvMultiMapProperty
            {
                Variables = 
                {
                    new CxvMultiMapVariable
                    {
                        // Variable names are local to this multimap. Each option's
                        // CxvMultiMapValue refers back to this name to say which data path
                        // receives its value.
                        Name = "CurveFormat_var1",
                        DataPath = "@main.Input.OPT_CFORMAT"
                    }
                },
                Options = 
                {
                    new CxvMultiMapOption
                    {
                        Display = "Tabular data",
						DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Tabular_data",
                        Value = "CurveFormat_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "CurveFormat_var1",
                                Value = "TABLE"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Polynomials",
						DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Polynomials",
                        Value = "CurveFormat_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "CurveFormat_var1",
                                Value = "POLY"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Extended polynomials",
						DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Extended_polynomials",
                        Value = "CurveFormat_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "CurveFormat_var1",
                                Value = "EXT-POLY"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "User subroutine",
						DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_User_subroutine",
                        Value = "CurveFormat_MultiMapOption_4",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "CurveFormat_var1",
                                Value = "USER-CURVES"
                            }
                        }
                    }
                },
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CSET",
                }
            });

        public CxvMultiMapPropertyData CurveFormat_MultiMap
        {
            // The 'as' cast yields null if the stored value is not a CxvMultiMapPropertyData,
            // rather than throwing as the explicit casts used elsewhere in this class would.
            get { return GetValue(CurveFormat_MultiMap_Property) as CxvMultiMapPropertyData; }
        }

        /// <summary>
        /// Group box state for the flow-variable controls, enabled from the CFMAT1 node. It has no
        /// visibility test, so it stays visible whatever that flag is.
        /// </summary>
        public static readonly CxvPropertyDeclaration PerformanceFlowVariables_state_Property = CxvPropertyDeclaration.Register("PerformanceFlowVariables_state", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CFMAT1",
                }
            });

        public object PerformanceFlowVariables_state
        {
            get { return GetValue(PerformanceFlowVariables_state_Property); }
        }

        /// <summary>
        /// Second dependent-variable selector, over DEP_VAR2. It offers only HEAD and is shown when
        /// DEPEND1 is true. UpdateParameters reads DEP_VAR, not this variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration Performance2_MultiMap_Property = CxvPropertyDeclaration.Register("Performance2_MultiMap", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvMultiMapProperty
            {
                Variables = 
                {
                    new CxvMultiMapVariable
                    {
                        Name = "Performance2_var1",
                        DataPath = "@main.Input.DEP_VAR2"
                    }
                },
                Options = 
                {
                    new CxvMultiMapOption
                    {
                        Display = "Head",
						DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Head",
                        Value = "Performance2_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "Performance2_var1",
                                Value = "HEAD"
                            }
                        }
                    }
                },
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.DEPEND1",
                }
            });

        public object Performance2_MultiMap
        {
            get { return GetValue(Performance2_MultiMap_Property); }
        }

        /// <summary>
        /// Main dependent-variable selector over DEP_VAR, shown when DEPEND is true. Its six stored
        /// values (HEAD, HEAD-COEF, POWER, PRES, PRAT, DELP) are exactly the inner switch cases in
        /// UpdateParameters, so renaming a value here requires the matching case to change too.
        /// </summary>
        public static readonly CxvPropertyDeclaration Performance_MultiMap_Property = CxvPropertyDeclaration.Register("Performance_MultiMap", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvMultiMapProperty
            {
                Variables = 
                {
                    new CxvMultiMapVariable
                    {
                        Name = "MMComboBox2_var1",
                        DataPath = "@main.Input.DEP_VAR"
                    }
                },
                Options = 
                {
                    new CxvMultiMapOption
                    {
                        Display = "Head",
						DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Head_1",
                        Value = "Performance_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_var1",
                                Value = "HEAD"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Head-Coeff",
						DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Head_Coeff",
                        Value = "Performance_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_var1",
                                Value = "HEAD-COEF"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Power",
						DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Power_1",
                        Value = "Performance_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_var1",
                                Value = "POWER"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Dis-Pressure",
						DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Dis_Pressure",
                        Value = "Performance_MultiMapOption_4",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_var1",
                                Value = "PRES"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Pres-Ratio",
						DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Pres_Ratio",
                        Value = "Performance_MultiMapOption_5",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // The stored value is PRAT, while the blocks it selects in
                                // UpdateParameters are named PRATIO_*. The switch matches PRAT,
                                // not PRATIO.
                                Variable = "MMComboBox2_var1",
                                Value = "PRAT"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Pres-Change",
						DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Pres_Change",
                        Value = "Performance_MultiMapOption_6",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_var1",
                                Value = "DELP"
                            }
                        }
                    }
                },
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.DEPEND",
                }
            });

        public object Performance_MultiMap
        {
            get { return GetValue(Performance_MultiMap_Property); }
        }

        /// <summary>
        /// One of three independent-variable selectors, each writing a different node (INDEP_VAR2,
        /// INDEP_VAR1, INDEP_VAR), each with its own visibility flag. This one offers only
        /// VOL-FLOW.
        /// </summary>
        public static readonly CxvPropertyDeclaration ActualFlow_MultiMap_Property = CxvPropertyDeclaration.Register("ActualFlow_MultiMap", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvMultiMapProperty
            {
                Variables = 
                {
                    new CxvMultiMapVariable
                    {
                        Name = "ActualFlowCombo_var1",
                        DataPath = "@main.Input.INDEP_VAR2"
                    }
                },
                Options = 
                {
                    new CxvMultiMapOption
                    {
                        Display = "Vol-Flow",
						DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Vol_Flow",
                        Value = "ActualFlow_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "ActualFlowCombo_var1",
                                Value = "VOL-FLOW"
                            }
                        }
                    }
                },
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.INDP2",
                }
            });

        public object ActualFlow_MultiMap
        {
            get { return GetValue(ActualFlow_MultiMap_Property); }
        }

        /// <summary>
        /// Writes INDEP_VAR1 and is shown when INDP is true. It offers flow per speed (VOL-FLOW/N)
        /// and flow coefficient (FLOW-COEF).
        /// </summary>
        public static readonly CxvPropertyDeclaration ActualFlow2_MultiMap_Property = CxvPropertyDeclaration.Register("ActualFlow2_MultiMap", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvMultiMapProperty
            {
                Variables = 
                {
                    new CxvMultiMapVariable
                    {
                        Name = "ActualFlowCombo2_var1",
                        DataPath = "@main.Input.INDEP_VAR1"
                    }
                },
                Options = 
                {
                    new CxvMultiMapOption
                    {
                        Display = "Vol-Flow/N",
						DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Vol_Flow_N",
                        Value = "ActualFlow2_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "ActualFlowCombo2_var1",
                                Value = "VOL-FLOW/N"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Flow-Coeff",
						DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Flow_Coeff",
                        Value = "ActualFlow2_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "ActualFlowCombo2_var1",
                                Value = "FLOW-COEF"
                            }
                        }
                    }
                },
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.INDP",
                }
            });

        public object ActualFlow2_MultiMap
        {
            get { return GetValue(ActualFlow2_MultiMap_Property); }
        }

        /// <summary>
        /// Writes INDEP_VAR and is shown when INDP1 is true. It offers mass flow or volumetric
        /// flow, and its Vol-Flow option uses its own resource key, separate from
        /// ActualFlow_MultiMap's.
        /// </summary>
        public static readonly CxvPropertyDeclaration ActualFlow3_MultiMap_Property = CxvPropertyDeclaration.Register("ActualFlow3_MultiMap", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvMultiMapProperty
            {
                Variables = 
                {
                    new CxvMultiMapVariable
                    {
                        Name = "ActualFlowCombo3_var1",
                        DataPath = "@main.Input.INDEP_VAR"
                    }
                },
                Options = 
                {
                    new CxvMultiMapOption
                    {
                        Display = "Mass-Flow",
						DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Mass_Flow",
                        Value = "ActualFlow3_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "ActualFlowCombo3_var1",
                                Value = "MASS-FLOW"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Vol-Flow",
						DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Vol_Flow_1",
                        Value = "ActualFlow3_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "ActualFlowCombo3_var1",
                                Value = "VOL-FLOW"
                            }
                        }
                    }
                },
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.INDP1",
                }
            });

        public object ActualFlow3_MultiMap
        {
            get { return GetValue(ActualFlow3_MultiMap_Property); }
        }

        /// <summary>
        /// Optional second curve type written to OPT_DEP2: EFF or POWER. It has no enabled or
        /// visible test, and each option also carries a prompt text with its own resource key.
        /// </summary>
        public static readonly CxvPropertyDeclaration OptionalCurve_MultiMap_Property = CxvPropertyDeclaration.Register("OptionalCurve_MultiMap", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvMultiMapProperty
            {
            Variables =
            {
                new CxvMultiMapVariable
                {
                    Name = "OptionalCurveCombo_var1",
                    DataPath = "@main.Input.OPT_DEP2"
                }
            },
            Options =
            {
                new CxvMultiMapOption
                {
                    Display = "Efficiency",
                    DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Efficiency",
                    Value = "OptionalCurve_MultiMapOption_1",
                    Prompt = "Efficiency",
                    PromptResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Prompt_Efficiency",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            Variable = "OptionalCurveCombo_var1",
                            Value = "EFF"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "Power",
                    DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Power",
                    Value = "OptionalCurve_MultiMapOption_2",
                    Prompt = "Power",
                    PromptResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Prompt_Power",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            Variable = "OptionalCurveCombo_var1",
                            Value = "POWER"
                        }
                    }
                }
            }
        });

        public object OptionalCurve_MultiMap
        {
            get { return GetValue(OptionalCurve_MultiMap_Property); }
        }

        /// <summary>
        /// Unlike the other multimaps, each option's Value is the same string it stores in
        /// OPT_CTYPE. OnSubPropertyDataChanged compares NumberOfCurves_MultiMap.Value with
        /// "MULTIP", so that comparison depends on the option Value staying MULTIP.
        /// </summary>
        public static readonly CxvPropertyDeclaration NumberOfCurves_MultiMap_Property = CxvPropertyDeclaration.Register("NumberOfCurves_MultiMap", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvMultiMapProperty
            {
                Variables = 
                {
                    new CxvMultiMapVariable
                    {
                        Name = "NumberOfCurves_var1",
                        DataPath = "@main.Input.OPT_CTYPE"
                    }
                },
                Options = 
                {
                    new CxvMultiMapOption
                    {
                        Display = "Single curve at operating speed",
						DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Single_curve_at_operating_speed",
                        Value = "SINGLE-OPER",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "NumberOfCurves_var1",
                                Value = "SINGLE-OPER"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Single curve at reference speed",
						DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Single_curve_at_reference_speed",
                        Value = "SINGLE-REFE",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "NumberOfCurves_var1",
                                Value = "SINGLE-REFE"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Multiple curves at different speeds",
						DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Multiple_curves_at_different_speeds",
                        Value = "MULTIP",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "NumberOfCurves_var1",
                                Value = "MULTIP"
                            }
                        }
                    }
                },
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.NCURLOC",
                }
            });

        public CxvMultiMapPropertyData NumberOfCurves_MultiMap
        {
            // Read by OnSubPropertyDataChanged right after a Value change, to decide whether extra
            // shaft-speed curves must be removed.
            get { return GetValue(NumberOfCurves_MultiMap_Property) as CxvMultiMapPropertyData; }
        }

        /// <summary>
        /// Group box around the shaft-speed grid. It is enabled from a compound test over SSLK and
        /// NCUR, and is visible when SSCS is true. When it is shown disabled, it displays the
        /// localized DisabledPrompt.
        /// </summary>
        public static readonly CxvPropertyDeclaration CurveSpeed_state_Property = CxvPropertyDeclaration.Register("CurveSpeed_state", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    SubConditions =
                    {
                        new CxvLogicalTest
                        {
                            DataPath = "@main.CC Nodes.SSLK",
                        }, 
                        new CxvLogicalTest
                        {
                            DataPath = "@main.CC Nodes.NCUR",
                        }
                    }
                },
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.SSCS",
                },
                DisabledPrompt = Localization.Properties.Resources.MMcompr_perfcu_data_ViewModel_MMFrame5_2_state_DisabledPrompt
            });

        public CxvGroupBoxPropertyData CurveSpeed_state
        {
            // UpdateEchoesProperties reads IsVisible from this cast value, to fall back to the
            // shaft-speed echo when the Mach-number group is hidden.
            get { return (CxvGroupBoxPropertyData)GetValue(CurveSpeed_state_Property); }
        }

        /// <summary>
        /// One grid row per child of SHAFT_SPEED, counted by the ShaftSpeedCurve index basis with
        /// child ids in use. Each row is a CurveSpeedScrollAreaViewModel, and OnDeleteShaftSpeed
        /// reads the selected rows from here.
        /// </summary>
        public static readonly CxvPropertyDeclaration CurveSpeed_GridData_Property = CxvPropertyDeclaration.Register("CurveSpeed_GridData", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvVectorProperty
            {
                ItemType = typeof (CurveSpeedScrollAreaViewModel),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    DataPath = "@main.Input.SHAFT_SPEED",
                    Name = "ShaftSpeedCurve",
                    UseChildId = true
                },
                AllowCollectionChange = false
            });

        public CxvVectorPropertyData CurveSpeed_GridData
        {
            get { return GetValue(CurveSpeed_GridData_Property) as CxvVectorPropertyData; }
        }

        /// <summary>
        /// Bound to the SHAFT_SPEED node itself. Its Units string becomes EchoUnits whenever the
        /// shaft-speed echo is chosen.
        /// </summary>
        public static readonly CxvPropertyDeclaration ShaftSpeedUnits_Property = CxvPropertyDeclaration.Register("ShaftSpeedUnits", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvVariableProperty
            {
                DataPath= "@main.Input.SHAFT_SPEED"
            });

        public CxvVariableData ShaftSpeedUnits
        {
            get { return (CxvVariableData)GetValue(ShaftSpeedUnits_Property); }
        }

        public static readonly CxvPropertyDeclaration CurrentSelectedShaftSpeed_Property = CxvPropertyDeclaration.Register("CurrentSelectedShaftSpeed", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.SHAFT_SPEED.@CurvePara",
            });

        public CxvVariableData CurrentSelectedShaftSpeed
        {
            get { return (CxvVariableData)GetValue(CurrentSelectedShaftSpeed_Property); }
        }

        /// <summary>
        /// Enabled and visible are both driven by MSCS, so the Mach-number group is either fully
        /// present or hidden. When visible, it also takes precedence in UpdateEchoesProperties.
        /// </summary>
        public static readonly CxvPropertyDeclaration MachNo_state_Property = CxvPropertyDeclaration.Register("MachNo_state", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.MSCS",
                },
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.MSCS",
                }
            });

        public CxvGroupBoxPropertyData MachNo_state
        {
            get { return (CxvGroupBoxPropertyData)GetValue(MachNo_state_Property); }
        }

        /// <summary>
        /// The field name differs, but the property is registered as "MachNo_GridData", the name of
        /// the wrapper property below. Bindings go by the registered name, not the field name.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea1_1_GridData_Property = CxvPropertyDeclaration.Register("MachNo_GridData", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvVectorProperty
            {
                ItemType = typeof(MachNoScrollAreaViewModel),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    DataPath = "@main.Input.MACH_NO",
                    Name = "MachNoCurve",
                    UseChildId = true
                },
                AllowCollectionChange = false
            });

        public CxvVectorPropertyData MachNo_GridData
        {
            get { return (CxvVectorPropertyData)GetValue(MMScrollArea1_1_GridData_Property); }
        }

        public static readonly CxvPropertyDeclaration CurrentSelectedMachNo_Property = CxvPropertyDeclaration.Register("CurrentSelectedMachNo", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.MACH_NO.@CurvePara",
            });

        public CxvVariableData CurrentSelectedMachNo
        {
            get { return (CxvVariableData)GetValue(CurrentSelectedMachNo_Property); }
        }

        /// <summary>
        /// Curve-number collection whose path embeds the PerfCurveNoPara parameter.
        /// UpdateParameters sets that parameter to HEAD_DATA for tabular format or HEAD_COEF1 for
        /// polynomials. The selected item is bound to CurveParameter.Value, new entries take
        /// comma-separated numbers, existing entries cannot be changed, and oncecc is listed as a
        /// completion path.
        /// </summary>
        public static readonly CxvPropertyDeclaration PerformanceCurveNo_Property = CxvPropertyDeclaration.Register("PerformanceCurveNo", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvAdvCollectionProperty
            {
                DataPath = "@main.Input.@PerfCurveNoPara",
                SelectedItemBinding = "CurveParameter.Value",
                CreateNewPrompt = "Curve No.:",
                CreateNewPromptResourceKey = "MMcompr_perfcu_data_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_No__",
                CreateNewInputMask = CreateNewInputMask.NumberCommaSeparated,
                AllowChange = false,
                CompletePaths = { "@main.CC Nodes.@oncecc" }
            });

        public object PerformanceCurveNo
        {
            get { return GetValue(PerformanceCurveNo_Property); }
        }

        /// <summary>
        /// True when (SSLK and SSCS) or MSCS. For example, with SSLK true, SSCS false and MSCS
        /// true, the And branch fails but the Or still yields true.
        /// </summary>
        public static readonly CxvPropertyDeclaration Echoes_state_Property = CxvPropertyDeclaration.Register("Echoes_state", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvLogicalProperty
            {
                Tests =
                {
                    new CxvLogicalTest
                    {
                        SubConditions =
                        {
                            new CxvLogicalTest
                            {
                                DataPath = "@main.CC Nodes.SSLK",
                            },
                            new CxvLogicalTest
                            {
                                DataPath = "@main.CC Nodes.SSCS",
                            }
                        },
                        Operator = CxvLogicalOperator.And
	                },
                    new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.MSCS",
                    }
                },
                Operator = CxvLogicalOperator.Or
            });

        public object Echoes_state
        {
            get { return GetValue(Echoes_state_Property); }
        }

        /// <summary>
        /// Echo strings are plain fields set by UpdateEchoesProperties, not declared properties.
        /// Each setter raises a change only when the string really differs.
        /// </summary>
        private string _echoUnits;

        public string EchoUnits
        {
            get { return _echoUnits; }
            set
            {
                if (_echoUnits != value)
                {
                    _echoUnits = value;
                    OnPropertyChanged("EchoUnits");
                }
            }
        }

        private string _echoLabel;

        public string EchoLabel
        {
            get { return _echoLabel; }
            set
            {
                if (_echoLabel != value)
                {
                    _echoLabel = value;
                    OnPropertyChanged("EchoLabel");
                }
            }
        }

        private string _echoVariablePath;

        public string EchoVariablePath
        {
            get { return _echoVariablePath; }
            set
            {
                if (_echoVariablePath != value)
                {
                    _echoVariablePath = value;
                    OnPropertyChanged("EchoVariablePath");
                }
            }
        }

        /// <summary>
        /// Flow-correction group, enabled and visible together from CCORRFL.
        /// </summary>
        public static readonly CxvPropertyDeclaration FlowCorrection_state_Property = CxvPropertyDeclaration.Register("FlowCorrection_state", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CCORRFL",
                },
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CCORRFL",
                }
            });

        public object FlowCorrection_state
        {
            get { return GetValue(FlowCorrection_state_Property); }
        }

        /// <summary>
        /// Writes YES or NO to CORRECTED. It has no condition of its own; the FlowCorrection_state
        /// group holds the CCORRFL test.
        /// </summary>
        public static readonly CxvPropertyDeclaration FlowCorrected_MultiMap_Property = CxvPropertyDeclaration.Register("FlowCorrected_MultiMap", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvMultiMapProperty
            {
                Variables = 
                {
                    new CxvMultiMapVariable
                    {
                        Name = "MMOptionGroup1_var1",
                        DataPath = "@main.Input.CORRECTED"
                    }
                },
                Options = 
                {
                    new CxvMultiMapOption
                    {
                        Display = "YES",
						DisplayResourceKey = "MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_Yes",
                        Value = "FlowCorrected_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMOptionGroup1_var1",
                                Value = "YES"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "NO",
						DisplayResourceKey = "MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_No",
                        Value = "FlowCorrected_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMOptionGroup1_var1",
                                Value = "NO"
                            }
                        }
                    }
                }
            });

        public object FlowCorrected_MultiMap
        {
            get { return GetValue(FlowCorrected_MultiMap_Property); }
        }

        public static readonly CxvPropertyDeclaration PressureUnitToCorrect_var1_Property = CxvPropertyDeclaration.Register("PressureUnitToCorrect_var1", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvVariableProperty
            {
                DataPath= "@main.Input.PIN_UNITS"
            });

        public object PressureUnitToCorrect_var1
        {
            get { return GetValue(PressureUnitToCorrect_var1_Property); }
        }

        /// <summary>
        /// Design inlet pressure, enabled from INDESVAL. The pressure units declared above have no
        /// enabled test, so they stay editable either way.
        /// </summary>
        public static readonly CxvPropertyDeclaration DesignPressure_var1_Property = CxvPropertyDeclaration.Register("DesignPressure_var1", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvVariableProperty
            {
                DataPath= "@main.Input.PIN_DESIGN",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.INDESVAL",
                }
            });

        public object DesignPressure_var1
        {
            get { return GetValue(DesignPressure_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration TemperatureUnitToCorrect_var1_Property = CxvPropertyDeclaration.Register("TemperatureUnitToCorrect_var1", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvVariableProperty
            {
                DataPath= "@main.Input.TIN_UNITS"
            });

        public object TemperatureUnitToCorrect_var1
        {
            get { return GetValue(TemperatureUnitToCorrect_var1_Property); }
        }

        /// <summary>
        /// Design inlet temperature, enabled from the same INDESVAL flag as the design pressure.
        /// </summary>
        public static readonly CxvPropertyDeclaration DesignTemperature_var1_Property = CxvPropertyDeclaration.Register("DesignTemperature_var1", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvVariableProperty
            {
                DataPath= "@main.Input.TIN_DESIGN",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.INDESVAL",
                }
            });

        public object DesignTemperature_var1
        {
            get { return GetValue(DesignTemperature_var1_Property); }
        }

        /// <summary>
        /// True when NCURVES differs from the string "1". For example, NCURVES "3" gives true and
        /// "1" gives false. Both delete commands are built with "CanDelete.Value", tying them to
        /// this result.
        /// </summary>
        public static readonly CxvPropertyDeclaration CanDelete_Property = CxvPropertyDeclaration.Register("CanDelete", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvLogicalProperty
            {
                DataPath="@main.Input.NCURVES",
                Operator = CxvLogicalOperator.NotEqual,
                Value = "1"
            });

        public CxvLogicalPropertyData CanDelete
        {
            get { return (CxvLogicalPropertyData)GetValue(CanDelete_Property); }
        }

        private ICommand _deleteShaftSpeedCommand;

        public ICommand DeleteShaftSpeedCommand
        {
            // Created once on first read. The command takes this view model and the path
            // "CanDelete.Value" along with its handler.
            get { return _deleteShaftSpeedCommand ?? (_deleteShaftSpeedCommand = new CxvDelegateCommand<object>(OnDeleteShaftSpeed, this, CanDelete_Property.Name + ".Value")); }
        }

        /// <summary>
        /// Deletes either the one id passed as the command parameter or, with no parameter, the ids
        /// of the shaft-speed rows selected through SelectedRowIndexes. It then runs the full
        /// cascade and renumbering.
        /// </summary>
        private void OnDeleteShaftSpeed(object pParameter)
        {
            // A non-null parameter becomes a one-item list. Otherwise the lazy GetSelectedIds
            // sequence is evaluated here, once, by ToList.
            List<string> idsToDelete = pParameter != null ? new Collection<string> { pParameter as string }.ToList() : GetSelectedIds(CurveSpeed_GridData).ToList();
            // Read here only for the guard below. DeleteShaftSpeedChildren reads the child ids
            // again itself before it deletes.
            Collection<string> idsAlreadyCreated = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main.Input.SHAFT_SPEED", "child_ids"));

            if (idsAlreadyCreated != null && idsToDelete != null)
            {
                // View-model updates and provider notifications are both turned off while the many
                // deletes and id rewrites run. They are turned back on in the reverse order, and
                // then a single UpdateDisplay and UpdateAll refresh everything at once.
                NotifyUpdates = false;
                ResolvedCxsProvider.SuspendNotifications();
                DeleteShaftSpeedChildren(idsToDelete, true);
                NotifyUpdates = true;
                ResolvedCxsProvider.ResumeNotifications();
                UpdateDisplay(null);
                UpdateAll();
            }
        }
        
        private ICommand _deleteMachNoCommand;

        public ICommand DeleteMachNoCommand
        {
            get { return _deleteMachNoCommand ?? (_deleteMachNoCommand = new CxvDelegateCommand<object>(OnDeleteMachNo, this, CanDelete_Property.Name + ".Value")); }
        }

        /// <summary>
        /// Same flow as OnDeleteShaftSpeed, but the ids come from the selected Mach-number rows.
        /// Deletion still starts at SHAFT_SPEED and cascades to MACH_NO, so both grids lose the
        /// same curve.
        /// </summary>
        private void OnDeleteMachNo(object pParameter)
        {
            List<string> idsToDelete = pParameter != null ? new Collection<string> { pParameter as string }.ToList() : GetSelectedIds(MachNo_GridData).ToList();
            // Reads SHAFT_SPEED, not MACH_NO, because the cascade in DeleteShaftSpeedChildren is
            // rooted there.
            Collection<string> idsAlreadyCreated = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main.Input.SHAFT_SPEED", "child_ids"));

            if (idsAlreadyCreated != null && idsToDelete != null)
            {
                NotifyUpdates = false;
                ResolvedCxsProvider.SuspendNotifications();
                DeleteShaftSpeedChildren(idsToDelete, true);
                NotifyUpdates = true;
                ResolvedCxsProvider.ResumeNotifications();
                UpdateDisplay(null);
                UpdateAll();
            }
        }

        /// <summary>
        /// Removes the given curve ids from SHAFT_SPEED, then removes the ids actually deleted from
        /// MACH_NO, the data blocks and every PolyCurveBlocks entry. It then renames the remaining
        /// ids to 1..n. Example: children 1,2,3,4 with "2" deleted leave 1,3,4, which become 1,2,3.
        /// </summary>
        private void DeleteShaftSpeedChildren(IEnumerable<string> ids, bool askForConfirmation = false)
        {
            // Captured before anything is deleted, so the remaining-id list below can be worked
            // out from the full original order.
            Collection<string> idsAlreadyCreated = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main.Input.SHAFT_SPEED", "child_ids"));
            // The top-level delete passes the negation of askForConfirmation, while every cascade
            // call below passes true. The delete commands pass askForConfirmation = true, and
            // OnSubPropertyDataChanged uses the default false.
            IList<string> deletedIds = DeleteChildren(ExpandDataPath("@main.Input.SHAFT_SPEED"), ids, !askForConfirmation);
            // The cascade and renumbering run only when DeleteChildren reports ids it really
            // deleted. A null or empty result leaves every other block as it was.
            if (deletedIds != null && deletedIds.Count > 0)
            {
                // The cascade uses deletedIds rather than the requested ids, so an id that
                // SHAFT_SPEED did not delete is kept in all the dependent blocks as well.
                DeleteChildren(ExpandDataPath("@main.Input.MACH_NO"), deletedIds, true);
                DeleteChildren(ExpandDataPath("@main.Input.HEAD_DATA"), deletedIds, true);
                DeleteChildren(ExpandDataPath("@main.Input.POWER_DATA"), deletedIds, true);
                DeleteChildren(ExpandDataPath("@main.Input.HEADC_DATA"), deletedIds, true);
                DeleteChildren(ExpandDataPath("@main.Input.PRES_DATA"), deletedIds, true);
                DeleteChildren(ExpandDataPath("@main.Input.PRATIO_DATA"), deletedIds, true);
                DeleteChildren(ExpandDataPath("@main.Input.DELP_DATA"), deletedIds, true);
                DeleteChildren(ExpandDataPath("@main.Input.EFF_DATA"), deletedIds, true);
                DeleteChildren(ExpandDataPath("@main.Input.EFF_POLY"), deletedIds, true);
                // Applies the same deletion to all 40 polynomial block names from PolyCurveBlocks.
                foreach (string block in PolyCurveBlocks)
                    DeleteChildren(ExpandDataPath("@main.Input." + block), deletedIds, true);

                // Keeps the original child order, dropping only the deleted ids. For example,
                // original 1,2,3,4 with deletedIds [2] gives 3 items: 1,3,4.
                List<string> remainingIds = (from r in idsAlreadyCreated
                                            select r into r
                                            where !deletedIds.Contains(r)
                                            select r).ToList();
                
                // Renames remaining id number i to the string i. With remaining 1,3,4: i=1 leaves
                // "1" alone, i=2 renames "3" to "2", i=3 renames "4" to "3". Each target id is one
                // that was freed by an earlier deletion or rename.
                for (int i = 1; i <= remainingIds.Count; i++)
                {
                    String sOldId = remainingIds[i - 1];

                    // Ids that already equal their position are skipped, so with no gaps before a
                    // position nothing is rewritten.
                    if (sOldId != i.ToString())
                    {
                        // EFF_DATA and EFF_POLY are renamed here alongside the other data blocks,
                        // before the PolyCurveBlocks loop renames the coefficient blocks.
                        ExpandDataPathAndSet("@main.Input.EFF_DATA." + sOldId, "id", i.ToString());
                        ExpandDataPathAndSet("@main.Input.EFF_POLY." + sOldId, "id", i.ToString());
                        ExpandDataPathAndSet("@main.Input.HEAD_DATA." + sOldId, "id", i.ToString());
                        ExpandDataPathAndSet("@main.Input.POWER_DATA." + sOldId, "id", i.ToString());
                        ExpandDataPathAndSet("@main.Input.HEADC_DATA." + sOldId, "id", i.ToString());
                        ExpandDataPathAndSet("@main.Input.PRES_DATA." + sOldId, "id", i.ToString());
                        ExpandDataPathAndSet("@main.Input.PRATIO_DATA." + sOldId, "id", i.ToString());
                        ExpandDataPathAndSet("@main.Input.DELP_DATA." + sOldId, "id", i.ToString());
                        foreach (string block in PolyCurveBlocks)
                            ExpandDataPathAndSet("@main.Input." + block + "." + sOldId, "id", i.ToString());
                    }
                }

                // A second pass renames MACH_NO and SHAFT_SPEED, using the same old-to-new
                // mapping, only after all the data blocks have been renamed. The grid-source nodes
                // therefore keep their old ids until every dependent block has moved.
                for (int i = 1; i <= remainingIds.Count; i++)
                {
                    String sOldId = remainingIds[i - 1];

                    if (sOldId != i.ToString())
                    {
                        ExpandDataPathAndSet("@main.Input.MACH_NO." + sOldId, "id", i.ToString());
                        ExpandDataPathAndSet("@main.Input.SHAFT_SPEED." + sOldId, "id", i.ToString());
                    }
                }
            }
        }

        public static readonly CxvPropertyDeclaration CurveParameter_Property = CxvPropertyDeclaration.Register("CurveParameter", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvParameterProperty
            {
                Parameter = "CurvePara"
            });

        public object CurveParameter
        {
            get { return GetValue(CurveParameter_Property); }
        }

        /// <summary>
        /// Declares PerfCurveNoPara, the parameter embedded in the PerformanceCurveNo path.
        /// UpdateParameters sets it under both tabular and polynomial formats.
        /// </summary>
        public static readonly CxvPropertyDeclaration PerfCurveNoParameter_Property = CxvPropertyDeclaration.Register("PerfCurveNoParameter", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvParameterProperty
            {
                Parameter = "PerfCurveNoPara"
            });

        public object PerfCurveNoParameter
        {
            get { return GetValue(PerfCurveNoParameter_Property); }
        }

        /// <summary>
        /// oneccPara is set under both formats: to an xxTM1/xxCM1 name for tabular data and to an
        /// xxTM2/xxCM2 name for polynomials, for example HTCM1 and HTCM2 for HEAD.
        /// </summary>
        public static readonly CxvPropertyDeclaration OneCCParameter_Property = CxvPropertyDeclaration.Register("OneCCParameter", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvParameterProperty
            {
                Parameter = "oneccPara"
            });

        public object OneCCParameter
        {
            get { return GetValue(OneCCParameter_Property); }
        }

        /// <summary>
        /// DataPara and FlowPara are set only in the TABLE branch of UpdateParameters. For example,
        /// PRES gives PRES_DATA and P_FLOW.
        /// </summary>
        public static readonly CxvPropertyDeclaration DataParameter_Property = CxvPropertyDeclaration.Register("DataParameter", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvParameterProperty
            {
                Parameter = "DataPara"
            });

        public object DataParameter
        {
            get { return GetValue(DataParameter_Property); }
        }

        public static readonly CxvPropertyDeclaration FlowParameter_Property = CxvPropertyDeclaration.Register("FlowParameter", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvParameterProperty
            {
                Parameter = "FlowPara"
            });

        public object FlowParameter
        {
            get { return GetValue(FlowParameter_Property); }
        }

        /// <summary>
        /// onePara through sixPara are set only in the POLY branch of UpdateParameters, to
        /// COEF1..COEF4, SURGE and SWALL of the block chosen by DEP_VAR. For example, HEAD-COEF
        /// gives HEADC_COEF1 ... HEADC_SWALL.
        /// </summary>
        public static readonly CxvPropertyDeclaration OneParameter_Property = CxvPropertyDeclaration.Register("OneParameter", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvParameterProperty
            {
                Parameter = "onePara"
            });

        public object OneParameter
        {
            get { return GetValue(OneParameter_Property); }
        }

        public static readonly CxvPropertyDeclaration TwoParameter_Property = CxvPropertyDeclaration.Register("TwoParameter", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvParameterProperty
            {
                Parameter = "twoPara"
            });

        public object TwoParameter
        {
            get { return GetValue(TwoParameter_Property); }
        }

        public static readonly CxvPropertyDeclaration ThreeParameter_Property = CxvPropertyDeclaration.Register("ThreeParameter", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvParameterProperty
            {
                Parameter = "threePara"
            });

        public object ThreeParameter
        {
            get { return GetValue(ThreeParameter_Property); }
        }

        public static readonly CxvPropertyDeclaration FourParameter_Property = CxvPropertyDeclaration.Register("FourParameter", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvParameterProperty
            {
                Parameter = "fourPara"
            });

        public object FourParameter
        {
            get { return GetValue(FourParameter_Property); }
        }

        public static readonly CxvPropertyDeclaration FiveParameter_Property = CxvPropertyDeclaration.Register("FiveParameter", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvParameterProperty
            {
                Parameter = "fivePara"
            });

        public object FiveParameter
        {
            get { return GetValue(FiveParameter_Property); }
       }

        public static readonly CxvPropertyDeclaration SixParameter_Property = CxvPropertyDeclaration.Register("SixParameter", typeof(MMcompr_perfcu_PerformanceCurves_ViewModel), new CxvParameterProperty
            {
                Parameter = "sixPara"
            });

        public object SixParameter
        {
            get { return GetValue(SixParameter_Property); }
        }

        #endregion

        #region IData

        /// <summary>
        /// Runs the base update first, then points the parameters at the selected blocks, then
        /// picks the echo fields from the group visibilities, and finally updates the scroll-area
        /// child view model.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();

            UpdateParameters();
            UpdateEchoesProperties();

            PerfCurvesScrollAreaVM.UpdateData();
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Reacts only to a Value change of NumberOfCurves_MultiMap. Every other sub-property
        /// change goes to the base only.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, String subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);

            //remove unwanted ShaftSpeedCurves if the user has selected less curves
            if(pd.Name == "NumberOfCurves_MultiMap" && subPropertyName == "Value")
            {
                // Any single-curve option (SINGLE-OPER or SINGLE-REFE) keeps only the first
                // shaft-speed curve. MULTIP keeps them all.
                if(NumberOfCurves_MultiMap.Value.ToString() != "MULTIP")
                {
                    Collection<string> ids = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main.Input.SHAFT_SPEED", "child_ids"));
                    // With zero or one child there is nothing to remove.
                    if (ids!= null && ids.Count > 1)
                    {
                        // Filters by value against the first id. With ids 1,2,3 it yields 2 and 3,
                        // so only curve 1 remains. After the deletion, the remaining "1" is
                        // already in position and no renumbering happens.
                        var idsToDelete =
                            from r in ids
                            select r into r
                            where r != ids.First()
                            select r;

                        if (idsToDelete != null && idsToDelete.Count() > 0)
                        {
                            // Called without a confirmation flag, so the default
                            // askForConfirmation = false applies and DeleteChildren receives true
                            // for the top-level delete. Notifications are not suspended on this
                            // path.
                            DeleteShaftSpeedChildren(idsToDelete);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the stored format and dependent-variable strings and calls ResolveUpdateParameter
        /// once per parameter to name the matching input block. Combinations not listed make no
        /// call for that parameter.
        /// </summary>
        private void UpdateParameters()
        {
            string stave = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OPT_CFORMAT", "value"));
            string dVar = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.DEP_VAR", "value"));

            switch (stave)
            {
                case "TABLE":
                    // Under tabular data the curve-number collection always follows HEAD_DATA,
                    // whatever dependent variable is chosen.
                    ResolveUpdateParameter("PerfCurveNoPara", "HEAD_DATA");

                    // An unmatched DEP_VAR string updates only PerfCurveNoPara. DataPara, FlowPara
                    // and oneccPara keep whatever they were last set to.
                    switch (dVar)
                    {
                        case "HEAD":
                            ResolveUpdateParameter("DataPara", "HEAD_DATA");
                            ResolveUpdateParameter("FlowPara", "H_FLOW");
                            ResolveUpdateParameter("oneccPara", "HTCM1");
                            break;
                        case "HEAD-COEF":
                            ResolveUpdateParameter("DataPara", "HEADC_DATA");
                            ResolveUpdateParameter("FlowPara", "HC_FLOW");
                            ResolveUpdateParameter("oneccPara", "HCTM1");
                            break;
                        case "POWER":
                            ResolveUpdateParameter("DataPara", "POWER_DATA");
                            ResolveUpdateParameter("FlowPara", "PW_FLOW");
                            ResolveUpdateParameter("oneccPara", "PWTM1");
                            break;
                        case "PRES":
                            ResolveUpdateParameter("DataPara", "PRES_DATA");
                            ResolveUpdateParameter("FlowPara", "P_FLOW");
                            ResolveUpdateParameter("oneccPara", "PCTM1");
                            break;
                        case "PRAT":
                            ResolveUpdateParameter("DataPara", "PRATIO_DATA");
                            ResolveUpdateParameter("FlowPara", "PR_FLOW");
                            ResolveUpdateParameter("oneccPara", "PRCM1");
                            break;
                        case "DELP":
                            ResolveUpdateParameter("DataPara", "DELP_DATA");
                            ResolveUpdateParameter("FlowPara", "DP_FLOW");
                            ResolveUpdateParameter("oneccPara", "DPCM1");
                            break;
                    }

                    break;
                case "POLY":
                    // Under polynomials the curve-number collection always follows HEAD_COEF1,
                    // whatever dependent variable is chosen.
                    ResolveUpdateParameter("PerfCurveNoPara", "HEAD_COEF1");

                    switch (dVar)
                    {
                        // Each case sets seven parameters. For example, HEAD maps onePara to
                        // HEAD_COEF1, twoPara to HEAD_COEF2, threePara to HEAD_COEF3, fourPara to
                        // HEAD_COEF4, fivePara to HEAD_SURGE, sixPara to HEAD_SWALL, and oneccPara
                        // to HTCM2. DataPara and FlowPara are not touched in this branch.
                        case "HEAD":
                            ResolveUpdateParameter("onePara", "HEAD_COEF1");
                            ResolveUpdateParameter("oneccPara", "HTCM2");
                            ResolveUpdateParameter("twoPara", "HEAD_COEF2");
                            ResolveUpdateParameter("threePara", "HEAD_COEF3");
                            ResolveUpdateParameter("fourPara", "HEAD_COEF4");
                            ResolveUpdateParameter("fivePara", "HEAD_SURGE");
                            ResolveUpdateParameter("sixPara", "HEAD_SWALL");
                            break;
                        case "HEAD-COEF":
                            ResolveUpdateParameter("onePara", "HEADC_COEF1");
                            ResolveUpdateParameter("oneccPara", "HCTM2");
                            ResolveUpdateParameter("twoPara", "HEADC_COEF2");
                            ResolveUpdateParameter("threePara", "HEADC_COEF3");
                            ResolveUpdateParameter("fourPara", "HEADC_COEF4");
                            ResolveUpdateParameter("fivePara", "HEADC_SURGE");
                            ResolveUpdateParameter("sixPara", "HEADC_SWALL");
                            break;
                        case "POWER":
                            ResolveUpdateParameter("onePara", "POWER_COEF1");
                            ResolveUpdateParameter("oneccPara", "PWTM2");
                            ResolveUpdateParameter("twoPara", "POWER_COEF2");
                            ResolveUpdateParameter("threePara", "POWER_COEF3");
                            ResolveUpdateParameter("fourPara", "POWER_COEF4");
                            ResolveUpdateParameter("fivePara", "POWER_SURGE");
                            ResolveUpdateParameter("sixPara", "POWER_SWALL");
                            break;
                        case "PRES":
                            ResolveUpdateParameter("onePara", "PRES_COEF1");
                            ResolveUpdateParameter("oneccPara", "PCTM2");
                            ResolveUpdateParameter("twoPara", "PRES_COEF2");
                            ResolveUpdateParameter("threePara", "PRES_COEF3");
                            ResolveUpdateParameter("fourPara", "PRES_COEF4");
                            ResolveUpdateParameter("fivePara", "PRES_SURGE");
                            ResolveUpdateParameter("sixPara", "PRES_SWALL");
                            break;
                        case "PRAT":
                            ResolveUpdateParameter("onePara", "PRATIO_COEF1");
                            ResolveUpdateParameter("oneccPara", "PRCM2");
                            ResolveUpdateParameter("twoPara", "PRATIO_COEF2");
                            ResolveUpdateParameter("threePara", "PRATIO_COEF3");
                            ResolveUpdateParameter("fourPara", "PRATIO_COEF4");
                            ResolveUpdateParameter("fivePara", "PRATIO_SURGE");
                            ResolveUpdateParameter("sixPara", "PRATIO_SWALL");
                            break;
                        case "DELP":
                            ResolveUpdateParameter("onePara", "DELP_COEF1");
                            ResolveUpdateParameter("oneccPara", "DPCM2");
                            ResolveUpdateParameter("twoPara", "DELP_COEF2");
                            ResolveUpdateParameter("threePara", "DELP_COEF3");
                            ResolveUpdateParameter("fourPara", "DELP_COEF4");
                            ResolveUpdateParameter("fivePara", "DELP_SURGE");
                            ResolveUpdateParameter("sixPara", "DELP_SWALL");
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Chooses which current-selection property the echo shows, along with its label and units,
        /// from the group-box visibility.
        /// </summary>
        private void UpdateEchoesProperties()
        {
            // The Mach-number group wins when both groups are visible, and it shows empty units.
            // When neither group is visible, the three echo strings keep their previous values.
            if (MachNo_state.IsVisible == true)
            {
                EchoVariablePath = "CurrentSelectedMachNo";
                EchoLabel = Localization.TormedorResources.MMcompr_perfcu_data_MMFLabel3;
                EchoUnits = string.Empty;
            }
            else if (CurveSpeed_state.IsVisible == true)
            {
                EchoVariablePath = "CurrentSelectedShaftSpeed";
                EchoLabel = Localization.TormedorResources.MMcompr_perfcu_data_MMFLabel5;
                // Units come from the SHAFT_SPEED node bound by ShaftSpeedUnits.
                EchoUnits = ShaftSpeedUnits.Units;
            }
        }

        /// <summary>
        /// Iterator: nothing runs until the caller enumerates, which each delete handler does once
        /// with ToList. A null selection or a null grid yields no ids.
        /// </summary>
        private IEnumerable<string> GetSelectedIds(CxvVectorPropertyData gridData)
        {
            if (SelectedRowIndexes != null && gridData != null)
            {
                foreach (int selectedIndex in SelectedRowIndexes)
                {
                    // Indexes outside the grid are skipped silently. For example, a selection of
                    // {0, 5} on a three-row grid yields only row 0's id.
                    if (selectedIndex >= 0 && selectedIndex < gridData.Count)
                    {
                        CurveSpeedScrollAreaViewModel avm1; MachNoScrollAreaViewModel avm2;
                        // The same helper serves both grids by checking the row type. A row of any
                        // other type yields nothing.
                        if ((avm1 = gridData[selectedIndex] as CurveSpeedScrollAreaViewModel) != null)
                            yield return avm1.Id;
                        else if ((avm2 = gridData[selectedIndex] as MachNoScrollAreaViewModel) != null)
                            yield return avm2.Id;
                    }
                }
            }
        }

        /// <summary>
        /// Adds only the requested ids not already present under relativePath. For example,
        /// existing children 1,2 and requested 2,3 give one AddChildren call with [3]. When
        /// everything already exists, no call is made.
        /// </summary>
        private void AddChildrenToPath(string relativePath, Collection<string> ids)
        {
            Collection<string> idsAlreadyCreated = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet(relativePath, "child_ids"));
            // Existing ids are matched with string Equals, so "01" and "1" count as different ids.
            List<string> idsToCreate = ids.Where(r => !idsAlreadyCreated.Any(a => a.Equals(r))).ToList();

            if (idsToCreate?.Count > 0)
            {
                AddChildren(ExpandDataPath(relativePath), idsToCreate);
            }
        }

        #endregion
    }
}
