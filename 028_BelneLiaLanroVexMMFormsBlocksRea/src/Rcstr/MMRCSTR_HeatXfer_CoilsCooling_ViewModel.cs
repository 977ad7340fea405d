/*
 * Defines a view model, derived from MMTabPageViewModel, for heat transfer inputs: heating option,
 * duty, medium temperature and flow, heat transfer coefficients, thermal fluid properties and film
 * coefficient settings. Each public getter returns GetValue for a static CxvPropertyDeclaration.
 * That declaration binds a value to a path under "@main.Input", ties visible or enabled tests to
 * paths under "@main.CC Nodes", or does both. Four path constants are shared by those declarations
 * and by OnSubPropertyDataChanged. That method passes them, with the current fluid option and
 * library values, to HeatXferHelper.SetFluidLibraryValues, and forwards a change to the base class
 * only when the helper returns true.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Helpers;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    /// <summary>
    /// Every getter below has a static field with the same name plus "_Property", and the string
    /// passed to Register equals the getter name in every case, so a rename has to change all three
    /// together.
    /// </summary>
    public class MMRCSTR_HeatXfer_CoilsCooling_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Within this class this name goes only to HeatXferHelper.SetFluidLibraryValues and
        /// appears in no declaration, so its meaning is settled by the helper, not by anything
        /// here.
        /// </summary>
        private const string FluidLibraryVariable = "CC_FLUIDLIB";

        /// <summary>
        /// This is the enabled test of Library_MultiMap and is also handed to the helper. Because
        /// both read this one constant, editing it moves the library list's enable test and the
        /// helper's input together. Being const, it is a compile-time value that the static
        /// initializers below can use wherever they sit in the class.
        /// </summary>
        private const string FluidLibraryActiveCCPath = "@main.CC Nodes.CCLIBFLD";
        /// <summary>
        /// This is the data path of the "Library" variable in Library_MultiMap. The helper gets the
        /// same path, so both read and compare one stored library code, such as WATER or ETHGLYC30.
        /// </summary>
        private const string FluidLibraryValuePath = "@main.Input.CC_THERMALFD";
        /// <summary>
        /// This is the enabled test of the SpecFluidProps_var group box, and it is also passed to
        /// the helper, so the group box and the helper look at the same node.
        /// </summary>
        private const string FluidPropertiesActiveCCPath = "@main.CC Nodes.CCFLDPRP";
        /// <summary>
        /// This is the data path of the "FluidPropOpt" variable, whose options store LIBRARY or
        /// PROPERTY. The helper receives it as its last path argument.
        /// </summary>
        private const string ThermalFluidPropertiesOptionValuePath = "@main.Input.CC_PROPOPT";

        #region Variable Declarations
        /// <summary>
        /// Like every getter in this region, this only returns GetValue for its registered
        /// declaration. No setter is declared, so this class offers no direct write through the
        /// property.
        /// </summary>
        public object HeatingOption_MultiMap
        {
            get { return GetValue(HeatingOption_MultiMap_Property); }
        }

        public object SpecifiedDutyVal_var
        {
            get { return GetValue(SpecifiedDutyVal_var_Property); }
        }

        /// <summary>
        /// Getters ending in _State return group box declarations that carry only conditions and no
        /// data path, so their values describe a container, not an input.
        /// </summary>
        public object LMTDTempRate_State
        {
            get { return GetValue(LMTDTempRate_State_Property); }
        }

        public object InletMediumTempHeat_var
        {
            get { return GetValue(InletMediumTempHeat_var_Property); }
        }

        public object MediumMassFlowRate_var
        {
            get { return GetValue(MediumMassFlowRate_var_Property); }
        }

        /// <summary>
        /// This is the group box gated by the CCMDTMP node. It parallels LMTDTempRate_State, which
        /// is gated by CCLMTD.
        /// </summary>
        public object MediumTemp_State
        {
            get { return GetValue(MediumTemp_State_Property); }
        }

        public object MediumTempHeat_var
        {
            get { return GetValue(MediumTempHeat_var_Property); }
        }

        public object SpecMediumMassFlowRate_var
        {
            get { return GetValue(SpecMediumMassFlowRate_var_Property); }
        }

        public object HeatXferCoeff_MultiMap
        {
            get { return GetValue(HeatXferCoeff_MultiMap_Property); }
        }

        /// <summary>
        /// This is enabled by the CCOVRAL node, not shown or hidden by it, so the field can stay on
        /// screen while inactive.
        /// </summary>
        public object OverallCoeff_var
        {
            get { return GetValue(OverallCoeff_var_Property); }
        }

        /// <summary>
        /// This value is read at call time and passed as the option argument in
        /// OnSubPropertyDataChanged.
        /// </summary>
        public object FluidPropOpt_MultiMap
        {
            get { return GetValue(FluidPropOpt_MultiMap_Property); }
        }

        /// <summary>
        /// This value is read at call time and passed as the library argument in
        /// OnSubPropertyDataChanged, next to FluidPropOpt_MultiMap.
        /// </summary>
        public object Library_MultiMap
        {
            get { return GetValue(Library_MultiMap_Property); }
        }

        /// <summary>
        /// This overrides the base handler for sub-property data changes. The helper gets the
        /// changed declaration, the sub-property name, this view model, the library variable name,
        /// the four path constants and the two multi-map values read through their getters at that
        /// moment. Its boolean result is the only gate on base handling: true passes the change on,
        /// and false ends processing here without calling the base class.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Every path argument is a string, so swapping two of them would still compile. The
            // order is the library variable name, the library-active path, the library value path,
            // the fluid-properties-active path and then the option value path, followed by the
            // option and library values.
            if (HeatXferHelper.SetFluidLibraryValues(pd, subPropertyName, this, FluidLibraryVariable,
                    FluidLibraryActiveCCPath, FluidLibraryValuePath, FluidPropertiesActiveCCPath,
                    ThermalFluidPropertiesOptionValuePath, FluidPropOpt_MultiMap, Library_MultiMap))
            {
                // This is reached only when SetFluidLibraryValues returns true. Moving it outside
                // the if would make base handling run for every change, including those the helper
                // rejects.
                base.OnSubPropertyDataChanged(pd, subPropertyName);
            }
        }

        /// <summary>
        /// Despite the _var suffix, this returns a group box declaration that holds only visible
        /// and enabled tests. The four getters after it read the fluid property values.
        /// </summary>
        public object SpecFluidProps_var
        {
            get { return GetValue(SpecFluidProps_var_Property); }
        }

        public object SpecHeatCapacity_var
        {
            get { return GetValue(SpecHeatCapacity_var_Property); }
        }

        public object Density_var
        {
            get { return GetValue(Density_var_Property); }
        }

        public object Viscosity_var
        {
            get { return GetValue(Viscosity_var_Property); }
        }

        public object Conductivity_var
        {
            get { return GetValue(Conductivity_var_Property); }
        }

        public object FilmXferOpt_MultiMap
        {
            get { return GetValue(FilmXferOpt_MultiMap_Property); }
        }

        /// <summary>
        /// This is enabled by CCFXFLM, so it can be greyed out rather than hidden when the fixed
        /// option does not apply.
        /// </summary>
        public object FixedCoeff_var
        {
            get { return GetValue(FixedCoeff_var_Property); }
        }

        /// <summary>
        /// This is the group box for the correlation inputs. It is shown by CCFXDISP and enabled by
        /// CCSTPROP, two separate nodes.
        /// </summary>
        public object SiederTate_State
        {
            get { return GetValue(SiederTate_State_Property); }
        }

        public object NusseltDiam_var
        {
            get { return GetValue(NusseltDiam_var_Property); }
        }

        public object HydraulicDiam_var
        {
            get { return GetValue(HydraulicDiam_var_Property); }
        }

        /// <summary>
        /// This is bound to COICOLCOEFF. Of the letters in the CORRELATION option text, only f has
        /// no exponent role, and this is the one remaining coefficient path.
        /// </summary>
        public object Coefficient
        {
            get { return GetValue(Coefficient_Property); }
        }

        /// <summary>
        /// The exponent getters line up by letter with their paths: ReynoldsExp reads COICOLCOEFA,
        /// PrandtlExp reads COICOLCOEFB and ViscosityExp reads COICOLCOEFC. These match a, b and c
        /// in the option text.
        /// </summary>
        public object ReynoldsExp
        {
            get { return GetValue(ReynoldsExp_Property); }
        }

        public object PrandtlExp
        {
            get { return GetValue(PrandtlExp_Property); }
        }

        public object ViscosityExp
        {
            get { return GetValue(ViscosityExp_Property); }
        }
        #endregion

        #region Property Declarations

        public static readonly CxvPropertyDeclaration HeatingOption_MultiMap_Property =
            CxvPropertyDeclaration.Register("HeatingOption_MultiMap", typeof(MMRCSTR_HeatXfer_CoilsCooling_ViewModel), new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // Each option's Values entry refers back to this name only by the string
                        // "HeatingOption", so renaming it means editing every matching Variable
                        // string as well.
                        Name = "HeatingOption",
                        DataPath = "@main.Input.COICOLOPT"
                    }
                },
                Options = {
                    new CxvMultiMapOption()
                    {
                        // These two options give a DisplayResourceKey next to the literal Display.
                        // They set no option Value key, unlike every other multi-map option in
                        // this class.
                        Display = "LMTD",
                        DisplayResourceKey = "MMBatchSep_HeatXfer_CoilsCooling_lmtd",
                        Values = {
                            new CxvMultiMapValue {
                                            // Choosing this option pairs HeatingOption with LMTD,
                                            // and the LMTDTempRate_State group box has its own
                                            // CCLMTD test.
                                            Variable = "HeatingOption",
                                            Value = "LMTD"
                            }}},
                    new CxvMultiMapOption()
                    {
                        Display = "Specified medium temperature",
                        DisplayResourceKey = "MMBatchSep_HeatXfer_CoilsCooling_SpecifiedMedium_Temperature",
                        Values = {
                            new CxvMultiMapValue {
                                            // TEMP is the stored value for the option whose
                                            // Display reads "Specified medium temperature", and
                                            // MediumTemp_State is tied to the CCMDTMP node.
                                            Variable = "HeatingOption",
                                            Value = "TEMP"
                            }}}
                }
            }
            );

        /// <summary>
        /// This binds the duty value and sets its visibility by the CCSPCDTY node. Neither
        /// HeatingOption value matches "duty" directly, so the shown code links it only to that
        /// node.
        /// </summary>
        public static readonly CxvPropertyDeclaration SpecifiedDutyVal_var_Property =
            CxvPropertyDeclaration.Register("SpecifiedDutyVal_var", typeof(MMRCSTR_HeatXfer_CoilsCooling_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.COICOLDUTY",
                    IsVisibleCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.CCSPCDTY"
                    }
                });

        /// <summary>
        /// This group box has no data path and only a visibility test on CCLMTD, so its value is
        /// purely a container state.
        /// </summary>
        public static readonly CxvPropertyDeclaration LMTDTempRate_State_Property =
            CxvPropertyDeclaration.Register("LMTDTempRate_State", typeof(MMRCSTR_HeatXfer_CoilsCooling_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.CCLMTD"
                    }
                }
                );

        /// <summary>
        /// This has no condition of its own, unlike the group boxes above that carry CC-node tests.
        /// </summary>
        public static readonly CxvPropertyDeclaration InletMediumTempHeat_var_Property =
            CxvPropertyDeclaration.Register("InletMediumTempHeat_var", typeof(MMRCSTR_HeatXfer_CoilsCooling_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.COICOLMTI",
                }
                );

        public static readonly CxvPropertyDeclaration MediumMassFlowRate_var_Property =
            CxvPropertyDeclaration.Register("MediumMassFlowRate_var", typeof(MMRCSTR_HeatXfer_CoilsCooling_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.COICOLFLW",
                }
                );

        /// <summary>
        /// This mirrors LMTDTempRate_State_Property but tests CCMDTMP. Each of these two group
        /// boxes depends on its own node.
        /// </summary>
        public static readonly CxvPropertyDeclaration MediumTemp_State_Property =
            CxvPropertyDeclaration.Register("MediumTemp_State", typeof(MMRCSTR_HeatXfer_CoilsCooling_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.CCMDTMP"
                    }
                }
                );

        /// <summary>
        /// This is bound to COICOLMEDT and has no condition; any gating has to come from outside
        /// this declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration MediumTempHeat_var_Property =
            CxvPropertyDeclaration.Register("MediumTempHeat_var", typeof(MMRCSTR_HeatXfer_CoilsCooling_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.COICOLMEDT",
                }
                );

        /// <summary>
        /// This uses the same COICOLFLW path as MediumMassFlowRate_var_Property but adds a
        /// visibility test on CCMEDMS, so the two declarations differ only in that test.
        /// </summary>
        public static readonly CxvPropertyDeclaration SpecMediumMassFlowRate_var_Property =
            CxvPropertyDeclaration.Register("SpecMediumMassFlowRate_var", typeof(MMRCSTR_HeatXfer_CoilsCooling_ViewModel),
                new CxvVariableProperty()
                {

                    DataPath = "@main.Input.COICOLFLW",
                    IsVisibleCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.CCMEDMS"
                    }
                }
                );

        /// <summary>
        /// This stores OVERALL or FILM at COICOLOPTUA and is shown by CCHXCOEF. Each option also
        /// has a key, "XferCoeff_MultiMapOption_1" or "_2", that is a different string from the
        /// stored value it pairs with.
        /// </summary>
        public static readonly CxvPropertyDeclaration HeatXferCoeff_MultiMap_Property =
            CxvPropertyDeclaration.Register("HeatXferCoeff_MultiMap", typeof(MMRCSTR_HeatXfer_CoilsCooling_ViewModel), new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // Each option's Variable string must repeat this name. Both options below
                        // do so.
                        Name = "HeatXferCoeff",
                        DataPath = "@main.Input.COICOLOPTUA"
                    }
                },
                Options = {
                    new CxvMultiMapOption()
                    {
                        // With this option the stored value is OVERALL. The OverallCoeff_var field
                        // has its own enabled test on CCOVRAL, not on this selection.
                        Display = "Use overall heat transfer coefficient",
                        Value = "XferCoeff_MultiMapOption_1",
                        Values = {
                            new CxvMultiMapValue {
                                            Variable = "HeatXferCoeff",
                                            Value = "OVERALL"
                            }}},
                    new CxvMultiMapOption()
                    {
                        Display = "Compute using process side and service side film heat transfer coefficients",
                        Value = "XferCoeff_MultiMapOption_2",
                        Values = {
                            new CxvMultiMapValue {
                                            Variable = "HeatXferCoeff",
                                            Value = "FILM"
                            }}}
                },
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CCHXCOEF"
                }

            }
            );

        /// <summary>
        /// Only an enabled test is set here, with no visibility test, so the field's presence does
        /// not depend on CCOVRAL while its editability does.
        /// </summary>
        public static readonly CxvPropertyDeclaration OverallCoeff_var_Property =
            CxvPropertyDeclaration.Register("OverallCoeff_var", typeof(MMRCSTR_HeatXfer_CoilsCooling_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.COICOLUA",
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.CCOVRAL",
                    }
                }
                );

        /// <summary>
        /// This stores LIBRARY or PROPERTY at ThermalFluidPropertiesOptionValuePath. It is enabled
        /// by CCTHRMP and shown by CCTHERM, two separate nodes, and it shares the CCTHERM
        /// visibility test with SpecFluidProps_var_Property.
        /// </summary>
        public static readonly CxvPropertyDeclaration FluidPropOpt_MultiMap_Property =
            CxvPropertyDeclaration.Register("FluidPropOpt_MultiMap", typeof(MMRCSTR_HeatXfer_CoilsCooling_ViewModel), new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // The data path comes from the shared constant, not a literal, so the
                        // helper and this variable stay on the same path.
                        Name = "FluidPropOpt",
                        DataPath = ThermalFluidPropertiesOptionValuePath
                    }
                },
                Options = {
                    new CxvMultiMapOption()
                    {
                        // LIBRARY is the value paired with choosing from Library_MultiMap. Its
                        // list's enabled state comes from FluidLibraryActiveCCPath, not from this
                        // option directly.
                        Display = "Select thermal fluid from library",
                        Value = "FluidPropOpt_MultiMapOption_1",
                        Values = {
                            new CxvMultiMapValue {
                                            Variable = "FluidPropOpt",
                                            Value = "LIBRARY"
                            }}},
                    new CxvMultiMapOption()
                    {
                        Display = "Specify fluid properties",
                        Value = "FluidPropOpt_MultiMapOption_2",
                        Values = {
                            new CxvMultiMapValue {
                                            Variable = "FluidPropOpt",
                                            Value = "PROPERTY"
                            }}}
                },
                IsEnabledCondition = new CxvLogicalTest {
                    DataPath = "@main.CC Nodes.CCTHRMP"
                },
                IsVisibleCondition = new CxvLogicalTest {
                    DataPath = "@main.CC Nodes.CCTHERM"
                }
            }
            );

        /// <summary>
        /// This lists library fluids whose option keys and stored values are the same code, stored
        /// at FluidLibraryValuePath. For example, picking "Ethylene Glycol 30%" pairs the Library
        /// variable with ETHGLYC30. Only an enabled test is set, on FluidLibraryActiveCCPath, so
        /// the list has no visibility test of its own.
        /// </summary>
        public static readonly CxvPropertyDeclaration Library_MultiMap_Property =
            CxvPropertyDeclaration.Register("Library_MultiMap", typeof(MMRCSTR_HeatXfer_CoilsCooling_ViewModel), new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // The path comes from the shared constant that is also passed to the
                        // helper, so both see the same selected code.
                        Name = "Library",
                        DataPath = FluidLibraryValuePath
                    }
                },
                Options = {
                    new CxvMultiMapOption
                    {
                        // The entries follow the case-insensitive character order of their Display
                        // text, compared digit by digit rather than by numeric value.
                        Display = "Calcium Chloride 12%",
                        Value = "CC12",
                        Values = {
                            new CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "CC12"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Calcium Chloride 16%",
                        Value = "CC16",
                        Values = {
                            new CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "CC16"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Calcium Chloride 20%",
                        Value = "CC20",
                        Values = {
                            new CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "CC20"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Calcium Chloride 24%",
                        Value = "CC24",
                        Values = {
                            new CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "CC24"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Calcium Chloride 28%",
                        Value = "CC28",
                        Values = {
                            new CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "CC28"
                            }
                        }
                    },
					new CxvMultiMapOption
                    {
                        Display = "Calcium Chloride 4%",
                        Value = "CC4",
                        Values = {
                            new CxvMultiMapValue
                            {
                                // Because "4" sorts after "2", "Calcium Chloride 4%" follows the
                                // 28% entry. The 8% entry comes next for the same reason, and the
                                // sodium entries repeat this pattern.
                                Variable = "Library",
                                Value = "CC4"
                            }
                        }
                    },
					new CxvMultiMapOption
                    {
                        Display = "Calcium Chloride 8%",
                        Value = "CC8",
                        Values = {
                            new CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "CC8"
                            }
                        }
                    },
					new CxvMultiMapOption
                    {
                        Display = "CHEMTHERM-550",
                        Value = "CHEMTHERM",
                        Values = {
                            new CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "CHEMTHERM"
                            }
                        }
                    },
					new CxvMultiMapOption
                    {
                        Display = "DOWTHERM-A",
                        Value = "DWTHRMA",
                        Values = {
                            new CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "DWTHRMA"
                            }
                        }
                    },
					new CxvMultiMapOption
                    {
                        Display = "DOWTHERM-G",
                        Value = "DWTHRMG",
                        Values = {
                            new CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "DWTHRMG"
                            }
                        }
                    },
					new CxvMultiMapOption
					{
						Display = "DOWTHERM-J",
                        Value = "DWTHRMJ",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "DWTHRMJ"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "DOWTHERM-MX",
                        Value = "DWTHRMMX",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "DWTHRMMX"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "DOWTHERM-Q",
                        Value = "DWTHRMQ",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "DWTHRMQ"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "DOWTHERM-RP",
                        Value = "DWTHRMRP",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "DWTHRMRP"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "DOWTHERM-T",
                        Value = "DWTHRMT",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "DWTHRMT"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Ethanol 10%",
                        Value = "ETHANOL10",
						Values = {
							new CxvMultiMapValue
							{
								// Ethanol entries run from 10% to 90% in steps of ten. Each one's
								// code is ETHANOL plus the percentage, such as ETHANOL10 here.
								Variable = "Library",
								Value = "ETHANOL10"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Ethanol 20%",
                        Value = "ETHANOL20",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "ETHANOL20"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Ethanol 30%",
                        Value = "ETHANOL30",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "ETHANOL30"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Ethanol 40%",
                        Value = "ETHANOL40",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "ETHANOL40"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Ethanol 50%",
                        Value = "ETHANOL50",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "ETHANOL50"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Ethanol 60%",
                        Value = "ETHANOL60",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "ETHANOL60"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Ethanol 70%",
                        Value = "ETHANOL70",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "ETHANOL70"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Ethanol 80%",
                        Value = "ETHANOL80",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "ETHANOL80"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Ethanol 90%",
                        Value = "ETHANOL90",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "ETHANOL90"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Ethylene Glycol 10%",
                        Value = "ETHGLYC10",
						Values = {
							new CxvMultiMapValue
							{
								// Ethylene glycol entries use the ETHGLYC prefix plus the
								// percentage, from 10 to 90.
								Variable = "Library",
								Value = "ETHGLYC10"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Ethylene Glycol 20%",
                        Value = "ETHGLYC20",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "ETHGLYC20"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Ethylene Glycol 30%",
                        Value = "ETHGLYC30",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "ETHGLYC30"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Ethylene Glycol 40%",
                        Value = "ETHGLYC40",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "ETHGLYC40"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Ethylene Glycol 50%",
                        Value = "ETHGLYC50",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "ETHGLYC50"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Ethylene Glycol 60%",
                        Value = "ETHGLYC60",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "ETHGLYC60"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Ethylene Glycol 70%",
                        Value = "ETHGLYC70",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "ETHGLYC70"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Ethylene Glycol 80%",
                        Value = "ETHGLYC80",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "ETHGLYC80"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Ethylene Glycol 90%",
                        Value = "ETHGLYC90",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "ETHGLYC90"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "MARLOTHERM-S",
                        Value = "MARLTHRM",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "MARLTHRM"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Methanol 10%",
                        Value = "METHNL10",
						Values = {
							new CxvMultiMapValue
							{
								// Methanol entries use the METHNL prefix plus the percentage, so
								// codes do not always spell the full display word.
								Variable = "Library",
								Value = "METHNL10"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Methanol 20%",
                        Value = "METHNL20",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "METHNL20"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Methanol 30%",
                        Value = "METHNL30",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "METHNL30"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Methanol 40%",
                        Value = "METHNL40",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "METHNL40"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Methanol 50%",
                        Value = "METHNL50",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "METHNL50"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Methanol 60%",
                        Value = "METHNL60",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "METHNL60"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Methanol 70%",
                        Value = "METHNL70",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "METHNL70"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Methanol 80%",
                        Value = "METHNL80",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "METHNL80"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Methanol 90%",
                        Value = "METHNL90",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "METHNL90"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "MOBILTHERM-603",
                        Value = "MBLTHRM3",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "MBLTHRM3"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "MOBILTHERM-605",
                        Value = "MBLTHRM5",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "MBLTHRM5"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "MOBILTHERM-LIGHT",
                        Value = "MBLTHRML",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "MBLTHRML"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Propylene Glycol 10%",
                        Value = "PRPGLY10",
						Values = {
							new CxvMultiMapValue
							{
								// Propylene glycol entries use the PRPGLY prefix with percentages
								// from 10 to 90.
								Variable = "Library",
								Value = "PRPGLY10"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Propylene Glycol 20%",
                        Value = "PRPGLY20",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "PRPGLY20"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Propylene Glycol 30%",
                        Value = "PRPGLY30",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "PRPGLY30"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Propylene Glycol 40%",
                        Value = "PRPGLY40",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "PRPGLY40"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Propylene Glycol 50%",
                        Value = "PRPGLY50",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "PRPGLY50"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Propylene Glycol 60%",
                        Value = "PRPGLY60",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "PRPGLY60"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Propylene Glycol 70%",
                        Value = "PRPGLY70",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "PRPGLY70"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Propylene Glycol 80%",
                        Value = "PRPGLY80",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "PRPGLY80"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Propylene Glycol 90%",
                        Value = "PRPGLY90",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "PRPGLY90"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Sodium Chloride 12%",
                        Value = "SODCHL12",
						Values = {
							new CxvMultiMapValue
							{
								// Sodium chloride entries use the SODCHL prefix. The 4% and 8%
								// entries sit after 24% because they are ordered by text, not by
								// number.
								Variable = "Library",
								Value = "SODCHL12"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Sodium Chloride 16%",
                        Value = "SODCHL16",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "SODCHL16"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Sodium Chloride 20%",
                        Value = "SODCHL20",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "SODCHL20"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Sodium Chloride 24%",
                        Value = "SODCHL24",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "SODCHL24"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Sodium Chloride 4%",
                        Value = "SODCHL4",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "SODCHL4"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Sodium Chloride 8%",
                        Value = "SODCHL8",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "SODCHL8"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "SYLTHERM-800",
                        Value = "SYLTHRM8",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "SYLTHRM8"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "SYLTHERM-XLT",
                        Value = "SYLTHRMX",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "SYLTHRMX"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "THERMALANE-550-(FG-1)",
                        Value = "THRMLN55",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "THRMLN55"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "THERMALANE-600",
                        Value = "THRMLN60",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "THRMLN60"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "THERMALANE-800",
                        Value = "THRMLN80",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "THRMLN80"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "THERMFG1",
                        Value = "THRMFG1",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "THRMFG1"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "THERMINOL-44",
                        Value = "THRMNL44",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "THRMNL44"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "THERMINOL-55",
                        Value = "THRMNL55",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "THRMNL55"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "THERMINOL-60",
                        Value = "THRMNL60",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "THRMNL60"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "THERMINOL-66",
                        Value = "THRMNL66",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "THRMNL66"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "THERMINOL-77",
                        Value = "THRMNL77",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "THRMNL77"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "THERMINOL-FR-0",
                        Value = "THRMNLF0",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "THRMNLF0"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "THERMINOL-FR-1",
                        Value = "THRMNLF1",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "THRMNLF1"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "THERMINOL-FR-2",
                        Value = "THRMNLF2",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "THRMNLF2"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "THERMINOL-FR-3",
                        Value = "THRMNLF3",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "THRMNLF3"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "THERMINOL-VP-1",
                        Value = "THRMNLV1",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "Library",
								Value = "THRMNLV1"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "WATER",
                        Value = "WATER",
						Values = {
							new CxvMultiMapValue
							{
								// In every entry the option Value and the stored Value are the
								// same code, so a new entry needs that code in both places and a
								// slot in the text order.
								Variable = "Library",
								Value = "WATER"
							}
						}
					}
                },
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = FluidLibraryActiveCCPath
                },
            }
            );

        /// <summary>
        /// This is visible on CCTHERM, the same test as FluidPropOpt_MultiMap, and enabled on
        /// FluidPropertiesActiveCCPath, the constant also passed to the helper. It has no data
        /// path, so it carries state only.
        /// </summary>
        public static readonly CxvPropertyDeclaration SpecFluidProps_var_Property =
            CxvPropertyDeclaration.Register("SpecFluidProps_var",
                                            typeof(MMRCSTR_HeatXfer_CoilsCooling_ViewModel), new CxvGroupBoxProperty
                                            {
                                            IsVisibleCondition = new CxvLogicalTest {
                                                DataPath = "@main.CC Nodes.CCTHERM"
                                            },
                                            IsEnabledCondition = new CxvLogicalTest {
                                                DataPath = FluidPropertiesActiveCCPath
                                            }
                                        });

        /// <summary>
        /// This binds COICOLCP. This declaration and the three after it have no condition of their
        /// own.
        /// </summary>
        public static readonly CxvPropertyDeclaration SpecHeatCapacity_var_Property =
            CxvPropertyDeclaration.Register("SpecHeatCapacity_var", typeof(MMRCSTR_HeatXfer_CoilsCooling_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.COICOLCP"
                });

        /// <summary>
        /// This binds COICOLRHO and has no condition of its own.
        /// </summary>
        public static readonly CxvPropertyDeclaration Density_var_Property =
            CxvPropertyDeclaration.Register("Density_var", typeof(MMRCSTR_HeatXfer_CoilsCooling_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.COICOLRHO"
                });

        /// <summary>
        /// This binds COICOLMU. It is a different path from the ViscosityExp exponent at
        /// COICOLCOEFC.
        /// </summary>
        public static readonly CxvPropertyDeclaration Viscosity_var_Property =
            CxvPropertyDeclaration.Register("Viscosity_var", typeof(MMRCSTR_HeatXfer_CoilsCooling_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.COICOLMU"
                });

        /// <summary>
        /// This binds COICOLKT, the last of the four fluid property paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration Conductivity_var_Property =
            CxvPropertyDeclaration.Register("Conductivity_var", typeof(MMRCSTR_HeatXfer_CoilsCooling_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.COICOLKT"
                });

        /// <summary>
        /// This stores FIXED or CORRELATION at COICOLOPTFIL and is shown by CCFXDISP, the same node
        /// that shows SiederTate_State_Property.
        /// </summary>
        public static readonly CxvPropertyDeclaration FilmXferOpt_MultiMap_Property =
            CxvPropertyDeclaration.Register("FilmXferOpt_MultiMap", typeof(MMRCSTR_HeatXfer_CoilsCooling_ViewModel), new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // Both options below refer to this name by the string "FilmXferOpt"; their
                        // option keys use a different prefix, "FilmHeatXferCoeff_MultiMapOption_".
                        Name = "FilmXferOpt",
                        DataPath = "@main.Input.COICOLOPTFIL"
                    }
                },
                Options = {
                    new CxvMultiMapOption()
                    {
                        // The first Display ends with a colon, and FixedCoeff_var_Property holds
                        // the value for this choice.
                        Display = "Fixed film heat transfer coefficient:",
                        Value = "FilmHeatXferCoeff_MultiMapOption_1",
                        Values = {
                            new CxvMultiMapValue {
                                            Variable = "FilmXferOpt",
                                            Value = "FIXED"
                            }}},
                    new CxvMultiMapOption()
                    {
                        Display = "Calculate film heat transfer coeff. using Sieder-Tate correlation : hi = k/Dn f Re^a Pr^b (ub/uw)^c",
                        Value = "FilmHeatXferCoeff_MultiMapOption_2",
                        Values = {
                            new CxvMultiMapValue {
                                            Variable = "FilmXferOpt",
                                            Value = "CORRELATION"
                            }}}
                },
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CCFXDISP"
                }
            }
            );

        /// <summary>
        /// This is enabled by CCFXFLM and has no visibility test, so it depends on a different node
        /// from FilmXferOpt_MultiMap's CCFXDISP.
        /// </summary>
        public static readonly CxvPropertyDeclaration FixedCoeff_var_Property =
            CxvPropertyDeclaration.Register("FixedCoeff_var", typeof(MMRCSTR_HeatXfer_CoilsCooling_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.COICOLFILMCO",
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.CCFXFLM"
                    }
                });

        /// <summary>
        /// This is shown by CCFXDISP and enabled by CCSTPROP. It has no data path, and the five
        /// correlation inputs that follow bind their own paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration SiederTate_State_Property =
            CxvPropertyDeclaration.Register("SiederTate_State",
                                            typeof(MMRCSTR_HeatXfer_CoilsCooling_ViewModel), new CxvGroupBoxProperty
                                            {
                                            IsVisibleCondition = new CxvLogicalTest {
                                                DataPath = "@main.CC Nodes.CCFXDISP"
                                            },
                                            IsEnabledCondition = new CxvLogicalTest {
                                                DataPath = "@main.CC Nodes.CCSTPROP"
                                            }
                                        });

        /// <summary>
        /// This binds COICOLNUSSDI. It is distinct from HydraulicDiam_var at COICOLHYD, so the two
        /// diameters are stored separately.
        /// </summary>
        public static readonly CxvPropertyDeclaration NusseltDiam_var_Property =
            CxvPropertyDeclaration.Register("NusseltDiam_var", typeof(MMRCSTR_HeatXfer_CoilsCooling_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.COICOLNUSSDI"
                });

        /// <summary>
        /// This binds COICOLHYD and has no condition of its own.
        /// </summary>
        public static readonly CxvPropertyDeclaration HydraulicDiam_var_Property =
            CxvPropertyDeclaration.Register("HydraulicDiam_var", typeof(MMRCSTR_HeatXfer_CoilsCooling_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.COICOLHYD"
                });

        /// <summary>
        /// This is the f factor of the correlation text, stored at COICOLCOEFF.
        /// </summary>
        public static readonly CxvPropertyDeclaration Coefficient_Property =
            CxvPropertyDeclaration.Register("Coefficient", typeof(MMRCSTR_HeatXfer_CoilsCooling_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.COICOLCOEFF"
                });

        /// <summary>
        /// This is exponent a on Re in the correlation text, stored at COICOLCOEFA.
        /// </summary>
        public static readonly CxvPropertyDeclaration ReynoldsExp_Property =
            CxvPropertyDeclaration.Register("ReynoldsExp", typeof(MMRCSTR_HeatXfer_CoilsCooling_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.COICOLCOEFA"
                });

        /// <summary>
        /// This is exponent b on Pr in the correlation text, stored at COICOLCOEFB.
        /// </summary>
        public static readonly CxvPropertyDeclaration PrandtlExp_Property =
            CxvPropertyDeclaration.Register("PrandtlExp", typeof(MMRCSTR_HeatXfer_CoilsCooling_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.COICOLCOEFB"
                });

        /// <summary>
        /// This is exponent c on the viscosity ratio in the correlation text, stored at
        /// COICOLCOEFC, and it is the last declaration in the class.
        /// </summary>
        public static readonly CxvPropertyDeclaration ViscosityExp_Property =
            CxvPropertyDeclaration.Register("ViscosityExp", typeof(MMRCSTR_HeatXfer_CoilsCooling_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.COICOLCOEFC"
                });
        #endregion
    }
}
