/*
 * Keeps two combo boxes and the stored two-variable specification code at @main.Input.SPEC_OPT in
 * step, in both directions. Static declarations register the bound properties, and their getters
 * forward to GetValue. Two selector declarations choose each combo's item list from the other
 * combo's value and from IsOpt2Enabled. UpdateComboboxes turns the stored code into combo values,
 * and OnSubPropertyDataChanged turns combo values back into a code. Two flags stop either
 * direction from re-triggering the other, and two property watches re-raise notifications when the
 * data they recorded changes.
 */
using System;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Requil
{
    /// <summary>
    /// The data reads and writes here go through the MMTabPageViewModel members GetValue,
    /// ExpandDataPathAndGet/Set, ResolveParameter and ResolveUpdateViewPropertyPath. The selector
    /// conditions refer to the public object properties by name, as in cboSpecOpt_var2.Value and
    /// IsOpt2Enabled.Value.
    /// </summary>
    public class MMREquil_Input_Specif_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Lists the four input variables TEMP, PRES, VFRAC and DUTY as spec options with Count set
        /// to 2, which matches the two-variable codes the rest of the class keeps in SPEC_OPT.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcSpec1_Property = CxvPropertyDeclaration.Register("spcSpec1", typeof(MMREquil_Input_Specif_ViewModel), new CxvSpecProperty() { Options = { new CxvSpecOption() { Display = "Temperature", DisplayResourceKey = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature", DataPath = "@main.Input.TEMP" }, new CxvSpecOption() { Display = "Pressure", DisplayResourceKey = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure", DataPath = "@main.Input.PRES" }, new CxvSpecOption() { Display = "Vapor fraction", DisplayResourceKey = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction", DataPath = "@main.Input.VFRAC" }, new CxvSpecOption() { Display = "Heat duty", DisplayResourceKey = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Heat_duty", DataPath = "@main.Input.DUTY" } }, Count = 2 });
        /// <summary>
        /// These four bind directly to one input variable each, using the same data paths as the
        /// spec options above.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcSpec1_Temp_Property = CxvPropertyDeclaration.Register("spcSpec1_Temp", typeof(MMREquil_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TEMP" });
        public static readonly CxvPropertyDeclaration spcSpec1_Pres_Property = CxvPropertyDeclaration.Register("spcSpec1_Pres", typeof(MMREquil_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PRES" });
        public static readonly CxvPropertyDeclaration spcSpec1_Vfrac_Property = CxvPropertyDeclaration.Register("spcSpec1_Vfrac", typeof(MMREquil_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.VFRAC" });
        public static readonly CxvPropertyDeclaration spcSpec1_Duty_Property = CxvPropertyDeclaration.Register("spcSpec1_Duty", typeof(MMREquil_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.DUTY" });
        /// <summary>
        /// Parameter-backed values that hold the current text of each combo. Both selectors bind
        /// SelectedItemBinding to these, and UpdateComboboxes writes them through their .Value
        /// path.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecOpt_var1_Property = CxvPropertyDeclaration.Register("cboSpecOpt_var1", typeof(MMREquil_Input_Specif_ViewModel), new CxvParameterProperty() { Parameter = "SpecOpt1" });
        public static readonly CxvPropertyDeclaration cboSpecOpt_var2_Property = CxvPropertyDeclaration.Register("cboSpecOpt_var2", typeof(MMREquil_Input_Specif_ViewModel), new CxvParameterProperty() { Parameter = "SpecOpt2" });
        /// <summary>
        /// Combo 1's item list is picked by condition. With IsOpt2Enabled false it offers only
        /// Temperature and Pressure. Otherwise it leaves out what combo 2 holds: combo 2 = Pressure
        /// gives Temperature, Duty and Vapor fraction. Combo 2 = Duty or Vapor fraction leaves only
        /// Pressure and Temperature, because no code pairs Duty with Vapor fraction.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecOpt_AdvCollection1_Property = CxvPropertyDeclaration.Register("cboSpecOpt_AdvCollection1", typeof(MMREquil_Input_Specif_ViewModel), new CxvPropertySelector() { Choices = { new CxvPropertyChoice() { Conditions = { new CxvLogicalTest() { PropertyPath = "IsOpt2Enabled.Value", Value = false } }, Operator = CxvLogicalOperator.AND, Property = new CxvAdvCollectionProperty() { UseItemsCollection = true, Items = { new CxvAdvCollectionItem() { Display = "Temperature", DisplayResourceKey = "MMREquil_Input_Specif_ViewModel__cboSpecOpt_var1_Temperature" }, new CxvAdvCollectionItem() { Display = "Pressure", DisplayResourceKey = "MMREquil_Input_Specif_ViewModel__cboSpecOpt_var1_Pressure" } }, SelectedItemBinding = "cboSpecOpt_var1.Value" } }, new CxvPropertyChoice() { Conditions = { new CxvLogicalTest() { PropertyPath = "cboSpecOpt_var2.Value", Value = "Temperature" } }, Operator = CxvLogicalOperator.AND, Property = new CxvAdvCollectionProperty() { UseItemsCollection = true, Items = { new CxvAdvCollectionItem() { Display = "Pressure", DisplayResourceKey = "MMREquil_Input_Specif_ViewModel__cboSpecOpt_var1_Pressure" }, new CxvAdvCollectionItem() { Display = "Duty", DisplayResourceKey = "MMREquil_Input_Specif_ViewModel__cboSpecOpt_var1_Duty" }, new CxvAdvCollectionItem() { Display = "Vapor fraction", DisplayResourceKey = "MMREquil_Input_Specif_ViewModel__cboSpecOpt_var1_Vapor_Fraction" } }, SelectedItemBinding = "cboSpecOpt_var1.Value" } }, new CxvPropertyChoice() { Conditions = { new CxvLogicalTest() { PropertyPath = "cboSpecOpt_var2.Value", Value = "Pressure" } }, Operator = CxvLogicalOperator.AND, Property = new CxvAdvCollectionProperty() { UseItemsCollection = true, Items = { new CxvAdvCollectionItem() { Display = "Temperature", DisplayResourceKey = "MMREquil_Input_Specif_ViewModel__cboSpecOpt_var1_Temperature" }, new CxvAdvCollectionItem() { Display = "Duty", DisplayResourceKey = "MMREquil_Input_Specif_ViewModel__cboSpecOpt_var1_Duty" }, new CxvAdvCollectionItem() { Display = "Vapor fraction", DisplayResourceKey = "MMREquil_Input_Specif_ViewModel__cboSpecOpt_var1_Vapor_Fraction" } }, SelectedItemBinding = "cboSpecOpt_var1.Value" } }, new CxvPropertyChoice() { Conditions = { new CxvLogicalTest() { PropertyPath = "cboSpecOpt_var2.Value", Value = "Duty" }, new CxvLogicalTest() { PropertyPath = "cboSpecOpt_var2.Value", Value = "Vapor fraction" } }, Operator = CxvLogicalOperator.OR, Property = new CxvAdvCollectionProperty() { UseItemsCollection = true, Items = { new CxvAdvCollectionItem() { Display = "Pressure", DisplayResourceKey = "MMREquil_Input_Specif_ViewModel__cboSpecOpt_var1_Pressure" }, new CxvAdvCollectionItem() { Display = "Temperature", DisplayResourceKey = "MMREquil_Input_Specif_ViewModel__cboSpecOpt_var1_Temperature" } }, SelectedItemBinding = "cboSpecOpt_var1.Value" } } } });
        /// <summary>
        /// This mirrors combo 1's selector with the roles swapped. With IsOpt2Enabled false, combo
        /// 2's only item is Inlet heat stream, which pairs with Temperature or Pressure as the TQ
        /// and PQ codes.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecOpt_AdvCollection2_Property = CxvPropertyDeclaration.Register("cboSpecOpt_AdvCollection2", typeof(MMREquil_Input_Specif_ViewModel), new CxvPropertySelector() { Choices = { new CxvPropertyChoice() { Conditions = { new CxvLogicalTest() { PropertyPath = "IsOpt2Enabled.Value", Value = false } }, Operator = CxvLogicalOperator.AND, Property = new CxvAdvCollectionProperty() { UseItemsCollection = true, Items = { new CxvAdvCollectionItem() { Display = "Inlet heat stream", DisplayResourceKey = "MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Inlet_Heat_Stream" } }, SelectedItemBinding = "cboSpecOpt_var2.Value" } }, new CxvPropertyChoice() { Conditions = { new CxvLogicalTest() { PropertyPath = "cboSpecOpt_var1.Value", Value = "Temperature" } }, Operator = CxvLogicalOperator.AND, Property = new CxvAdvCollectionProperty() { UseItemsCollection = true, Items = { new CxvAdvCollectionItem() { Display = "Pressure", DisplayResourceKey = "MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Pressure" }, new CxvAdvCollectionItem() { Display = "Duty", DisplayResourceKey = "MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Duty" }, new CxvAdvCollectionItem() { Display = "Vapor fraction", DisplayResourceKey = "MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Vapor_Fraction" } }, SelectedItemBinding = "cboSpecOpt_var2.Value" } }, new CxvPropertyChoice() { Conditions = { new CxvLogicalTest() { PropertyPath = "cboSpecOpt_var1.Value", Value = "Pressure" } }, Operator = CxvLogicalOperator.AND, Property = new CxvAdvCollectionProperty() { UseItemsCollection = true, Items = { new CxvAdvCollectionItem() { Display = "Temperature", DisplayResourceKey = "MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Temperature" }, new CxvAdvCollectionItem() { Display = "Duty", DisplayResourceKey = "MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Duty" }, new CxvAdvCollectionItem() { Display = "Vapor fraction", DisplayResourceKey = "MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Vapor_Fraction" } }, SelectedItemBinding = "cboSpecOpt_var2.Value" } }, new CxvPropertyChoice() { Conditions = { new CxvLogicalTest() { PropertyPath = "cboSpecOpt_var1.Value", Value = "Duty" }, new CxvLogicalTest() { PropertyPath = "cboSpecOpt_var1.Value", Value = "Vapor fraction" } }, Operator = CxvLogicalOperator.OR, Property = new CxvAdvCollectionProperty() { UseItemsCollection = true, Items = { new CxvAdvCollectionItem() { Display = "Pressure", DisplayResourceKey = "MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Pressure" }, new CxvAdvCollectionItem() { Display = "Temperature", DisplayResourceKey = "MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Temperature" } }, SelectedItemBinding = "cboSpecOpt_var2.Value" } } } });
        /// <summary>
        /// Records the heat-stream port counts read by IsInletStreamConnectedWithoutOutStream. It
        /// is cleared and refilled on every read of that property.
        /// </summary>
        private CxvPropertyWatch varHSDependencies = null;
        /// <summary>
        /// Caches the delegate so that the same instance can be detached with -= on the next read.
        /// A fresh lambda each time would never be removed.
        /// </summary>
        private EventHandler _varHSDependencies_PropertyDependencyChangedHandler = null;
        /// <summary>
        /// Maps seven display choices to the SPEC_OPT codes TP, TV, PV, TD, PD, PQ and TQ.
        /// UpdateComboboxes switches on these same strings, and OnSubPropertyDataChanged writes
        /// them, so adding a pair means changing all three places.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecOpt_MultiMap_Property = CxvPropertyDeclaration.Register("cboSpecOpt_MultiMap", typeof(MMREquil_Input_Specif_ViewModel), new CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable() { Name = "cboSpecOpt_SPEC_OPT", DataPath = "@main.Input.SPEC_OPT" } }, Options = { new CxvMultiMapOption() { Display = "Temperature & Pressure", DisplayResourceKey = "MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_Pressure", Value = "cboSpecOpt_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable = "cboSpecOpt_SPEC_OPT", Value = "TP" } } }, new CxvMultiMapOption() { Display = "Temperature & Vapor fraction", DisplayResourceKey = "MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_VaporFraction", Value = "cboSpecOpt_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable = "cboSpecOpt_SPEC_OPT", Value = "TV" } } }, new CxvMultiMapOption() { Display = "Pressure & Vapor fraction", DisplayResourceKey = "MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_VaporFraction", Value = "cboSpecOpt_MultiMapOption_3", Values = { new CxvMultiMapValue() { Variable = "cboSpecOpt_SPEC_OPT", Value = "PV" } } }, new CxvMultiMapOption() { Display = "Temperature & Duty", DisplayResourceKey = "MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_Duty", Value = "cboSpecOpt_MultiMapOption_4", Values = { new CxvMultiMapValue() { Variable = "cboSpecOpt_SPEC_OPT", Value = "TD" } } }, new CxvMultiMapOption() { Display = "Pressure & Duty", DisplayResourceKey = "MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_Duty", Value = "cboSpecOpt_MultiMapOption_5", Values = { new CxvMultiMapValue() { Variable = "cboSpecOpt_SPEC_OPT", Value = "PD" } } }, new CxvMultiMapOption() { Display = "Pressure & Inlet heat stream", DisplayResourceKey = "MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_InletHeatStream", Value = "cboSpecOpt_MultiMapOption_6", Values = { new CxvMultiMapValue() { Variable = "cboSpecOpt_SPEC_OPT", Value = "PQ" } } }, new CxvMultiMapOption() { Display = "Temperature & Inlet heat stream", DisplayResourceKey = "MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_InletHeatStream", Value = "cboSpecOpt_MultiMapOption_7", Values = { new CxvMultiMapValue() { Variable = "cboSpecOpt_SPEC_OPT", Value = "TQ" } } } } });
        public static readonly CxvPropertyDeclaration lbtu_Temp_Display_Property = CxvPropertyDeclaration.Register("lbtu_Temp_Display", typeof(MMREquil_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TEMP", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.EXISTT" } });
        public static readonly CxvPropertyDeclaration lbtu_Pres_Display_Property = CxvPropertyDeclaration.Register("lbtu_Pres_Display", typeof(MMREquil_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PRES", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.EXISTP" } });
        public static readonly CxvPropertyDeclaration lbtu_Duty_Display_Property = CxvPropertyDeclaration.Register("lbtu_Duty_Display", typeof(MMREquil_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.DUTY", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.EXISTD" } });
        public static readonly CxvPropertyDeclaration lbtu_VFrac_Display_Property = CxvPropertyDeclaration.Register("lbtu_VFrac_Display", typeof(MMREquil_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.VFRAC", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.EXISTVF" } });
        /// <summary>
        /// Each choice writes two variables. Liquid-Only sets NPHASE to 1 and PHASE to L.
        /// Vapor-Liquid sets NPHASE to 2 and gives PHASE no value.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboValPhase_MultiMap_Property = CxvPropertyDeclaration.Register("cboValPhase_MultiMap", typeof(MMREquil_Input_Specif_ViewModel), new CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable() { Name = "cboValPhase_nphase", DataPath = "@main.Input.NPHASE" }, new CxvMultiMapVariable() { Name = "cboValPhase_phase", DataPath = "@main.Input.PHASE" } }, Options = { new CxvMultiMapOption() { Display = "Vapor-Only ", DisplayResourceKey = "MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only", Value = "cboValPhase_MultiMapOption_1", Prompt = "Only a vapor phase exists.", PromptResourceKey = "MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_", Values = { new CxvMultiMapValue() { Variable = "cboValPhase_nphase", Value = "1" }, new CxvMultiMapValue() { Variable = "cboValPhase_phase", Value = "V" } } }, new CxvMultiMapOption() { Display = "Liquid-Only", DisplayResourceKey = "MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only", Value = "cboValPhase_MultiMapOption_2", Prompt = "Only a single liquid phase exists.", PromptResourceKey = "MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", Values = { new CxvMultiMapValue() { Variable = "cboValPhase_nphase", Value = "1" }, new CxvMultiMapValue() { Variable = "cboValPhase_phase", Value = "L" } } }, new CxvMultiMapOption() { Display = "Solid-Only", DisplayResourceKey = "MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Solid_Only", Value = "cboValPhase_MultiMapOption_3", Prompt = "Only pure salts (electrolytes) exist.", PromptResourceKey = "MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__exist_", Values = { new CxvMultiMapValue() { Variable = "cboValPhase_nphase", Value = "1" }, new CxvMultiMapValue() { Variable = "cboValPhase_phase", Value = "S" } } }, new CxvMultiMapOption() { Display = "Vapor-Liquid", DisplayResourceKey = "MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", Value = "cboValPhase_MultiMapOption_4", Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.", PromptResourceKey = "MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered", Values = { new CxvMultiMapValue() { Variable = "cboValPhase_nphase", Value = "2" }, new CxvMultiMapValue() { Variable = "cboValPhase_phase" } } } } });
        /// <summary>
        /// Records SPEC_OPT as a dependency. It is rebuilt on every UpdateComboboxes call, so a
        /// later change to the stored code syncs the combos again through
        /// varOptDependencies_PropertyDependencyChangedHandler.
        /// </summary>
        private CxvPropertyWatch varOptDependencies = null;
        private EventHandler _varOptDependencies_PropertyDependencyChangedHandler = null;
        /// <summary>
        /// Like the other object properties below, this returns the framework value for its
        /// registered declaration.
        /// </summary>
        public object spcSpec1
        {
            get
            {
                return this.GetValue(spcSpec1_Property);
            }
        }

        public object spcSpec1_Temp
        {
            get
            {
                return this.GetValue(spcSpec1_Temp_Property);
            }
        }

        public object spcSpec1_Pres
        {
            get
            {
                return this.GetValue(spcSpec1_Pres_Property);
            }
        }

        public object spcSpec1_Vfrac
        {
            get
            {
                return this.GetValue(spcSpec1_Vfrac_Property);
            }
        }

        public object spcSpec1_Duty
        {
            get
            {
                return this.GetValue(spcSpec1_Duty_Property);
            }
        }

        public object cboSpecOpt_var1
        {
            get
            {
                return this.GetValue(cboSpecOpt_var1_Property);
            }
        }

        public object cboSpecOpt_var2
        {
            get
            {
                return this.GetValue(cboSpecOpt_var2_Property);
            }
        }

        public object cboSpecOpt_AdvCollection1
        {
            get
            {
                return this.GetValue(cboSpecOpt_AdvCollection1_Property);
            }
        }

        public object cboSpecOpt_AdvCollection2
        {
            get
            {
                return this.GetValue(cboSpecOpt_AdvCollection2_Property);
            }
        }

        /// <summary>
        /// Not backed by a declaration. It wraps the negated connection test in
        /// CxvManualVariableData so that the selectors' IsOpt2Enabled.Value tests can read it. It
        /// is false only when an inlet heat stream is connected and no outlet is.
        /// </summary>
        public object IsOpt2Enabled
        {
            get
            {
                return new CxvManualVariableData() { Value = !IsInletStreamConnectedWithoutOutStream };
            }
        }

        /// <summary>
        /// Every read clears and refills varHSDependencies with the two child_count reads, so the
        /// watch holds the dependencies of the latest evaluation.
        /// </summary>
        public bool IsInletStreamConnectedWithoutOutStream
        {
            get
            {
                if (varHSDependencies != null)
                {
                    // The handler is detached before clearing so it is not attached twice across
                    // repeated reads.
                    varHSDependencies.PropertyDependencyChanged -= varHSDependencies_PropertyDependencyChangedHandler;
                }

                if (varHSDependencies != null)
                {
                    varHSDependencies.Clear();
                }
                else
                {
                    varHSDependencies = new CxvPropertyWatch();
                }

                // Passing the watch records each port's child_count path as a dependency.
                int? inletCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Ports.HS(IN)", "child_count", null, varHSDependencies));
                int? outletCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Ports.HS(OUT)", "child_count", null, varHSDependencies));
                // An empty watch means nothing was recorded. Setting it to null lets the next read
                // create a fresh one.
                if (!varHSDependencies.IsEmpty)
                {
                    varHSDependencies.PropertyDependencyChanged += varHSDependencies_PropertyDependencyChangedHandler;
                }
                else
                {
                    varHSDependencies = null;
                }

                // With an inlet count of 1 and an outlet count that is null or 0, the result is
                // true. With 1 inlet and 1 outlet it is false. A null or 0 inlet count gives false
                // whatever the outlet count is.
                return (inletCount != null && inletCount > 0 && (outletCount == null || outletCount == 0));
            }
        }

        /// <summary>
        /// When a heat-stream port count changes, this re-announces IsOpt2Enabled and both
        /// selectors, so that each combo's item list is chosen again from the new state.
        /// </summary>
        private EventHandler varHSDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if (_varHSDependencies_PropertyDependencyChangedHandler == null)
                {
                    _varHSDependencies_PropertyDependencyChangedHandler = (e, f) =>
                    {
                        OnPropertyChanged("IsOpt2Enabled");
                        OnPropertyChanged("cboSpecOpt_AdvCollection1");
                        OnPropertyChanged("cboSpecOpt_AdvCollection2");
                    };
                }

                return _varHSDependencies_PropertyDependencyChangedHandler;
            }
        }

        public object cboSpecOpt_MultiMap
        {
            get
            {
                return this.GetValue(cboSpecOpt_MultiMap_Property);
            }
        }

        public object lbtu_Temp_Display
        {
            get
            {
                return this.GetValue(lbtu_Temp_Display_Property);
            }
        }

        public object lbtu_Pres_Display
        {
            get
            {
                return this.GetValue(lbtu_Pres_Display_Property);
            }
        }

        public object lbtu_Duty_Display
        {
            get
            {
                return this.GetValue(lbtu_Duty_Display_Property);
            }
        }

        public object lbtu_VFrac_Display
        {
            get
            {
                return this.GetValue(lbtu_VFrac_Display_Property);
            }
        }

        public object cboValPhase_MultiMap
        {
            get
            {
                return this.GetValue(cboValPhase_MultiMap_Property);
            }
        }

        /// <summary>
        /// Syncs the combos from the stored code only on the first update. Later SPEC_OPT changes
        /// arrive through the varOptDependencies watch instead. The base update runs afterwards in
        /// both cases.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (IsInitialUpdate)
            {
                UpdateComboboxes();
            }

            base.OnUpdateData();
        }

        /// <summary>
        /// Fires when SPEC_OPT changes. It is skipped while _needUpdateCombos is false, which is
        /// the span in which OnSubPropertyDataChanged writes SPEC_OPT itself, so a combo edit is
        /// not echoed back into the combos.
        /// </summary>
        private EventHandler varOptDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if (_varOptDependencies_PropertyDependencyChangedHandler == null)
                {
                    _varOptDependencies_PropertyDependencyChangedHandler = (e, f) =>
                    {
                        if (_needUpdateCombos)
                        {
                            UpdateComboboxes();
                        }
                    };
                }

                return _varOptDependencies_PropertyDependencyChangedHandler;
            }
        }

        /// <summary>
        /// False while UpdateComboboxes writes combo values, so that OnSubPropertyDataChanged does
        /// not turn those writes back into a SPEC_OPT write.
        /// </summary>
        private bool _needUpdateVar = true;
        /// <summary>
        /// False only around the SPEC_OPT write in OnSubPropertyDataChanged.
        /// </summary>
        private bool _needUpdateCombos = true;

        /// <summary>
        /// Reads the stored code and writes the matching pair into the combos, then re-arms the
        /// SPEC_OPT watch. For each code listed, combo 1 gets Temperature or Pressure and combo 2
        /// gets the other variable.
        /// </summary>
        private void UpdateComboboxes()
        {
            // Detached first so that re-attaching at the end leaves exactly one subscription.
            if (varOptDependencies != null)
            {
                varOptDependencies.PropertyDependencyChanged -= varOptDependencies_PropertyDependencyChangedHandler;
            }

            if (varOptDependencies != null)
            {
                varOptDependencies.Clear();
            }
            else
            {
                varOptDependencies = new CxvPropertyWatch();
            }

            // Reading through the watch records SPEC_OPT as the dependency that the handler
            // re-attached at the end listens to.
            string option = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SPEC_OPT", "value", null, varOptDependencies));
            // Suppresses OnSubPropertyDataChanged while the combo values below are written.
            _needUpdateVar = false;

            // SpecOpt2 is the parameter behind cboSpecOpt_var2, so this is combo 2's value before
            // these writes.
            string opt2 = CxsConverter.ValueToString(ResolveParameter("SpecOpt2"));
            // Codes that are not listed, including null, match no case and leave the combos as
            // they were.
            switch (option)
            {
                case "TP":
                    // Combo 1's items exclude whatever combo 2 holds, so when combo 2 shows
                    // Temperature it is moved first. That puts Temperature back in combo 1's list
                    // before combo 1 is set to it. For example, stored TP with combo 2 at
                    // Temperature writes combo 2 = Pressure, then combo 1 = Temperature.
                    if (opt2 == "Temperature")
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
                // Same ordering rule, with Vapor fraction as combo 2's target.
                case "TV":
                    if (opt2 == "Temperature")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor fraction");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor fraction");
                    }

                    break;
                // Same ordering rule, with Duty as combo 2's target.
                case "TD":
                    if (opt2 == "Temperature")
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
                // TQ puts Inlet heat stream in combo 2, the only combo 2 item that IsOpt2Enabled
                // false allows.
                case "TQ":
                    if (opt2 == "Temperature")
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
                // Same ordering rule, with Pressure as combo 1's target, so combo 2 is moved first
                // only when it currently shows Pressure.
                case "PV":
                    if (opt2 == "Pressure")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor fraction");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor fraction");
                    }

                    break;
                case "PD":
                    if (opt2 == "Pressure")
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
                // PQ, like TQ, puts Inlet heat stream in combo 2.
                case "PQ":
                    if (opt2 == "Pressure")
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

            // Re-announces IsOpt2Enabled so the selectors re-check their conditions against the
            // newly written values.
            OnPropertyChanged("IsOpt2Enabled");
            // Combo edits made by the user are turned into SPEC_OPT writes again from here on.
            _needUpdateVar = true;

            // Attaches only when the SPEC_OPT read recorded a dependency. Otherwise the watch is
            // dropped, and later SPEC_OPT changes do not sync the combos until the next call.
            if (!varOptDependencies.IsEmpty)
            {
                varOptDependencies.PropertyDependencyChanged += varOptDependencies_PropertyDependencyChangedHandler;
            }
            else
            {
                varOptDependencies = null;
            }
        }

        /// <summary>
        /// Turns a combo edit back into a code. It reads both selectors' selected items, maps the
        /// pair to a code and writes it to SPEC_OPT. Other properties and sub-properties go
        /// straight to the base handler.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if (pd.Name == "cboSpecOpt_var1" || pd.Name == "cboSpecOpt_var2")
            {
                if (subPropertyName == "Value" && _needUpdateVar)
                {
                    // The selector objects are read rather than the var properties, so their
                    // SelectedItem text is what gets compared below.
                    CxvAdvCollectionPropertyData selector1 = cboSpecOpt_AdvCollection1 as CxvAdvCollectionPropertyData;
                    CxvAdvCollectionPropertyData selector2 = cboSpecOpt_AdvCollection2 as CxvAdvCollectionPropertyData;
                    string newOption = null;

                    // Each item is compared with both its English text and its localized resource
                    // string, so the mapping holds whichever of the two the selector reports.
                    if (selector1.SelectedItem == "Temperature" || selector1.SelectedItem == Localization.Properties.Resources.MMREquil_Input_Specif_ViewModel__cboSpecOpt_var1_Temperature)
                    {
                        // Codes put T before P whichever combo holds which: Temperature/Pressure
                        // and Pressure/Temperature both give TP.
                        if (selector2.SelectedItem == "Pressure" || selector2.SelectedItem == Localization.Properties.Resources.MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Pressure)
                        {
                            newOption = "TP";
                        }
                        else if (selector2.SelectedItem == "Inlet heat stream" || selector2.SelectedItem == Localization.Properties.Resources.MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Inlet_Heat_Stream)
                        {
                            newOption = "TQ";
                        }
                        else if (selector2.SelectedItem == "Vapor fraction" || selector2.SelectedItem == Localization.Properties.Resources.MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Vapor_Fraction)
                        {
                            newOption = "TV";
                        }
                        else if (selector2.SelectedItem == "Duty" || selector2.SelectedItem == Localization.Properties.Resources.MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Duty)
                        {
                            newOption = "TD";
                        }
                    }
                    else if (selector1.SelectedItem == "Pressure" || selector1.SelectedItem == Localization.Properties.Resources.MMREquil_Input_Specif_ViewModel__cboSpecOpt_var1_Pressure)
                    {
                        // Mirrors the Temperature branch. Temperature in combo 2 still gives TP.
                        if (selector2.SelectedItem == "Temperature" || selector2.SelectedItem == Localization.Properties.Resources.MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Temperature)
                        {
                            newOption = "TP";
                        }
                        else if (selector2.SelectedItem == "Inlet heat stream" || selector2.SelectedItem == Localization.Properties.Resources.MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Inlet_Heat_Stream)
                        {
                            newOption = "PQ";
                        }
                        else if (selector2.SelectedItem == "Vapor fraction" || selector2.SelectedItem == Localization.Properties.Resources.MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Vapor_Fraction)
                        {
                            newOption = "PV";
                        }
                        else if (selector2.SelectedItem == "Duty" || selector2.SelectedItem == Localization.Properties.Resources.MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Duty)
                        {
                            newOption = "PD";
                        }
                    }
                    else if (selector1.SelectedItem == "Duty" || selector1.SelectedItem == Localization.Properties.Resources.MMREquil_Input_Specif_ViewModel__cboSpecOpt_var1_Duty)
                    {
                        if (selector2.SelectedItem == "Temperature" || selector2.SelectedItem == Localization.Properties.Resources.MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Temperature)
                        {
                            newOption = "TD";
                        }
                        else if (selector2.SelectedItem == "Pressure" || selector2.SelectedItem == Localization.Properties.Resources.MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Pressure)
                        {
                            newOption = "PD";
                        }
                    }
                    else if (selector1.SelectedItem == "Vapor fraction" || selector1.SelectedItem == Localization.Properties.Resources.MMREquil_Input_Specif_ViewModel__cboSpecOpt_var1_Vapor_Fraction)
                    {
                        if (selector2.SelectedItem == "Temperature" || selector2.SelectedItem == Localization.Properties.Resources.MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Temperature)
                        {
                            newOption = "TV";
                        }
                        else if (selector2.SelectedItem == "Pressure" || selector2.SelectedItem == Localization.Properties.Resources.MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Pressure)
                        {
                            newOption = "PV";
                        }
                    }

                    // Read without a watch, so this lookup records no dependency.
                    var value = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SPEC_OPT", "value"));
                    // Writes only for a recognized pair that differs from the stored code. For
                    // example, combo 1 Duty and combo 2 Pressure give PD, which is written only if
                    // SPEC_OPT is not already PD.
                    if (!String.IsNullOrEmpty(newOption) && value != newOption)
                    {
                        // Mutes the SPEC_OPT watch handler during this write, so UpdateComboboxes
                        // does not rewrite the combos the user has just set.
                        _needUpdateCombos = false;
                        ExpandDataPathAndSet("@main.Input.SPEC_OPT", "value", newOption);
                        _needUpdateCombos = true;
                    }
                }
            }

            // Runs for every property and sub-property, whether or not a code was written above.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
    }
}
