/*
 * Describes the calculation-options page as static property declarations that link on-screen
 * choices to paths under @main.Input. Four multi-maps each pair a displayed option with a fixed
 * string for one input variable: OUTLET or INLET for the pressure and flow calculations, VALUES or
 * STREAM for outlet conditions, and NO or YES for the property method. Plain variable properties
 * carry outlet pressure, outlet temperature and inlet temperature. Several declarations tie their
 * enabled state to a logical test on a path under @main.CC Nodes, and every getter only returns
 * GetValue on its declaration.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    public class MMPipe_Advanc_Calcul_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration ogrOutletCond_MultiMap_Property = CxvPropertyDeclaration.Register("ogrOutletCond_MultiMap",
            typeof(MMPipe_Advanc_Calcul_ViewModel), new CxvMultiMapProperty {
                Variables = {
                    new CxvMultiMapVariable {
                        // This Name is the key that each CxvMultiMapValue.Variable in the group
                        // repeats as plain text. Renaming it means renaming both Values entries as
                        // well. DataPath is the input the chosen string is bound to.
                        Name = "ogrOutletCond_var1",
                        DataPath = "@main.Input.OPT_OUTLET",
                    },
                },
                Options = {
                    new CxvMultiMapOption {
                        Display = "Enter outlet conditions:",
                        DisplayResourceKey = "MMPipe_Advanc_Calcul_ViewModel__CxvMultiMapOption_Display_Enter_outlet_conditions_",
                        Value = "ogrOutletCond_MultiMapOption_1",
                        Values = {
                            new CxvMultiMapValue {
                                // Picking the first option pairs ogrOutletCond_var1, and through
                                // it @main.Input.OPT_OUTLET, with "VALUES". Picking the second
                                // pairs the same variable with "STREAM", so the two options differ
                                // only in that one string.
                                Variable = "ogrOutletCond_var1",
                                Value = "VALUES",
                            },
                        },
                    },
                    new CxvMultiMapOption {
                        Display = "Reference outlet stream",
                        DisplayResourceKey = "MMPipe_Advanc_Calcul_ViewModel__CxvMultiMapOption_Display_Reference_outlet_stream",
                        Value = "ogrOutletCond_MultiMapOption_2",
                        Values = {
                            new CxvMultiMapValue {
                                Variable = "ogrOutletCond_var1",
                                Value = "STREAM",
                            },
                        },
                    },
                },
                IsEnabledCondition = new CxvLogicalTest { 
                    DataPath = "@main.CC Nodes.OUTL"
                },
            });

        public object ogrOutletCond_MultiMap 
        {
            get { return GetValue(ogrOutletCond_MultiMap_Property); }
        }

        /// <summary>
        /// Outlet pressure and outlet temperature each carry their own enabled test, on OUT and
        /// TOUT respectively. These are separate from the OUTL test that gates the outlet-condition
        /// group, so three different node paths control these three declarations.
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtuPRESOUT_p_out_Property = CxvPropertyDeclaration.Register("_lbtuPRESOUT_p_out",
            typeof(MMPipe_Advanc_Calcul_ViewModel), new CxvVariableProperty {
                DataPath = "@main.Input.P_OUT",
                IsEnabledCondition = new CxvLogicalTest { 
                    DataPath = "@main.CC Nodes.OUT"
                },
            });

        public object _lbtuPRESOUT_p_out 
        {
            get { return GetValue(_lbtuPRESOUT_p_out_Property); }
        }

        public static readonly CxvPropertyDeclaration _lbtuTEMPOUT_t_out_Property = CxvPropertyDeclaration.Register("_lbtuTEMPOUT_t_out",
            typeof(MMPipe_Advanc_Calcul_ViewModel), new CxvVariableProperty {
                DataPath = "@main.Input.T_OUT",
                IsEnabledCondition = new CxvLogicalTest { 
                    DataPath = "@main.CC Nodes.TOUT"
                },
            });

        public object _lbtuTEMPOUT_t_out 
        {
            get { return GetValue(_lbtuTEMPOUT_t_out_Property); }
        }

        public static readonly CxvPropertyDeclaration fraInTemp_state_Property = CxvPropertyDeclaration.Register("fraInTemp_state",
            typeof(MMPipe_Advanc_Calcul_ViewModel), new CxvGroupBoxProperty {
                IsEnabledCondition = new CxvLogicalTest { 
                    DataPath = "@main.CC Nodes.INT"
                },
            });

        public object fraInTemp_state 
        {
            get { return GetValue(fraInTemp_state_Property); }
        }

        public static readonly CxvPropertyDeclaration _lbtuInTemp_t_in_Property = CxvPropertyDeclaration.Register("_lbtuInTemp_t_in",
            typeof(MMPipe_Advanc_Calcul_ViewModel), new CxvVariableProperty {
                DataPath = "@main.Input.T_IN",
            });

        public object _lbtuInTemp_t_in 
        {
            get { return GetValue(_lbtuInTemp_t_in_Property); }
        }

        /// <summary>
        /// The pressure and flow groups use the same pair of option strings, OUTLET and INLET, but
        /// pair them with different variables, PRES_CALC and FLOW_CALC. Unlike the outlet-condition
        /// group, neither declares an IsEnabledCondition, so neither is gated by this view model.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrPresCalc_MultiMap_Property = CxvPropertyDeclaration.Register("ogrPresCalc_MultiMap",
            typeof(MMPipe_Advanc_Calcul_ViewModel), new CxvMultiMapProperty {
                Variables = {
                    new CxvMultiMapVariable {
                        Name = "_ogrPresCalc_pres_calc",
                        DataPath = "@main.Input.PRES_CALC",
                    },
                },
                Options = {
                    new CxvMultiMapOption {
                        Display = "Calculate pipe outlet pressure",
                        DisplayResourceKey = "MMPipe_Advanc_Calcul_ViewModel__CxvMultiMapOption_Display_Calculate_pipe_outlet_pressure",
                        Value = "ogrPresCalc_MultiMapOption_1",
                        Values = {
                            new CxvMultiMapValue {
                                // For example, choosing "Calculate pipe outlet pressure"
                                // (ogrPresCalc_MultiMapOption_1) pairs _ogrPresCalc_pres_calc,
                                // bound to @main.Input.PRES_CALC, with "OUTLET".
                                Variable = "_ogrPresCalc_pres_calc",
                                Value = "OUTLET",
                            },
                        },
                    },
                    new CxvMultiMapOption {
                        Display = "Calculate pipe inlet pressure",
                        DisplayResourceKey = "MMPipe_Advanc_Calcul_ViewModel__CxvMultiMapOption_Display_Calculate_pipe_inlet_pressure",
                        Value = "ogrPresCalc_MultiMapOption_2",
                        Values = {
                            new CxvMultiMapValue {
                                Variable = "_ogrPresCalc_pres_calc",
                                Value = "INLET",
                            },
                        },
                    },
                },
            });

        public object ogrPresCalc_MultiMap 
        {
            get { return GetValue(ogrPresCalc_MultiMap_Property); }
        }

        public static readonly CxvPropertyDeclaration ogrFlowCalc_MultiMap_Property = CxvPropertyDeclaration.Register("ogrFlowCalc_MultiMap",
            typeof(MMPipe_Advanc_Calcul_ViewModel), new CxvMultiMapProperty {
                Variables = {
                    new CxvMultiMapVariable {
                        // The leading underscore is part of this key, so the two Values entries
                        // below must repeat it exactly.
                        Name = "_ogrFlowCalc_flow_calc",
                        DataPath = "@main.Input.FLOW_CALC",
                    },
                },
                Options = {
                    new CxvMultiMapOption {
                        Display = "Calculate outlet stream flow",
                        DisplayResourceKey = "MMPipe_Advanc_Calcul_ViewModel__CxvMultiMapOption_Display_Calculate_outlet_stream_flow",
                        Value = "ogrFlowCalc_MultiMapOption_1",
                        Values = {
                            new CxvMultiMapValue {
                                Variable = "_ogrFlowCalc_flow_calc",
                                Value = "OUTLET",
                            },
                        },
                    },
                    new CxvMultiMapOption {
                        Display = "Calculate inlet stream flow",
                        DisplayResourceKey = "MMPipe_Advanc_Calcul_ViewModel__CxvMultiMapOption_Display_Calculate_inlet_stream_flow",
                        Value = "ogrFlowCalc_MultiMapOption_2",
                        Values = {
                            new CxvMultiMapValue {
                                Variable = "_ogrFlowCalc_flow_calc",
                                Value = "INLET",
                            },
                        },
                    },
                },
            });

        public object ogrFlowCalc_MultiMap 
        {
            get { return GetValue(ogrFlowCalc_MultiMap_Property); }
        }

        /// <summary>
        /// Here the wording and values are crossed: "Do flash at each integration step" pairs
        /// P_T_TABLE with "NO", and "Interpolate from property grid" pairs it with "YES". The
        /// stored value therefore follows the grid option, not the flash option.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrPropCalc_MultiMap_Property = CxvPropertyDeclaration.Register("ogrPropCalc_MultiMap",
            typeof(MMPipe_Advanc_Calcul_ViewModel), new CxvMultiMapProperty {
                Variables = {
                    new CxvMultiMapVariable {
                        Name = "_ogrPropCalc_p_t_table",
                        DataPath = "@main.Input.P_T_TABLE",
                    },
                },
                Options = {
                    new CxvMultiMapOption {
                        Display = "Do flash at each integration step",
                        DisplayResourceKey = "MMPipe_Advanc_Calcul_ViewModel__CxvMultiMapOption_Display_Do_flash_at_each_integration_step",
                        Value = "ogrPropCalc_MultiMapOption_1",
                        Values = {
                            new CxvMultiMapValue {
                                Variable = "_ogrPropCalc_p_t_table",
                                Value = "NO",
                            },
                        },
                    },
                    new CxvMultiMapOption {
                        Display = "Interpolate from property grid",
                        DisplayResourceKey = "MMPipe_Advanc_Calcul_ViewModel__CxvMultiMapOption_Display_Interpolate_from_property_grid",
                        Value = "ogrPropCalc_MultiMapOption_2",
                        Values = {
                            new CxvMultiMapValue {
                                Variable = "_ogrPropCalc_p_t_table",
                                Value = "YES",
                            },
                        },
                    },
                },
            });

        public object ogrPropCalc_MultiMap 
        {
            get { return GetValue(ogrPropCalc_MultiMap_Property); }
        }
    }
}
