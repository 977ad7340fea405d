/*
 * Declares a tab view model whose only exposed data is a grid with one row per child under the
 * @main.Input.OUT node, plus a row template whose properties each bind a control to an entry under
 * @main.Input or @main.CC Nodes. All bindings are declared once, in static constructors, through
 * CxvPropertyDeclaration.Register. Each instance property then reads its value back through
 * GetValue with the matching declaration. Row paths end in @y, the index name given on the grid's
 * index basis, so each row's properties address the entries for its own child. Several row fields
 * share one per-row SPEC3 enable test, and two combo boxes map a chosen option onto fixed values
 * in one or more input entries.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.MHeatx
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Has no per-instance fields of its own; its only data is the grid declared below, whose rows
    /// use the nested item template.
    /// </summary>
    public class MMMHeatx_Input_Specif_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Shared by every instance and handed to GetValue by the getter below; it is assigned only
        /// in the static constructor, so it is set before any instance can read it.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdFeedProducts_GridData_Property;

        /// <summary>
        /// Has no setter, so the grid's contents come from the declared binding rather than from
        /// assignment in this class. The value is typed as object even though the declaration names
        /// the item template as its item type.
        /// </summary>
        public object grdFeedProducts_GridData { get { return this.GetValue(grdFeedProducts_GridData_Property); } }

        /// <summary>
        /// C# runs this once, before the first instance is created or a static member is used, so
        /// the getter never sees an unassigned declaration.
        /// </summary>
        static MMMHeatx_Input_Specif_ViewModel() {
            // The number of rows follows the child count under @main.Input.OUT. UseChildId asks
            // for the index named y to come from each child's id, and that y is what every @y in
            // the row template's data paths refers to.
            grdFeedProducts_GridData_Property = CxvPropertyDeclaration.Register(nameof(grdFeedProducts_GridData), typeof(MMMHeatx_Input_Specif_ViewModel), new CxvVectorProperty { ItemType = typeof(grdFeedProducts_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Input.OUT", UseChildId = true } });
        }

        /// <summary>
        /// Empty because all binding lives in the static declarations.
        /// </summary>
        public MMMHeatx_Input_Specif_ViewModel() {
        }

        public class grdFeedProducts_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Each declaration in this block is assigned once in the static constructor below and
            /// read by the getter of the same name.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property;

            public static readonly CxvPropertyDeclaration MMComboBox4_var1_Property;

            public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property;

            public static readonly CxvPropertyDeclaration MMComboBox1_1_MultiMap_Property;

            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property;

            public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property;

            public static readonly CxvPropertyDeclaration MMComboBox7_MultiMap_Property;

            public static readonly CxvPropertyDeclaration MMComboBox6_var1_Property;

            public static readonly CxvPropertyDeclaration MMLBUText4_1_var1_Property;

            public static readonly CxvPropertyDeclaration MMLBUText4_0_var1_Property;

            public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property;

            public static CxvPropertyDeclaration chkDpParam_var1_Property;

            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property;

            public object MMTextBox2_var1 { get { return this.GetValue(MMTextBox2_var1_Property); } }

            public object MMComboBox4_var1 { get { return this.GetValue(MMComboBox4_var1_Property); } }

            public object MMComboBox3_var1 { get { return this.GetValue(MMComboBox3_var1_Property); } }

            /// <summary>
            /// Holds the multi-map binding rather than a single entry; it stands for NPHASE, PHASE
            /// and FREEWAT of this row taken together.
            /// </summary>
            public object MMComboBox1_1_MultiMap { get { return this.GetValue(MMComboBox1_1_MultiMap_Property); } }

            public object MMTextBox4_var1 { get { return this.GetValue(MMTextBox4_var1_Property); } }

            public object MMSpinBox1_var1 { get { return this.GetValue(MMSpinBox1_var1_Property); } }

            /// <summary>
            /// Also a multi-map binding, but over the single SPEC entry.
            /// </summary>
            public object MMComboBox7_MultiMap { get { return this.GetValue(MMComboBox7_MultiMap_Property); } }

            public object MMComboBox6_var1 { get { return this.GetValue(MMComboBox6_var1_Property); } }

            public object MMLBUText4_1_var1 { get { return this.GetValue(MMLBUText4_1_var1_Property); } }

            public object MMLBUText4_0_var1 { get { return this.GetValue(MMLBUText4_0_var1_Property); } }

            public object MMTextBox5_var1 { get { return this.GetValue(MMTextBox5_var1_Property); } }

            public object chkDpParam_var1 { get { return this.GetValue(chkDpParam_var1_Property); } }

            public object MMTextBox1_var1 { get { return this.GetValue(MMTextBox1_var1_Property); } }

            /// <summary>
            /// Runs once before the first row is built or any declaration is read, so every getter
            /// above finds its declaration already assigned.
            /// </summary>
            static grdFeedProducts_GridData_ItemTemplate() {
                // ValueOrState exposes the OUT entry itself, while MMComboBox3 below binds the
                // same path as a list.
                MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox2_var1), typeof(grdFeedProducts_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.ValueOrState, DataPath = "@main.Input.OUT.@y" });
                // DECANT is exposed as a list for its combo box and has no enable condition.
                MMComboBox4_var1_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox4_var1), typeof(grdFeedProducts_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.List, DataPath = "@main.Input.DECANT.@y" });
                MMComboBox3_var1_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox3_var1), typeof(grdFeedProducts_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.List, DataPath = "@main.Input.OUT.@y" });
                // Each option's Values gives NPHASE, PHASE and FREEWAT together, so one choice
                // sets all three. For example, Vapor-Liquid-DirtyWater gives NPHASE 2, leaves
                // PHASE without a value and gives FREEWAT DIRTY. The four options with NPHASE 2 or
                // 3 give PHASE no value. Liquid-Only, Liquid-FreeWater and Liquid-DirtyWater share
                // NPHASE 1 with PHASE L and differ only in FREEWAT (NO, YES, DIRTY), and
                // Vapor-Liquid splits the same way at NPHASE 2. Value only names the option. The
                // whole control is enabled by the row's SPEC3 test.
                MMComboBox1_1_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox1_1_MultiMap), typeof(grdFeedProducts_GridData_ItemTemplate), new CxvMultiMapProperty {
                    Variables = {
                        new CxvMultiMapVariable { Name = "MMComboBox1_1_var1", DataPath = "@main.Input.NPHASE.@y" },
                        new CxvMultiMapVariable { Name = "MMComboBox1_1_var2", DataPath = "@main.Input.PHASE.@y" },
                        new CxvMultiMapVariable { Name = "MMComboBox1_1_var3", DataPath = "@main.Input.FREEWAT.@y" }
                    },
                    Options = {
                        new CxvMultiMapOption(){ Display = "Vapor-Only ", DisplayResourceKey = "MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only", Value = "MMComboBox1_1_MultiMapOption_1", Prompt = "Only a vapor phase exists.", PromptResourceKey = "MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_1_var1", Value = "1" }, new CxvMultiMapValue { Variable = "MMComboBox1_1_var2", Value = "V" }, new CxvMultiMapValue { Variable = "MMComboBox1_1_var3", Value = "NO" } } },
                        new CxvMultiMapOption(){ Display = "Liquid-Only", DisplayResourceKey = "MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only", Value = "MMComboBox1_1_MultiMapOption_2", Prompt = "Only a single liquid phase exists.", PromptResourceKey = "MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_1_var1", Value = "1" }, new CxvMultiMapValue { Variable = "MMComboBox1_1_var2", Value = "L" }, new CxvMultiMapValue { Variable = "MMComboBox1_1_var3", Value = "NO" } } },
                        new CxvMultiMapOption(){ Display = "Solid-Only", DisplayResourceKey = "MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Solid_Only", Value = "MMComboBox1_1_MultiMapOption_3", Prompt = "Only pure salts (electrolytes) or solids exist.", PromptResourceKey = "MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_e", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_1_var1", Value = "1" }, new CxvMultiMapValue { Variable = "MMComboBox1_1_var2", Value = "S" }, new CxvMultiMapValue { Variable = "MMComboBox1_1_var3", Value = "NO" } } },
                        new CxvMultiMapOption(){ Display = "Vapor-Liquid", DisplayResourceKey = "MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", Value = "MMComboBox1_1_MultiMapOption_4", Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium \r\ncalculations.", PromptResourceKey = "MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_1_var1", Value = "2" }, new CxvMultiMapValue { Variable = "MMComboBox1_1_var2" }, new CxvMultiMapValue { Variable = "MMComboBox1_1_var3", Value = "NO" } } },
                        new CxvMultiMapOption(){ Display = "Vapor-Liquid-Liquid", DisplayResourceKey = "MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", Value = "MMComboBox1_1_MultiMapOption_5", Prompt = "3 phases (vapor and two liquid phases) are considered in phase \r\nequilibrium calculations.", PromptResourceKey = "MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_1_var1", Value = "3" }, new CxvMultiMapValue { Variable = "MMComboBox1_1_var2" }, new CxvMultiMapValue { Variable = "MMComboBox1_1_var3", Value = "NO" } } },
                        new CxvMultiMapOption(){ Display = "Liquid-FreeWater", DisplayResourceKey = "MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater", Value = "MMComboBox1_1_MultiMapOption_6", Prompt = "2 liquid phases (organic and pure water) are considered in phase \r\nequilibrium calculations.", PromptResourceKey = "MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__a", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_1_var1", Value = "1" }, new CxvMultiMapValue { Variable = "MMComboBox1_1_var2", Value = "L" }, new CxvMultiMapValue { Variable = "MMComboBox1_1_var3", Value = "YES" } } },
                        new CxvMultiMapOption(){ Display = "Vapor-Liquid-FreeWater", DisplayResourceKey = "MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", Value = "MMComboBox1_1_MultiMapOption_7", Prompt = "3 phases (vapor, organic, and pure water) are considered in phase \r\nequilibrium calculations.", PromptResourceKey = "MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_1_var1", Value = "2" }, new CxvMultiMapValue { Variable = "MMComboBox1_1_var2" }, new CxvMultiMapValue { Variable = "MMComboBox1_1_var3", Value = "YES" } } },
                        new CxvMultiMapOption(){ Display = "Liquid-DirtyWater", DisplayResourceKey = "MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater", Value = "MMComboBox1_1_MultiMapOption_8", Prompt = "2 liquid phases (organic and dirty water) are considered in phase \r\nequilibrium calculations.", PromptResourceKey = "MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_1_var1", Value = "1" }, new CxvMultiMapValue { Variable = "MMComboBox1_1_var2", Value = "L" }, new CxvMultiMapValue { Variable = "MMComboBox1_1_var3", Value = "DIRTY" } } },
                        new CxvMultiMapOption(){ Display = "Vapor-Liquid-DirtyWater", DisplayResourceKey = "MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", Value = "MMComboBox1_1_MultiMapOption_9", Prompt = "3 phases (vapor, organic, and dirty water) are considered in phase \r\nequilibrium calculations.", PromptResourceKey = "MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water_", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_1_var1", Value = "2" }, new CxvMultiMapValue { Variable = "MMComboBox1_1_var2" }, new CxvMultiMapValue { Variable = "MMComboBox1_1_var3", Value = "DIRTY" } } }
                    },
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SPEC3.@y" }
                });
                // Uses the same per-row SPEC3 test as the phase combo. SMAXIT, PRES and Q_EST
                // below use it too, so all of these fields are enabled or disabled together.
                MMTextBox4_var1_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox4_var1), typeof(grdFeedProducts_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.HTOL.@y", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SPEC3.@y" } });
                // Bound to SMAXIT with the same SPEC3 condition as the HTOL field above; no other
                // limits are declared for it here.
                MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMSpinBox1_var1), typeof(grdFeedProducts_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.SMAXIT.@y", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SPEC3.@y" } });
                // One variable, SPEC, receives one code per option: for example, Heat duty gives
                // DUTY and Fraction of heat duty gives QFRAC. Unlike the phase combo, this control
                // has no enable condition and its options carry no prompt text.
                MMComboBox7_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox7_MultiMap), typeof(grdFeedProducts_GridData_ItemTemplate), new CxvMultiMapProperty {
                    Variables = {
                        new CxvMultiMapVariable { Name = "MMComboBox7_var1", DataPath = "@main.Input.SPEC.@y" }
                    },
                    Options = {
                        new CxvMultiMapOption(){ Display = "Temperature", DisplayResourceKey = "MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature", Value = "MMComboBox7_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox7_var1", Value = "TEMP" } } },
                        new CxvMultiMapOption(){ Display = "Vapor fraction", DisplayResourceKey = "MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_fraction", Value = "MMComboBox7_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox7_var1", Value = "VFRAC" } } },
                        new CxvMultiMapOption(){ Display = "Temperature change", DisplayResourceKey = "MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_change", Value = "MMComboBox7_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "MMComboBox7_var1", Value = "DELT" } } },
                        new CxvMultiMapOption(){ Display = "Deg Super", DisplayResourceKey = "MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Deg_Super", Value = "MMComboBox7_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "MMComboBox7_var1", Value = "DEGSUP" } } },
                        new CxvMultiMapOption(){ Display = "Deg Sub", DisplayResourceKey = "MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Deg_Sub", Value = "MMComboBox7_MultiMapOption_5", Values = { new CxvMultiMapValue { Variable = "MMComboBox7_var1", Value = "DEGSUB" } } },
                        new CxvMultiMapOption(){ Display = "Heat duty", DisplayResourceKey = "MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Heat_duty", Value = "MMComboBox7_MultiMapOption_6", Values = { new CxvMultiMapValue { Variable = "MMComboBox7_var1", Value = "DUTY" } } },
                        new CxvMultiMapOption(){ Display = "Molar heat duty", DisplayResourceKey = "MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Molar_heat_duty", Value = "MMComboBox7_MultiMapOption_7", Values = { new CxvMultiMapValue { Variable = "MMComboBox7_var1", Value = "MOLAR-Q" } } },
                        new CxvMultiMapOption(){ Display = "Mass heat duty", DisplayResourceKey = "MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Mass_heat_duty", Value = "MMComboBox7_MultiMapOption_8", Values = { new CxvMultiMapValue { Variable = "MMComboBox7_var1", Value = "MASS-Q" } } },
                        new CxvMultiMapOption(){ Display = "Fraction of heat duty", DisplayResourceKey = "MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Fraction_of_heat_duty", Value = "MMComboBox7_MultiMapOption_9", Values = { new CxvMultiMapValue { Variable = "MMComboBox7_var1", Value = "QFRAC" } } }
                    }
                });
                // SPECUN is exposed as a list and declared apart from the SPEC choice above;
                // nothing in this declaration ties the two together.
                MMComboBox6_var1_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox6_var1), typeof(grdFeedProducts_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.List, DataPath = "@main.Input.SPECUN.@y" });
                // PRES shares the SPEC3 condition with the phase combo, HTOL, SMAXIT and Q_EST.
                MMLBUText4_1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText4_1_var1), typeof(grdFeedProducts_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.PRES.@y", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SPEC3.@y" } });
                // Q_EST is gated by the same SPEC3 test as PRES above.
                MMLBUText4_0_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText4_0_var1), typeof(grdFeedProducts_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.Q_EST.@y", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SPEC3.@y" } });
                // VALUE has no enable condition, so it stays enabled whatever the SPEC3 test
                // gives.
                MMTextBox5_var1_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox5_var1), typeof(grdFeedProducts_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.VALUE.@y" });
                // A checked box corresponds to YES in DPPARMOPT and an unchecked box to NO.
                chkDpParam_var1_Property = CxvPropertyDeclaration.Register(nameof(chkDpParam_var1), typeof(grdFeedProducts_GridData_ItemTemplate), new CxvBooleanProperty { DataPath = "@main.Input.DPPARMOPT.@y", TrueValue = "YES", FalseValue = "NO" });
                // SIDE is marked read-only, so the row shows it but the binding does not accept
                // edits.
                MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox1_var1), typeof(grdFeedProducts_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.SIDE.@y", IsReadOnly = true });
            }

            /// <summary>
            /// Empty for the same reason as the outer constructor: every row binding is declared
            /// statically.
            /// </summary>
            public grdFeedProducts_GridData_ItemTemplate() {
            }
        }
    }
}
