/*
 * Declares four combo-box bindings for the Petrofrac efficiency options, each linking a fixed list
 * of choices to one input data path. Each binding is a static CxvPropertyDeclaration holding a
 * CxvMultiMapProperty. That property names a single variable tied to a data path and lists
 * options, and each option carries a display text, a resource key, an option identifier and the
 * value the variable takes. A read-only instance property then returns the current value through
 * the base class's GetValue. No instance fields are declared, so each page instance reads through
 * the same four static declarations.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// View model for the Efficiency tab. Each bound combo box has a static declaration and a
    /// read-only property, in pairs: MMComboBox3, MMComboBox4, MMComboBox1 and then MMComboBox2. As
    /// static readonly fields, the declarations are registered once per type, in that textual
    /// order.
    /// </summary>
    public class MMPetrofrac_SEffic_Option_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Two-choice binding on the data path ending in OPT_STEFF_ME.@id. Picking "Stage-Wise"
        /// pairs that variable with STAGE, and "Section-Wise" pairs it with SECTION. The registered
        /// name string matches the property name MMComboBox3_MultiMap below.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property =
            CxvPropertyDeclaration.Register("MMComboBox3_MultiMap", 
	                                           typeof(MMPetrofrac_SEffic_Option_ViewModel), 
	                                           new CxvMultiMapProperty
	                                           {
	                                               Variables = 
		                                               {
		                                                   new CxvMultiMapVariable { Name="MMComboBox3_var1", DataPath="@main.Input.OPT_STEFF_ME.@id" }
		                                               },
	                                               Options = 
		                                               {
		                                                   new CxvMultiMapOption
		                                                   {
		                                                       // Display is the literal text for the option,
		                                                       // alongside a resource key that names a localized
		                                                       // string. Value "MMComboBox3_MultiMapOption_1"
		                                                       // identifies the option within this combo box, while
		                                                       // the Values entry holds the data-path value.
		                                                       Display="Stage-Wise",
		                                                       DisplayResourceKey=  "MMPetrofrac_SEffic_Option_ViewModel__CxvMultiMapOption_Display_Stage_Wise",
		                                                       Value="MMComboBox3_MultiMapOption_1",
		                                                       Values =
		                                                       {
		                                                           new CxvMultiMapValue { Variable = "MMComboBox3_var1", Value="STAGE" }
		                                                       }
		                                                    },
		                                                    new CxvMultiMapOption
		                                                   {
		                                                       Display="Section-Wise",
		                                                       DisplayResourceKey=  "MMPetrofrac_SEffic_Option_ViewModel__CxvMultiMapOption_Display_Section_Wise",
		                                                       Value="MMComboBox3_MultiMapOption_2",
		                                                       Values =
		                                                       {
		                                                           new CxvMultiMapValue { Variable = "MMComboBox3_var1", Value="SECTION" }
		                                                       }
		                                                    },
		                                               }
	                                           }
            );
        
        
        
        
        
        /// <summary>
        /// Read-only: the value comes only from GetValue on the registered declaration, and the
        /// class declares no setter.
        /// </summary>
        public object MMComboBox3_MultiMap { get { return GetValue(MMComboBox3_MultiMap_Property); } }

        /// <summary>
        /// Two-choice binding on THERM_EFF1. This path has no trailing .@id, unlike the paths for
        /// MMComboBox3 and MMComboBox2.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property =
            CxvPropertyDeclaration.Register("MMComboBox4_MultiMap", 
	                                           typeof(MMPetrofrac_SEffic_Option_ViewModel), 
	                                           new CxvMultiMapProperty
	                                           {
	                                               Variables = 
		                                               {
		                                                   new CxvMultiMapVariable { Name="MMComboBox4_var1", DataPath="@main.Input.THERM_EFF1" }
		                                               },
	                                               Options = 
		                                               {
		                                                   new CxvMultiMapOption
		                                                   {
		                                                       // The stored value VAPOR also appears in
		                                                       // MMComboBox1, but there it goes to a different data
		                                                       // path (EFF) and is shown as "Vaporization" rather
		                                                       // than "Vapor". The two boxes share no variable.
		                                                       Display="Vapor",
		                                                       DisplayResourceKey=  "MMPetrofrac_SEffic_Option_ViewModel__CxvMultiMapOption_Display_Vapor",
		                                                       Value="MMComboBox4_MultiMapOption_1",
		                                                       Values =
		                                                       {
		                                                           new CxvMultiMapValue { Variable = "MMComboBox4_var1", Value="VAPOR" }
		                                                       }
		                                                    },
		                                                    new CxvMultiMapOption
		                                                   {
		                                                       Display="Liquid",
		                                                       DisplayResourceKey=  "MMPetrofrac_SEffic_Option_ViewModel__CxvMultiMapOption_Display_Liquid",
		                                                       Value="MMComboBox4_MultiMapOption_2",
		                                                       Values =
		                                                       {
		                                                           new CxvMultiMapValue { Variable = "MMComboBox4_var1", Value="LIQUID" }
		                                                       }
		                                                    },
		                                               }
	                                           }
            );
        
        
        
        
        
        /// <summary>
        /// Returns the current MMComboBox4 value through the same GetValue lookup as the other
        /// three properties.
        /// </summary>
        public object MMComboBox4_MultiMap { get { return GetValue(MMComboBox4_MultiMap_Property); } }

        /// <summary>
        /// Two-choice binding on the EFF data path, which has no trailing .@id. Its options map to
        /// VAPOR and MURPHREE.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property =
            CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", 
	                                           typeof(MMPetrofrac_SEffic_Option_ViewModel), 
	                                           new CxvMultiMapProperty
	                                           {
	                                               Variables = 
		                                               {
		                                                   new CxvMultiMapVariable { Name="MMComboBox1_var1", DataPath="@main.Input.EFF" }
		                                               },
	                                               Options = 
		                                               {
		                                                   new CxvMultiMapOption
		                                                   {
		                                                       // The option identifiers follow the pattern
		                                                       // "MMComboBox1_MultiMapOption_<n>", numbered from 1
		                                                       // in list order. This keeps each identifier unique
		                                                       // within its own combo box.
		                                                       Display="Vaporization",
		                                                       DisplayResourceKey=  "MMPetrofrac_SEffic_Option_ViewModel__CxvMultiMapOption_Display_Vaporization",
		                                                       Value="MMComboBox1_MultiMapOption_1",
		                                                       Values =
		                                                       {
		                                                           new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value="VAPOR" }
		                                                       }
		                                                    },
		                                                    new CxvMultiMapOption
		                                                   {
		                                                       Display="Murphree",
		                                                       DisplayResourceKey=  "MMPetrofrac_SEffic_Option_ViewModel__CxvMultiMapOption_Display_Murphree",
		                                                       Value="MMComboBox1_MultiMapOption_2",
		                                                       Values =
		                                                       {
		                                                           new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value="MURPHREE" }
		                                                       }
		                                                    },
		                                               }
	                                           }
            );
        
        
        
        
        
        /// <summary>
        /// Read-only accessor for the MMComboBox1 binding declared above.
        /// </summary>
        public object MMComboBox1_MultiMap { get { return GetValue(MMComboBox1_MultiMap_Property); } }

        /// <summary>
        /// The only three-choice binding, on the data path ending in OPT_SEFF_MET.@id. Its options
        /// map to STAGE, COMPONENT and SECTION, and their identifiers run from
        /// MMComboBox2_MultiMapOption_1 to _3.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property =
            CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", 
	                                           typeof(MMPetrofrac_SEffic_Option_ViewModel), 
	                                           new CxvMultiMapProperty
	                                           {
	                                               Variables = 
		                                               {
		                                                   new CxvMultiMapVariable { Name="MMComboBox2_var1", DataPath="@main.Input.OPT_SEFF_MET.@id" }
		                                               },
	                                               Options = 
		                                               {
		                                                   new CxvMultiMapOption
		                                                   {
		                                                       // The display text matches MMComboBox3's
		                                                       // "Stage-Wise", but the resource key ends in "_1".
		                                                       // Without the suffix it would be the same key as
		                                                       // MMComboBox3's Stage-Wise option. The Section-Wise
		                                                       // option below follows the same pattern.
		                                                       Display="Stage-Wise",
		                                                       DisplayResourceKey=  "MMPetrofrac_SEffic_Option_ViewModel__CxvMultiMapOption_Display_Stage_Wise_1",
		                                                       Value="MMComboBox2_MultiMapOption_1",
		                                                       Values =
		                                                       {
		                                                           new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value="STAGE" }
		                                                       }
		                                                    },
		                                                    new CxvMultiMapOption
		                                                   {
		                                                       Display="Component-Wise",
		                                                       DisplayResourceKey=  "MMPetrofrac_SEffic_Option_ViewModel__CxvMultiMapOption_Display_Component_Wise",
		                                                       Value="MMComboBox2_MultiMapOption_2",
		                                                       Values =
		                                                       {
		                                                           new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value="COMPONENT" }
		                                                       }
		                                                    },
		                                                    new CxvMultiMapOption
		                                                   {
		                                                       Display="Section-Wise",
		                                                       DisplayResourceKey=  "MMPetrofrac_SEffic_Option_ViewModel__CxvMultiMapOption_Display_Section_Wise_1",
		                                                       Value="MMComboBox2_MultiMapOption_3",
		                                                       Values =
		                                                       {
		                                                           new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value="SECTION" }
		                                                       }
		                                                    },
		                                               }
	                                           }
            );
        
        
        
        
        
        /// <summary>
        /// Returns the current MMComboBox2 value via GetValue. It is the last of the four
        /// accessors.
        /// </summary>
        public object MMComboBox2_MultiMap { get { return GetValue(MMComboBox2_MultiMap_Property); } }
    }
}
