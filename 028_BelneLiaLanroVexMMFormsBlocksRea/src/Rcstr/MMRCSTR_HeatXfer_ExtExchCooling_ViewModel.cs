/*
 * Declares the data bindings for a tab page that sets up cooling through an external exchanger:
 * each static declaration links a named field to an "@main.Input" data path, or to a group box,
 * and may carry a visibility or enabled test read from a "@main.CC Nodes" path. Instance getters
 * give each declaration's current value through GetValue, typed as object. Three multimaps turn
 * picked display options into stored codes: the heating option, the fluid property option and the
 * fluid library. The five private path constants are shared between those declarations and a
 * helper that every sub-property change passes through, and the base change handling runs only
 * when that helper returns true.
 */
using typ = BelneLia.CydaRa.CxsViewModel;

using Helper = BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Helpers.HeatXferHelper;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    /// <summary>
    /// Evaluate external exchanger heat cooling coil parameters for RCSTR model
    /// </summary>
    public class MMRCSTR_HeatXfer_ExtExchCooling_ViewModel : MMControls.MMTabPageViewModel
    {
        #region Private Database Path

        /// <summary>
        /// Of the five constants, only this one is not used by any declaration in this class; it
        /// reaches code only as an argument to the helper in OnSubPropertyDataChanged, so changing
        /// it affects only what that helper receives.
        /// </summary>
        private const string FluidLibraryVariable = "XC_FLUIDLIB";
        /// <summary>
        /// Serves twice: as the enabled test on Library_MultiMap and as an argument to the helper.
        /// Because both uses read this one constant, the library dropdown's enabled state and the
        /// helper's fluid-library handling always refer to the same CC Nodes entry, and editing the
        /// path here moves both together.
        /// </summary>
        private const string FluidLibraryActiveCCPath                 = "@main.CC Nodes.XCLIBFLD";
        /// <summary>
        /// The data path that Library_MultiMap binds as its "Library" variable, so it receives
        /// stored codes such as CC12 or WATER when those options are picked. The helper gets the
        /// same path, which keeps the dropdown and the helper reading and writing one location.
        /// </summary>
        private const string FluidLibraryValuePath                    = "@main.Input.XC_THERMALFD";
        /// <summary>
        /// Used as the enabled test by both SpecFluidProps_var and SpecHeatCapacity_var and passed
        /// to the helper as well, so the group of specified fluid properties and the heat capacity
        /// field inside it turn on and off from a single CC Nodes entry that the helper also sees.
        /// </summary>
        private const string FluidPropertiesActiveCCPath              = "@main.CC Nodes.XCFLDPRP";
        /// <summary>
        /// Bound by FluidPropOpt_MultiMap as its "FluidPropOpt" variable and also passed to the
        /// helper; it holds one of the two stored codes that map declares, LIBRARY or PROPERTY,
        /// when one of its options has been picked.
        /// </summary>
        private const string ThermalFluidPropertiesOptionValuePath    = "@main.Input.XC_PROPOPT";
        #endregion

        /// <summary>
        /// Evaluate heat transfer parameters
        /// </summary>
        public static readonly typ.CxvPropertyDeclaration HeatingOption_MultiMap_Property =
            typ.CxvPropertyDeclaration.Register(
            "HeatingOption_MultiMap",
            typeof(MMRCSTR_HeatXfer_ExtExchCooling_ViewModel),
            new typ.CxvMultiMapProperty
            {
                Variables = 
                {
                    new typ.CxvMultiMapVariable {
                        // The name by which option values refer to this bound variable. Every
                        // CxvMultiMapValue under Options below uses "HeatingOption", and a value
                        // naming any other variable would point at something this map does not
                        // declare, so a rename must be made in all four places.
                        Name = "HeatingOption",
                        DataPath = "@main.Input.XC_OPT"
                    }
                },
                Options =
                {
                    new typ.CxvMultiMapOption {
                        // Display text for the first option; the resource key beside it names a
                        // separate string entry for this option. The text and key can change
                        // without affecting saved data, since only the stored code below is
                        // written to "@main.Input.XC_OPT".
                        Display = "LMTD",
                        DisplayResourceKey = "MMBatchSep_HeatXfer_ExtExchCooling_CxvMultiMapOption_LMTD",
                        Values =
                        {
                            new typ.CxvMultiMapValue {
                                // For this option the stored code matches the display text:
                                // picking "LMTD" writes LMTD into "@main.Input.XC_OPT". The other
                                // two options store codes that differ from what is shown.
                                Variable = "HeatingOption",
                                Value = "LMTD",
                            },
                        },
                    } ,
                    new typ.CxvMultiMapOption {
                        Display = "Specified duty",
                        DisplayResourceKey = "MMBatchSep_HeatXfer_ExtExchCooling_CxvMultiMapOption_Specified_duty",
                        Values =
                        {
                            new typ.CxvMultiMapValue {
                                // Worked example: picking "Specified duty" writes DUTY to
                                // "@main.Input.XC_OPT". The visibility of SpecifiedDutyVal_var
                                // does not test XC_OPT itself; it reads its own CC Nodes path, so
                                // the field's visibility follows that entry rather than this
                                // stored code directly.
                                Variable = "HeatingOption",
                                Value = "DUTY",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption {
                        Display = "Specified medium temperature",
                        DisplayResourceKey = "MMBatchSep_HeatXfer_ExtExchCooling_CxvMultiMapOption_Specified_medium_temperature",
                        Values =
                        {
                            new typ.CxvMultiMapValue {
                                // Picking "Specified medium temperature" writes TEMP to
                                // "@main.Input.XC_OPT". As with the duty option, the
                                // SpecMediumTempRate_var group has its own CC Nodes visibility
                                // test, so nothing in this map directly shows or hides that group.
                                Variable = "HeatingOption",
                                Value = "TEMP",
                            },
                        },
                    } 
                },
            });

        /// <summary>
        /// Evaluate specified heat duty
        /// </summary>
        public static readonly typ.CxvPropertyDeclaration SpecifiedDutyVal_var_Property =
            typ.CxvPropertyDeclaration.Register(
            "SpecifiedDutyVal_var",
            typeof(MMRCSTR_HeatXfer_ExtExchCooling_ViewModel),
            new typ.CxvVariableProperty
            {
                DataPath = "@main.Input.XC_DUTY",
                IsVisibleCondition = new typ.CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.XCSPCDTY"
                },
            });

        /// <summary>
        /// Evaluate medium temperature rate
        /// </summary>
        public static readonly typ.CxvPropertyDeclaration SpecMediumTempRate_var_Property =
            typ.CxvPropertyDeclaration.Register(
            "SpecMediumTempRate_var",
            typeof(MMRCSTR_HeatXfer_ExtExchCooling_ViewModel),
            new typ.CxvGroupBoxProperty
            {
                IsVisibleCondition = new typ.CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.XCMDTMP"
                },
            });

        /// <summary>
        /// Evaluate medium temperature
        /// </summary>
        public static readonly typ.CxvPropertyDeclaration MediumTempHeat_var_Property =
            typ.CxvPropertyDeclaration.Register(
            "MediumTempHeat_var",
            typeof(MMRCSTR_HeatXfer_ExtExchCooling_ViewModel),
            new typ.CxvVariableProperty
            {
                DataPath = "@main.Input.XC_TMED"
            });

        /// <summary>
        /// Evaluate overall heat transfer coefficient
        /// </summary>
        public static readonly typ.CxvPropertyDeclaration SpecHeatXferCoeff_var_Property =
            typ.CxvPropertyDeclaration.Register(
            "SpecHeatXferCoeff_var",
            typeof(MMRCSTR_HeatXfer_ExtExchCooling_ViewModel),
            new typ.CxvVariableProperty
            {
                DataPath = "@main.Input.XC_U",
            });

        /// <summary>
        /// Evaluate LMTD parameters
        /// </summary>
        public static readonly typ.CxvPropertyDeclaration LMTD_var_Property =
            typ.CxvPropertyDeclaration.Register(
            "LMTD_var",
            typeof(MMRCSTR_HeatXfer_ExtExchCooling_ViewModel),
            new typ.CxvGroupBoxProperty
            
            {
                IsVisibleCondition = new typ.CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.XCLMTD"
                },
            });

        /// <summary>
        /// Evaluate inlet medium temperature
        /// </summary>
        public static readonly typ.CxvPropertyDeclaration InletMediumTemp_var_Property =
            typ.CxvPropertyDeclaration.Register(
            "InletMediumTemp_var",
            typeof(MMRCSTR_HeatXfer_ExtExchCooling_ViewModel),
            new typ.CxvVariableProperty
            {
                DataPath = "@main.Input.XC_TMEDIN"
            });


        /// <summary>
        /// Evaluate medium mass flow rate
        /// </summary>
        public static readonly typ.CxvPropertyDeclaration MediumMassFlowRate_var_Property =
            typ.CxvPropertyDeclaration.Register(
            "MediumMassFlowRate_var",
            typeof(MMRCSTR_HeatXfer_ExtExchCooling_ViewModel),
            new typ.CxvVariableProperty
            {
                DataPath = "@main.Input.XC_FMMED",
            });

        /// <summary>
        /// Evaluate overall heat transfer coefficient
        /// </summary>
        public static readonly typ.CxvPropertyDeclaration HeatXferCoeff_var_Property =
            typ.CxvPropertyDeclaration.Register(
            "HeatXferCoeff_var",
            typeof(MMRCSTR_HeatXfer_ExtExchCooling_ViewModel),
            new typ.CxvVariableProperty
            {
                DataPath = "@main.Input.XC_U",
            });



        /// <summary>
        /// Evaluate thermal fluid properties
        /// </summary>
        public static readonly typ.CxvPropertyDeclaration FluidPropOpt_MultiMap_Property =
            typ.CxvPropertyDeclaration.Register(
            "FluidPropOpt_MultiMap",
            typeof(MMRCSTR_HeatXfer_ExtExchCooling_ViewModel),
            new typ.CxvMultiMapProperty
            {
                Variables = 
                {
                    new typ.CxvMultiMapVariable {
                        // The variable name used by both option values of this map. It binds
                        // through the shared constant rather than a literal, so the helper in
                        // OnSubPropertyDataChanged is handed exactly this path.
                        Name = "FluidPropOpt",
                        DataPath = ThermalFluidPropertiesOptionValuePath
                    }
                },
                Options =
                {
                    new typ.CxvMultiMapOption {
                        // Unlike the heating options, these options carry their own Value key, and
                        // it differs from what they store: this option's key is
                        // FluidPropOpt_MultiMapOption_1 while it writes LIBRARY to the data path.
                        // Code matching on option keys must use the key; code reading the data
                        // path sees LIBRARY.
                        Display = "Select thermal fluid from library",
                        Value="FluidPropOpt_MultiMapOption_1",
                        Values =
                        {
                            new typ.CxvMultiMapValue {
                                // LIBRARY is the code stored when the library route is picked.
                                // This map shows under the same CC Nodes visibility test as the
                                // LMTD_var group, so both appear or hide together.
                                Variable = "FluidPropOpt",
                                Value = "LIBRARY",
                            },
                        },
                    } ,
                    new typ.CxvMultiMapOption {
                        Display = "Specify fluid properties",
                        Value="FluidPropOpt_MultiMapOption_2",
                        Values =
                        {
                            new typ.CxvMultiMapValue {
                                // PROPERTY is the code stored for the second option, whose key is
                                // FluidPropOpt_MultiMapOption_2. The two stored codes are the only
                                // values this map writes, and the helper receives this map's
                                // current value on every sub-property change.
                                Variable = "FluidPropOpt",
                                Value = "PROPERTY",
                            },
                        },
                    }
                },
                IsVisibleCondition = new typ.CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.XCLMTD"
                },
            });

        /// <summary>
        /// Evaluate fluid medium used in heat exchanger
        /// </summary>
        public static readonly typ.CxvPropertyDeclaration Library_MultiMap_Property =
            typ.CxvPropertyDeclaration.Register(
            "Library_MultiMap",
            typeof(MMRCSTR_HeatXfer_ExtExchCooling_ViewModel),
            new typ.CxvMultiMapProperty {
                Variables =
                {
                    new typ.CxvMultiMapVariable {
                        // Names the single variable of the library map, bound through
                        // FluidLibraryValuePath. This map uses an enabled test rather than a
                        // visibility test, so it can be disabled by its CC Nodes entry while still
                        // being declared visible.
                        Name = "Library",
                        DataPath = FluidLibraryValuePath
                    }
                },
                Options = 
                {
                    new typ.CxvMultiMapOption 
                    {
                        // Options are ordered alphabetically by display text compared as text, not
                        // by number: here 12%, 16%, 20%, 24% and 28% come before 4% and 8%,
                        // because "2" sorts after "1" and "4" after "2" only at the first digit.
                        // An entry inserted by numeric value would break that pattern.
                        Display = "Calcium Chloride 12%",
                        Value="CC12",
                        Values = 
                        {
                            new typ.CxvMultiMapValue 
                            {
                                // In every option of this map the Value key and the stored code
                                // are the same string, here CC12. That differs from
                                // FluidPropOpt_MultiMap, whose keys and stored codes differ, so a
                                // key found here can also be used as the stored code.
                                Variable = "Library",
                                Value = "CC12",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Calcium Chloride 16%",
                        Value="CC16",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "CC16",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Calcium Chloride 20%",
                        Value="CC20",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "CC20",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Calcium Chloride 24%",
                        Value="CC24",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "CC24",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Calcium Chloride 28%",
                        Value="CC28",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "CC28",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Calcium Chloride 4%",
                        Value="CC4",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "CC4",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Calcium Chloride 8%",
                        Value="CC8",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "CC8",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "CHEMTHERM-550",
                        Value="CHEMTHERM",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                // From this option on, display text and stored code often differ,
                                // here "CHEMTHERM-550" against CHEMTHERM. Only the stored code is
                                // written to FluidLibraryValuePath, so the display text can be
                                // reworded without touching saved data, while changing the stored
                                // code changes what is written.
                                Variable = "Library",
                                Value = "CHEMTHERM",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "DOWTHERM-A",
                        Value="DWTHRMA",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "DWTHRMA",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "DOWTHERM-G",
                        Value="DWTHRMG",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "DWTHRMG",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "DOWTHERM-J",
                        Value="DWTHRMJ",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "DWTHRMJ",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "DOWTHERM-MX",
                        Value="DWTHRMMX",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "DWTHRMMX",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "DOWTHERM-Q",
                        Value="DWTHRMQ",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "DWTHRMQ",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "DOWTHERM-RP",
                        Value="DWTHRMRP",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "DWTHRMRP",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "DOWTHERM-T",
                        Value="DWTHRMT",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "DWTHRMT",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Ethanol 10%",
                        Value="ETHANOL10",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                // The ethanol entries run from 10% to 90% in steps of ten. With no
                                // single-digit entry in this series, the text order and the
                                // numeric order agree, unlike the calcium chloride and sodium
                                // chloride series.
                                Variable = "Library",
                                Value = "ETHANOL10",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Ethanol 20%",
                        Value="ETHANOL20",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "ETHANOL20",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Ethanol 30%",
                        Value="ETHANOL30",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "ETHANOL30",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Ethanol 40%",
                        Value="ETHANOL40",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "ETHANOL40",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Ethanol 50%",
                        Value="ETHANOL50",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "ETHANOL50",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Ethanol 60%",
                        Value="ETHANOL60",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "ETHANOL60",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Ethanol 70%",
                        Value="ETHANOL70",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "ETHANOL70",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Ethanol 80%",
                        Value="ETHANOL80",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "ETHANOL80",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Ethanol 90%",
                        Value="ETHANOL90",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "ETHANOL90",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Ethylene Glycol 10%",
                        Value="ETHGLYC10",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                // Ethylene glycol follows the same nine-step pattern, and each
                                // stored code keeps the percentage as a numeric suffix, from
                                // ETHGLYC10 to ETHGLYC90, so each concentration is a separate
                                // entry and not a parameter.
                                Variable = "Library",
                                Value = "ETHGLYC10",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Ethylene Glycol 20%",
                        Value="ETHGLYC20",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "ETHGLYC20",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Ethylene Glycol 30%",
                        Value="ETHGLYC30",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "ETHGLYC30",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Ethylene Glycol 40%",
                        Value="ETHGLYC40",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "ETHGLYC40",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Ethylene Glycol 50%",
                        Value="ETHGLYC50",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "ETHGLYC50",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Ethylene Glycol 60%",
                        Value="ETHGLYC60",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "ETHGLYC60",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Ethylene Glycol 70%",
                        Value="ETHGLYC70",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "ETHGLYC70",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Ethylene Glycol 80%",
                        Value="ETHGLYC80",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "ETHGLYC80",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Ethylene Glycol 90%",
                        Value="ETHGLYC90",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "ETHGLYC90",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "MARLOTHERM-S",
                        Value="MARLTHRM",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "MARLTHRM",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Methanol 10%",
                        Value="METHNL10",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                // The methanol series uses its own code prefix but the same suffix
                                // rule, METHNL10 to METHNL90, stored as-is into the library data
                                // path when an entry is picked.
                                Variable = "Library",
                                Value = "METHNL10",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Methanol 20%",
                        Value="METHNL20",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "METHNL20",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Methanol 30%",
                        Value="METHNL30",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "METHNL30",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Methanol 40%",
                        Value="METHNL40",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "METHNL40",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Methanol 50%",
                        Value="METHNL50",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "METHNL50",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Methanol 60%",
                        Value="METHNL60",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "METHNL60",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Methanol 70%",
                        Value="METHNL70",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "METHNL70",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Methanol 80%",
                        Value="METHNL80",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "METHNL80",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Methanol 90%",
                        Value="METHNL90",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "METHNL90",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "MOBILTHERM-603",
                        Value="MBLTHRM3",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "MBLTHRM3",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "MOBILTHERM-605",
                        Value="MBLTHRM5",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "MBLTHRM5",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "MOBILTHERM-LIGHT",
                        Value="MBLTHRML",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "MBLTHRML",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Propylene Glycol 10%",
                        Value="PRPGLY10",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                // Propylene glycol again runs 10% to 90% in steps of ten, with
                                // codes PRPGLY10 to PRPGLY90; the series sits where its display
                                // text falls in the alphabetical order.
                                Variable = "Library",
                                Value = "PRPGLY10",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Propylene Glycol 20%",
                        Value="PRPGLY20",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "PRPGLY20",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Propylene Glycol 30%",
                        Value="PRPGLY30",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "PRPGLY30",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Propylene Glycol 40%",
                        Value="PRPGLY40",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "PRPGLY40",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Propylene Glycol 50%",
                        Value="PRPGLY50",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "PRPGLY50",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Propylene Glycol 60%",
                        Value="PRPGLY60",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "PRPGLY60",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Propylene Glycol 70%",
                        Value="PRPGLY70",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "PRPGLY70",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Propylene Glycol 80%",
                        Value="PRPGLY80",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "PRPGLY80",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Propylene Glycol 90%",
                        Value="PRPGLY90",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "PRPGLY90",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Sodium Chloride 12%",
                        Value="SODCHL12",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                // The sodium chloride series repeats the text ordering seen with
                                // calcium chloride: 12% to 24% first, then 4% and 8% at the end,
                                // because the display strings are compared character by character.
                                Variable = "Library",
                                Value = "SODCHL12",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Sodium Chloride 16%",
                        Value="SODCHL16",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "SODCHL16",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Sodium Chloride 20%",
                        Value="SODCHL20",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "SODCHL20",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Sodium Chloride 24%",
                        Value="SODCHL24",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "SODCHL24",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Sodium Chloride 4%",
                        Value="SODCHL4",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "SODCHL4",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "Sodium Chloride 8%",
                        Value="SODCHL8",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "SODCHL8",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "SYLTHERM-800",
                        Value="SYLTHRM8",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                // Here too display text and stored code differ; the dropdown shows
                                // the longer name, but SYLTHRM8 is what lands in
                                // FluidLibraryValuePath and what any reader of that path has to
                                // expect.
                                Variable = "Library",
                                Value = "SYLTHRM8",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "SYLTHERM-XLT",
                        Value="SYLTHRMX",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "SYLTHRMX",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "THERMALANE-550-(FG-1)",
                        Value="THRMLN55",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "THRMLN55",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "THERMALANE-600",
                        Value="THRMLN60",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "THRMLN60",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "THERMALANE-800",
                        Value="THRMLN80",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "THRMLN80",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "THERMFG1",
                        Value="THRMFG1",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                // For this entry the display text and stored code differ only
                                // slightly, THERMFG1 against THRMFG1; since each option's Value
                                // matches its stored code, a lookup must use THRMFG1 and not the
                                // display text.
                                Variable = "Library",
                                Value = "THRMFG1",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "THERMINOL-44",
                        Value="THRMNL44",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "THRMNL44",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "THERMINOL-55",
                        Value="THRMNL55",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "THRMNL55",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "THERMINOL-60",
                        Value="THRMNL60",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "THRMNL60",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "THERMINOL-66",
                        Value="THRMNL66",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "THRMNL66",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "THERMINOL-77",
                        Value="THRMNL77",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "THRMNL77",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "THERMINOL-FR-0",
                        Value="THRMNLF0",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "THRMNLF0",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "THERMINOL-FR-1",
                        Value="THRMNLF1",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "THRMNLF1",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "THERMINOL-FR-2",
                        Value="THRMNLF2",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "THRMNLF2",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "THERMINOL-FR-3",
                        Value="THRMNLF3",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "THRMNLF3",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "THERMINOL-VP-1",
                        Value="THRMNLV1",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                Variable = "Library",
                                Value = "THRMNLV1",
                            },
                        },
                    },
                    new typ.CxvMultiMapOption
                    {
                        Display = "WATER",
                        Value="WATER",
                        Values = 
                        {
                            new typ.CxvMultiMapValue
                            {
                                // The last option, stored as WATER with matching display text. To
                                // add a fluid, add another option whose CxvMultiMapValue uses
                                // Variable "Library"; the enabled test below then covers it with
                                // the rest.
                                Variable = "Library",
                                Value = "WATER",
                            },
                        },
                    },
                },
                IsEnabledCondition = new typ.CxvLogicalTest
                {
                    DataPath = FluidLibraryActiveCCPath
                },
            });

        /// <summary>
        /// Evaluate specified thermal fluid properties
        /// </summary>
        public static readonly typ.CxvPropertyDeclaration SpecFluidProps_var_Property =
            typ.CxvPropertyDeclaration.Register(
            "SpecFluidProps_var",
            typeof(MMRCSTR_HeatXfer_ExtExchCooling_ViewModel),
            new typ.CxvGroupBoxProperty
            {
                IsEnabledCondition = new typ.CxvLogicalTest
                {
                    DataPath = FluidPropertiesActiveCCPath
                },
            });

        /// <summary>
        /// Evaluate specific heat capacity of medium
        /// </summary>
        public static readonly typ.CxvPropertyDeclaration SpecHeatCapacity_var_Property =
            typ.CxvPropertyDeclaration.Register(
            "SpecHeatCapacity_var",
            typeof(MMRCSTR_HeatXfer_ExtExchCooling_ViewModel),
            new typ.CxvVariableProperty
            {
                DataPath = "@main.Input.XC_CPMED",
                IsEnabledCondition = new typ.CxvLogicalTest
                {
                    DataPath = FluidPropertiesActiveCCPath
                },
            });

        /// <summary>
        /// Evaluate heating option
        /// </summary>
        public object HeatingOption_MultiMap
        {
            // Read-only: there is no setter here, so callers cannot assign the heating option
            // through this property; picking an option goes through the multimap declaration and
            // its bound path.
            get
            {
                // Gets the value held for the static heating option declaration on this instance;
                // the result is typed as object, so callers must cast to whatever the multimap
                // declaration provides.
                return this.GetValue(HeatingOption_MultiMap_Property);
            }
        }

        /// <summary>
        /// Evaluate specified heat duty
        /// </summary>
        public object SpecifiedDutyVal_var
        {
            // The declaration behind this getter binds "@main.Input.XC_DUTY" and is shown only
            // while its CC Nodes test passes, independent of which heating option is stored.
            get
            {
                // Reads through SpecifiedDutyVal_var_Property; like every getter here, it does no
                // caching or conversion of its own and hands back GetValue's object result
                // unchanged.
                return this.GetValue(SpecifiedDutyVal_var_Property);
            }
        }

        /// <summary>
        /// Evaluate medium temperature rate
        /// </summary>
        public object SpecMediumTempRate_var
        {
            // The declaration here is a group box with no data path, only a visibility test, so
            // this getter exposes the group's declaration value rather than a single input field.
            get
            {
                // Passing SpecMediumTempRate_var_Property selects the group box declaration; using
                // a different declaration here would tie the view to another field's state.
                return this.GetValue(SpecMediumTempRate_var_Property);
            }
        }

        /// <summary>
        /// Evaluate medium temperature
        /// </summary>
        public object MediumTempHeat_var
        {
            // This field binds "@main.Input.XC_TMED" and, unlike the duty field, declares no
            // visibility or enabled test of its own.
            get
            {
                // Returns the value for MediumTempHeat_var_Property as object, with no
                // transformation in this class.
                return this.GetValue(MediumTempHeat_var_Property);
            }
        }

        /// <summary>
        /// Evaluate overall heat transfer coefficient
        /// </summary>
        public object SpecHeatXferCoeff_var
        {
            // Its declaration binds "@main.Input.XC_U", the same input path as HeatXferCoeff_var,
            // so the two properties are two declarations over one stored input.
            get
            {
                // Reads through SpecHeatXferCoeff_var_Property; any change to its data path must
                // be matched in HeatXferCoeff_var_Property if both are to keep naming one input.
                return this.GetValue(SpecHeatXferCoeff_var_Property);
            }
        }

        /// <summary>
        /// Evaluate LMTD parameters
        /// </summary>
        public object LMTD_var
        {
            // The LMTD group box has no data path of its own and shares its CC Nodes visibility
            // test with FluidPropOpt_MultiMap, so the two are declared to show and hide together.
            get
            {
                // Gets the value for the LMTD group box declaration; the result is object-typed,
                // as with the other getters.
                return this.GetValue(LMTD_var_Property);
            }
        }

        /// <summary>
        /// Evaluate inlet medium temperature
        /// </summary>
        public object InletMediumTemp_var
        {
            // Bound to "@main.Input.XC_TMEDIN" without its own condition; its declaration sets
            // nothing that hides or disables it.
            get
            {
                // Returns the value held for InletMediumTemp_var_Property without change.
                return this.GetValue(InletMediumTemp_var_Property);
            }
        }

        /// <summary>
        /// Evaluate medium mass flow rate
        /// </summary>
        public object MediumMassFlowRate_var
        {
            // The declaration binds "@main.Input.XC_FMMED" and, like the inlet temperature,
            // carries no condition of its own.
            get
            {
                // Reads through MediumMassFlowRate_var_Property; the getter adds no checks, so a
                // missing or empty value comes back exactly as GetValue gives it.
                return this.GetValue(MediumMassFlowRate_var_Property);
            }
        }

        /// <summary>
        /// Evaluate overall heat transfer coefficient
        /// </summary>
        public object HeatXferCoeff_var
        {
            // The second declaration on "@main.Input.XC_U"; it shares its data path with
            // SpecHeatXferCoeff_var, and both declarations name that one input.
            get
            {
                // Returns the value for HeatXferCoeff_var_Property; which of the two coefficient
                // properties the view binds decides which declaration is read, not which input.
                return this.GetValue(HeatXferCoeff_var_Property);
            }
        }

        /// <summary>
        /// Evaluate thermal fluid properties
        /// </summary>
        public object FluidPropOpt_MultiMap
        {
            // Besides serving the view, this getter is read on every sub-property change, where
            // its current value is passed to the helper.
            get
            {
                // Gets the fluid property multimap's value as object; the helper receives whatever
                // this returns at the moment of the change, not a stored copy.
                return this.GetValue(FluidPropOpt_MultiMap_Property);
            }
        }

        /// <summary>
        /// Evaluate fluid medium used in heat exchanger
        /// </summary>
        public object Library_MultiMap
        {
            // Like FluidPropOpt_MultiMap, this value is read on each sub-property change and
            // handed to the helper with the shared path constants.
            get
            {
                // Returns the library multimap's value for this instance; the map's enabled state
                // comes from FluidLibraryActiveCCPath, not from this getter.
                return this.GetValue(Library_MultiMap_Property);
            }
        }

        /// <summary>
        /// Runs whenever a sub-property of one of this view model's declarations changes. The
        /// declaration and sub-property name come in unchanged and go out unchanged to both the
        /// helper and, when allowed, the base handler.
        /// </summary>
        protected override void OnSubPropertyDataChanged(typ.CxvPropertyDeclaration pd, string subPropertyName)
        {
            // The helper receives the changed declaration, the sub-property name, this instance,
            // all five path constants and the current values of both fluid multimaps. The
            // arguments are positional, so reordering the constants here changes what each
            // parameter of the helper receives.
            if (Helper.SetFluidLibraryValues(pd, subPropertyName, this, FluidLibraryVariable,
                FluidLibraryActiveCCPath, FluidLibraryValuePath,
                FluidPropertiesActiveCCPath, ThermalFluidPropertiesOptionValuePath,
                FluidPropOpt_MultiMap, Library_MultiMap)) 
            {
                // The base handling runs only when the helper returns true. When it returns false,
                // the base handler is skipped for that change, so anything the base class does on
                // sub-property changes does not happen for it.
                base.OnSubPropertyDataChanged(pd, subPropertyName);
            }

        }

        /// <summary>
        /// Evaluate specified thermal fluid properties
        /// </summary>
        public object SpecFluidProps_var
        {
            // Group box for the specified fluid properties; it has no data path and is enabled
            // from FluidPropertiesActiveCCPath, the same test as the heat capacity field it holds.
            get
            {
                // Returns the value for SpecFluidProps_var_Property as object, with no work of its
                // own.
                return this.GetValue(SpecFluidProps_var_Property);
            }
        }

        /// <summary>
        /// Evaluate specific heat capacity of medium
        /// </summary>
        public object SpecHeatCapacity_var
        {
            // Bound to "@main.Input.XC_CPMED" and enabled by the same CC Nodes entry as its
            // enclosing group, so field and group turn on and off together.
            get
            {
                // Reads through SpecHeatCapacity_var_Property; as with the other getters, the
                // object result is passed back as GetValue gives it.
                return this.GetValue(SpecHeatCapacity_var_Property);
            }
        }


        #region Constructor


        /// <summary>
        /// Default constructor
        /// </summary>
        public MMRCSTR_HeatXfer_ExtExchCooling_ViewModel()
        {
        }


        #endregion

    }



}
