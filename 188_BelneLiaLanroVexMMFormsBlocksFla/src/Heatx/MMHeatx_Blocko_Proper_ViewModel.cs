/*
 * Binds twelve combo-box properties of a tab-page view model to variables under @main.Input. Each
 * property is registered once, in the static constructor, which fills the matching static
 * declaration field. Each instance getter just passes its field to this.GetValue, so this class
 * stores no values of its own. Eight properties expose a variable directly as modifiable, and four
 * use multi-map declarations that turn a chosen display option into a value written to one
 * variable. Hot-side and cold-side inputs come in pairs: six are gated by the logical test on
 * @main.CC Nodes.HOTUTL and six by the one on @main.CC Nodes.COLDUTL.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    /// <summary>
    /// Class that provides methods to support binding and data-path management for the Heatx - Blocko Proper view. 
    /// </summary>
    public class MMHeatx_Blocko_Proper_ViewModel : global::BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        /// <summary>
        /// Runs once, before the type is first used, and is the only place the static readonly
        /// declaration fields can be assigned. If any Register call throws, the type fails to
        /// initialise and no instance can be created.
        /// </summary>
        static MMHeatx_Blocko_Proper_ViewModel()
        {
            // The registered name must equal the public property name ("MMComboBox1_2_var1"), and
            // the owner type is this class. ExposeAs Modifiable marks @main.Input.HOPSET as
            // editable through the declaration, even though the C# property has only a getter.
            MMComboBox1_2_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_2_var1", typeof(global::BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Blocko_Proper_ViewModel), new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.Modifiable,
                DataPath = (@"@main.Input.HOPSET"),
                // Control should be enabled only if the hot utility is not NO (XTEND).
                IsEnabledCondition = new CxvLogicalTest() { DataPath = (@"@main.CC Nodes.HOTUTL") },
            });
            // Cold-side twin of the previous registration: it targets @main.Input.COPSET and takes
            // its enabled state from COLDUTL instead of HOTUTL.
            MMComboBox1_3_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_3_var1", typeof(global::BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Blocko_Proper_ViewModel), new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.Modifiable,
                DataPath = (@"@main.Input.COPSET"),
                // Control should be enabled only if the cold utility is not NO (XTEND).
                IsEnabledCondition = new CxvLogicalTest() { DataPath = (@"@main.CC Nodes.COLDUTL") },
            });
            // Direct variable binding for @main.Input.HFREE_WATER, gated like the other hot-side
            // controls.
            MMComboBox1_4_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_4_var1", typeof(global::BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Blocko_Proper_ViewModel), new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.Modifiable,
                DataPath = (@"@main.Input.HFREE_WATER"),
                // Control should be enabled only if the hot utility is not NO (XTEND).
                IsEnabledCondition = new CxvLogicalTest() { DataPath = (@"@main.CC Nodes.HOTUTL") },
            });
            // Cold-side counterpart for @main.Input.CFREE_WATER. Its gating path must stay COLDUTL
            // so the hot and cold pairs do not swap conditions.
            MMComboBox1_5_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_5_var1", typeof(global::BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Blocko_Proper_ViewModel), new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.Modifiable,
                DataPath = (@"@main.Input.CFREE_WATER"),
                // Control should be enabled only if the cold utility is not NO (XTEND).
                IsEnabledCondition = new CxvLogicalTest() { DataPath = (@"@main.CC Nodes.COLDUTL") },
            });
            // Direct binding for @main.Input.HCHEMISTRY. Its cold-side partner, CCHEMISTRY, is
            // registered further down as MMComboBox1_9_var1 rather than next to it.
            MMComboBox1_6_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_6_var1", typeof(global::BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Blocko_Proper_ViewModel), new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.Modifiable,
                DataPath = (@"@main.Input.HCHEMISTRY"),
                // Control should be enabled only if the hot utility is not NO (XTEND).
                IsEnabledCondition = new CxvLogicalTest() { DataPath = (@"@main.CC Nodes.HOTUTL") },
            });
            // A multi-map first declares a named variable tied to a data path, here
            // "MMComboBox1_7_var1" on @main.Input.HTRUE_COMPS. Each option then lists the values
            // that selecting it writes to that variable. Each option's Variable must match a name
            // in Variables, and each option Value must be unique within this property.
            MMComboBox1_7_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_7_MultiMap", typeof(global::BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Blocko_Proper_ViewModel), new CxvMultiMapProperty()
            {
                Variables = 
				{
					new CxvMultiMapVariable(){ Name = "MMComboBox1_7_var1", DataPath = (@"@main.Input.HTRUE_COMPS") }
				},
                Options =
				{
					new CxvMultiMapOption()
					{
						// Display gives fallback text, and DisplayResourceKey names the localized
						// string. For example, picking "True components" writes "YES" to
						// HTRUE_COMPS and picking "Apparent components" writes "NO".
						Display = "True components",
						DisplayResourceKey = "MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_True_components",
						Value = "MMComboBox1_7_MultiMapOption_1",
						Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_7_var1", Value = "YES" } }
					},
					new CxvMultiMapOption()
					{
						Display = "Apparent components",
						DisplayResourceKey = "MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_Apparent_components",
						Value = "MMComboBox1_7_MultiMapOption_2",
						Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_7_var1", Value = "NO" } }
					},
				},
                // Control should be enabled only if the hot utility is not NO (XTEND).
                IsEnabledCondition = new CxvLogicalTest() { DataPath = (@"@main.CC Nodes.HOTUTL") },
            });
            // Same two-option YES/NO mapping as the hot-side map, but it writes
            // @main.Input.CTRUE_COMPS and is gated on COLDUTL.
            MMComboBox1_8_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_8_MultiMap", typeof(global::BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Blocko_Proper_ViewModel), new CxvMultiMapProperty()
            {
                Variables = 
				{
					new CxvMultiMapVariable(){ Name = "MMComboBox1_8_var1", DataPath = (@"@main.Input.CTRUE_COMPS") }
				},
                Options =
				{
					new CxvMultiMapOption()
					{
						// The display text repeats that of MMComboBox1_7, so the resource keys
						// take a "_1" suffix to stay distinct. Reusing a key unchanged would make
						// two entries share one localized string key.
						Display = "True components",
						DisplayResourceKey = "MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_True_components_1",
						Value = "MMComboBox1_8_MultiMapOption_1",
						Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_8_var1", Value = "YES" } }
					},
					new CxvMultiMapOption()
					{
						Display = "Apparent components",
						DisplayResourceKey = "MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_Apparent_components_1",
						Value = "MMComboBox1_8_MultiMapOption_2",
						Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_8_var1", Value = "NO" } }
					},
				},
                // Control should be enabled only if the cold utility is not NO (XTEND).
                IsEnabledCondition = new CxvLogicalTest() { DataPath = (@"@main.CC Nodes.COLDUTL") },
            });
            // Cold-side chemistry binding, the partner of the HCHEMISTRY registration above.
            MMComboBox1_9_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_9_var1", typeof(global::BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Blocko_Proper_ViewModel), new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.Modifiable,
                DataPath = (@"@main.Input.CCHEMISTRY"),
                // Control should be enabled only if the cold utility is not NO (XTEND).
                IsEnabledCondition = new CxvLogicalTest() { DataPath = (@"@main.CC Nodes.COLDUTL") },
            });
            // Direct binding for @main.Input.HHENRY_COMPS. Its cold-side partner is
            // MMComboBox1_0_var1, which is registered last.
            MMComboBox1_11_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_11_var1", typeof(global::BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Blocko_Proper_ViewModel), new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.Modifiable,
                DataPath = (@"@main.Input.HHENRY_COMPS"),
                // Control should be enabled only if the hot utility is not NO (XTEND).
                IsEnabledCondition = new CxvLogicalTest() { DataPath = (@"@main.CC Nodes.HOTUTL") },
            });
            // Six-option map onto @main.Input.HSOLU_WATER, where the value written is a digit
            // string from "0" to "5".
            MMComboBox1_12_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_12_MultiMap", typeof(global::BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Blocko_Proper_ViewModel), new CxvMultiMapProperty()
            {
                Variables = 
				{
					new CxvMultiMapVariable(){ Name = "MMComboBox1_12_var1", DataPath = (@"@main.Input.HSOLU_WATER") }
				},
                Options =
				{
					new CxvMultiMapOption()
					{
						// The leading number in each Display matches the value written, but option
						// identifiers count from 1. For example, "3 - No correction" is option
						// Value "MMComboBox1_12_MultiMapOption_4" and writes "3". Inserting an
						// option means renumbering the identifiers without changing the stored
						// digits.
						Display = "0 - Saturated steam table",
						DisplayResourceKey = "MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table",
						Value = "MMComboBox1_12_MultiMapOption_1",
						Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_12_var1", Value = "0" } }
					},
					new CxvMultiMapOption()
					{
						Display = "1 - Saturated primary package",
						DisplayResourceKey = "MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package",
						Value = "MMComboBox1_12_MultiMapOption_2",
						Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_12_var1", Value = "1" } }
					},
					new CxvMultiMapOption()
					{
						Display = "2 - Unsaturated primary package",
						DisplayResourceKey = "MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package",
						Value = "MMComboBox1_12_MultiMapOption_3",
						Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_12_var1", Value = "2" } }
					},
					new CxvMultiMapOption()
					{
						Display = "3 - No correction",
						DisplayResourceKey = "MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_3___No_correction",
						Value = "MMComboBox1_12_MultiMapOption_4",
						Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_12_var1", Value = "3" } }
					},
					new CxvMultiMapOption()
					{
						Display = "4 - Water solubility is one",
						DisplayResourceKey = "MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one",
						Value = "MMComboBox1_12_MultiMapOption_5",
						Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_12_var1", Value = "4" } }
					},
					new CxvMultiMapOption()
					{
						Display = "5 - Unsaturated steam",
						DisplayResourceKey = "MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam",
						Value = "MMComboBox1_12_MultiMapOption_6",
						Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_12_var1", Value = "5" } }
					},
				},
                // Control should be enabled only if the hot utility is not NO (XTEND).
                IsEnabledCondition = new CxvLogicalTest() { DataPath = (@"@main.CC Nodes.HOTUTL") },
            });
            // Cold-side copy of the six-option map, writing the same "0" to "5" values to
            // @main.Input.CSOLU_WATER under the COLDUTL test.
            MMComboBox1_13_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_13_MultiMap", typeof(global::BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Blocko_Proper_ViewModel), new CxvMultiMapProperty()
            {
                Variables = 
				{
					new CxvMultiMapVariable(){ Name = "MMComboBox1_13_var1", DataPath = (@"@main.Input.CSOLU_WATER") }
				},
                Options =
				{
					new CxvMultiMapOption()
					{
						// Every resource key here ends in "_1" so it does not collide with the
						// identical display texts of MMComboBox1_12.
						Display = "0 - Saturated steam table",
						DisplayResourceKey = "MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table_1",
						Value = "MMComboBox1_13_MultiMapOption_1",
						Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_13_var1", Value = "0" } }
					},
					new CxvMultiMapOption()
					{
						Display = "1 - Saturated primary package",
						DisplayResourceKey = "MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package_1",
						Value = "MMComboBox1_13_MultiMapOption_2",
						Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_13_var1", Value = "1" } }
					},
					new CxvMultiMapOption()
					{
						Display = "2 - Unsaturated primary package",
						DisplayResourceKey = "MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package_1",
						Value = "MMComboBox1_13_MultiMapOption_3",
						Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_13_var1", Value = "2" } }
					},
					new CxvMultiMapOption()
					{
						Display = "3 - No correction",
						DisplayResourceKey = "MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_3___No_correction_1",
						Value = "MMComboBox1_13_MultiMapOption_4",
						Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_13_var1", Value = "3" } }
					},
					new CxvMultiMapOption()
					{
						Display = "4 - Water solubility is one",
						DisplayResourceKey = "MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one_1",
						Value = "MMComboBox1_13_MultiMapOption_5",
						Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_13_var1", Value = "4" } }
					},
					new CxvMultiMapOption()
					{
						Display = "5 - Unsaturated steam",
						DisplayResourceKey = "MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam_1",
						Value = "MMComboBox1_13_MultiMapOption_6",
						Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_13_var1", Value = "5" } }
					},
				},
                // Control should be enabled only if the cold utility is not NO (XTEND).
                IsEnabledCondition = new CxvLogicalTest() { DataPath = (@"@main.CC Nodes.COLDUTL") },
            });
            // Registered last despite its index 0. It is the cold-side partner of
            // MMComboBox1_11_var1 and binds @main.Input.CHENRY_COMPS.
            MMComboBox1_0_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_0_var1", typeof(global::BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Blocko_Proper_ViewModel), new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.Modifiable,
                DataPath = (@"@main.Input.CHENRY_COMPS"),
                // Control should be enabled only if the cold utility is not NO (XTEND).
                IsEnabledCondition = new CxvLogicalTest() { DataPath = (@"@main.CC Nodes.COLDUTL") },
            });
        }

        /// <summary>
        /// Holds no instance state, because every value comes through the static declarations and
        /// the base view model.
        /// </summary>
        public MMHeatx_Blocko_Proper_ViewModel() : base()
        {
        }
        #region Property MMComboBox1_2_var1 Registration

        /// <summary>
        /// Declaration for the HOPSET binding. It is assigned only in the static constructor, and
        /// its getter reads it.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_2_var1_Property;

        /// <summary>
        /// The property has only a getter and returns object, so callers receive whatever GetValue
        /// yields for the declaration, uncast.
        /// </summary>
        public object MMComboBox1_2_var1
        {
            get
            {
                // The value is looked up through the declaration, not a backing field, so the
                // HOPSET path and the HOTUTL gate both come from the registration above.
                return this.GetValue(MMComboBox1_2_var1_Property);
            }
        }

        #endregion //Property MMComboBox1_2_var1 Registration

        #region Property MMComboBox1_3_var1 Registration

        /// <summary>
        /// Declaration for the COPSET binding, which is gated on COLDUTL.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_3_var1_Property;

        public object MMComboBox1_3_var1
        {
            get
            {
                return this.GetValue(MMComboBox1_3_var1_Property);
            }
        }

        #endregion //Property MMComboBox1_3_var1 Registration

        #region Property MMComboBox1_4_var1 Registration

        /// <summary>
        /// Declaration for the HFREE_WATER binding.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_4_var1_Property;

        public object MMComboBox1_4_var1
        {
            get
            {
                return this.GetValue(MMComboBox1_4_var1_Property);
            }
        }

        #endregion //Property MMComboBox1_4_var1 Registration

        #region Property MMComboBox1_5_var1 Registration

        /// <summary>
        /// Declaration for the CFREE_WATER binding.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_5_var1_Property;

        public object MMComboBox1_5_var1
        {
            get
            {
                return this.GetValue(MMComboBox1_5_var1_Property);
            }
        }

        #endregion //Property MMComboBox1_5_var1 Registration

        #region Property MMComboBox1_6_var1 Registration

        /// <summary>
        /// Declaration for the HCHEMISTRY binding.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_6_var1_Property;

        public object MMComboBox1_6_var1
        {
            get
            {
                return this.GetValue(MMComboBox1_6_var1_Property);
            }
        }

        #endregion //Property MMComboBox1_6_var1 Registration

        #region Property MMComboBox1_7_MultiMap Registration

        /// <summary>
        /// Multi-map declaration for HTRUE_COMPS. Unlike the plain variable bindings, its value
        /// comes from the option mapping.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_7_MultiMap_Property;

        /// <summary>
        /// Returns what GetValue gives for the multi-map declaration, not the raw YES/NO string
        /// stored at the data path.
        /// </summary>
        public object MMComboBox1_7_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBox1_7_MultiMap_Property);
            }
        }

        #endregion //Property MMComboBox1_7_MultiMap Registration

        #region Property MMComboBox1_8_MultiMap Registration

        /// <summary>
        /// Multi-map declaration for CTRUE_COMPS.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_8_MultiMap_Property;

        public object MMComboBox1_8_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBox1_8_MultiMap_Property);
            }
        }

        #endregion //Property MMComboBox1_8_MultiMap Registration

        #region Property MMComboBox1_9_var1 Registration

        /// <summary>
        /// Declaration for the CCHEMISTRY binding.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_9_var1_Property;

        public object MMComboBox1_9_var1
        {
            get
            {
                return this.GetValue(MMComboBox1_9_var1_Property);
            }
        }

        #endregion //Property MMComboBox1_9_var1 Registration

        #region Property MMComboBox1_11_var1 Registration

        /// <summary>
        /// Declaration for the HHENRY_COMPS binding.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_11_var1_Property;

        public object MMComboBox1_11_var1
        {
            get
            {
                return this.GetValue(MMComboBox1_11_var1_Property);
            }
        }

        #endregion //Property MMComboBox1_11_var1 Registration

        #region Property MMComboBox1_12_MultiMap Registration

        /// <summary>
        /// Multi-map declaration for the six-option HSOLU_WATER mapping.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_12_MultiMap_Property;

        public object MMComboBox1_12_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBox1_12_MultiMap_Property);
            }
        }

        #endregion //Property MMComboBox1_12_MultiMap Registration

        #region Property MMComboBox1_13_MultiMap Registration

        /// <summary>
        /// Multi-map declaration for the six-option CSOLU_WATER mapping.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_13_MultiMap_Property;

        public object MMComboBox1_13_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBox1_13_MultiMap_Property);
            }
        }

        #endregion //Property MMComboBox1_13_MultiMap Registration

        #region Property MMComboBox1_0_var1 Registration

        /// <summary>
        /// Declaration for CHENRY_COMPS. Although it is registered last in the static constructor,
        /// it is still assigned before any instance exists.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_0_var1_Property;

        public object MMComboBox1_0_var1
        {
            get
            {
                // Like every other getter here, this reads only through its declaration. Renaming
                // the property means also changing the name string passed to Register.
                return this.GetValue(MMComboBox1_0_var1_Property);
            }
        }

        #endregion //Property MMComboBox1_0_var1 Registration

    }
}
