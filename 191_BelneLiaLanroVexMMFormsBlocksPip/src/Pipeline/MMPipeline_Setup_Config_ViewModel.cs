/*
 * Declares, as static registrations, how each control on a pipeline setup configuration tab binds
 * to the model. Option groups turn a chosen entry into a text value written under @main.Input,
 * group boxes carry only enable or visibility tests, and plain variable bindings cover inlet and
 * outlet temperature and pressure. The tests read flags under @main.CC Nodes: FLUIDSPEC,
 * OPTIONTIN, OPTIONTOUT and OPTIONTPROF. Each registration is keyed by its string name and this
 * view model type, and each instance property passes its own declaration to the inherited
 * GetValue, so a control's name, its declaration and its getter have to stay in step.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Pipeline group setup -  Config page's vm
    /// </summary>
    public class MMPipeline_Setup_Config_ViewModel : MMTabPageViewModel
    {
        #region Properties

        /// <summary>
        /// The _MMPipeline_Setup_Config_ViewModel_ogrSegment_Geomet_MultiMap property
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrSegment_Geomet_MultiMap_Property = CxvPropertyDeclaration.Register(
    "ogrSegment_Geomet_MultiMap", typeof(MMPipeline_Setup_Config_ViewModel), new CxvMultiMapProperty
    {
        Variables = 
        {
            new CxvMultiMapVariable {Name = "_ogrSegment_Geomet_OPT_SGEOM", DataPath = "@main.Input.OPT_SGEOM"}
        },
        Options = 
        {
            new CxvMultiMapOption
            {
                // Each option links a choice to data: Value is the option's own identifier, and
                // each entry in Values names a variable from the Variables list above and the text
                // to store there. Here this entry writes XYZ and the next writes LTHETA, through
                // the variable _ogrSegment_Geomet_OPT_SGEOM, to @main.Input.OPT_SGEOM. The
                // Variable string repeats the Name declared above, leading underscore included,
                // which is what ties the stored text to that path.
                Display = "Enter node coordinates",
                DisplayResourceKey = "MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Enter_node_coordinates",
                Value = @"ogrSegment_Geomet_MultiMapOption_1",
				Values = 
				{
					new CxvMultiMapValue {Variable = "_ogrSegment_Geomet_OPT_SGEOM", Value = @"XYZ"}
				},
            },
            new CxvMultiMapOption
            {
                Display = "Enter segment length and angle",
                DisplayResourceKey = "MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Enter_segment_length_and_angle",
                Value = @"ogrSegment_Geomet_MultiMapOption_2",
				Values = 
				{
					new CxvMultiMapValue {Variable = "_ogrSegment_Geomet_OPT_SGEOM", Value = @"LTHETA"}
				},
            }
        }
    });

        /// <summary>
        /// The _MMPipeline_Setup_Config_ViewModel_ogrP_T_Table_MultiMap property
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrP_T_Table_MultiMap_Property = CxvPropertyDeclaration.Register(
    "ogrP_T_Table_MultiMap", typeof(MMPipeline_Setup_Config_ViewModel), new CxvMultiMapProperty
    {
        Variables = 
        {
            new CxvMultiMapVariable {Name = "ogrP_T_Table_P_T_TABLE", DataPath = "@main.Input.P_T_TABLE"}
        },
        Options = 
        {
            new CxvMultiMapOption
            {
                // This choice writes NO to @main.Input.P_T_TABLE and the interpolation choice
                // below writes YES. The stored flag therefore records whether the property grid is
                // used, not whether flashing happens. The whole group carries an
                // IsEnabledCondition on @main.CC Nodes.FLUIDSPEC, the same test used by the
                // thermal and flow maps and by the group box declarations further down.
                Display = "Do flash at each step",
                DisplayResourceKey = "MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Do_flash_at_each_step",
                Value = @"ogrP_T_Table_MultiMapOption_1",
				Values = 
				{
					new CxvMultiMapValue {Variable = "ogrP_T_Table_P_T_TABLE", Value = @"NO"}
				},
            },
            new CxvMultiMapOption
            {
                Display = "Interpolate from property grid",
                DisplayResourceKey = "MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Interpolate_from_property_grid",
                Value = @"ogrP_T_Table_MultiMapOption_2",
				Values = 
				{
					new CxvMultiMapValue {Variable = "ogrP_T_Table_P_T_TABLE", Value = @"YES"}
				},
            }
        },
        IsEnabledCondition = new CxvLogicalTest
        {
            DataPath = "@main.CC Nodes.FLUIDSPEC",
        }
    });

        /// <summary>
        /// The _MMPipeline_Setup_Config_ViewModel_ogrThermal_MultiMap property
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrThermal_MultiMap_Property = CxvPropertyDeclaration.Register(
    "ogrThermal_MultiMap", typeof(MMPipeline_Setup_Config_ViewModel), new CxvMultiMapProperty
    {
        Variables = 
        {
            new CxvMultiMapVariable {Name = "ogrThermal_THERMAL", DataPath = "@main.Input.THERMAL"}
        },
        Options = 
        {
			new CxvMultiMapOption
            {
                // The thermal choice stores YES in @main.Input.THERMAL for the energy-balance
                // entry and NO for the temperature-profile entry. The kind of profile is held
                // separately in @main.Input.TPROFILE by the cboTempProf map below. That map's
                // enabling follows @main.CC Nodes.OPTIONTPROF instead of FLUIDSPEC, so the two
                // controls take their enabled state from separate tests.
                Display = "Do energy balance with surroundings",
                DisplayResourceKey = "MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Do_energy_balance_with_surroundings",
                Value = @"ogrThermal_MultiMapOption_1",
				Values = 
				{
					new CxvMultiMapValue {Variable = "ogrThermal_THERMAL", Value = @"YES"}
				},
            },
			new CxvMultiMapOption
            {
                Display = "Specify temperature profile:",
                DisplayResourceKey = "MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Specify_temperature_profile_",
                Value = @"ogrThermal_MultiMapOption_2",
				Values = 
				{
					new CxvMultiMapValue {Variable = "ogrThermal_THERMAL", Value = @"NO"}
				},
            }
        },
        IsEnabledCondition = new CxvLogicalTest
        {
            DataPath = "@main.CC Nodes.FLUIDSPEC",
        }
    });

        /// <summary>
        /// The _MMPipeline_Setup_Config_ViewModel_cboTempProf_MultiMap property
        /// </summary>
        public static readonly CxvPropertyDeclaration cboTempProf_MultiMap_Property = CxvPropertyDeclaration.Register(
    "cboTempProf_MultiMap", typeof(MMPipeline_Setup_Config_ViewModel), new CxvMultiMapProperty
    {
        Variables = 
        {
            new CxvMultiMapVariable {Name = "cboTempProf_TPROFILE", DataPath = "@main.Input.TPROFILE"}
        },
        Options = 
        {
            new CxvMultiMapOption
            {
                // Picks between CONSTANT and LINEAR for @main.Input.TPROFILE. Of the multi-maps on
                // this tab, this one alone has an IsEnabledCondition that reads OPTIONTPROF. The
                // others that declare a condition read FLUIDSPEC, and the segment, pressure and
                // pipe-method maps declare none.
                Display = "Constant temperature",
                DisplayResourceKey = "MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Constant_temperature",
                Value = @"cboTempProf_MultiMapOption_1",
				Values = 
				{
					new CxvMultiMapValue {Variable = "cboTempProf_TPROFILE", Value = @"CONSTANT"}
				},
            },
			new CxvMultiMapOption
            {
                Display = "Linear temperature profile ",
                DisplayResourceKey = "MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Linear_temperature_profile",
                Value = @"cboTempProf_MultiMapOption_2",
				Values = 
				{
					new CxvMultiMapValue {Variable = "cboTempProf_TPROFILE", Value = @"LINEAR"}
				},
            }
        },
        IsEnabledCondition = new CxvLogicalTest
        {
            DataPath = "@main.CC Nodes.OPTIONTPROF",
        }
    });

        /// <summary>
        /// The _MMPipeline_Setup_Config_ViewModel_ogrFlow_Calc_MultiMap property
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrFlow_Calc_MultiMap_Property = CxvPropertyDeclaration.Register(
    "ogrFlow_Calc_MultiMap", typeof(MMPipeline_Setup_Config_ViewModel), new CxvMultiMapProperty
    {
        Variables = 
        {
            new CxvMultiMapVariable {Name = "ogrFlow_Calc_FLOW_CALC", DataPath = "@main.Input.FLOW_CALC"}
        },
        Options = 
        {
            new CxvMultiMapOption
            {
                // Writes OUTLET for the first option and INLET for the second to
                // @main.Input.FLOW_CALC, and is enabled by FLUIDSPEC. The model receives these
                // words, not the option identifiers such as ogrFlow_Calc_MultiMapOption_1, which
                // name the entry within this declaration.
                Display = "Use inlet stream flow",
                DisplayResourceKey = "MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Use_inlet_stream_flow",
                Value = @"ogrFlow_Calc_MultiMapOption_1",
				Values = 
				{
					new CxvMultiMapValue {Variable = "ogrFlow_Calc_FLOW_CALC", Value = @"OUTLET"}
				},
            },
            new CxvMultiMapOption
            {
                Display = "Reference outlet stream flow",
                DisplayResourceKey = "MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Reference_outlet_stream_flow",
                Value = @"ogrFlow_Calc_MultiMapOption_2",
				Values = 
				{
					new CxvMultiMapValue {Variable = "ogrFlow_Calc_FLOW_CALC", Value = @"INLET"}
				},
            }
        },
        IsEnabledCondition = new CxvLogicalTest
        {
            DataPath = "@main.CC Nodes.FLUIDSPEC",
        }
    });

        /// <summary>
        /// The _MMPipeline_Setup_Config_ViewModel_ogrPres_Calc_MultiMap property
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrPres_Calc_MultiMap_Property = CxvPropertyDeclaration.Register(
    "ogrPres_Calc_MultiMap", typeof(MMPipeline_Setup_Config_ViewModel), new CxvMultiMapProperty
    {
        Variables = 
        {
            new CxvMultiMapVariable {Name = "ogrPres_Calc_PRES_CALC", DataPath = "@main.Input.PRES_CALC"}
        },
        Options = 
        {
            new CxvMultiMapOption
            {
                // The outlet-pressure entry stores OUTLET in @main.Input.PRES_CALC and the inlet
                // entry stores INLET. Unlike the flow, thermal and property-table maps, this one
                // declares no IsEnabledCondition, so nothing in its registration ties it to the
                // FLUIDSPEC flag.
                Display = "Calculate outlet pressure",
                DisplayResourceKey = "MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Calculate_outlet_pressure",
                Value = @"ogrPres_Calc_MultiMapOption_1",
				Values = 
				{
					new CxvMultiMapValue {Variable = "ogrPres_Calc_PRES_CALC", Value = @"OUTLET"}
				},
            },
            new CxvMultiMapOption
            {
                Display = "Calculate inlet pressure",
                DisplayResourceKey = "MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Calculate_inlet_pressure",
                Value = @"ogrPres_Calc_MultiMapOption_2",
				Values = 
				{
					new CxvMultiMapValue {Variable = "ogrPres_Calc_PRES_CALC", Value = @"INLET"}
				},
            }
        }
    });

        /// <summary>
        /// The _MMPipeline_Setup_Config_ViewModel_fraIO_Condition_state property
        /// </summary>
        public static readonly CxvPropertyDeclaration fraIO_Condition_state_Property = CxvPropertyDeclaration.Register(
    "fraIO_Condition_state", typeof(MMPipeline_Setup_Config_ViewModel), new CxvGroupBoxProperty
    {
        IsEnabledCondition = new CxvLogicalTest
        {
            DataPath = "@main.CC Nodes.FLUIDSPEC",
        },
        IsVisibleCondition = new CxvLogicalTest
        {
            DataPath = "@main.CC Nodes.OPTIONTIN",
        }
    });

        /// <summary>
        /// The _MMPipeline_Setup_Config_ViewModel__lbtuPLInlet_Temp_T_INLET property
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtuPLInlet_Temp_T_INLET_Property = CxvPropertyDeclaration.Register(
    "_lbtuPLInlet_Temp_T_INLET", typeof(MMPipeline_Setup_Config_ViewModel), new CxvVariableProperty
    {
        DataPath = "@main.Input.T_INLET",
        IsEnabledCondition = new CxvLogicalTest
        {
            DataPath = "@main.CC Nodes.OPTIONTIN",
        }
    });

        /// <summary>
        /// The _MMPipeline_Setup_Config_ViewModel__lbtuPLInlet_Pres_P_INLET property
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtuPLInlet_Pres_P_INLET_Property = CxvPropertyDeclaration.Register(
    "_lbtuPLInlet_Pres_P_INLET", typeof(MMPipeline_Setup_Config_ViewModel), new CxvVariableProperty
    {
        DataPath = "@main.Input.P_INLET",
        IsEnabledCondition = new CxvLogicalTest
        {
            DataPath = "@main.CC Nodes.OPTIONTIN",
        }
    });

        /// <summary>
        /// The _MMPipeline_Setup_Config_ViewModel_MMFrame1_state property
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register(
    "MMFrame1_state", typeof(MMPipeline_Setup_Config_ViewModel), new CxvGroupBoxProperty
    {
        IsEnabledCondition = new CxvLogicalTest
        {
            DataPath = "@main.CC Nodes.FLUIDSPEC",
        },
        IsVisibleCondition = new CxvLogicalTest
        {
            DataPath = "@main.CC Nodes.OPTIONTOUT",
        }
    });

        /// <summary>
        /// The _MMPipeline_Setup_Config_ViewModel__lbtuPLOutlet_Pres_P_OUTLET property
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtuPLOutlet_Pres_P_OUTLET_Property = CxvPropertyDeclaration.Register(
    "_lbtuPLOutlet_Pres_P_OUTLET", typeof(MMPipeline_Setup_Config_ViewModel), new CxvVariableProperty
    {
        DataPath = "@main.Input.P_OUTLET",
        IsEnabledCondition = new CxvLogicalTest
        {
            DataPath = "@main.CC Nodes.OPTIONTOUT",
        }
    });

        /// <summary>
        /// The _MMPipeline_Setup_Config_ViewModel__lbtuPLOUTLET_TEMP_T_OUT property
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtuPLOUTLET_TEMP_T_OUT_Property = CxvPropertyDeclaration.Register(
    "_lbtuPLOUTLET_TEMP_T_OUT", typeof(MMPipeline_Setup_Config_ViewModel), new CxvVariableProperty
    {
        DataPath = "@main.Input.T_OUTLET",
        IsEnabledCondition = new CxvLogicalTest
        {
            DataPath = "@main.CC Nodes.OPTIONTOUT",
        }
    });

        /// <summary>
        /// The _MMPipeline_Setup_Config_ViewModel_ogrPipeMethod_MultiMap property
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrPipeMethod_MultiMap_Property = CxvPropertyDeclaration.Register(
    "ogrPipeMethod_MultiMap", typeof(MMPipeline_Setup_Config_ViewModel), new CxvMultiMapProperty
    {
        Variables = 
        {
            new CxvMultiMapVariable {Name = "ogrPipeMethod_MultiMap_var1", DataPath = "@main.Input.PIPE_METH"}
        },
        Options = 
        {
            new CxvMultiMapOption
            {
                // Stores FLUID or SOLIDS in @main.Input.PIPE_METH through the variable
                // ogrPipeMethod_MultiMap_var1. No enable test is declared, so this registration
                // leaves the choice unconditioned by any @main.CC Nodes flag.
                Display = "Fluid flow",
                DisplayResourceKey = "MMPipe_BasicI_PipePa_ViewModel__CxvMultiMapOption_Display_Fluid",
                Value = @"ogrPipeMethod_MultiMapOption_1",
				Values = 
				{
					new CxvMultiMapValue {Variable = "ogrPipeMethod_MultiMap_var1", Value = @"FLUID"}
				},
            },
			new CxvMultiMapOption
            {
                Display = "Solids conveying",
                DisplayResourceKey = "MMPipe_BasicI_PipePa_ViewModel__CxvMultiMapOption_Display_Solids",
                Value = @"ogrPipeMethod_MultiMapOption_2",
				Values = 
				{
					new CxvMultiMapValue {Variable = "ogrPipeMethod_MultiMap_var1", Value = @"SOLIDS"}
				},
            }
        }
    });

        /// <summary>
        /// The _MMPipeline_Setup_Config_ViewModel_txtEngBalance_var property
        /// </summary>
        public static readonly CxvPropertyDeclaration txtEngBalance_var_Property = CxvPropertyDeclaration.Register(
    "txtEngBalance_var", typeof(MMPipeline_Setup_Config_ViewModel), new CxvGroupBoxProperty
    {
        IsEnabledCondition = new CxvLogicalTest
        {
            DataPath = "@main.CC Nodes.FLUIDSPEC",
        }
    });

        /// <summary>
        /// The _MMPipeline_Setup_Config_ViewModel_txtTempProf_var property
        /// </summary>
        public static readonly CxvPropertyDeclaration txtTempProf_var_Property = CxvPropertyDeclaration.Register(
    "txtTempProf_var", typeof(MMPipeline_Setup_Config_ViewModel), new CxvGroupBoxProperty
    {
        IsEnabledCondition = new CxvLogicalTest
        {
            DataPath = "@main.CC Nodes.FLUIDSPEC",
        }
    });

        /// <summary>
        /// Gets the _MMPipeline_Setup_Config_ViewModel_ogrSegment_Geomet_MultiMap property
        /// </summary>
        public object ogrSegment_Geomet_MultiMap
        {
            get
            {
                // Hands the registered declaration to the inherited GetValue and returns its
                // result as object. No setter is declared, so the selection is not changed through
                // this property.
                return this.GetValue(ogrSegment_Geomet_MultiMap_Property);
            }
        }

        /// <summary>
        /// Gets the _MMPipeline_Setup_Config_ViewModel_ogrP_T_Table_MultiMap property
        /// </summary>
        public object ogrP_T_Table_MultiMap
        {
            get
            {
                // Follows the same pattern for the property-table map. The result is whatever
                // GetValue yields for this declaration, and typed use needs a cast.
                return this.GetValue(ogrP_T_Table_MultiMap_Property);
            }
        }

        /// <summary>
        /// Gets the _MMPipeline_Setup_Config_ViewModel_ogrThermal_MultiMap property
        /// </summary>
        public object ogrThermal_MultiMap
        {
            get
            {
                // Its declaration links @main.Input.THERMAL to the FLUIDSPEC enable test, and this
                // getter adds no logic of its own.
                return this.GetValue(ogrThermal_MultiMap_Property);
            }
        }

        /// <summary>
        /// Gets the _MMPipeline_Setup_Config_ViewModel_cboTempProf_MultiMap property
        /// </summary>
        public object cboTempProf_MultiMap
        {
            get
            {
                // Returns the temperature-profile map's state. The declaration behind it ties the
                // TPROFILE path to the OPTIONTPROF test rather than to FLUIDSPEC.
                return this.GetValue(cboTempProf_MultiMap_Property);
            }
        }

        /// <summary>
        /// Gets the _MMPipeline_Setup_Config_ViewModel_ogrFlow_Calc_MultiMap property
        /// </summary>
        public object ogrFlow_Calc_MultiMap
        {
            get
            {
                // Reads the flow-calculation map, whose declaration binds @main.Input.FLOW_CALC
                // under the FLUIDSPEC enable test.
                return this.GetValue(ogrFlow_Calc_MultiMap_Property);
            }
        }

        /// <summary>
        /// Gets the _MMPipeline_Setup_Config_ViewModel_ogrPres_Calc_MultiMap property
        /// </summary>
        public object ogrPres_Calc_MultiMap
        {
            get
            {
                // Reads the pressure-calculation map, whose declaration binds
                // @main.Input.PRES_CALC and has no enable test.
                return this.GetValue(ogrPres_Calc_MultiMap_Property);
            }
        }

        /// <summary>
        /// Gets the _MMPipeline_Setup_Config_ViewModel_fraIO_Condition_state property
        /// </summary>
        public object fraIO_Condition_state
        {
            get
            {
                // Reads the inlet group box, whose declaration has an enable test on FLUIDSPEC and
                // a visibility test on OPTIONTIN. The inlet temperature and pressure bindings use
                // that same OPTIONTIN flag as their enable test.
                return this.GetValue(fraIO_Condition_state_Property);
            }
        }

        /// <summary>
        /// Gets the _MMPipeline_Setup_Config_ViewModel__lbtuPLInlet_Temp_T_INLET property
        /// </summary>
        public object _lbtuPLInlet_Temp_T_INLET
        {
            get
            {
                // Reads a plain variable binding to @main.Input.T_INLET, enabled by OPTIONTIN
                // rather than FLUIDSPEC.
                return this.GetValue(_lbtuPLInlet_Temp_T_INLET_Property);
            }
        }

        /// <summary>
        /// Gets the _MMPipeline_Setup_Config_ViewModel__lbtuPLInlet_Pres_P_INLET property
        /// </summary>
        public object _lbtuPLInlet_Pres_P_INLET
        {
            get
            {
                // Reads the binding to @main.Input.P_INLET, which has the same OPTIONTIN enable
                // test as its inlet temperature sibling.
                return this.GetValue(_lbtuPLInlet_Pres_P_INLET_Property);
            }
        }

        /// <summary>
        /// Gets the _MMPipeline_Setup_Config_ViewModel_MMFrame1_state property
        /// </summary>
        public object MMFrame1_state
        {
            get
            {
                // Reads the outlet group box, which mirrors the inlet one: FLUIDSPEC for enabling
                // and OPTIONTOUT for visibility.
                return this.GetValue(MMFrame1_state_Property);
            }
        }

        /// <summary>
        /// Gets the _MMPipeline_Setup_Config_ViewModel__lbtuPLOutlet_Pres_P_OUTLET property
        /// </summary>
        public object _lbtuPLOutlet_Pres_P_OUTLET
        {
            get
            {
                // Reads the binding to @main.Input.P_OUTLET, enabled by OPTIONTOUT.
                return this.GetValue(_lbtuPLOutlet_Pres_P_OUTLET_Property);
            }
        }

        /// <summary>
        /// Gets the _MMPipeline_Setup_Config_ViewModel__lbtuPLOUTLET_TEMP_T_OUT property
        /// </summary>
        public object _lbtuPLOUTLET_TEMP_T_OUT
        {
            get
            {
                // Its declaration binds @main.Input.T_OUTLET with an OPTIONTOUT enable test,
                // matching the outlet pressure binding.
                return this.GetValue(_lbtuPLOUTLET_TEMP_T_OUT_Property);
            }
        }

        /// <summary>
        /// Gets the _MMPipeline_Setup_Config_ViewModel_ogrPipeMethod_MultiMap property
        /// </summary>
        public object ogrPipeMethod_MultiMap
        {
            get
            {
                // Reads the pipe-method map that stores FLUID or SOLIDS in @main.Input.PIPE_METH.
                return this.GetValue(ogrPipeMethod_MultiMap_Property);
            }
        }

        /// <summary>
        /// Gets the _MMPipeline_Setup_Config_ViewModel_txtEngBalance_var property
        /// </summary>
        public object txtEngBalance_var
        {
            get
            {
                // Reads a group box declaration that has only an enable test on FLUIDSPEC, with no
                // data path and no visibility test.
                return this.GetValue(txtEngBalance_var_Property);
            }
        }

        /// <summary>
        /// Gets the _MMPipeline_Setup_Config_ViewModel_txtTempProf_var property
        /// </summary>
        public object txtTempProf_var
        {
            get
            {
                // Its declaration has the same settings as txtEngBalance_var, differing only in
                // its registered name.
                return this.GetValue(txtTempProf_var_Property);
            }
        }

        #endregion Properties
    }
}
