/*
 * Declares a tab-page view model that binds the jacket-cooling inputs of a reactor block to data
 * paths under @main.Input, and ties each input's visibility or enabled state to a test on a path
 * under @main.CC Nodes. Each input is a static declaration registered once for this type through
 * CxvPropertyDeclaration.Register, with a matching read-only accessor that returns its current
 * value through GetValue. Choice inputs are multimaps: each option pairs a display text with the
 * code it gives one named variable. When a sub-property changes, the override first hands the
 * fluid path constants and the current fluid-option and library values to
 * HeatXferHelper.SetFluidLibraryValues. The base class handles the change only when that call
 * returns true.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    using System.Linq;

    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Helpers;

    /// <summary>
    /// Represents the MMRCSTR_HeatXfer_JacketCooling
    /// </summary>
    public class MMRCSTR_HeatXfer_JacketCooling_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Variable name that is only passed to HeatXferHelper.SetFluidLibraryValues; no
        /// declaration in this class refers to it, so what it selects is decided inside that
        /// helper.
        /// </summary>
        private const string FluidLibraryVariable = "JC_FLUIDLIB";
        /// <summary>
        /// Condition path that enables the library multimap. The same constant is also passed to
        /// the helper, so the declaration and the helper read one node; changing the literal here
        /// moves both at once, while writing a new literal into the declaration alone would split
        /// them.
        /// </summary>
        private const string FluidLibraryActiveCCPath = "@main.CC Nodes.JCLIBFLD";
        /// <summary>
        /// Input path that the library multimap writes its fluid code to. It is shared with the
        /// helper call for the same reason as the path above: both must address the one stored
        /// value.
        /// </summary>
        private const string FluidLibraryValuePath = "@main.Input.JC_THERMALFD";
        /// <summary>
        /// Condition path that enables the SpecFluidProps_var group box, and the fourth path handed
        /// to the helper, so the box and the helper test the same node.
        /// </summary>
        private const string FluidPropertiesActiveCCPath = "@main.CC Nodes.JCFLDPRP";
        /// <summary>
        /// Input path for the fluid-property option code. The fluid-option multimap binds it, and
        /// the helper receives it, so keeping it in one constant keeps the two on a single path.
        /// </summary>
        private const string ThermalFluidPropertiesOptionValuePath = "@main.Input.JC_PROPOPT";

		#region Property Declarations
		#region HeatingOption_MultiMap Property Declaration 
		/// <summary>
        /// Defines the HeatingOption_MultiMap property.
        /// </summary>
        public static readonly CxvPropertyDeclaration HeatingOption_MultiMap_Property =
		CxvPropertyDeclaration.Register("HeatingOption_MultiMap", typeof(MMRCSTR_HeatXfer_JacketCooling_ViewModel), new CxvMultiMapProperty{
            Variables = 
            { 
                new CxvMultiMapVariable
                {
                    // Each option's Values entry names its variable by this exact string, so the
                    // two must stay identical; the variable itself is bound to the heating-option
                    // input at JKCOLOPT.
                    Name = "HeatingOption", 
                    DataPath = "@main.Input.JKCOLOPT" 
                }
            },
            Options = 
            { 
                new CxvMultiMapOption 
                { 
                  // This option sets a DisplayResourceKey beside its Display text and no option
                  // Value. The other multimaps here do the reverse: they set Value and no resource
                  // key.
                  Display = "LMTD", 
                  DisplayResourceKey = "MMBatchSep_HeatXfer_JacketCooling_lmtd", 
                  Values = 
                  { 
                     new CxvMultiMapValue 
                     {
                         // Choosing this option gives the HeatingOption variable the code LMTD,
                         // written to the JKCOLOPT input.
                         Variable = "HeatingOption",
                         Value = "LMTD" 
                     } 
                  } 
                },
                new CxvMultiMapOption 
                { 
                  Display = "Specified medium temperature", 
                  DisplayResourceKey = "MMBatchSep_HeatXfer_JacketCooling_SpecifiedMedium_Temperature", 
                  Values = 
                  { 
                     new CxvMultiMapValue 
                     { 
                         // Choosing this option gives HeatingOption the code TEMP. Display text
                         // and stored code differ, so code that reads JKCOLOPT sees TEMP, not the
                         // label shown for the option.
                         Variable = "HeatingOption",
                         Value = "TEMP" 
                     } 
                  } 
                }
            }
            });
        #endregion

        #region SpecifiedDutyVal_var Property Declaration 
        /// <summary>
        /// Defines the SpecifiedDutyVal_var property.
        /// </summary>
        public static readonly CxvPropertyDeclaration SpecifiedDutyVal_var_Property =
		CxvPropertyDeclaration.Register("SpecifiedDutyVal_var", typeof(MMRCSTR_HeatXfer_JacketCooling_ViewModel), new CxvVariableProperty{
            DataPath = "@main.Input.JKCOLDUTY",
            IsVisibleCondition = new CxvLogicalTest()
            {
              DataPath = "@main.CC Nodes.JCSPCDTY"
            }});
        #endregion

        #region LMTDTempRate_State Property Declaration 
        /// <summary>
        /// Defines the LMTDTempRate_State property.
        /// </summary>
        public static readonly CxvPropertyDeclaration LMTDTempRate_State_Property =
		CxvPropertyDeclaration.Register("LMTDTempRate_State", typeof(MMRCSTR_HeatXfer_JacketCooling_ViewModel), new CxvGroupBoxProperty{
            IsVisibleCondition = new CxvLogicalTest()
            {
              DataPath = "@main.CC Nodes.JCLMTD"
            }});
        #endregion

        #region InletMediumTempHeat_var Property Declaration 
        /// <summary>
        /// Defines the InletMediumTempHeat_var property.
        /// </summary>
        public static readonly CxvPropertyDeclaration InletMediumTempHeat_var_Property =
		CxvPropertyDeclaration.Register("InletMediumTempHeat_var", typeof(MMRCSTR_HeatXfer_JacketCooling_ViewModel), new CxvVariableProperty{
            DataPath = "@main.Input.JKCOLMTI" });
        #endregion

        #region MediumMassFlowRate_var Property Declaration 
        /// <summary>
        /// Defines the MediumMassFlowRate_var property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MediumMassFlowRate_var_Property =
		CxvPropertyDeclaration.Register("MediumMassFlowRate_var", typeof(MMRCSTR_HeatXfer_JacketCooling_ViewModel), new CxvVariableProperty{
            DataPath = "@main.Input.JKCOLFLW" });
        #endregion

        #region MediumTemp_State Property Declaration 
        /// <summary>
        /// Defines the MediumTemp_State property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MediumTemp_State_Property =
		CxvPropertyDeclaration.Register("MediumTemp_State", typeof(MMRCSTR_HeatXfer_JacketCooling_ViewModel), new CxvGroupBoxProperty{
            IsVisibleCondition = new CxvLogicalTest()
            {
              DataPath = "@main.CC Nodes.JCMDTMP"
            }});
        #endregion

        #region MediumTempHeat_var Property Declaration 
        /// <summary>
        /// Defines the MediumTempHeat_var property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MediumTempHeat_var_Property =
		CxvPropertyDeclaration.Register("MediumTempHeat_var", typeof(MMRCSTR_HeatXfer_JacketCooling_ViewModel), new CxvVariableProperty{
            DataPath = "@main.Input.JKCOLMEDT" });
        #endregion

        #region SpecMediumMassFlowRate_var Property Declaration 
        /// <summary>
        /// Defines the SpecMediumMassFlowRate_var property.
        /// </summary>
        public static readonly CxvPropertyDeclaration SpecMediumMassFlowRate_var_Property =
		CxvPropertyDeclaration.Register("SpecMediumMassFlowRate_var", typeof(MMRCSTR_HeatXfer_JacketCooling_ViewModel), new CxvVariableProperty{
            DataPath = "@main.Input.JKCOLFLW",
            IsVisibleCondition = new CxvLogicalTest()
            {
              DataPath = "@main.CC Nodes.JCMEDMS"
            }});
        #endregion

        #region HeatXferCoeff_MultiMap Property Declaration 
        /// <summary>
        /// Defines the HeatXferCoeff_MultiMap property.
        /// </summary>
        public static readonly CxvPropertyDeclaration HeatXferCoeff_MultiMap_Property =
		CxvPropertyDeclaration.Register("HeatXferCoeff_MultiMap", typeof(MMRCSTR_HeatXfer_JacketCooling_ViewModel), new CxvMultiMapProperty{
            Variables = 
            { 
                new CxvMultiMapVariable
                {
                    // The variable for the coefficient choice, bound to JKCOLOPTUA. The whole
                    // multimap is shown only while the test on JCHXCOEF, declared at the end of
                    // this registration, holds.
                    Name = "HeatXferCoeff", 
                    DataPath = "@main.Input.JKCOLOPTUA" 
                }
            },
            Options = 
            { 
                new CxvMultiMapOption 
                { 
                  // The option Value is a separate key from the stored code. The input receives
                  // OVERALL, not this key, so the two can change independently of each other.
                  Display = "Use overall heat transfer coefficient", 
                  Value = "XferCoeff_MultiMapOption_1",
                  Values = 
                  { 
                     new CxvMultiMapValue 
                     {
                         // Writes OVERALL. OverallCoeff_var reads its enabled state from its own
                         // node, JCOVRAL, not from this variable.
                         Variable = "HeatXferCoeff",
                         Value = "OVERALL" 
                     } 
                  } 
                },
                new CxvMultiMapOption 
                { 
                  Display = "Compute using process side and service side film heat transfer coefficients", 
                  Value = "XferCoeff_MultiMapOption_2",
                  Values = 
                  { 
                     new CxvMultiMapValue 
                     { 
                         // Writes FILM to the same input. The film inputs further down take their
                         // visibility and enabled state from their own condition nodes, not from
                         // this variable.
                         Variable = "HeatXferCoeff",
                         Value = "FILM" 
                     } 
                  } 
                }
            },
            IsVisibleCondition = new CxvLogicalTest()
            {
              DataPath = "@main.CC Nodes.JCHXCOEF"
            }});
        #endregion

        #region OverallCoeff_var Property Declaration 
        /// <summary>
        /// Defines the OverallCoeff_var property.
        /// </summary>
        public static readonly CxvPropertyDeclaration OverallCoeff_var_Property =
		CxvPropertyDeclaration.Register("OverallCoeff_var", typeof(MMRCSTR_HeatXfer_JacketCooling_ViewModel), new CxvVariableProperty{
            DataPath = "@main.Input.JKCOLUA",
            IsEnabledCondition = new CxvLogicalTest()
            {
              DataPath = "@main.CC Nodes.JCOVRAL"
            }});
        #endregion

        #region FluidPropOpt_MultiMap Property Declaration 
        /// <summary>
        /// Defines the FluidPropOpt_MultiMap property.
        /// </summary>
        public static readonly CxvPropertyDeclaration FluidPropOpt_MultiMap_Property =
		CxvPropertyDeclaration.Register("FluidPropOpt_MultiMap", typeof(MMRCSTR_HeatXfer_JacketCooling_ViewModel), new CxvMultiMapProperty{
            Variables = 
            { 
                new CxvMultiMapVariable
                {
                    // Bound through the shared constant rather than a literal, so this path stays
                    // identical to the one the helper receives in OnSubPropertyDataChanged.
                    Name = "FluidPropOpt", 
                    DataPath =  ThermalFluidPropertiesOptionValuePath
                }
            },
            Options = 
            { 
                new CxvMultiMapOption 
                { 
                  // Writes LIBRARY. The library multimap below is enabled by its own test on
                  // FluidLibraryActiveCCPath, not by this value itself.
                  Display = "Select thermal fluid from library", 
                  Value = "FluidPropOpt_MultiMapOption_1",
                  Values = 
                  { 
                     new CxvMultiMapValue 
                     {
                         Variable = "FluidPropOpt",
                         Value = "LIBRARY" 
                     } 
                  } 
                },
                new CxvMultiMapOption 
                { 
                  Display = "Specify fluid properties", 
                  Value = "FluidPropOpt_MultiMapOption_2",
                  Values = 
                  { 
                     new CxvMultiMapValue 
                     { 
                         // Writes PROPERTY. This multimap is enabled by JCTHRMP and shown by
                         // JCTHERM. SpecFluidProps_var uses the same JCTHERM test for visibility,
                         // so the two appear and disappear together.
                         Variable = "FluidPropOpt",
                         Value = "PROPERTY" 
                     } 
                  } 
                }
            },
            IsEnabledCondition = new CxvLogicalTest()
            {
              DataPath = "@main.CC Nodes.JCTHRMP"
            },
            IsVisibleCondition = new CxvLogicalTest()
            {
              DataPath = "@main.CC Nodes.JCTHERM"
            }});
        #endregion

        #region Library_MultiMap Property Declaration 
        /// <summary>
        /// Defines the Library_MultiMap property.
        /// </summary>
        public static readonly CxvPropertyDeclaration Library_MultiMap_Property =
		CxvPropertyDeclaration.Register("Library_MultiMap", typeof(MMRCSTR_HeatXfer_JacketCooling_ViewModel), new CxvMultiMapProperty{
            Variables = 
            { 
                new CxvMultiMapVariable
                {
                    // Bound through FluidLibraryValuePath, the constant also passed to the helper,
                    // so the helper and this multimap address one input.
                    Name = "Library", 
                    DataPath = FluidLibraryValuePath
                }
            },
            Options = 
            { 
                new CxvMultiMapOption 
                { 
                  // The options are ordered by display text compared without case and character by
                  // character, so digits are not read as numbers. That is why, within a family,
                  // the 4% and 8% entries follow the two-digit percentages. A new entry keeps that
                  // order only if it is placed the same way.
                  Display = "Calcium Chloride 12%", 
                  Value = "CC12",
                  Values = 
                  { 
                     new CxvMultiMapValue 
                     {
                         // In each library option the option Value and the code written to Library
                         // are the same string, so a stored code can be matched to its option by
                         // either one.
                         Variable = "Library",
                         Value = "CC12" 
                     } 
                  } 
                },
                new CxvMultiMapOption 
                { 
                  Display = "Calcium Chloride 16%", 
                  Value = "CC16",
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
                     new CxvMultiMapValue 
                     { 
                         // Placed after the 28% entry because of the text ordering noted above.
                         // Position does not change the stored code, CC4.
                         Variable = "Library",
                         Value = "CC4" 
                     } 
                  } 
                },
                new CxvMultiMapOption 
                { 
                  Display = "Calcium Chloride 8%", 
                  Value = "CC8",
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
                     new CxvMultiMapValue 
                     { 
                         Variable = "Library",
                         Value = "ETHANOL10" 
                     } 
                  } 
                },
                new CxvMultiMapOption 
                { 
                  Display = "Ethanol 20%", 
                  Value = "ETHANOL20",
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
                     new CxvMultiMapValue 
                     { 
                         Variable = "Library",
                         Value = "ETHGLYC10" 
                     } 
                  } 
                },
                new CxvMultiMapOption 
                { 
                  Display = "Ethylene Glycol 20%", 
                  Value = "ETHGLYC20",
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
                     new CxvMultiMapValue 
                     { 
                         Variable = "Library",
                         Value = "METHNL10" 
                     } 
                  } 
                },
                new CxvMultiMapOption 
                { 
                  Display = "Methanol 20%", 
                  Value = "METHNL20",
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
                     new CxvMultiMapValue 
                     { 
                         Variable = "Library",
                         Value = "PRPGLY10" 
                     } 
                  } 
                },
                new CxvMultiMapOption 
                { 
                  Display = "Propylene Glycol 20%", 
                  Value = "PRPGLY20",
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
                     new CxvMultiMapValue 
                     { 
                         Variable = "Library",
                         Value = "SODCHL12" 
                     } 
                  } 
                },
                new CxvMultiMapOption 
                { 
                  Display = "Sodium Chloride 16%", 
                  Value = "SODCHL16",
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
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
                  Values = 
                  { 
                     new CxvMultiMapValue 
                     { 
                         // Last option. After the list, the multimap declares only an enable test
                         // on FluidLibraryActiveCCPath and no visibility test of its own, so
                         // whether it shows is not decided by this declaration.
                         Variable = "Library",
                         Value = "WATER" 
                     } 
                  } 
                }
            },
            IsEnabledCondition = new CxvLogicalTest()
            {
              DataPath = FluidLibraryActiveCCPath
            }
            });
        #endregion

        #region SpecFluidProps_var Property Declaration 
        /// <summary>
        /// Defines the SpecFluidProps_var property.
        /// </summary>
        public static readonly CxvPropertyDeclaration SpecFluidProps_var_Property =
		CxvPropertyDeclaration.Register("SpecFluidProps_var", typeof(MMRCSTR_HeatXfer_JacketCooling_ViewModel), new CxvGroupBoxProperty{
            IsVisibleCondition = new CxvLogicalTest()
            {
              DataPath = "@main.CC Nodes.JCTHERM"
            },
            IsEnabledCondition = new CxvLogicalTest()
            {
              DataPath = FluidPropertiesActiveCCPath
            }});
        #endregion

        #region SpecHeatCapacity_var Property Declaration 
        /// <summary>
        /// Defines the SpecHeatCapacity_var property.
        /// </summary>
        public static readonly CxvPropertyDeclaration SpecHeatCapacity_var_Property =
		CxvPropertyDeclaration.Register("SpecHeatCapacity_var", typeof(MMRCSTR_HeatXfer_JacketCooling_ViewModel), new CxvVariableProperty{
            DataPath = "@main.Input.JKCOLCP" });
        #endregion

        #region Density_var Property Declaration 
        /// <summary>
        /// Defines the Density_var property.
        /// </summary>
        public static readonly CxvPropertyDeclaration Density_var_Property =
		CxvPropertyDeclaration.Register("Density_var", typeof(MMRCSTR_HeatXfer_JacketCooling_ViewModel), new CxvVariableProperty{
            DataPath = "@main.Input.JKCOLRHO" });
        #endregion

        #region Viscosity_var Property Declaration 
        /// <summary>
        /// Defines the Viscosity_var property.
        /// </summary>
        public static readonly CxvPropertyDeclaration Viscosity_var_Property =
		CxvPropertyDeclaration.Register("Viscosity_var", typeof(MMRCSTR_HeatXfer_JacketCooling_ViewModel), new CxvVariableProperty{
            DataPath = "@main.Input.JKCOLMU" });
        #endregion

        #region Conductivity_var Property Declaration 
        /// <summary>
        /// Defines the Conductivity_var property.
        /// </summary>
        public static readonly CxvPropertyDeclaration Conductivity_var_Property =
		CxvPropertyDeclaration.Register("Conductivity_var", typeof(MMRCSTR_HeatXfer_JacketCooling_ViewModel), new CxvVariableProperty{
            DataPath = "@main.Input.JKCOLKT" });
        #endregion

        #region FilmXferOpt_MultiMap Property Declaration 
        /// <summary>
        /// Defines the FilmXferOpt_MultiMap property.
        /// </summary>
        public static readonly CxvPropertyDeclaration FilmXferOpt_MultiMap_Property =
		CxvPropertyDeclaration.Register("FilmXferOpt_MultiMap", typeof(MMRCSTR_HeatXfer_JacketCooling_ViewModel), new CxvMultiMapProperty{
            Variables = 
            { 
                new CxvMultiMapVariable
                {
                    // Bound to the film-option input, JKCOLOPTFIL. The multimap is shown by the
                    // test on JCFXDISP, the same node that shows SiederTate_State, so the choice
                    // and that group appear together.
                    Name = "FilmXferOpt", 
                    DataPath = "@main.Input.JKCOLOPTFIL" 
                }
            },
            Options = 
            { 
                new CxvMultiMapOption 
                { 
                  // Writes FIXED. The text ends in a colon. The fixed coefficient input,
                  // FixedCoeff_var, reads its enabled state from JCFXFLM, not from this option.
                  Display = "Fixed film heat transfer coefficient:", 
                  Value = "FilmHeatXferCoeff_MultiMapOption_1",
                  Values = 
                  { 
                     new CxvMultiMapValue 
                     {
                         // The option Value key differs from the code FIXED written to the
                         // variable, as in the coefficient multimap above.
                         Variable = "FilmXferOpt",
                         Value = "FIXED" 
                     } 
                  } 
                },
                new CxvMultiMapOption 
                { 
                  Display = "Calculate film heat transfer coeff. using Sieder-Tate correlation : hi = k/Dn f Re^a Pr^b (ub/uw)^c", 
                  Value = "FilmHeatXferCoeff_MultiMapOption_2",
                  Values = 
                  { 
                     new CxvMultiMapValue 
                     { 
                         // Writes CORRELATION. The formula in the display text is only a string
                         // here; nothing in this class evaluates it.
                         Variable = "FilmXferOpt",
                         Value = "CORRELATION" 
                     } 
                  } 
                }
            },
            IsVisibleCondition = new CxvLogicalTest()
            {
              DataPath = "@main.CC Nodes.JCFXDISP"
            }});
        #endregion

        #region FixedCoeff_var Property Declaration 
        /// <summary>
        /// Defines the FixedCoeff_var property.
        /// </summary>
        public static readonly CxvPropertyDeclaration FixedCoeff_var_Property =
		CxvPropertyDeclaration.Register("FixedCoeff_var", typeof(MMRCSTR_HeatXfer_JacketCooling_ViewModel), new CxvVariableProperty{
            DataPath = "@main.Input.JKCOLFILMCO",
            IsEnabledCondition = new CxvLogicalTest()
            {
              DataPath = "@main.CC Nodes.JCFXFLM"
            }});
        #endregion

        #region SiederTate_State Property Declaration 
        /// <summary>
        /// Defines the SiederTate_State property.
        /// </summary>
        public static readonly CxvPropertyDeclaration SiederTate_State_Property =
		CxvPropertyDeclaration.Register("SiederTate_State", typeof(MMRCSTR_HeatXfer_JacketCooling_ViewModel), new CxvGroupBoxProperty{
            IsVisibleCondition = new CxvLogicalTest()
            {
              DataPath = "@main.CC Nodes.JCFXDISP"
            },
            IsEnabledCondition = new CxvLogicalTest()
            {
              DataPath = "@main.CC Nodes.JCSTPROP"
            }});
        #endregion

        #region NusseltDiam_var Property Declaration 
        /// <summary>
        /// Defines the NusseltDiam_var property.
        /// </summary>
        public static readonly CxvPropertyDeclaration NusseltDiam_var_Property =
		CxvPropertyDeclaration.Register("NusseltDiam_var", typeof(MMRCSTR_HeatXfer_JacketCooling_ViewModel), new CxvVariableProperty{
            DataPath = "@main.Input.JKCOLNUSSDI" });
        #endregion

        #region HydraulicDiam_var Property Declaration 
        /// <summary>
        /// Defines the HydraulicDiam_var property.
        /// </summary>
        public static readonly CxvPropertyDeclaration HydraulicDiam_var_Property =
		CxvPropertyDeclaration.Register("HydraulicDiam_var", typeof(MMRCSTR_HeatXfer_JacketCooling_ViewModel), new CxvVariableProperty{
            DataPath = "@main.Input.JKCOLHYD" });
        #endregion

        #region Coefficient Property Declaration 
        /// <summary>
        /// Defines the Coefficient property.
        /// </summary>
        public static readonly CxvPropertyDeclaration Coefficient_Property =
		CxvPropertyDeclaration.Register("Coefficient", typeof(MMRCSTR_HeatXfer_JacketCooling_ViewModel), new CxvVariableProperty{
            DataPath = "@main.Input.JKCOLCOEFF" });
        #endregion

        #region ReynoldsExp Property Declaration 
        /// <summary>
        /// Defines the ReynoldsExp property.
        /// </summary>
        public static readonly CxvPropertyDeclaration ReynoldsExp_Property =
		CxvPropertyDeclaration.Register("ReynoldsExp", typeof(MMRCSTR_HeatXfer_JacketCooling_ViewModel), new CxvVariableProperty{
            DataPath = "@main.Input.JKCOLCOEFA" });
        #endregion

        #region PrandtlExp Property Declaration 
        /// <summary>
        /// Defines the PrandtlExp property.
        /// </summary>
        public static readonly CxvPropertyDeclaration PrandtlExp_Property =
		CxvPropertyDeclaration.Register("PrandtlExp", typeof(MMRCSTR_HeatXfer_JacketCooling_ViewModel), new CxvVariableProperty{
            DataPath = "@main.Input.JKCOLCOEFB" });
        #endregion

        #region ViscosityExp Property Declaration 
        /// <summary>
        /// Defines the ViscosityExp property.
        /// </summary>
        public static readonly CxvPropertyDeclaration ViscosityExp_Property =
		CxvPropertyDeclaration.Register("ViscosityExp", typeof(MMRCSTR_HeatXfer_JacketCooling_ViewModel), new CxvVariableProperty{
            DataPath = "@main.Input.JKCOLCOEFC" });
        #endregion
		#endregion

		#region Property Accessors
		/// <summary>
		/// Read-only accessor for the heating-option multimap. There is no setter, so this class
		/// never assigns the choice directly. Each accessor's name matches the string it was
		/// registered under, and renaming one without the other breaks that pairing.
		/// </summary>
		public object HeatingOption_MultiMap
		{
			get 
			{ 
				// GetValue receives the static declaration object, not a name, so the value comes
				// from the registration above.
				return GetValue(HeatingOption_MultiMap_Property);
			} 
		}
		/// <summary>
		/// Duty input at JKCOLDUTY, shown only while the test on JCSPCDTY holds. Neither
		/// heating-option code maps to this input in the multimap, so its visibility comes from
		/// that node alone.
		/// </summary>
		public object SpecifiedDutyVal_var
		{
			get 
			{ 
				return GetValue(SpecifiedDutyVal_var_Property);
			} 
		}
		/// <summary>
		/// Group box state. Its declaration has no data path, only a visibility test on JCLMTD.
		/// </summary>
		public object LMTDTempRate_State
		{
			get 
			{ 
				return GetValue(LMTDTempRate_State_Property);
			} 
		}
		/// <summary>
		/// Inlet medium temperature at JKCOLMTI. Its declaration has no visibility or enabled test
		/// of its own.
		/// </summary>
		public object InletMediumTempHeat_var
		{
			get 
			{ 
				return GetValue(InletMediumTempHeat_var_Property);
			} 
		}
		/// <summary>
		/// Mass flow input at JKCOLFLW with no condition. SpecMediumMassFlowRate_var binds the same
		/// path, so both accessors reach one stored input and an edit through either is the same
		/// value.
		/// </summary>
		public object MediumMassFlowRate_var
		{
			get 
			{ 
				return GetValue(MediumMassFlowRate_var_Property);
			} 
		}
		/// <summary>
		/// Group box state with no data path. It is visible only while the test on JCMDTMP holds.
		/// </summary>
		public object MediumTemp_State
		{
			get 
			{ 
				return GetValue(MediumTemp_State_Property);
			} 
		}
		/// <summary>
		/// Medium temperature at JKCOLMEDT. Like the inlet temperature, it declares no test of its
		/// own.
		/// </summary>
		public object MediumTempHeat_var
		{
			get 
			{ 
				return GetValue(MediumTempHeat_var_Property);
			} 
		}
		/// <summary>
		/// The second binding of JKCOLFLW. Unlike MediumMassFlowRate_var, it is shown only while
		/// the test on JCMEDMS holds.
		/// </summary>
		public object SpecMediumMassFlowRate_var
		{
			get 
			{ 
				return GetValue(SpecMediumMassFlowRate_var_Property);
			} 
		}
		/// <summary>
		/// Coefficient-choice multimap, visible on JCHXCOEF. It selects between the OVERALL and
		/// FILM codes at JKCOLOPTUA.
		/// </summary>
		public object HeatXferCoeff_MultiMap
		{
			get 
			{ 
				return GetValue(HeatXferCoeff_MultiMap_Property);
			} 
		}
		/// <summary>
		/// Overall coefficient at JKCOLUA. It declares an enabled test on JCOVRAL and no visibility
		/// test, so it stays shown when disabled.
		/// </summary>
		public object OverallCoeff_var
		{
			get 
			{ 
				return GetValue(OverallCoeff_var_Property);
			} 
		}
		/// <summary>
		/// Fluid-option multimap. Besides binding, its current value is read again in
		/// OnSubPropertyDataChanged on every change and passed to the helper.
		/// </summary>
		public object FluidPropOpt_MultiMap
		{
			get 
			{ 
				return GetValue(FluidPropOpt_MultiMap_Property);
			} 
		}
		/// <summary>
		/// Library multimap. It is also read on every sub-property change and passed to the helper,
		/// next to the fluid-option value.
		/// </summary>
		public object Library_MultiMap
		{
			get 
			{ 
				return GetValue(Library_MultiMap_Property);
			} 
		}

		/// <summary>
		/// Called when a subproperty value has changed.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			// Every sub-property change first goes to the helper, with this view model, the five
			// fluid constants and the current fluid-option and library values. Those two accessors
			// are read at the moment of the call, so the helper sees their state during the
			// change, not a value cached earlier.
			if (HeatXferHelper.SetFluidLibraryValues(pd, subPropertyName, this, FluidLibraryVariable, FluidLibraryActiveCCPath, FluidLibraryValuePath, FluidPropertiesActiveCCPath, ThermalFluidPropertiesOptionValuePath, FluidPropOpt_MultiMap, Library_MultiMap))
			{
				// Base handling runs only when the helper returns true. On false the change is not
				// forwarded, so any reaction the base class would have to it is skipped for that
				// call.
				base.OnSubPropertyDataChanged(pd, subPropertyName);
			}
		}
		/// <summary>
		/// Declared as a group box despite the _var suffix. It has no data path, is visible on
		/// JCTHERM, and is enabled by the test on FluidPropertiesActiveCCPath, the same path given
		/// to the helper.
		/// </summary>
		public object SpecFluidProps_var
		{
			get 
			{ 
				return GetValue(SpecFluidProps_var_Property);
			} 
		}
		/// <summary>
		/// Heat capacity input at JKCOLCP, with no test of its own.
		/// </summary>
		public object SpecHeatCapacity_var
		{
			get 
			{ 
				return GetValue(SpecHeatCapacity_var_Property);
			} 
		}
		/// <summary>
		/// Density input at JKCOLRHO, with no test of its own.
		/// </summary>
		public object Density_var
		{
			get 
			{ 
				return GetValue(Density_var_Property);
			} 
		}
		/// <summary>
		/// Viscosity input at JKCOLMU, with no test of its own.
		/// </summary>
		public object Viscosity_var
		{
			get 
			{ 
				return GetValue(Viscosity_var_Property);
			} 
		}
		/// <summary>
		/// Conductivity input at JKCOLKT, with no test of its own.
		/// </summary>
		public object Conductivity_var
		{
			get 
			{ 
				return GetValue(Conductivity_var_Property);
			} 
		}
		/// <summary>
		/// Film-option multimap at JKCOLOPTFIL, shown by JCFXDISP. It holds the FIXED and
		/// CORRELATION codes.
		/// </summary>
		public object FilmXferOpt_MultiMap
		{
			get 
			{ 
				return GetValue(FilmXferOpt_MultiMap_Property);
			} 
		}
		/// <summary>
		/// Fixed film coefficient at JKCOLFILMCO. It is enabled by the test on JCFXFLM and declares
		/// no visibility test.
		/// </summary>
		public object FixedCoeff_var
		{
			get 
			{ 
				return GetValue(FixedCoeff_var_Property);
			} 
		}
		/// <summary>
		/// Group box state with no data path. It is visible on JCFXDISP and enabled by the test on
		/// JCSTPROP, so it can show while disabled.
		/// </summary>
		public object SiederTate_State
		{
			get 
			{ 
				return GetValue(SiederTate_State_Property);
			} 
		}
		/// <summary>
		/// Input at JKCOLNUSSDI, with no test of its own.
		/// </summary>
		public object NusseltDiam_var
		{
			get 
			{ 
				return GetValue(NusseltDiam_var_Property);
			} 
		}
		/// <summary>
		/// Hydraulic diameter at JKCOLHYD, with no test of its own.
		/// </summary>
		public object HydraulicDiam_var
		{
			get 
			{ 
				return GetValue(HydraulicDiam_var_Property);
			} 
		}
		/// <summary>
		/// Input at JKCOLCOEFF. The three exponent accessors below bind the neighbouring paths,
		/// which end in A, B and C.
		/// </summary>
		public object Coefficient
		{
			get 
			{ 
				return GetValue(Coefficient_Property);
			} 
		}
		/// <summary>
		/// Input at JKCOLCOEFA, with no test of its own.
		/// </summary>
		public object ReynoldsExp
		{
			get 
			{ 
				return GetValue(ReynoldsExp_Property);
			} 
		}
		/// <summary>
		/// Input at JKCOLCOEFB, with no test of its own.
		/// </summary>
		public object PrandtlExp
		{
			get 
			{ 
				return GetValue(PrandtlExp_Property);
			} 
		}
		/// <summary>
		/// Input at JKCOLCOEFC, the last accessor. Like the other correlation inputs, it is
		/// read-only here and declares no test.
		/// </summary>
		public object ViscosityExp
		{
			get 
			{ 
				return GetValue(ViscosityExp_Property);
			} 
		}
		#endregion
	}
}
