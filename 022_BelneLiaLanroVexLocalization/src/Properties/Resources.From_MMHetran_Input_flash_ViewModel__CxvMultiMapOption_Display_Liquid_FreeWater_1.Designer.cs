namespace BelneLia.LanroVex.Localization.Properties
{
	public partial class Resources {
		
		/// <summary>
		/// Each property returns the localized text stored under a key that equals the property
		/// name. Renaming a property without renaming the resource entry makes the lookup return
		/// null.
		/// </summary>
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater_1 {
			get {
				// The key is split over two literals only for line length. C# joins constant
				// strings at compile time, so the key that is looked up is one unbroken name. Any
				// edit to either half must keep the joined result identical to the resource entry
				// name.
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater_" +
						"1", resourceCulture);
			}
		}
		
		/// <summary>
		/// The plain key and its "_1" twin are separate entries. They may hold the same or
		/// different texts, and a form can bind to either one, so neither can be dropped because it
		/// looks like a duplicate.
		/// </summary>
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
			}
		}
		
		/// <summary>
		/// GetString returns null, not an exception, when no entry with this key exists in the
		/// selected culture or any fallback culture. Callers that bind this text into a WPF form
		/// then show an empty label rather than failing.
		/// </summary>
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Liquid_Only_1 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Liquid_Only_1", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Solid_Only {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Solid_Only", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Solid_Only_1 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Solid_Only_1", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater_1 {
			// The "_1" suffix sits in the second literal here. Moving the split point is harmless
			// only if the concatenated key stays exactly the same.
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater" +
						"_1", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater" +
						"", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater_1 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater" +
						"_1", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid_1 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid_1" +
						"", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Only_1 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Only_1", resourceCulture);
			}
		}
		
		/// <summary>
		/// Prompt texts are looked up with the same culture as the display texts. When
		/// resourceCulture is null, ResourceManager uses the current UI culture of the calling
		/// thread, so a prompt and its choices read in one language.
		/// </summary>
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_1 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
			}
		}
		
		/// <summary>
		/// The numbered prompt keys sort as text, so "_10" to "_17" come before "_2". That order
		/// carries no meaning. Each number is a distinct key and must match its resource entry
		/// exactly.
		/// </summary>
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_10 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_10", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_11 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_11", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_12 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_12", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_13 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_13", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_14 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_14", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_15 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_15", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_16 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_16", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_17 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_17", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_2 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_2", resourceCulture);
			}
		}
		
		/// <summary>
		/// Long keys are cut off mid-word, as in "__a". The property name and the key keep the
		/// identical truncated form. Completing the word in only one of the two breaks the lookup.
		/// </summary>
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__a {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organi" +
						"c_and_dirty_water__a", resourceCulture);
			}
		}
		
		/// <summary>
		/// This key is split at a different point than the key above it. The split has no meaning;
		/// only the joined text has to match.
		/// </summary>
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__a_1 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty" +
						"_water__a_1", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__ar {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic" +
						"_and_pure_water__ar", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__ar_1 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic" +
						"_and_pure_water__ar_1", resourceCulture);
			}
		}
		
		/// <summary>
		/// The doubled and trailing underscores come from punctuation in the source text. They are
		/// part of the key and must be kept as they are.
		/// </summary>
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_ {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liqui" +
						"d__are_considered_", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered__1 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liqui" +
						"d__are_considered__1", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_3 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_3", resourceCulture);
			}
		}
		
		/// <summary>
		/// The key ends in a double underscore, and the "_1" twin below adds a third. Trimming
		/// underscores produces a key that is not found, and the lookup returns null.
		/// </summary>
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water__ {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic" +
						"__and_dirty_water__", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water___1 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic" +
						"__and_dirty_water___1", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__a {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic" +
						"__and_pure_water__a", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__a_1 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic" +
						"__and_pure_water__a_1", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_ {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_" +
						"liquid_phases__are_", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are__1 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_" +
						"liquid_phases__are__1", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_4 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_4", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_5 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_5", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_6 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_6", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_7 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_7", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_8 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_8", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_9 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_9", resourceCulture);
			}
		}
		
		/// <summary>
		/// The trailing underscore is part of the stored key, and the "__1" variant depends on it
		/// too.
		/// </summary>
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_ {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_pha" +
						"se_exists_", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists__1 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_pha" +
						"se_exists__1", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_ {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exist" +
						"s_", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists__1 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exist" +
						"s__1", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_ex {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electro" +
						"lytes__or_solids_ex", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_ex_1 {
			get {
				return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electro" +
						"lytes__or_solids_ex_1", resourceCulture);
			}
		}
		
		/// <summary>
		/// The Hetran group starts with a plain key and then "_1" to "_5". Those numbers only tell
		/// the entries apart and do not give an order in a list.
		/// </summary>
		public static string MMHetran_Input_Hetran_ViewModel__CxvMultiMapOption_Display {
			get {
				return ResourceManager.GetString("MMHetran_Input_Hetran_ViewModel__CxvMultiMapOption_Display", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Hetran_ViewModel__CxvMultiMapOption_Display_1 {
			get {
				return ResourceManager.GetString("MMHetran_Input_Hetran_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Hetran_ViewModel__CxvMultiMapOption_Display_2 {
			get {
				return ResourceManager.GetString("MMHetran_Input_Hetran_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Hetran_ViewModel__CxvMultiMapOption_Display_3 {
			get {
				return ResourceManager.GetString("MMHetran_Input_Hetran_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Hetran_ViewModel__CxvMultiMapOption_Display_4 {
			get {
				return ResourceManager.GetString("MMHetran_Input_Hetran_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Hetran_ViewModel__CxvMultiMapOption_Display_5 {
			get {
				return ResourceManager.GetString("MMHetran_Input_Hetran_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
			}
		}
		
		/// <summary>
		/// These descriptive keys live beside the numbered ones in the same group. A form may mix
		/// both kinds, so removing either kind can blank a label.
		/// </summary>
		public static string MMHetran_Input_Hetran_ViewModel__CxvMultiMapOption_Display_Adjust_cold_side_only {
			get {
				return ResourceManager.GetString("MMHetran_Input_Hetran_ViewModel__CxvMultiMapOption_Display_Adjust_cold_side_only" +
						"", resourceCulture);
			}
		}
		
		/// <summary>
		/// The key is split inside the word "proportion". The two literals must still join to the
		/// full entry name.
		/// </summary>
		public static string MMHetran_Input_Hetran_ViewModel__CxvMultiMapOption_Display_Adjust_each_side_in_proportion_to_fouling {
			get {
				return ResourceManager.GetString("MMHetran_Input_Hetran_ViewModel__CxvMultiMapOption_Display_Adjust_each_side_in_pro" +
						"portion_to_fouling", resourceCulture);
			}
		}
		
		/// <summary>
		/// This key ends in the cut-off word "specifi" in both the property name and the resource
		/// key. The two must stay identical.
		/// </summary>
		public static string MMHetran_Input_Hetran_ViewModel__CxvMultiMapOption_Display_Adjust_each_side_in_proportion_to_specifi {
			get {
				return ResourceManager.GetString("MMHetran_Input_Hetran_ViewModel__CxvMultiMapOption_Display_Adjust_each_side_in_pro" +
						"portion_to_specifi", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Hetran_ViewModel__CxvMultiMapOption_Display_Adjust_hot_side_only {
			get {
				return ResourceManager.GetString("MMHetran_Input_Hetran_ViewModel__CxvMultiMapOption_Display_Adjust_hot_side_only", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Hetran_ViewModel__CxvMultiMapOption_Display_Cold_stream {
			get {
				return ResourceManager.GetString("MMHetran_Input_Hetran_ViewModel__CxvMultiMapOption_Display_Cold_stream", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Hetran_ViewModel__CxvMultiMapOption_Display_Hot_stream {
			get {
				return ResourceManager.GetString("MMHetran_Input_Hetran_ViewModel__CxvMultiMapOption_Display_Hot_stream", resourceCulture);
			}
		}
		
		/// <summary>
		/// The Pcurve group has numbered keys from the plain one up to "_15". As with the prompts,
		/// they sort as text, not as numbers.
		/// </summary>
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_1 {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_10 {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_11 {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_12 {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_13 {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_14 {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_14", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_15 {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_15", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_2 {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_3 {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_4 {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_5 {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_6 {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_7 {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_8 {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_9 {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
			}
		}
		
		/// <summary>
		/// The choice words Always, As needed, Never, Yes and No each have a plain key and a "_1"
		/// key. Each is looked up on its own, so a translation has to supply both.
		/// </summary>
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Always {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Always", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Always_1 {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Always_1", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_As_needed {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_As_needed", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_As_needed_1 {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_As_needed_1", resourceCulture);
			}
		}
		
		/// <summary>
		/// The isobaric and non-isobaric choices follow the same pairing of a plain key and a "_1"
		/// key.
		/// </summary>
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Isobaric {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Isobaric", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Isobaric_1 {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Isobaric_1", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Multiple_isobaric {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Multiple_isobaric", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Multiple_isobaric_1 {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Multiple_isobaric_1", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Never {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Never", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Never_1 {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Never_1", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_No {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_No_1 {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_No_1", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Non_isobaric {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Non_isobaric", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Non_isobaric_1 {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Non_isobaric_1", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Yes {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
			}
		}
		
		public static string MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Yes_1 {
			get {
				return ResourceManager.GetString("MMHetran_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Yes_1", resourceCulture);
			}
		}
		
		/// <summary>
		/// The hierarchy connection texts have no "_1" variants. Only these two keys exist for that
		/// group in what is shown.
		/// </summary>
		public static string MMHier_Input_Connec_ViewModel__CxvMultiMapOption_Display_Inlet {
			get {
				return ResourceManager.GetString("MMHier_Input_Connec_ViewModel__CxvMultiMapOption_Display_Inlet", resourceCulture);
			}
		}
		
		public static string MMHier_Input_Connec_ViewModel__CxvMultiMapOption_Display_Outlet {
			get {
				return ResourceManager.GetString("MMHier_Input_Connec_ViewModel__CxvMultiMapOption_Display_Outlet", resourceCulture);
			}
		}
		
		/// <summary>
		/// The MMHXFlux group prefix differs from MMHetran. The prefix is part of the key, so
		/// moving an entry between groups means renaming both the property and the resource entry.
		/// </summary>
		public static string MMHXFlux_Input_HTOpt_ViewModel__CxvMultiMapOption_Display {
			get {
				return ResourceManager.GetString("MMHXFlux_Input_HTOpt_ViewModel__CxvMultiMapOption_Display", resourceCulture);
			}
		}
		
		public static string MMHXFlux_Input_HTOpt_ViewModel__CxvMultiMapOption_Display_1 {
			get {
				return ResourceManager.GetString("MMHXFlux_Input_HTOpt_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
			}
		}
		
		public static string MMHXFlux_Input_HTOpt_ViewModel__CxvMultiMapOption_Display_2 {
			get {
				return ResourceManager.GetString("MMHXFlux_Input_HTOpt_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
			}
		}
		
		public static string MMHXFlux_Input_HTOpt_ViewModel__CxvMultiMapOption_Display_3 {
			get {
				return ResourceManager.GetString("MMHXFlux_Input_HTOpt_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
			}
		}
		
		public static string MMHXFlux_Input_HTOpt_ViewModel__CxvMultiMapOption_Display_4 {
			get {
				return ResourceManager.GetString("MMHXFlux_Input_HTOpt_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
			}
		}
		
		public static string MMHXFlux_Input_HTOpt_ViewModel__CxvMultiMapOption_Display_5 {
			get {
				return ResourceManager.GetString("MMHXFlux_Input_HTOpt_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
			}
		}
		
		public static string MMHXFlux_Input_HTOpt_ViewModel__CxvMultiMapOption_Display_Approximate {
			get {
				return ResourceManager.GetString("MMHXFlux_Input_HTOpt_ViewModel__CxvMultiMapOption_Display_Approximate", resourceCulture);
			}
		}
		
		/// <summary>
		/// The key is split after "immersed". The joined text must match the resource entry
		/// character for character.
		/// </summary>
		public static string MMHXFlux_Input_HTOpt_ViewModel__CxvMultiMapOption_Display_Calculate_from_immersed_tube_bundle_data {
			get {
				return ResourceManager.GetString("MMHXFlux_Input_HTOpt_ViewModel__CxvMultiMapOption_Display_Calculate_from_immersed" +
						"_tube_bundle_data", resourceCulture);
			}
		}
		
		public static string MMHXFlux_Input_HTOpt_ViewModel__CxvMultiMapOption_Display_Convective_heat_transfer {
			get {
				return ResourceManager.GetString("MMHXFlux_Input_HTOpt_ViewModel__CxvMultiMapOption_Display_Convective_heat_transfer", resourceCulture);
			}
		}
		
		/// <summary>
		/// The key is truncated at "furn". The property name and the key share that cut, and both
		/// must be changed together if either is.
		/// </summary>
		public static string MMHXFlux_Input_HTOpt_ViewModel__CxvMultiMapOption_Display_Radiant_convective_heat_transfer_in_a_furn {
			get {
				return ResourceManager.GetString("MMHXFlux_Input_HTOpt_ViewModel__CxvMultiMapOption_Display_Radiant_convective_heat" +
						"_transfer_in_a_furn", resourceCulture);
			}
		}
	}
}
