/*
 * Maps the stored two-variable specification code at @main.Input.SPEC_OPT, and the phase settings,
 * onto the controls of a reactor setup tab, and writes user choices back. The static constructor
 * registers every bound property once: plain variable bindings, two parameter-backed combo values,
 * two selectors that pick each combo's item list from the other combo's value and from
 * IsOpt2Enabled, and two multi-maps. UpdateComboboxes reads SPEC_OPT and pushes the matching pair
 * into the combos. OnSubPropertyDataChanged does the reverse and writes a new code when the pair
 * changes. Two flags keep these two paths from triggering each other, and two property watches
 * re-run the logic when the watched data changes.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic
{
    #region Namespaces
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.Localization.Properties;
    using BelneLia.LanroVex.MMControls;
    using System;
    #endregion
    /// <summary>
    /// Tab view model whose bound values are all resolved through GetValue on declarations
    /// registered in the static constructor, except IsOpt2Enabled, which is computed on every read
    /// from the heat-stream port counts.
    /// </summary>
    public class MMRStoic_Setup_Specif_ViewModel : MMTabPageViewModel
    {
        #region Constructors
        public MMRStoic_Setup_Specif_ViewModel()
        {
        }

        /// <summary>
        /// Builds and registers every property declaration for the type. It runs once, before any
        /// instance exists, so each declaration is shared by all instances. A registered name must
        /// match the string used in paths such as "cboSpecOpt_var1.Value" and in the checks on
        /// pd.Name below.
        /// </summary>
        static MMRStoic_Setup_Specif_ViewModel()
        {
            // Specification property with four selectable inputs, each tied to its input data
            // path. The same four paths are also bound individually just below.
            CxvSpecProperty spec1 = new CxvSpecProperty();
            spec1.Options.Add(new CxvSpecOption() { Display = "Temperature", DisplayResourceKey = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature", DataPath = "@main.Input.TEMP" });
            spec1.Options.Add(new CxvSpecOption() { Display = "Pressure", DisplayResourceKey = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure", DataPath = "@main.Input.PRES" });
            spec1.Options.Add(new CxvSpecOption() { Display = "Vapor fraction", DisplayResourceKey = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction", DataPath = "@main.Input.VFRAC" });
            spec1.Options.Add(new CxvSpecOption() { Display = "Heat duty", DisplayResourceKey = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Heat_duty", DataPath = "@main.Input.DUTY" });
            spec1.Count = 2;
            spcSpec1_Property = CxvPropertyDeclaration.Register("spcSpec1", typeof(MMRStoic_Setup_Specif_ViewModel), spec1);

            // Direct bindings to the same four input values, so each can be shown or edited on its
            // own, apart from the spec property.
            spcSpec1_Temp_Property = CxvPropertyDeclaration.Register("spcSpec1_Temp", typeof(MMRStoic_Setup_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TEMP" });
            spcSpec1_Pres_Property = CxvPropertyDeclaration.Register("spcSpec1_Pres", typeof(MMRStoic_Setup_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PRES" });
            spcSpec1_Vfrac_Property = CxvPropertyDeclaration.Register("spcSpec1_Vfrac", typeof(MMRStoic_Setup_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.VFRAC" });
            spcSpec1_Duty_Property = CxvPropertyDeclaration.Register("spcSpec1_Duty", typeof(MMRStoic_Setup_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.DUTY" });

            // The two combo values are stored as the parameters SpecOpt1 and SpecOpt2, not as data
            // paths. UpdateComboboxes reads SpecOpt2 back through ResolveParameter to decide the
            // order in which it writes the two combos.
            cboSpecOpt_var1_Property = CxvPropertyDeclaration.Register("cboSpecOpt_var1", typeof(MMRStoic_Setup_Specif_ViewModel), new CxvParameterProperty() { Parameter = "SpecOpt1" });
            cboSpecOpt_var2_Property = CxvPropertyDeclaration.Register("cboSpecOpt_var2", typeof(MMRStoic_Setup_Specif_ViewModel), new CxvParameterProperty() { Parameter = "SpecOpt2" });

            // Chooses the item list of the first combo. Each choice tests either IsOpt2Enabled or
            // the current value of the second combo, so the first combo never offers the value the
            // second combo already holds. Every list binds its selection to cboSpecOpt_var1.Value.
            CxvPropertySelector selector1 = new CxvPropertySelector();
            // Taken when IsOpt2Enabled.Value is false, that is, when an inlet heat stream is
            // connected with no outlet. The first combo is then limited to Temperature or
            // Pressure, to pair with the second combo's "Inlet heat stream".
            selector1.Choices.Add(new CxvPropertyChoice()
            {
                Conditions = { new CxvLogicalTest() { PropertyPath = "IsOpt2Enabled.Value", Value = false } },
                Operator = CxvLogicalOperator.And,
                Property = new CxvAdvCollectionProperty()
                {
                    UseItemsCollection = true,
                    Items =
                    {
                        new CxvAdvCollectionItem() { Display = "Temperature", DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Temperature" },
                        new CxvAdvCollectionItem() { Display = "Pressure", DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Pressure" }
                    },
                    SelectedItemBinding = "cboSpecOpt_var1.Value"
                }
            });
            // Second combo holds Temperature: the first combo offers the three partners that form
            // a valid code with Temperature (TP, TD, TV).
            selector1.Choices.Add(new CxvPropertyChoice()
            {
                Conditions = { new CxvLogicalTest() { PropertyPath = "cboSpecOpt_var2.Value", Value = "Temperature" } },
                Operator = CxvLogicalOperator.And,
                Property = new CxvAdvCollectionProperty()
                {
                    UseItemsCollection = true,
                    Items =
                    {
                        new CxvAdvCollectionItem() { Display = "Pressure", DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Pressure" },
                        new CxvAdvCollectionItem() { Display = "Duty", DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Duty" },
                        new CxvAdvCollectionItem() { Display = "Vapor Fraction", DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Vapor_Fraction" }
                    },
                    SelectedItemBinding = "cboSpecOpt_var1.Value"
                }
            });
            // Second combo holds Pressure: the first combo offers Temperature, Duty and Vapor
            // Fraction, the partners for TP, PD and PV.
            selector1.Choices.Add(new CxvPropertyChoice()
            {
                Conditions = { new CxvLogicalTest() { PropertyPath = "cboSpecOpt_var2.Value", Value = "Pressure" } },
                Operator = CxvLogicalOperator.And,
                Property = new CxvAdvCollectionProperty()
                {
                    UseItemsCollection = true,
                    Items =
                    {
                        new CxvAdvCollectionItem() { Display = "Temperature", DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Temperature" },
                        new CxvAdvCollectionItem() { Display = "Duty", DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Duty" },
                        new CxvAdvCollectionItem() { Display = "Vapor Fraction", DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Vapor_Fraction" }
                    },
                    SelectedItemBinding = "cboSpecOpt_var1.Value"
                }
            });
            // Uses Or so that one choice covers both Duty and Vapor Fraction in the second combo.
            // Either of those can pair only with Temperature or Pressure, so only those two are
            // offered.
            selector1.Choices.Add(new CxvPropertyChoice()
            {
                Conditions =
                {
                    new CxvLogicalTest() { PropertyPath = "cboSpecOpt_var2.Value", Value = "Duty" },
                    new CxvLogicalTest() { PropertyPath = "cboSpecOpt_var2.Value", Value = "Vapor Fraction" }
                },
                Operator = CxvLogicalOperator.Or,
                Property = new CxvAdvCollectionProperty()
                {
                    UseItemsCollection = true,
                    Items =
                    {
                        new CxvAdvCollectionItem() { Display = "Pressure", DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Pressure" },
                        new CxvAdvCollectionItem() { Display = "Temperature", DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Temperature" }
                    },
                    SelectedItemBinding = "cboSpecOpt_var1.Value"
                }
            });
            // Registered under the name that the IsHS change handler raises in OnPropertyChanged,
            // so the view re-evaluates this selector when the port state changes.
            cboSpecOpt_AdvCollection1_Property = CxvPropertyDeclaration.Register("cboSpecOpt_AdvCollection1", typeof(MMRStoic_Setup_Specif_ViewModel), selector1);

            // Mirror of the first selector for the second combo. Here the conditions test the
            // first combo's value, and every list binds to cboSpecOpt_var2.Value.
            CxvPropertySelector selector2 = new CxvPropertySelector();
            // The only list in either selector that offers "Inlet heat stream". It appears only
            // when IsOpt2Enabled.Value is false, and then it is the sole item.
            selector2.Choices.Add(new CxvPropertyChoice()
            {
                Conditions = { new CxvLogicalTest() { PropertyPath = "IsOpt2Enabled.Value", Value = false } },
                Operator = CxvLogicalOperator.And,
                Property = new CxvAdvCollectionProperty()
                {
                    UseItemsCollection = true,
                    Items =
                    {
                        new CxvAdvCollectionItem() { Display = "Inlet heat stream", DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Inlet_heat_stream" }
                    },
                    SelectedItemBinding = "cboSpecOpt_var2.Value"
                }
            });
            // First combo holds Temperature: the second combo offers Pressure, Duty and Vapor
            // Fraction. These are the partners listed for Temperature in OnSubPropertyDataChanged,
            // apart from "Inlet heat stream", which is offered only through the IsOpt2Enabled
            // choice.
            selector2.Choices.Add(new CxvPropertyChoice()
            {
                Conditions = { new CxvLogicalTest() { PropertyPath = "cboSpecOpt_var1.Value", Value = "Temperature" } },
                Operator = CxvLogicalOperator.And,
                Property = new CxvAdvCollectionProperty()
                {
                    UseItemsCollection = true,
                    Items =
                    {
                        new CxvAdvCollectionItem() { Display = "Pressure", DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Pressure" },
                        new CxvAdvCollectionItem() { Display = "Duty", DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Duty" },
                        new CxvAdvCollectionItem() { Display = "Vapor Fraction", DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Vapor_Fraction" }
                    },
                    SelectedItemBinding = "cboSpecOpt_var2.Value"
                }
            });
            selector2.Choices.Add(new CxvPropertyChoice()
            {
                Conditions = { new CxvLogicalTest() { PropertyPath = "cboSpecOpt_var1.Value", Value = "Pressure" } },
                Operator = CxvLogicalOperator.And,
                Property = new CxvAdvCollectionProperty()
                {
                    UseItemsCollection = true,
                    Items =
                    {
                        new CxvAdvCollectionItem() { Display = "Temperature", DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature" },
                        new CxvAdvCollectionItem() { Display = "Duty", DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Duty" },
                        new CxvAdvCollectionItem() { Display = "Vapor Fraction", DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Vapor_Fraction" }
                    },
                    SelectedItemBinding = "cboSpecOpt_var2.Value"
                }
            });
            // Or over Duty and Vapor Fraction in the first combo. Either leaves Pressure or
            // Temperature as the only partners. This matches OnSubPropertyDataChanged, which maps
            // Duty and Vapor Fraction only against those two.
            selector2.Choices.Add(new CxvPropertyChoice()
            {
                Conditions =
                {
                    new CxvLogicalTest() { PropertyPath = "cboSpecOpt_var1.Value", Value = "Duty" },
                    new CxvLogicalTest() { PropertyPath = "cboSpecOpt_var1.Value", Value = "Vapor Fraction" }
                },
                Operator = CxvLogicalOperator.Or,
                Property = new CxvAdvCollectionProperty()
                {
                    UseItemsCollection = true,
                    Items =
                    {
                        new CxvAdvCollectionItem() { Display = "Pressure", DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Pressure" },
                        new CxvAdvCollectionItem() { Display = "Temperature", DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature" }
                    },
                    SelectedItemBinding = "cboSpecOpt_var2.Value"
                }
            });
            cboSpecOpt_AdvCollection2_Property = CxvPropertyDeclaration.Register("cboSpecOpt_AdvCollection2", typeof(MMRStoic_Setup_Specif_ViewModel), selector2);

            // One-variable multi-map over SPEC_OPT. Each option's Value names the option, and its
            // single CxvMultiMapValue holds the code stored in SPEC_OPT. The codes are the same
            // seven strings that UpdateComboboxes switches on and that OnSubPropertyDataChanged
            // produces.
            CxvMultiMapProperty specOptMap = new CxvMultiMapProperty();
            specOptMap.Variables.Add(new CxvMultiMapVariable() { Name = "cboSpecOpt_SPEC_OPT", DataPath = "@main.Input.SPEC_OPT" });
            specOptMap.Options.Add(new CxvMultiMapOption()
            {
                Display = "Temperature & pressure",
                DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_Pressure",
                Value = "cboSpecOpt_MultiMapOption_1",
                Values = { new CxvMultiMapValue() { Variable = "cboSpecOpt_SPEC_OPT", Value = "TP" } }
            });
            specOptMap.Options.Add(new CxvMultiMapOption()
            {
                Display = "Temperature & vapor fraction",
                DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_VaporFraction",
                Value = "cboSpecOpt_MultiMapOption_2",
                Values = { new CxvMultiMapValue() { Variable = "cboSpecOpt_SPEC_OPT", Value = "TV" } }
            });
            specOptMap.Options.Add(new CxvMultiMapOption()
            {
                Display = "Pressure & vapor fraction",
                DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_VaporFraction",
                Value = "cboSpecOpt_MultiMapOption_3",
                Values = { new CxvMultiMapValue() { Variable = "cboSpecOpt_SPEC_OPT", Value = "PV" } }
            });
            specOptMap.Options.Add(new CxvMultiMapOption()
            {
                Display = "Temperature & duty",
                DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_Duty",
                Value = "cboSpecOpt_MultiMapOption_4",
                Values = { new CxvMultiMapValue() { Variable = "cboSpecOpt_SPEC_OPT", Value = "TD" } }
            });
            specOptMap.Options.Add(new CxvMultiMapOption()
            {
                Display = "Pressure & duty",
                DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_Duty",
                Value = "cboSpecOpt_MultiMapOption_5",
                Values = { new CxvMultiMapValue() { Variable = "cboSpecOpt_SPEC_OPT", Value = "PD" } }
            });
            // The two options ending in Q pair a variable with the inlet heat stream. They
            // correspond to the "Inlet heat stream" item that the second combo offers when
            // IsOpt2Enabled.Value is false.
            specOptMap.Options.Add(new CxvMultiMapOption()
            {
                Display = "Pressure & Inlet heat stream",
                DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_InletHeatStream",
                Value = "cboSpecOpt_MultiMapOption_6",
                Values = { new CxvMultiMapValue() { Variable = "cboSpecOpt_SPEC_OPT", Value = "PQ" } }
            });
            specOptMap.Options.Add(new CxvMultiMapOption()
            {
                Display = "Temperature & Inlet heat stream",
                DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_InletHeatStream",
                Value = "cboSpecOpt_MultiMapOption_7",
                Values = { new CxvMultiMapValue() { Variable = "cboSpecOpt_SPEC_OPT", Value = "TQ" } }
            });
            cboSpecOpt_MultiMap_Property = CxvPropertyDeclaration.Register("cboSpecOpt_MultiMap", typeof(MMRStoic_Setup_Specif_ViewModel), specOptMap);

            // Bindings to the same four input paths as the spec property, each with an enabled
            // condition. The condition is a logical test that reads a separate "@main.CC Nodes"
            // path, so the enabled state of the display follows that value rather than the input
            // itself.
            lbtu_Temp_Display_Property = CxvPropertyDeclaration.Register("lbtu_Temp_Display", typeof(MMRStoic_Setup_Specif_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Input.TEMP", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.EXISTT" } });
            lbtu_Pres_Display_Property = CxvPropertyDeclaration.Register("lbtu_Pres_Display", typeof(MMRStoic_Setup_Specif_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Input.PRES", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.EXISTP" } });
            lbtu_Duty_Display_Property = CxvPropertyDeclaration.Register("lbtu_Duty_Display", typeof(MMRStoic_Setup_Specif_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Input.DUTY", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.EXISTD" } });
            lbtu_VFrac_Display_Property = CxvPropertyDeclaration.Register("lbtu_VFrac_Display", typeof(MMRStoic_Setup_Specif_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Input.VFRAC", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.EXISTVF" } });

            // Three-variable multi-map: choosing one option writes all three values (phase count,
            // phase and free-water option) together, so the three input paths change as a set.
            CxvMultiMapProperty phaseMap = new CxvMultiMapProperty();
            phaseMap.Variables.Add(new CxvMultiMapVariable() { Name = "cboValPhase_nphase", DataPath = "@main.Input.NPHASE" });
            phaseMap.Variables.Add(new CxvMultiMapVariable() { Name = "cboValPhase_phase", DataPath = "@main.Input.PHASE" });
            phaseMap.Variables.Add(new CxvMultiMapVariable() { Name = "cboValPhase_freewater", DataPath = "@main.Input.BLKOPFREWAT" });
            // Single-phase options set the phase count to "1" and name the phase in PHASE. The
            // free-water options further down use the same count with "L".
            phaseMap.Options.Add(new CxvMultiMapOption()
            {
                Display = "Vapor-Only ",
                DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only",
                Value = "cboValPhase_MultiMapOption_1",
                Prompt = "Only a vapor phase exists.",
                PromptResourceKey = "MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_",
                Values =
                {
                    new CxvMultiMapValue() { Variable = "cboValPhase_nphase", Value = "1" },
                    new CxvMultiMapValue() { Variable = "cboValPhase_phase", Value = "V" },
                    new CxvMultiMapValue() { Variable = "cboValPhase_freewater", Value = "NO" }
                }
            });
            phaseMap.Options.Add(new CxvMultiMapOption()
            {
                Display = "Liquid-Only",
                DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only",
                Value = "cboValPhase_MultiMapOption_2",
                Prompt = "Only a single liquid phase exists.",
                PromptResourceKey = "MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_",
                Values =
                {
                    new CxvMultiMapValue() { Variable = "cboValPhase_nphase", Value = "1" },
                    new CxvMultiMapValue() { Variable = "cboValPhase_phase", Value = "L" },
                    new CxvMultiMapValue() { Variable = "cboValPhase_freewater", Value = "NO" }
                }
            });
            phaseMap.Options.Add(new CxvMultiMapOption()
            {
                Display = "Solid-Only",
                DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Solid_Only",
                Value = "cboValPhase_MultiMapOption_3",
                Prompt = "Only pure salts (electrolytes) or solids exist.",
                PromptResourceKey = "MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_e",
                Values =
                {
                    new CxvMultiMapValue() { Variable = "cboValPhase_nphase", Value = "1" },
                    new CxvMultiMapValue() { Variable = "cboValPhase_phase", Value = "S" },
                    new CxvMultiMapValue() { Variable = "cboValPhase_freewater", Value = "NO" }
                }
            });
            // In this option, and in the other options with a phase count of 2 or 3, no Value is
            // given for the phase variable. Only the count and the free-water setting carry
            // explicit values.
            phaseMap.Options.Add(new CxvMultiMapOption()
            {
                Display = "Vapor-Liquid",
                DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
                Value = "cboValPhase_MultiMapOption_4",
                Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.",
                PromptResourceKey = "MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered",
                Values =
                {
                    new CxvMultiMapValue() { Variable = "cboValPhase_nphase", Value = "2" },
                    new CxvMultiMapValue() { Variable = "cboValPhase_phase" },
                    new CxvMultiMapValue() { Variable = "cboValPhase_freewater", Value = "NO" }
                }
            });
            phaseMap.Options.Add(new CxvMultiMapOption()
            {
                Display = "Vapor-Liquid-Liquid",
                DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
                Value = "cboValPhase_MultiMapOption_5",
                Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculatons.",
                PromptResourceKey = "MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are",
                Values =
                {
                    new CxvMultiMapValue() { Variable = "cboValPhase_nphase", Value = "3" },
                    new CxvMultiMapValue() { Variable = "cboValPhase_phase" },
                    new CxvMultiMapValue() { Variable = "cboValPhase_freewater", Value = "NO" }
                }
            });
            // Free-water variants differ from Liquid-Only only in BLKOPFREWAT: "YES" here and
            // "DIRTY" in the dirty-water options. The phase count and phase stay "1" and "L".
            phaseMap.Options.Add(new CxvMultiMapOption()
            {
                Display = "Liquid-FreeWater",
                DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater",
                Value = "cboValPhase_MultiMapOption_6",
                Prompt = "2 liquid phases (organic and pure water) are considered in phase equilibrium calculations.",
                PromptResourceKey = "MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__a",
                Values =
                {
                    new CxvMultiMapValue() { Variable = "cboValPhase_nphase", Value = "1" },
                    new CxvMultiMapValue() { Variable = "cboValPhase_phase", Value = "L" },
                    new CxvMultiMapValue() { Variable = "cboValPhase_freewater", Value = "YES" }
                }
            });
            phaseMap.Options.Add(new CxvMultiMapOption()
            {
                Display = "Vapor-Liquid-FreeWater",
                DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater",
                Value = "cboValPhase_MultiMapOption_7",
                Prompt = "3 phases (vapor, organic, and pure water) are considered in phase equilibrium calculations.",
                PromptResourceKey = "MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__",
                Values =
                {
                    new CxvMultiMapValue() { Variable = "cboValPhase_nphase", Value = "2" },
                    new CxvMultiMapValue() { Variable = "cboValPhase_phase" },
                    new CxvMultiMapValue() { Variable = "cboValPhase_freewater", Value = "YES" }
                }
            });
            phaseMap.Options.Add(new CxvMultiMapOption()
            {
                Display = "Liquid-DirtyWater",
                DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater",
                Value = "cboValPhase_MultiMapOption_8",
                Prompt = "2 liquid phases (organic and dirty water) are considered in phase equilibrium calculations.",
                PromptResourceKey = "MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__",
                Values =
                {
                    new CxvMultiMapValue() { Variable = "cboValPhase_nphase", Value = "1" },
                    new CxvMultiMapValue() { Variable = "cboValPhase_phase", Value = "L" },
                    new CxvMultiMapValue() { Variable = "cboValPhase_freewater", Value = "DIRTY" }
                }
            });
            phaseMap.Options.Add(new CxvMultiMapOption()
            {
                Display = "Vapor-Liquid-DirtyWater",
                DisplayResourceKey = "MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater",
                Value = "cboValPhase_MultiMapOption_9",
                Prompt = "3 phases (vapor, organic, and dirty water) are considered in phase equilibrium calculations.",
                PromptResourceKey = "MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water_",
                Values =
                {
                    new CxvMultiMapValue() { Variable = "cboValPhase_nphase", Value = "2" },
                    new CxvMultiMapValue() { Variable = "cboValPhase_phase" },
                    new CxvMultiMapValue() { Variable = "cboValPhase_freewater", Value = "DIRTY" }
                }
            });
            // Last registration. All the static declaration fields below are assigned here, so the
            // getters never see an unregistered field.
            cboValPhase_MultiMap_Property = CxvPropertyDeclaration.Register("cboValPhase_MultiMap", typeof(MMRStoic_Setup_Specif_ViewModel), phaseMap);
        }
        #endregion
        #region Public Properties

        #region spcSpec1 Property

        /// <summary>
        /// Each bound property follows this pattern: a static declaration assigned in the static
        /// constructor, plus an instance getter that resolves it through GetValue. The getter
        /// returns whatever runtime data object the declaration produces, such as the
        /// CxvAdvCollectionPropertyData that OnSubPropertyDataChanged casts to.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcSpec1_Property;
        public object spcSpec1
        {
            get
            {
                return this.GetValue(spcSpec1_Property);
            }
        }

        #endregion

        #region spcSpec1_Temp Property

        public static readonly CxvPropertyDeclaration spcSpec1_Temp_Property;
        public object spcSpec1_Temp
        {
            get
            {
                return this.GetValue(spcSpec1_Temp_Property);
            }
        }

        #endregion

        #region spcSpec1_Pres Property

        public static readonly CxvPropertyDeclaration spcSpec1_Pres_Property;
        public object spcSpec1_Pres
        {
            get
            {
                return this.GetValue(spcSpec1_Pres_Property);
            }
        }

        #endregion

        #region spcSpec1_Vfrac Property

        public static readonly CxvPropertyDeclaration spcSpec1_Vfrac_Property;
        public object spcSpec1_Vfrac
        {
            get
            {
                return this.GetValue(spcSpec1_Vfrac_Property);
            }
        }

        #endregion

        #region spcSpec1_Duty Property

        public static readonly CxvPropertyDeclaration spcSpec1_Duty_Property;
        public object spcSpec1_Duty
        {
            get
            {
                return this.GetValue(spcSpec1_Duty_Property);
            }
        }

        #endregion

        #region cboSpecOpt_var1 Property

        public static readonly CxvPropertyDeclaration cboSpecOpt_var1_Property;
        public object cboSpecOpt_var1
        {
            get
            {
                return this.GetValue(cboSpecOpt_var1_Property);
            }
        }

        #endregion

        #region cboSpecOpt_var2 Property

        public static readonly CxvPropertyDeclaration cboSpecOpt_var2_Property;
        public object cboSpecOpt_var2
        {
            get
            {
                return this.GetValue(cboSpecOpt_var2_Property);
            }
        }

        #endregion

        #region cboSpecOpt_AdvCollection1 Property

        /// <summary>
        /// Runtime value of the first selector. OnSubPropertyDataChanged reads its SelectedItem, so
        /// this returns the list chosen for the current conditions, not a fixed one.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecOpt_AdvCollection1_Property;
        public object cboSpecOpt_AdvCollection1
        {
            get
            {
                return this.GetValue(cboSpecOpt_AdvCollection1_Property);
            }
        }

        #endregion

        #region cboSpecOpt_AdvCollection2 Property

        public static readonly CxvPropertyDeclaration cboSpecOpt_AdvCollection2_Property;
        public object cboSpecOpt_AdvCollection2
        {
            get
            {
                return this.GetValue(cboSpecOpt_AdvCollection2_Property);
            }
        }

        #endregion

        #region IsOpt2Enabled Property

        /// <summary>
        /// Computed on every read rather than registered. It wraps the negation of
        /// IsInletStreamConnectedWithoutOutStream in a CxvManualVariableData, so the selectors can
        /// test "IsOpt2Enabled.Value" like any other bound value. Example: one inlet heat stream
        /// and no outlet give Value = false.
        /// </summary>
        public object IsOpt2Enabled
        {
            get
            {
                return new CxvManualVariableData() { Value = !this.IsInletStreamConnectedWithoutOutStream };
            }
        }

        /// <summary>
        /// Holds the dependencies recorded by the last read of
        /// IsInletStreamConnectedWithoutOutStream. It is null when that read recorded none.
        /// </summary>
        CxvPropertyWatch varHSDependencies;

        private EventHandler _varHSDependencies_PropertyDependencyChangedHandler;
        /// <summary>
        /// Created once and cached, so that every -= and += on the watch passes the same delegate
        /// instance.
        /// </summary>
        private EventHandler varHSDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if (_varHSDependencies_PropertyDependencyChangedHandler == null)
                {
                    _varHSDependencies_PropertyDependencyChangedHandler = delegate(object sender, EventArgs e)
                    {
                        // IsOpt2Enabled is computed on each read, so the view must be told it has
                        // changed. Both combos' lists depend on it too.
                        this.OnPropertyChanged("IsOpt2Enabled");
                        this.OnPropertyChanged("cboSpecOpt_AdvCollection1");
                        this.OnPropertyChanged("cboSpecOpt_AdvCollection2");
                    };
                }
                return _varHSDependencies_PropertyDependencyChangedHandler;
            }
        }

        /// <summary>
        /// True only when at least one heat stream is attached at the inlet port and none at the
        /// outlet port. Every read also rebuilds varHSDependencies, so the handler fires when
        /// either port's child count changes.
        /// </summary>
        public bool IsInletStreamConnectedWithoutOutStream
        {
            get
            {
                // Detached before the watch is cleared and re-filled, so the += below cannot leave
                // the handler attached twice.
                if (varHSDependencies != null)
                    varHSDependencies.PropertyDependencyChanged -= varHSDependencies_PropertyDependencyChangedHandler;
                if (varHSDependencies != null)
                    varHSDependencies.Clear();
                else
                    varHSDependencies = new CxvPropertyWatch();

                // Both reads pass the watch, which records what they depend on. ValueToInt32 gives
                // a nullable int: a null inlet count makes the result false, and a null outlet
                // count is treated as no outlet.
                int? inlet = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.Ports.HS(IN)", "child_count", null, varHSDependencies));
                int? outlet = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.Ports.HS(OUT)", "child_count", null, varHSDependencies));

                // Subscribes only when the reads recorded something. Otherwise the watch is
                // dropped and the next read creates a fresh one.
                if (!varHSDependencies.IsEmpty)
                    varHSDependencies.PropertyDependencyChanged += varHSDependencies_PropertyDependencyChangedHandler;
                else
                    varHSDependencies = null;

                // Examples: inlet 1 and outlet null give true; inlet 1 and outlet 1 give false;
                // inlet 0 or null gives false whatever the outlet.
                return inlet.HasValue && inlet.Value > 0 && (!outlet.HasValue || outlet.Value == 0);
            }
        }


        #endregion

        #region cboSpecOpt_MultiMap Property

        public static readonly CxvPropertyDeclaration cboSpecOpt_MultiMap_Property;
        /// <summary>
        /// Exposes the SPEC_OPT multi-map. Selecting an option here writes SPEC_OPT directly, which
        /// the SPEC_OPT watch then reports to UpdateComboboxes.
        /// </summary>
        public object cboSpecOpt_MultiMap
        {
            get
            {
                return this.GetValue(cboSpecOpt_MultiMap_Property);
            }
        }

        #endregion

        #region lbtu_Temp_Display Property

        public static readonly CxvPropertyDeclaration lbtu_Temp_Display_Property;
        /// <summary>
        /// Enabled state comes from the condition registered with the declaration, so the getter
        /// itself holds no enabling logic.
        /// </summary>
        public object lbtu_Temp_Display
        {
            get
            {
                return this.GetValue(lbtu_Temp_Display_Property);
            }
        }

        #endregion

        #region lbtu_Pres_Display Property

        public static readonly CxvPropertyDeclaration lbtu_Pres_Display_Property;
        public object lbtu_Pres_Display
        {
            get
            {
                return this.GetValue(lbtu_Pres_Display_Property);
            }
        }

        #endregion

        #region lbtu_Duty_Display Property

        public static readonly CxvPropertyDeclaration lbtu_Duty_Display_Property;
        public object lbtu_Duty_Display
        {
            get
            {
                return this.GetValue(lbtu_Duty_Display_Property);
            }
        }

        #endregion

        #region lbtu_VFrac_Display Property

        public static readonly CxvPropertyDeclaration lbtu_VFrac_Display_Property;
        public object lbtu_VFrac_Display
        {
            get
            {
                return this.GetValue(lbtu_VFrac_Display_Property);
            }
        }

        #endregion

        #region cboValPhase_MultiMap Property

        public static readonly CxvPropertyDeclaration cboValPhase_MultiMap_Property;
        /// <summary>
        /// Choosing an option writes all three phase inputs at once through the multi-map, with no
        /// code in this class involved.
        /// </summary>
        public object cboValPhase_MultiMap
        {
            get
            {
                return this.GetValue(cboValPhase_MultiMap_Property);
            }
        }

        #endregion
        #endregion
        #region Named subscriptions

        /// <summary>
        /// Holds the dependency recorded when UpdateComboboxes reads SPEC_OPT. It is rebuilt on
        /// every call and set to null when nothing was recorded.
        /// </summary>
        CxvPropertyWatch varOptDependencies;

        #endregion

        #region Event Handlers

        #region PropertyChanged Event Handlers

        private EventHandler _varOptDependencies_PropertyDependencyChangedHandler;
        /// <summary>
        /// Re-syncs the combos whenever SPEC_OPT changes, unless the change comes from this class's
        /// own write in OnSubPropertyDataChanged, which sets _needUpdateCombos to false around that
        /// write.
        /// </summary>
        private EventHandler varOptDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if (_varOptDependencies_PropertyDependencyChangedHandler == null)
                {
                    _varOptDependencies_PropertyDependencyChangedHandler = delegate(object sender, EventArgs e)
                    {
                        if (_needUpdateCombos)
                            UpdateComboboxes();
                    };
                }
                return _varOptDependencies_PropertyDependencyChangedHandler;
            }
        }

        /// <summary>
        /// _needUpdateVar is false only while UpdateComboboxes writes the combos, so those writes
        /// are not turned back into a SPEC_OPT write. _needUpdateCombos is false only while
        /// OnSubPropertyDataChanged writes SPEC_OPT. Both start true.
        /// </summary>
        bool _needUpdateVar = true;
        bool _needUpdateCombos = true;

        /// <summary>
        /// Reads the stored code, sets both combos to the matching pair, signals IsOpt2Enabled,
        /// then re-subscribes to SPEC_OPT changes. It runs on the initial update and from the
        /// SPEC_OPT watch handler.
        /// </summary>
        private void UpdateComboboxes()
        {
            // Same detach, reset and re-attach sequence as IsInletStreamConnectedWithoutOutStream,
            // which keeps at most one subscription on the watch.
            if (varOptDependencies != null)
                varOptDependencies.PropertyDependencyChanged -= varOptDependencies_PropertyDependencyChangedHandler;
            if (varOptDependencies != null)
                varOptDependencies.Clear();
            else
                varOptDependencies = new CxvPropertyWatch();

            // Passing the watch records SPEC_OPT as a dependency, so a later change to it reaches
            // the handler. A value that cannot be converted leaves specOpt null, and then no case
            // matches.
            string specOpt = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SPEC_OPT", "value", null, varOptDependencies));

            // Cleared before any combo write, so the resulting Value changes skip the reverse
            // mapping in OnSubPropertyDataChanged.
            _needUpdateVar = false;
            // The second combo's current value decides which combo is written first.
            string specOpt2 = CxsConverter.ValueToString(this.ResolveParameter("SpecOpt2"));
            switch (specOpt)
            {
                // Order matters because each combo's list depends on the other's value. If the
                // second combo holds Temperature, the first combo's list is Pressure, Duty and
                // Vapor Fraction. So the second combo is moved to Pressure first, which gives the
                // first combo a list containing Temperature, and only then is the first combo set.
                case "TP":
                    if (specOpt2 == "Temperature")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Pressure");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Pressure");
                    }
                    break;
                // Same ordering rule with Vapor Fraction as the partner: the second combo is moved
                // off Temperature before the first combo takes Temperature.
                case "TV":
                    if (specOpt2 == "Temperature")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor Fraction");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor Fraction");
                    }
                    break;
                // Same ordering rule with Duty as the partner.
                case "TD":
                    if (specOpt2 == "Temperature")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Duty");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Duty");
                    }
                    break;
                // Sets the second combo to "Inlet heat stream", the item its selector offers only
                // when IsOpt2Enabled.Value is false.
                case "TQ":
                    if (specOpt2 == "Temperature")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Inlet heat stream");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Inlet heat stream");
                    }
                    break;
                // Pressure paired with Vapor Fraction. Which combo is written first depends on
                // whether the second combo currently holds Pressure.
                case "PV":
                    if (specOpt2 == "Pressure")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor Fraction");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor Fraction");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
                    }
                    break;
                // When the second combo holds Pressure, it is moved to Duty before the first combo
                // takes Pressure. Otherwise the first combo is set first.
                case "PD":
                    if (specOpt2 == "Pressure")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Duty");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Duty");
                    }
                    break;
                // Same ordering rule as the Temperature cases, with Pressure in the first combo
                // and "Inlet heat stream" in the second.
                case "PQ":
                    if (specOpt2 == "Pressure")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Inlet heat stream");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Inlet heat stream");
                    }
                    break;
            }
            // Reached for every code, including an unknown or null one that wrote nothing, so the
            // view always re-reads IsOpt2Enabled after a sync.
            OnPropertyChanged("IsOpt2Enabled");
            _needUpdateVar = true;

            // Subscribes only if the SPEC_OPT read recorded a dependency. Otherwise the watch is
            // discarded and later SPEC_OPT changes do not re-run this method.
            if (!varOptDependencies.IsEmpty)
                varOptDependencies.PropertyDependencyChanged += varOptDependencies_PropertyDependencyChangedHandler;
            else
                varOptDependencies = null;
        }

        #endregion
        #endregion

        #region Event Raisers

        #endregion
        #region Provided View Lifecycle Events
        /// <summary>
        /// On the first update only, the combos are filled from the stored code and the SPEC_OPT
        /// watch is set up. Later updates rely on the watch handler. The base update runs in both
        /// cases.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (this.IsInitialUpdate)
            {
                UpdateComboboxes();
            }
            base.OnUpdateData();
        }

        /// <summary>
        /// Reverse path: when either combo's Value changes, the selected pair is translated into a
        /// code and written to SPEC_OPT. The base handler is called afterwards in every case.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if (pd.Name == "cboSpecOpt_var1" || pd.Name == "cboSpecOpt_var2")
            {
                // Skipped while UpdateComboboxes is writing the combos, and for sub-properties
                // other than Value.
                if (subPropertyName == "Value" && _needUpdateVar)
                {
                    // Reads both selections from the selector data rather than from the
                    // parameters, so each combo's current pair is compared as it appears in its
                    // list.
                    CxvAdvCollectionPropertyData opt1 = this.cboSpecOpt_AdvCollection1 as CxvAdvCollectionPropertyData;
                    CxvAdvCollectionPropertyData opt2 = this.cboSpecOpt_AdvCollection2 as CxvAdvCollectionPropertyData;

                    string newSpec = null;
                    // Each selection is matched against the English item text and against the
                    // localized resource string, so the mapping works whether SelectedItem holds
                    // the display text or its translation. Example: first combo Pressure and
                    // second combo Temperature give "TP", the same code as Temperature with
                    // Pressure.
                    if (opt1.SelectedItem == "Temperature" || opt1.SelectedItem == Resources.MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Temperature)
                    {
                        if (opt2.SelectedItem == "Pressure" || opt2.SelectedItem == Resources.MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Pressure)
                            newSpec = "TP";
                        else if (opt2.SelectedItem == "Inlet heat stream" || opt2.SelectedItem == Resources.MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Inlet_heat_stream)
                            newSpec = "TQ";
                        else if (opt2.SelectedItem == "Vapor Fraction" || opt2.SelectedItem == Resources.MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Vapor_Fraction)
                            newSpec = "TV";
                        else if (opt2.SelectedItem == "Duty" || opt2.SelectedItem == Resources.MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Duty)
                            newSpec = "TD";
                    }
                    else if (opt1.SelectedItem == "Pressure" || opt1.SelectedItem == Resources.MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Pressure)
                    {
                        if (opt2.SelectedItem == "Temperature" || opt2.SelectedItem == Resources.MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature)
                            newSpec = "TP";
                        else if (opt2.SelectedItem == "Inlet heat stream" || opt2.SelectedItem == Resources.MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Inlet_heat_stream)
                            newSpec = "PQ";
                        else if (opt2.SelectedItem == "Vapor Fraction" || opt2.SelectedItem == Resources.MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Vapor_Fraction)
                            newSpec = "PV";
                        else if (opt2.SelectedItem == "Duty" || opt2.SelectedItem == Resources.MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Duty)
                            newSpec = "PD";
                    }
                    else if (opt1.SelectedItem == "Duty" || opt1.SelectedItem == Resources.MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Duty)
                    {
                        if (opt2.SelectedItem == "Temperature" || opt2.SelectedItem == Resources.MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature)
                            newSpec = "TD";
                        else if (opt2.SelectedItem == "Pressure" || opt2.SelectedItem == Resources.MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Pressure)
                            newSpec = "PD";
                    }
                    else if (opt1.SelectedItem == "Vapor Fraction" || opt1.SelectedItem == Resources.MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Vapor_Fraction)
                    {
                        if (opt2.SelectedItem == "Temperature" || opt2.SelectedItem == Resources.MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature)
                            newSpec = "TV";
                        else if (opt2.SelectedItem == "Pressure" || opt2.SelectedItem == Resources.MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Pressure)
                            newSpec = "PV";
                    }

                    // Read without a watch, because only the current value is needed for the
                    // comparison.
                    string curSpec = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SPEC_OPT", "value"));
                    // Nothing is written for an unmapped pair or when the code is already stored,
                    // which avoids a redundant write and notification.
                    if (!string.IsNullOrEmpty(newSpec) && curSpec != newSpec)
                    {
                        // Cleared around the write so that the SPEC_OPT watch handler does not
                        // call UpdateComboboxes and rewrite the combos the user has just set. The
                        // flag is restored immediately after the write.
                        _needUpdateCombos = false;
                        this.ExpandDataPathAndSet("@main.Input.SPEC_OPT", "value", newSpec);
                        _needUpdateCombos = true;
                    }
                }
            }
            // Called for every property and sub-property, whether or not a new code was written.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
        #endregion
    }
}
