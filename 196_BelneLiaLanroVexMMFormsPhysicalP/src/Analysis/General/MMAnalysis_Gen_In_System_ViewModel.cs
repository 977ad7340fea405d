/*
 * Declares the data bindings behind an analysis input tab. Each static CxvPropertyDeclaration
 * registers a name, the owning type and a descriptor that ties a control value to a path under
 * @main.Input, and an instance property with the same name reads it back through GetValue. Plain
 * variable descriptors bind one path, multi-map descriptors turn one chosen option into fixed
 * values for one or more variables, a boolean descriptor maps a check state onto two stored
 * strings, and a vector descriptor builds grid rows under @main.Input.FLOW through a nested item
 * template. Several descriptors carry an IsVisibleCondition that tests a path under @main.CC
 * Nodes, so their visibility follows that data rather than other controls on the page. The class
 * holds no instance fields; every value it exposes comes from GetValue.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.General
{
    /// <summary>
    /// All page state is described by the static declarations below. Each declaration passes this
    /// class's own type as owner, so a declaration copied into another view model must have its
    /// owner type changed with it.
    /// </summary>
    public class MMAnalysis_Gen_In_System_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboStreamID_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
                "cboStreamID_var1",
                typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.General.MMAnalysis_Gen_In_System_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.String, DataPath = "@main.Input.SID", IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath = "@main.CC Nodes.ISSTRM"}});

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuBasisOfFlow_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
                "lbtuBasisOfFlow_var1",
                typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.General.MMAnalysis_Gen_In_System_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath = "@main.Input.FLOW", DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Partial, IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath = "@main.CC Nodes.ISCOMP"}});

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboFlashtype_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
                "cboFlashtype_MultiMap",
                typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.General.MMAnalysis_Gen_In_System_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() { Name = "cboFlashtype_flashcode", DataPath = "@main.Input.FLASH_CODE"}
                    },
                    Options =
                    {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Temperature & pressure", DisplayResourceKey = "MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Temperature___pressure", Value = "cboFlashtype_MultiMapOption_1", Values =
                            {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboFlashtype_flashcode", Value = "TP" }
                            }
                        },
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Temperature & vapor fraction", DisplayResourceKey = "MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Temperature___vapor_fraction", Value = "cboFlashtype_MultiMapOption_2", Values =
                            {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboFlashtype_flashcode", Value = "TV" }
                            }
                        },
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Temperature & enthalpy", DisplayResourceKey = "MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Temperature___enthalpy", Value = "cboFlashtype_MultiMapOption_3", Values =
                            {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboFlashtype_flashcode", Value = "TH" }
                            }
                        },
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Pressure & vapor fraction", DisplayResourceKey = "MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Pressure___vapor_fraction", Value = "cboFlashtype_MultiMapOption_4", Values =
                            {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboFlashtype_flashcode", Value = "PV" }
                            }
                        },
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Pressure & enthalpy", DisplayResourceKey = "MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy", Value = "cboFlashtype_MultiMapOption_5", Values =
                            {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboFlashtype_flashcode", Value = "PH" }
                            }
                        }
                    },
                    IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath = "@main.CC Nodes.ISFLASH"}});

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration optComp_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
                "optComp_MultiMap",
                typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.General.MMAnalysis_Gen_In_System_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() { Name = "optComp_sysopt", DataPath = "@main.Input.OPT_COMP"}
                    },
                    Options =
                    {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Specify component flow", DisplayResourceKey = "MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Specify_component_flow", Value = "optComp_MultiMapOption_1", Values =
                            {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "optComp_sysopt", Value = "COMPONENT" }
                            }
                        },
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Reference flowsheet stream", DisplayResourceKey = "MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Reference_flowsheet_stream", Value = "optComp_MultiMapOption_2", Values =
                            {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "optComp_sysopt", Value = "STREAM" }
                            }
                        }
                    }});

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdSystem_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
                "grdSystem_GridData",
                typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.General.MMAnalysis_Gen_In_System_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty() {IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis() {Name = "y", DataPath = "@main.Input.FLOW", UseChildId = true}, ItemType = typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.General.MMAnalysis_Gen_In_System_ViewModel.grdSystem_GridData_ItemTemplate), IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath = "@main.CC Nodes.ISCOMP"}});

        /// <summary>
        /// Seven phase choices, each fixing three variables at once: NPHASE (var1), BLKOPFREWAT
        /// (var2) and PHASE (var3). Values are matched to variables by name, not by position, so
        /// their order inside an option does not need to follow the Variables list. Several options
        /// differ in only one variable: Vapor-Only and Liquid-Only differ only in PHASE (V or L),
        /// and Vapor-Liquid, Vapor-Liquid-FreeWater and Vapor-Liquid-DirtyWater all set NPHASE 2
        /// with no PHASE value and differ only in BLKOPFREWAT (NO, YES, DIRTY).
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboValidPhases_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
                "cboValidPhases_MultiMap",
                typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.General.MMAnalysis_Gen_In_System_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() { Name = "cboValidPhases_var1", DataPath = "@main.Input.NPHASE"},
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() { Name = "cboValidPhases_var2", DataPath = "@main.Input.BLKOPFREWAT"},
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() { Name = "cboValidPhases_var3", DataPath = "@main.Input.PHASE"}
                    },
                    Options =
                    {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Vapor-Only", DisplayResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Only", Value = "cboValidPhases_MultiMapOption_1", Prompt = "Only a vapor phase exists.", PromptResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_",  Values =
                            {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboValidPhases_var1", Value = "1" },
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboValidPhases_var3", Value = "V" },
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboValidPhases_var2", Value = "NO" }
                            }
                        },
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Liquid-Only", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only", Value = "cboValidPhases_MultiMapOption_2", Prompt = "Only a single liquid phase exists.", PromptResourceKey = "MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", Values =
                            {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboValidPhases_var1", Value = "1" },
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboValidPhases_var3", Value = "L" },
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboValidPhases_var2", Value = "NO" }
                            }
                        },
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Vapor-Liquid", DisplayResourceKey = "MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", Value = "cboValidPhases_MultiMapOption_3", Values =
                            {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboValidPhases_var1", Value = "2" },
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboValidPhases_var3" },
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboValidPhases_var2", Value = "NO" }
                            }
                        },
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Liquid-Liquid", DisplayResourceKey = "MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_Liquid", Value = "cboValidPhases_MultiMapOption_4", Prompt = "2 liquid phases are considered in phase equilibrium calculations (no vapor)", PromptResourceKey = "ValidPhaseOption_Prompt_LL", Values =
                            {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboValidPhases_var1", Value = "2" },
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboValidPhases_var3", Value = "NOVAPOR" },
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboValidPhases_var2", Value = "NO" }
                            }
                        },
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Vapor-Liquid-Liquid", DisplayResourceKey = "MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", Value = "cboValidPhases_MultiMapOption_5", Values =
                            {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboValidPhases_var1", Value = "3" },
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboValidPhases_var3" },
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboValidPhases_var2", Value = "NO" }
                            }
                        },
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Vapor-Liquid-FreeWater", DisplayResourceKey = "MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", PromptResourceKey = "eo_port_eo_pt_phase_vlw_prompt", Value = "cboValidPhases_MultiMapOption_6", Values =
                            {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboValidPhases_var1", Value = "2" },
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboValidPhases_var3" },
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboValidPhases_var2", Value = "YES" }
                            }
                        },
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Vapor-Liquid-DirtyWater", DisplayResourceKey = "MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", PromptResourceKey = "eo_port_eo_pt_phase_vld_prompt", Value = "cboValidPhases_MultiMapOption_7", Values =
                            {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboValidPhases_var1", Value = "2" },
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboValidPhases_var3" },
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboValidPhases_var2", Value = "DIRTY" }
                            }
                        }
                    },
                    IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath = "@main.CC Nodes.ISNPHASE"}});

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration spnMaximumIterations_maxit_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
                "spnMaximumIterations_maxit",
                typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.General.MMAnalysis_Gen_In_System_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath = "@main.Input.MAXIT"});

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuTolerance_tolerance_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
                "lbtuTolerance_tolerance",
                typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.General.MMAnalysis_Gen_In_System_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath = "@main.Input.TOL"});

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboFlashMethod_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
                "cboFlashMethod_MultiMap",
                typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.General.MMAnalysis_Gen_In_System_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() { Name = "cboFlashMethod_var1", DataPath = "@main.Input.FLASH_METHOD"}
                    },
                    Options =
                    {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Inside-Out", DisplayResourceKey = "MMSetup_Simopt_Flashc_ViewModel__CxvMultiMapOption_Display_Inside_Out", Value = "cboFlashMethod_MultiMapOption_1", Values =
                            {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboFlashMethod_var1", Value = "INSIDE-OUT" }
                            }
                        },
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Gibbs", DisplayResourceKey = "MMSetup_Simopt_Flashc_ViewModel__CxvMultiMapOption_Display_Gibbs", Value = "cboFlashMethod_MultiMapOption_2", Values =
                            {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboFlashMethod_var1", Value = "GIBBS" }
                            }
                        },
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "User", DisplayResourceKey = "MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_User", Value = "cboFlashMethod_MultiMapOption_3", Values =
                            {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboFlashMethod_var1", Value = "USER" }
                            }
                        }
                    }});

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration chkRestart_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
                "chkRestart_var1",
                typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.General.MMAnalysis_Gen_In_System_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvBooleanProperty() {DataPath = "@main.Input.RESTART", TrueValue = "NO", FalseValue = "YES", DefaultValue = true});

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration optNumberOfCurves_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
                "optNumberOfCurves_MultiMap",
                typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.General.MMAnalysis_Gen_In_System_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() { Name = "optNumberOfCurves_optflash", DataPath = "@main.Input.OPT_FLASH"}
                    },
                    Options =
                    {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Points along a flash curve", DisplayResourceKey = "MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Points_along_a_flash_curve", Value = "optNumberOfCurves_MultiMapOption_1", Values =
                            {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "optNumberOfCurves_optflash", Value = "FLASH" }
                            }
                        },
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Point(s) without flash", DisplayResourceKey = "MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Point_s__without_flash", Value = "optNumberOfCurves_MultiMapOption_2", Values =
                            {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "optNumberOfCurves_optflash", Value = "PROPS" }
                            }
                        }
                    }});

        /// <summary>
        /// The instance properties below are read-only wrappers: each returns GetValue for the
        /// declaration registered under the same name, typed as object, so a consumer needs to know
        /// whether it receives a string, a number, a multi-map selection or a vector. Keep a
        /// wrapper's name and its registered name string in step when renaming.
        /// </summary>
        public object cboStreamID_var1 { get { return this.GetValue(cboStreamID_var1_Property); } }

        public object lbtuBasisOfFlow_var1 { get { return this.GetValue(lbtuBasisOfFlow_var1_Property); } }

        public object cboFlashtype_MultiMap { get { return this.GetValue(cboFlashtype_MultiMap_Property); } }

        public object optComp_MultiMap { get { return this.GetValue(optComp_MultiMap_Property); } }

        public object grdSystem_GridData { get { return this.GetValue(grdSystem_GridData_Property); } }

        public object cboValidPhases_MultiMap { get { return this.GetValue(cboValidPhases_MultiMap_Property); } }

        public object spnMaximumIterations_maxit { get { return this.GetValue(spnMaximumIterations_maxit_Property); } }

        public object lbtuTolerance_tolerance { get { return this.GetValue(lbtuTolerance_tolerance_Property); } }

        public object cboFlashMethod_MultiMap { get { return this.GetValue(cboFlashMethod_MultiMap_Property); } }

        /// <summary>
        /// Returns the boolean view of RESTART, where true stands for the stored text NO.
        /// </summary>
        public object chkRestart_var1 { get { return this.GetValue(chkRestart_var1_Property); } }

        public object optNumberOfCurves_MultiMap { get { return this.GetValue(optNumberOfCurves_MultiMap_Property); } }

        public class grdSystem_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
        {
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
                    "MMTextBox2_var1",
                    typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.General.MMAnalysis_Gen_In_System_ViewModel.grdSystem_GridData_ItemTemplate),
                    new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Numeric, DataPath = "@main.Input.FLOW.@y", DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Partial});

            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
                    "MMTextBox1_var1",
                    typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.General.MMAnalysis_Gen_In_System_ViewModel.grdSystem_GridData_ItemTemplate),
                    new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath = "@main.Input.FLOW.@y"});

            /// <summary>
            /// Row-level wrapper returning the numeric view of the row's flow entry.
            /// </summary>
            public object MMTextBox2_var1 { get { return this.GetValue(MMTextBox2_var1_Property); } }

            /// <summary>
            /// Row-level wrapper returning the plain view of the same flow entry.
            /// </summary>
            public object MMTextBox1_var1 { get { return this.GetValue(MMTextBox1_var1_Property); } }
        }
    }
}
