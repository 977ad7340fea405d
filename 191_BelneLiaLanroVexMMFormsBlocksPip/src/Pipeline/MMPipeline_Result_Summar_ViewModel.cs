/*
 * Builds the view model for a pipeline result summary tab. Most values are read-only properties
 * whose static descriptors, registered once in the static constructor, bind each one to a data
 * path in the model output, and their getters read them back through GetValue. The properties for
 * gas, oil and water flow instead read their value and units directly each time they are accessed.
 * On the first update, OnUpdateData copies the unit strings VAL1, VAL2 and VAL3 into the
 * parameters val1, val2 and val3 in upper case. It also fills the cboDirection and cboThermal
 * parameters with localized text chosen from the COLD_KODE and HOT_KODE outputs. Visibility of the
 * three group boxes depends on the PIP_METH and CNVY_METH outputs.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline
{
    /// <summary>
    /// Each public property below pairs with a static descriptor field of the same name plus
    /// "_Property". Adding a bound value means declaring the field, registering it in the static
    /// constructor, and adding a getter that passes that field to GetValue.
    /// </summary>
    public class MMPipeline_Result_Summar_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// All descriptor fields are static readonly and are assigned only in the static
        /// constructor. The runtime runs that constructor before any instance exists, so a getter
        /// never sees an unassigned descriptor.
        /// </summary>
        public static readonly CxvPropertyDeclaration NumRow_Property;
        public static readonly CxvPropertyDeclaration MMLBUText4_val3_Property;
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;
        /// <summary>
        /// Registered as a multimap rather than a plain variable, so it exposes one of two named
        /// options chosen by the value of HOT_KODE instead of the raw number.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboThermal_MultiMap_Property;
        public static readonly CxvPropertyDeclaration cboDirection_MultiMap_Property;
        /// <summary>
        /// Bound to the same output path, B_PRES_OUT, as lbtuP_Out_B_PRES_OUT_Property. Both
        /// therefore show the same outlet pressure value.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLabel7_B_PRES_OUT_Property;
        public static readonly CxvPropertyDeclaration MMLBUText11_ENTH_BAL_Property;
        public static readonly CxvPropertyDeclaration MMLBUText10_QCALC_Property;
        public static readonly CxvPropertyDeclaration lbtuMass_Flow_MASSFLOW_Property;
        public static readonly CxvPropertyDeclaration lbtuMole_Flow_BAL_MOLI_TFL_Property;
        public static readonly CxvPropertyDeclaration lbtuT_Out_B_TEMP_OUT_Property;
        public static readonly CxvPropertyDeclaration lbtuP_Out_B_PRES_OUT_Property;
        public static readonly CxvPropertyDeclaration lbtuT_In_B_TEMP_IN_Property;
        public static readonly CxvPropertyDeclaration lbtuP_In_B_PRES_IN_Property;
        /// <summary>
        /// The three frame descriptors are group box properties whose only setting is a visibility
        /// test. They carry no data path of their own.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property;
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property;
        public static readonly CxvPropertyDeclaration MMFrame3_state_Property;
        /// <summary>
        /// The six cbo..._val1 descriptors from here down bind to outputs whose paths begin with
        /// CNVY_ or equal SOLIDS_LOAD, despite their "cbo" prefix.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboDptotal_val1_Property;
        public static readonly CxvPropertyDeclaration cboDphorizontal_val1_Property;
        public static readonly CxvPropertyDeclaration cboDpvertical_val1_Property;
        public static readonly CxvPropertyDeclaration cboLoading_val1_Property;
        public static readonly CxvPropertyDeclaration cboDuty_val1_Property;
        public static readonly CxvPropertyDeclaration cboApproach_val1_Property;
        /// <summary>
        /// The last five descriptors are parameter properties. They read a named view parameter,
        /// set in OnUpdateData, rather than a model data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox3_val3_Property;
        public static readonly CxvPropertyDeclaration MMTextBox2_val1_Property;
        /// <summary>
        /// Bound to the same parameter, val1, as MMTextBox2_val1_Property, so both text boxes show
        /// the same upper-cased unit string.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox1_val1_Property;
        /// <summary>
        /// Bound to the cboDirection parameter, which OnUpdateData fills with localized display
        /// text. The property reads that text and does not read COLD_KODE itself.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboDirection_val1_Property;
        public static readonly CxvPropertyDeclaration cboThermal_val1_Property;
        /// <summary>
        /// Returns whatever GetValue yields for the Input.VFRAC.0 path. This is the only descriptor
        /// here that reads from the model input rather than the output.
        /// </summary>
        public object NumRow
        {
            get { return this.GetValue(NumRow_Property); }
        }
        public object MMLBUText4_val3
        {
            get { return this.GetValue(MMLBUText4_val3_Property); }
        }
        public object MMLBUText1_var1
        {
            get { return this.GetValue(MMLBUText1_var1_Property); }
        }
        /// <summary>
        /// Yields the option selected by the cboThermal multimap. Option 1 corresponds to HOT_KODE
        /// "0" and option 2 to HOT_KODE "1".
        /// </summary>
        public object cboThermal_MultiMap
        {
            get { return this.GetValue(cboThermal_MultiMap_Property); }
        }
        public object cboDirection_MultiMap
        {
            get { return this.GetValue(cboDirection_MultiMap_Property); }
        }
        public object MMLabel7_B_PRES_OUT
        {
            get { return this.GetValue(MMLabel7_B_PRES_OUT_Property); }
        }
        public object MMLBUText11_ENTH_BAL
        {
            get { return this.GetValue(MMLBUText11_ENTH_BAL_Property); }
        }
        public object MMLBUText10_QCALC
        {
            get { return this.GetValue(MMLBUText10_QCALC_Property); }
        }
        public object lbtuMass_Flow_MASSFLOW
        {
            get { return this.GetValue(lbtuMass_Flow_MASSFLOW_Property); }
        }
        public object lbtuMole_Flow_BAL_MOLI_TFL
        {
            get { return this.GetValue(lbtuMole_Flow_BAL_MOLI_TFL_Property); }
        }
        public object lbtuT_Out_B_TEMP_OUT
        {
            get { return this.GetValue(lbtuT_Out_B_TEMP_OUT_Property); }
        }
        public object lbtuP_Out_B_PRES_OUT
        {
            get { return this.GetValue(lbtuP_Out_B_PRES_OUT_Property); }
        }
        public object lbtuT_In_B_TEMP_IN
        {
            get { return this.GetValue(lbtuT_In_B_TEMP_IN_Property); }
        }
        public object lbtuP_In_B_PRES_IN
        {
            get { return this.GetValue(lbtuP_In_B_PRES_IN_Property); }
        }
        /// <summary>
        /// Each frame getter returns the group box state held for its descriptor. Its visibility
        /// test is declared in the static constructor.
        /// </summary>
        public object MMFrame1_state
        {
            get { return this.GetValue(MMFrame1_state_Property); }
        }
        public object MMFrame2_state
        {
            get { return this.GetValue(MMFrame2_state_Property); }
        }
        public object MMFrame3_state
        {
            get { return this.GetValue(MMFrame3_state_Property); }
        }
        public object cboDptotal_val1
        {
            get { return this.GetValue(cboDptotal_val1_Property); }
        }
        public object cboDphorizontal_val1
        {
            get { return this.GetValue(cboDphorizontal_val1_Property); }
        }
        public object cboDpvertical_val1
        {
            get { return this.GetValue(cboDpvertical_val1_Property); }
        }
        public object cboLoading_val1
        {
            get { return this.GetValue(cboLoading_val1_Property); }
        }
        public object cboDuty_val1
        {
            get { return this.GetValue(cboDuty_val1_Property); }
        }
        public object cboApproach_val1
        {
            get { return this.GetValue(cboApproach_val1_Property); }
        }
        /// <summary>
        /// Unlike the registered properties, this getter builds a new object on every access and
        /// reads the model at that moment. It has no descriptor field.
        /// </summary>
        public object lbtuGas_Flow_GAS_FLOW
        {
            get
            {
                // Pairs the GAS_FLOW value with the VAL1 unit string, both converted to text. The
                // units come from the raw output value, not from the upper-cased val1 parameter.
                return new CxvManualVariableData()
                {
                    Value = CxsConverter.ValueToString(ExpandDataPathAndGet(@"@main.Output.GAS_FLOW", @"value")),
                    Units = CxsConverter.ValueToString(ExpandDataPathAndGet(@"@main.Output.VAL1", @"value"))

                };
            }
        }
        /// <summary>
        /// Uses the same VAL1 unit source as the gas flow property. A change to the VAL1 output
        /// therefore changes the units shown for both gas and oil.
        /// </summary>
        public object lbtuOil_Flow_OIL_FLOW
        {
            get
            {
                return new CxvManualVariableData()
                {
                    Value = CxsConverter.ValueToString(ExpandDataPathAndGet(@"@main.Output.OIL_FLOW", @"value")),
                    Units = CxsConverter.ValueToString(ExpandDataPathAndGet(@"@main.Output.VAL1", @"value"))
                };
            }
        }
        /// <summary>
        /// The water flow value is paired with VAL3 units, while gas and oil use VAL1.
        /// </summary>
        public object lbtuWater_Flow_WATER_FLOW
        {
            get
            {
                // Value comes from WATER_FLOW and Units from VAL3. The two paths are read
                // independently on each access.
                return new CxvManualVariableData()
                {
                    Value = CxsConverter.ValueToString(ExpandDataPathAndGet(@"@main.Output.WATER_FLOW", @"value")),
                    Units = CxsConverter.ValueToString(ExpandDataPathAndGet(@"@main.Output.VAL3", @"value"))
                };
            }
        }
        /// <summary>
        /// Reads the val3 parameter, which holds the VAL3 output in upper case. MMLBUText4_val3
        /// reads the same VAL3 output directly, without the case change.
        /// </summary>
        public object MMTextBox3_val3
        {
            get { return this.GetValue(MMTextBox3_val3_Property); }
        }
        public object MMTextBox2_val1
        {
            get { return this.GetValue(MMTextBox2_val1_Property); }
        }
        public object MMTextBox1_val1
        {
            get { return this.GetValue(MMTextBox1_val1_Property); }
        }
        /// <summary>
        /// The parameter behind this property is written only during the initial update. Later
        /// updates leave the text as it was first chosen.
        /// </summary>
        public object cboDirection_val1
        {
            get { return this.GetValue(cboDirection_val1_Property); }
        }
        public object cboThermal_val1
        {
            get { return this.GetValue(cboThermal_val1_Property); }
        }
        /// <summary>
        /// OnUpdateData
        /// </summary>
        protected override void OnUpdateData()
        {
            // The parameter block runs only on the initial update. Later updates skip straight to
            // the base update, so changes to VAL1–VAL3, COLD_KODE or HOT_KODE after the first
            // update do not alter these parameters here.
            if (IsInitialUpdate)
            {
                //Set The value of val1,val2,val3
                string str = CxsConverter.ValueToString(ExpandDataPathAndGet(@"@main.Output.VAL1", @"value"));
                // The unit text is upper-cased before it becomes a parameter. For example, an
                // output value of "kg/h" is stored in val1 as "KG/H".
                ResolveUpdateParameter(@"val1", str.ToUpper());
                string str2 = CxsConverter.ValueToString(ExpandDataPathAndGet(@"@main.Output.VAL2", @"value"));
                // val2 follows the same rule as val1, taking the VAL2 output in upper case.
                ResolveUpdateParameter(@"val2", str2.ToUpper());
                string str3 = CxsConverter.ValueToString(ExpandDataPathAndGet(@"@main.Output.VAL3", @"value"));
                // val3 is the source for the MMTextBox3_val3 parameter property.
                ResolveUpdateParameter(@"val3", str3.ToUpper());

                // Read as a string, so the comparison below is an exact text match against "0".
                string sCOLD_KODE = CxsConverter.ValueToString(ExpandDataPathAndGet(@"@main.Output.COLD_KODE", @"value"));
                // Only the exact text "0" selects inlet to outlet. For example, "1", an empty
                // string or "0.0" all fall to the else branch.
                if (sCOLD_KODE == @"0")
                {
                    // Passes the localized text rather than an option value. The resource name
                    // matches the DisplayResourceKey of the first cboDirection multimap option.
                    ResolveUpdateParameter(@"cboDirection", BelneLia.LanroVex.Localization.Properties.Resources.MMPipeline_Result_Summar_ViewModel__CxvMultiMapOption_Display_Inlet_to_outlet);
                }
                else
                {
                    // Any COLD_KODE other than "0" lands here. The multimap only lists "1" for
                    // this option, so a value such as "2" gives the outlet-to-inlet text here
                    // while matching neither multimap option.
                    ResolveUpdateParameter(@"cboDirection", BelneLia.LanroVex.Localization.Properties.Resources.MMPipeline_Result_Summar_ViewModel__CxvMultiMapOption_Display_Outlet_to_inlet);
                }
                // HOT_KODE goes through the same exact "0" test as COLD_KODE, this time choosing
                // the cboThermal text.
                string sHOT_KODE = CxsConverter.ValueToString(ExpandDataPathAndGet(@"@main.Output.HOT_KODE", @"value"));
                if (sHOT_KODE == @"0")
                {
                    ResolveUpdateParameter(@"cboThermal", BelneLia.LanroVex.Localization.Properties.Resources.MMPipeline_Result_Summar_ViewModel__CxvMultiMapOption_Display_Energy_balance);
                }
                else
                {
                    // Taken for every HOT_KODE except "0". The resource name matches the
                    // DisplayResourceKey of the second cboThermal multimap option.
                    ResolveUpdateParameter(@"cboThermal", BelneLia.LanroVex.Localization.Properties.Resources.MMPipeline_Result_Summar_ViewModel__CxvMultiMapOption_Display_User_supplied_temp__profile);
                }
            }
            // Runs on every update, initial or not. On the first update it runs after all five
            // parameters have been resolved.
            base.OnUpdateData();
        }
        /// <summary>
        /// Runs once per type, before first use. Every descriptor is registered against this class
        /// type under the same name as its public property.
        /// </summary>
        static MMPipeline_Result_Summar_ViewModel()
        {
            // The name string passed to Register matches the property name. Renaming a property
            // without changing this string would leave the two out of step.
            NumRow_Property =
                CxvPropertyDeclaration.Register("NumRow"
                                              , typeof(MMPipeline_Result_Summar_ViewModel)
                                              , new CxvVariableProperty()
                                              {
                                                  DataPath = "@main.Input.VFRAC.0",
                                              });
            // Binds the VAL3 output value directly. The upper-cased copy of the same output is
            // exposed through MMTextBox3_val3.
            MMLBUText4_val3_Property =
                CxvPropertyDeclaration.Register("MMLBUText4_val3"
                                              , typeof(MMPipeline_Result_Summar_ViewModel)
                                              , new CxvVariableProperty()
                                              {
                                                  DataPath = "@main.Output.VAL3",
                                              });
            // The name says var1 but the path is HOLDUP_OUT2, so this property has no link to the
            // val1 parameter.
            MMLBUText1_var1_Property =
                CxvPropertyDeclaration.Register("MMLBUText1_var1"
                                              , typeof(MMPipeline_Result_Summar_ViewModel)
                                              , new CxvVariableProperty()
                                              {
                                                  DataPath = "@main.Output.HOLDUP_OUT2"
                                              });
            // A multimap links a set of named variables to the options they select. Here there is
            // one variable and two options.
            cboThermal_MultiMap_Property =
                CxvPropertyDeclaration.Register("cboThermal_MultiMap"
                                             , typeof(MMPipeline_Result_Summar_ViewModel)
                                             , new CxvMultiMapProperty()
                                             {
                                                 Variables =
                                                 {
                                                     new CxvMultiMapVariable()
                                                     {
                                                         // The variable name is local to this multimap and is
                                                         // what each option's Values entries refer to.
                                                         Name = "cboThermal_HOT_KODE",
                                                         DataPath = "@main.Output.HOT_KODE",
                                                     },
                                                 },
                                                 Options =
                                                 {
                                                     new CxvMultiMapOption()
                                                     {
                                                         // The plain Display text sits beside a
                                                         // DisplayResourceKey. OnUpdateData uses the resource
                                                         // with that same key name to set the cboThermal
                                                         // parameter.
                                                         Display = "Energy balance",
                                                         DisplayResourceKey = "MMPipeline_Result_Summar_ViewModel__CxvMultiMapOption_Display_Energy_balance",
                                                         Value = "cboThermal_MultiMapOption_1",
                                                         Values =
                                                         {
                                                             new CxvMultiMapValue
                                                             {
                                                                 // Option 1 applies when cboThermal_HOT_KODE equals
                                                                 // "0".
                                                                 Variable = "cboThermal_HOT_KODE",
                                                                 Value = "0",
                                                             },
                                                         },
                                                     },
                                                     new CxvMultiMapOption()
                                                     {
                                                         Display = "User-supplied temp. profile",
                                                         DisplayResourceKey = "MMPipeline_Result_Summar_ViewModel__CxvMultiMapOption_Display_User_supplied_temp__profile",
                                                         Value = "cboThermal_MultiMapOption_2",
                                                         Values =
                                                         {
                                                             new CxvMultiMapValue
                                                             {
                                                                 // Option 2 applies when HOT_KODE equals "1". No
                                                                 // option is listed for other values.
                                                                 Variable = "cboThermal_HOT_KODE",
                                                                 Value = "1",
                                                             },
                                                         },
                                                     },
                                                 }
                                             }
                                             );
            // Built the same way as the thermal multimap, but keyed on COLD_KODE.
            cboDirection_MultiMap_Property =
                CxvPropertyDeclaration.Register("cboDirection_MultiMap"
                                             , typeof(MMPipeline_Result_Summar_ViewModel)
                                             , new CxvMultiMapProperty()
                                             {
                                                 Variables =
                                                 {
                                                     new CxvMultiMapVariable()
                                                     {
                                                         // Used only within this multimap and referenced by
                                                         // name in both options' Values entries.
                                                         Name = "cboDirection_COLD_KODE",
                                                         DataPath = "@main.Output.COLD_KODE",
                                                     },
                                                 },
                                                 Options =
                                                 {
                                                     new CxvMultiMapOption()
                                                     {
                                                         // The resource name of this option is the one
                                                         // OnUpdateData writes to cboDirection when COLD_KODE
                                                         // is "0".
                                                         Display = "Inlet to outlet",
                                                         DisplayResourceKey = "MMPipeline_Result_Summar_ViewModel__CxvMultiMapOption_Display_Inlet_to_outlet",
                                                         Value = "cboDirection_MultiMapOption_1",
                                                         Values =
                                                         {
                                                             new CxvMultiMapValue
                                                             {
                                                                 // Option 1 applies when COLD_KODE equals "0".
                                                                 Variable = "cboDirection_COLD_KODE",
                                                                 Value = "0",
                                                             },
                                                         },
                                                     },
                                                     new CxvMultiMapOption()
                                                     {
                                                         Display = "Outlet to inlet",
                                                         DisplayResourceKey = "MMPipeline_Result_Summar_ViewModel__CxvMultiMapOption_Display_Outlet_to_inlet",
                                                         Value = "cboDirection_MultiMapOption_2",
                                                         Values =
                                                         {
                                                             new CxvMultiMapValue
                                                             {
                                                                 // Option 2 applies when COLD_KODE equals "1".
                                                                 Variable = "cboDirection_COLD_KODE",
                                                                 Value = "1",
                                                             },
                                                         },
                                                     },
                                                 }
                                             }
                                             );
            // Binds the same B_PRES_OUT path as lbtuP_Out_B_PRES_OUT, registered further down.
            MMLabel7_B_PRES_OUT_Property =
                CxvPropertyDeclaration.Register("MMLabel7_B_PRES_OUT"
                                              , typeof(MMPipeline_Result_Summar_ViewModel)
                                              , new CxvVariableProperty()
                                              {
                                                  DataPath = "@main.Output.B_PRES_OUT"
                                              });
            MMLBUText11_ENTH_BAL_Property =
                CxvPropertyDeclaration.Register("MMLBUText11_ENTH_BAL"
                                              , typeof(MMPipeline_Result_Summar_ViewModel)
                                              , new CxvVariableProperty()
                                              {
                                                  DataPath = "@main.Output.ENTH_BAL"
                                              });
            MMLBUText10_QCALC_Property =
                CxvPropertyDeclaration.Register("MMLBUText10_QCALC"
                                              , typeof(MMPipeline_Result_Summar_ViewModel)
                                              , new CxvVariableProperty()
                                              {
                                                  DataPath = "@main.Output.QCALC"
                                              });
            lbtuMass_Flow_MASSFLOW_Property =
                CxvPropertyDeclaration.Register("lbtuMass_Flow_MASSFLOW"
                                              , typeof(MMPipeline_Result_Summar_ViewModel)
                                              , new CxvVariableProperty()
                                              {
                                                  DataPath = "@main.Output.MASSFLOW"
                                              });
            lbtuMole_Flow_BAL_MOLI_TFL_Property =
                CxvPropertyDeclaration.Register("lbtuMole_Flow_BAL_MOLI_TFL"
                                              , typeof(MMPipeline_Result_Summar_ViewModel)
                                              , new CxvVariableProperty()
                                              {
                                                  DataPath = "@main.Output.BAL_MOLI_TFL"
                                              });
            lbtuT_Out_B_TEMP_OUT_Property =
                CxvPropertyDeclaration.Register("lbtuT_Out_B_TEMP_OUT"
                                              , typeof(MMPipeline_Result_Summar_ViewModel)
                                              , new CxvVariableProperty()
                                              {
                                                  DataPath = "@main.Output.B_TEMP_OUT"
                                              });
            // Shares its data path with MMLabel7_B_PRES_OUT.
            lbtuP_Out_B_PRES_OUT_Property =
                CxvPropertyDeclaration.Register("lbtuP_Out_B_PRES_OUT"
                                              , typeof(MMPipeline_Result_Summar_ViewModel)
                                              , new CxvVariableProperty()
                                              {
                                                  DataPath = "@main.Output.B_PRES_OUT"
                                              });
            lbtuT_In_B_TEMP_IN_Property =
                CxvPropertyDeclaration.Register("lbtuT_In_B_TEMP_IN"
                                              , typeof(MMPipeline_Result_Summar_ViewModel)
                                              , new CxvVariableProperty()
                                              {
                                                  DataPath = "@main.Output.B_TEMP_IN"
                                              });
            lbtuP_In_B_PRES_IN_Property =
                CxvPropertyDeclaration.Register("lbtuP_In_B_PRES_IN"
                                              , typeof(MMPipeline_Result_Summar_ViewModel)
                                              , new CxvVariableProperty()
                                              {
                                                  DataPath = "@main.Output.B_PRES_IN"
                                              });
            // Frame 1 is visible whenever PIP_METH is not "1". Its test does not look at
            // CNVY_METH.
            MMFrame1_state_Property =
                CxvPropertyDeclaration.Register("MMFrame1_state"
                                              , typeof(MMPipeline_Result_Summar_ViewModel)
                                              , new CxvGroupBoxProperty()
                                              {
                                                  IsVisibleCondition = new CxvLogicalTest()
                                                  {
                                                      DataPath = "@main.Output.PIP_METH",
                                                      Operator = CxvLogicalOperator.NotEqual,
                                                      Value = "1"
                                                  },
                                              });
            // Frame 2 needs both tests under And to pass: PIP_METH "1" and CNVY_METH "0".
            MMFrame2_state_Property =
                CxvPropertyDeclaration.Register("MMFrame2_state"
                                              , typeof(MMPipeline_Result_Summar_ViewModel)
                                              , new CxvGroupBoxProperty()
                                              {
                                                  IsVisibleCondition = new CxvLogicalTest()
                                                  {
                                                      Operator = CxvLogicalOperator.And,
                                                      SubConditions =
                                                      {
                                                          new CxvLogicalTest()
                                                          {
                                                              // The PIP_METH test is the same as in Frame 3, so
                                                              // only the CNVY_METH test tells Frame 2 and Frame 3
                                                              // apart.
                                                              DataPath = "@main.Output.PIP_METH",
                                                              Operator = CxvLogicalOperator.Equal,
                                                              Value = "1"
                                                          },
                                                          new CxvLogicalTest()
                                                          {
                                                              DataPath = "@main.Output.CNVY_METH",
                                                              Operator = CxvLogicalOperator.Equal,
                                                              Value = "0"
                                                          }
                                                      }

                                                  }
                                              });
            // Frame 3 needs PIP_METH "1" and CNVY_METH "1". With the other two tests, at most one
            // frame is visible at a time. For example, PIP_METH "1" with CNVY_METH "2" shows none
            // of them.
            MMFrame3_state_Property =
                CxvPropertyDeclaration.Register("MMFrame3_state"
                                              , typeof(MMPipeline_Result_Summar_ViewModel)
                                              , new CxvGroupBoxProperty()
                                              {
                                                  IsVisibleCondition = new CxvLogicalTest()
                                                  {
                                                      Operator = CxvLogicalOperator.And,
                                                      SubConditions =
                                                      {
                                                          new CxvLogicalTest()
                                                          {
                                                              // This PIP_METH test is the exact opposite of Frame
                                                              // 1's NotEqual test, which keeps Frame 1 apart from
                                                              // Frames 2 and 3.
                                                              DataPath = "@main.Output.PIP_METH",
                                                              Operator = CxvLogicalOperator.Equal,
                                                              Value = "1"
                                                          },
                                                          new CxvLogicalTest()
                                                          {
                                                              DataPath = "@main.Output.CNVY_METH",
                                                              Operator = CxvLogicalOperator.Equal,
                                                              Value = "1"
                                                          }
                                                      }

                                                  }
                                              });
            // Binds CNVY_TPRES. The five bindings that follow use CNVY_TDPH, CNVY_TDPV,
            // SOLIDS_LOAD, CNVY_TDUTY and CNVY_TAPP in the same way.
            cboDptotal_val1_Property =
                CxvPropertyDeclaration.Register("cboDptotal_val1"
                                              , typeof(MMPipeline_Result_Summar_ViewModel)
                                              , new CxvVariableProperty()
                                              {
                                                  DataPath = "@main.Output.CNVY_TPRES"
                                              });
            cboDphorizontal_val1_Property =
                CxvPropertyDeclaration.Register("cboDphorizontal_val1"
                                              , typeof(MMPipeline_Result_Summar_ViewModel)
                                              , new CxvVariableProperty()
                                              {
                                                  DataPath = "@main.Output.CNVY_TDPH"
                                              });
            cboDpvertical_val1_Property =
                CxvPropertyDeclaration.Register("cboDpvertical_val1"
                                              , typeof(MMPipeline_Result_Summar_ViewModel)
                                              , new CxvVariableProperty()
                                              {
                                                  DataPath = "@main.Output.CNVY_TDPV"
                                              });
            cboLoading_val1_Property =
                CxvPropertyDeclaration.Register("cboLoading_val1"
                                              , typeof(MMPipeline_Result_Summar_ViewModel)
                                              , new CxvVariableProperty()
                                              {
                                                  DataPath = "@main.Output.SOLIDS_LOAD"
                                              });
            cboDuty_val1_Property =
                CxvPropertyDeclaration.Register("cboDuty_val1"
                                              , typeof(MMPipeline_Result_Summar_ViewModel)
                                              , new CxvVariableProperty()
                                              {
                                                  DataPath = "@main.Output.CNVY_TDUTY"
                                              });
            cboApproach_val1_Property =
                CxvPropertyDeclaration.Register("cboApproach_val1"
                                              , typeof(MMPipeline_Result_Summar_ViewModel)
                                              , new CxvVariableProperty()
                                              {
                                                  DataPath = "@main.Output.CNVY_TAPP"
                                              });
            // Reads parameter val3 by name. The name must match the string passed to
            // ResolveUpdateParameter in OnUpdateData, or the two will not connect.
            MMTextBox3_val3_Property =
                CxvPropertyDeclaration.Register("MMTextBox3_val3"
                                              , typeof(MMPipeline_Result_Summar_ViewModel)
                                              , new CxvParameterProperty
                                              {
                                                  Parameter = "val3"
                                              }
                                              );
            // Reads val1, just as MMTextBox1_val1 does below.
            MMTextBox2_val1_Property =
                CxvPropertyDeclaration.Register("MMTextBox2_val1"
                                              , typeof(MMPipeline_Result_Summar_ViewModel)
                                              , new CxvParameterProperty
                                              {
                                                  Parameter = "val1"
                                              }
                                              );
            // A second binding to val1, so both text boxes always show the same text.
            MMTextBox1_val1_Property =
                CxvPropertyDeclaration.Register("MMTextBox1_val1"
                                              , typeof(MMPipeline_Result_Summar_ViewModel)
                                              , new CxvParameterProperty
                                              {
                                                  Parameter = "val1"
                                              }
                                              );
            // Marked read-only and calculated, because its content is the display text set by
            // OnUpdateData rather than something the user enters.
            cboDirection_val1_Property =
                CxvPropertyDeclaration.Register("cboDirection_val1"
                                              , typeof(MMPipeline_Result_Summar_ViewModel)
                                              , new CxvParameterProperty()
                                              {
                                                  Parameter = "cboDirection",
                                                  IsReadOnly = true,
                                                  IsCalculated = true,
                                              });
            // Bound to the cboThermal parameter with the same read-only, calculated settings as
            // cboDirection_val1. Its text is fixed on the initial update from HOT_KODE.
            cboThermal_val1_Property =
                CxvPropertyDeclaration.Register("cboThermal_val1"
                                              , typeof(MMPipeline_Result_Summar_ViewModel)
                                              , new CxvParameterProperty()
                                              {
                                                  Parameter = "cboThermal",
                                                  IsReadOnly = true,
                                                  IsCalculated = true,
                                              });
        }       
    }
}
