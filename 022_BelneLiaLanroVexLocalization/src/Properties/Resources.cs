/*
 * Exposes localized text as read-only static string properties on the partial Resources class.
 * Each getter passes one fixed key literal and the shared resourceCulture to
 * ResourceManager.GetString and returns the result unchanged. Every key literal here is spelled
 * exactly like its property name, but the two are not tied by the language, so they must be kept
 * equal by hand. The properties hold no state and cache nothing, so each read does a new lookup.
 * The keys fall into groups by prefix: MMAdv, MMAerotran with its Aerotran and Bjfile view models,
 * and MMAnalysis.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization.Properties
{
    public partial class Resources {    

        /// <summary>
        /// Display_6 through Display_9 are keyed only by a number, so the key gives no hint of the
        /// text behind it. Anyone editing the resource data has to find these entries by their
        /// exact key, and the literal in the getter must match that name letter for letter.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                // The key is a string literal, not built from the property name with nameof.
                // Renaming the property alone leaves the lookup unchanged. Editing only the
                // literal breaks the link to the stored text, even when the property name still
                // looks right.
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                // resourceCulture is shared by every getter in this class. Changing it changes the
                // language that all of these properties return on their next read, with no extra
                // call needed. The getters themselves never set or check it.
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }

        /// <summary>
        /// The numbered keys in this group jump from 9 to 54, with named keys in between. The
        /// numbers are only part of the key text; no getter computes or checks them, so nothing
        /// here requires the sequence to be continuous.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }

        /// <summary>
        /// Readable words in a key are still just an opaque identifier to GetString. The text shown
        /// comes from the resource entry for the active culture and can differ from the words in
        /// the key.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Density_for_non_conventional_components {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Density_for_non_conventional_components", resourceCulture);
            }
        }

        /// <summary>
        /// This key ends in "or_" and stops mid-phrase. GetString matches the whole key, so
        /// completing or trimming it to look tidier would make the lookup miss the stored entry.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Do_not_generate_any_Gibbs_free_energy_or_ {
            get {
                // If ResourceManager is the standard System.Resources.ResourceManager, a null
                // resourceCulture falls back to the current UI culture. In that case a key that is
                // not found in any culture in the fallback chain returns null, so a caller should
                // not assume a non-null result.
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Do_not_generate_any_Gibbs_free_energy_or_", resourceCulture);
            }
        }

        /// <summary>
        /// This entry and Density_for_non_conventional_components are separate keys. Similar
        /// wording does not make them share text, and each must exist in the resource data on its
        /// own.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Enthalpy_for_non_conventional_components {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Enthalpy_for_non_conventional_components", resourceCulture);
            }
        }

        /// <summary>
        /// The fusion, sublimation and vaporisation entries differ only in their last word. A
        /// copy-paste slip between these literals would show a plausible but wrong label with no
        /// error, because every key still resolves.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Enthalpy_of_fusion {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Enthalpy_of_fusion", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Enthalpy_of_sublimation {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Enthalpy_of_sublimation", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Enthalpy_of_vaporisation {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Enthalpy_of_vaporisation", resourceCulture);
            }
        }

        /// <summary>
        /// The Do_not_generate key and the three Generate keys are four independent lookups.
        /// Nothing here links them as a set or enforces an order, so adding or removing one choice
        /// means changing only its own getter and resource entry.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Generate_entropy_data_only {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Generate_entropy_data_only", resourceCulture);
            }
        }

        /// <summary>
        /// This key stops mid-word at "entropy_da". It must stay in exactly that form, because the
        /// lookup compares the full key string and not its meaning.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Generate_Gibbs_free_energy_and_entropy_da {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Generate_Gibbs_free_energy_and_entropy_da", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Generate_Gibbs_free_energy_data_only {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Generate_Gibbs_free_energy_data_only", resourceCulture);
            }
        }

        /// <summary>
        /// The key spells "Henry_s" with an underscore, and the lookup needs that exact form. Under
        /// the standard ResourceManager, keys are also case-sensitive unless IgnoreCase is set, so
        /// "Gibbs" and "gibbs" count as different keys.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Henry_s_constant {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Henry_s_constant", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Ideal_gas_enthalpy {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Ideal_gas_enthalpy", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Ideal_gas_heat_capacity {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Ideal_gas_heat_capacity", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_diffusion_coefficient {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_diffusion_coefficient", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_enthalpy {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_enthalpy", resourceCulture);
            }
        }

        /// <summary>
        /// Each quantity here has a plain key and a _departure key, as with Liquid_enthalpy and
        /// Liquid_enthalpy_departure. They are distinct entries, and swapping the two literals
        /// between getters would put one label where the other belongs.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_enthalpy_departure {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_enthalpy_departure", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_entropy {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_entropy", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_entropy_departure {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_entropy_departure", resourceCulture);
            }
        }

        /// <summary>
        /// The key ends at "compone", part-way through a word. Like the other cut-off keys, it has
        /// to be matched exactly and must not be rebuilt from the text it displays.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_fugacity_coefficient_for_a_compone {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_fugacity_coefficient_for_a_compone", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_Gibbs_free_energy {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_Gibbs_free_energy", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_Gibbs_free_energy_departure {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_Gibbs_free_energy_departure", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_heat_capacity {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_heat_capacity", resourceCulture);
            }
        }

        /// <summary>
        /// The word Liquid appears twice in this key. That is the key as stored, and "collapsing"
        /// it would stop the lookup from finding the entry that Vapor_Liquid_K_value sits beside.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_Liquid_K_value {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_Liquid_K_value", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_thermal_conductivity {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_thermal_conductivity", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_viscosity {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_viscosity", resourceCulture);
            }
        }

        /// <summary>
        /// The Liquid_*, Solid_* and Vapor_* keys form parallel runs, but each getter is
        /// standalone. A property present for one phase implies nothing about the others, and each
        /// needs its own resource entry.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_volume {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_volume", resourceCulture);
            }
        }

        /// <summary>
        /// Mass and Mass_1 are two separate keys. Which property a caller reads decides which entry
        /// is fetched, and the two entries may hold the same text or different text.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Mass {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Mass", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Mass_1 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Mass_1", resourceCulture);
            }
        }

        /// <summary>
        /// Mole and Mole_1 follow the same split as Mass and Mass_1. Merging them into one getter
        /// would change what callers of the other property receive.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Mole {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Mole", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Mole_1 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Mole_1", resourceCulture);
            }
        }

        /// <summary>
        /// The key ends at "coefficien". Compare it with the vapor counterpart, which spells
        /// "coefficient" in full: the two differ in length, so neither can be derived from the
        /// other by a pattern.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Pure_component_liquid_fugacity_coefficien {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Pure_component_liquid_fugacity_coefficien", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Pure_component_vapor_fugacity_coefficient {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Pure_component_vapor_fugacity_coefficient", resourceCulture);
            }
        }

        /// <summary>
        /// The position of a getter in this class has no effect on lookup. Entries are not kept in
        /// strict sorted order, as the numbered and Cold_stream keys show, so a new property can go
        /// anywhere.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_enthalpy {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_enthalpy", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_enthalpy_departure {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_enthalpy_departure", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_entropy {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_entropy", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_entropy_departure {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_entropy_departure", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_fugacity_coefficient {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_fugacity_coefficient", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_Gibbs_free_energy {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_Gibbs_free_energy", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_Gibbs_free_energy_departure {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_Gibbs_free_energy_departure", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_heat_capacity {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_heat_capacity", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_thermal_conductivity {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_thermal_conductivity", resourceCulture);
            }
        }

        /// <summary>
        /// Solid_vapor_pressure and the plain Vapor_pressure key are different entries, although
        /// both end in "vapor_pressure". Each getter reads only its own key.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_vapor_pressure {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_vapor_pressure", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_volume {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_volume", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Surface_tension {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Surface_tension", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_diffusion_coefficient {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_diffusion_coefficient", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_enthalpy {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_enthalpy", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_enthalpy_departure {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_enthalpy_departure", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_entropy {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_entropy", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_entropy_departure {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_entropy_departure", resourceCulture);
            }
        }

        /// <summary>
        /// This vapor key stops at "componen", one letter shorter than the word it abbreviates. The
        /// liquid key of the same kind stops at "compone", so keep both literals exactly as
        /// written.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_fugacity_coefficient_for_a_componen {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_fugacity_coefficient_for_a_componen", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Gibbs_free_energy {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Gibbs_free_energy", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Gibbs_free_energy_departure {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Gibbs_free_energy_departure", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_heat_capacity {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_heat_capacity", resourceCulture);
            }
        }

        /// <summary>
        /// Vapor_Liquid_K_value and Liquid_Liquid_K_value are sibling keys that differ only in
        /// their first word. A mix-up between them returns a valid but wrong string rather than
        /// null.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_K_value {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_K_value", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_pressure {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_pressure", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_thermal_conductivity {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_thermal_conductivity", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_viscosity {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_viscosity", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_volume {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_volume", resourceCulture);
            }
        }

        /// <summary>
        /// Display_54 through Display_56 are again keyed only by number. What each number stands
        /// for is not expressed anywhere in these getters, so leave them untouched unless the
        /// resource data changes too.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_54 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_54", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_55 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_55", resourceCulture);
            }
        }

        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_56 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_56", resourceCulture);
            }
        }

        /// <summary>
        /// Here the MMAerotran Aerotran view model group begins. The bare Display key with no
        /// suffix and Display_1 are two distinct entries; the missing suffix is itself part of the
        /// key.
        /// </summary>
        public static string MMAerotran_Input_Aerotran_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Aerotran_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }

        public static string MMAerotran_Input_Aerotran_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Aerotran_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }

        /// <summary>
        /// Cold_stream and Hot_stream are separate lookups in the Aerotran group. They share
        /// nothing but the prefix, and neither getter depends on the other having been read.
        /// </summary>
        public static string MMAerotran_Input_Aerotran_ViewModel__CxvMultiMapOption_Display_Cold_stream {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Aerotran_ViewModel__CxvMultiMapOption_Display_Cold_stream", resourceCulture);
            }
        }

        public static string MMAerotran_Input_Aerotran_ViewModel__CxvMultiMapOption_Display_Hot_stream {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Aerotran_ViewModel__CxvMultiMapOption_Display_Hot_stream", resourceCulture);
            }
        }

        /// <summary>
        /// The Bjfile group has its own bare Display key plus Display_1 through Display_13. These
        /// keys do not collide with the Aerotran group's bare Display and Display_1, because the
        /// full prefix is part of each key.
        /// </summary>
        public static string MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }

        public static string MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }

        public static string MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }

        public static string MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }

        public static string MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }

        /// <summary>
        /// The middle of the numbered Bjfile run works like every other getter here. One fixed key,
        /// one GetString call with resourceCulture, and the result is returned without trimming or
        /// formatting.
        /// </summary>
        public static string MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }

        public static string MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }

        public static string MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }

        public static string MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }

        public static string MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }

        public static string MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }

        public static string MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }

        public static string MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }

        public static string MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_13 {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }

        /// <summary>
        /// Exchanger_duty is the first named key in the Bjfile group. The hot-stream and
        /// cold-stream outlet keys that follow are laid out as mirror pairs: subcooling with
        /// superheat, and decrease with increase.
        /// </summary>
        public static string MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Exchanger_duty {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Exchanger_duty", resourceCulture);
            }
        }

        /// <summary>
        /// Hot_stream_outlet_degrees_subcooling pairs with Cold_stream_outlet_degrees_superheat.
        /// The suffixes differ as well as the stream word, so a new mirror entry cannot be made by
        /// swapping Hot for Cold alone.
        /// </summary>
        public static string MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Hot_stream_outlet_degrees_subcooling {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Hot_stream_outlet_degrees_subcooling", resourceCulture);
            }
        }

        public static string MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Hot_stream_outlet_temperature {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Hot_stream_outlet_temperature", resourceCulture);
            }
        }

        /// <summary>
        /// The approach, decrease and vapor_fraction keys share the long Hot_stream_outlet prefix.
        /// Only the ending tells them apart, so check the last word when editing these literals.
        /// </summary>
        public static string MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Hot_stream_outlet_temperature_approach {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Hot_stream_outlet_temperature_approach", resourceCulture);
            }
        }

        public static string MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Hot_stream_outlet_temperature_decrease {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Hot_stream_outlet_temperature_decrease", resourceCulture);
            }
        }

        public static string MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Hot_stream_outlet_vapor_fraction {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Hot_stream_outlet_vapor_fraction", resourceCulture);
            }
        }

        /// <summary>
        /// Rating, Simulation and Design are three independent keys in the Bjfile group. Design is
        /// placed after the cold-stream entries, not beside the other two, which is harmless
        /// because placement does not affect lookup.
        /// </summary>
        public static string MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Rating {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Rating", resourceCulture);
            }
        }

        public static string MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Simulation {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Simulation", resourceCulture);
            }
        }

        public static string MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Cold_stream_outlet_degrees_superheat {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Cold_stream_outlet_degrees_superheat", resourceCulture);
            }
        }

        /// <summary>
        /// The cold-stream outlet getters mirror the hot-stream ones above. Each still reads its
        /// own key, so a resource entry missing for one side does not affect the other side.
        /// </summary>
        public static string MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Cold_stream_outlet_temperature {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Cold_stream_outlet_temperature", resourceCulture);
            }
        }

        public static string MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Cold_stream_outlet_temperature_approach {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Cold_stream_outlet_temperature_approach", resourceCulture);
            }
        }

        public static string MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Cold_stream_outlet_temperature_increase {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Cold_stream_outlet_temperature_increase", resourceCulture);
            }
        }

        public static string MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Cold_stream_outlet_vapor_fraction {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Cold_stream_outlet_vapor_fraction", resourceCulture);
            }
        }

        public static string MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Design {
            get {
                return ResourceManager.GetString("MMAerotran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Design", resourceCulture);
            }
        }

        /// <summary>
        /// Here the MMAnalysis binary input group begins, with three keys. Apparent_components,
        /// Gibbs_energy_of_mixing and List_of_values are fetched separately and have no link to the
        /// MMAdv entries with similar wording.
        /// </summary>
        public static string MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Apparent_components {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Apparent_components", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Gibbs_energy_of_mixing {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Gibbs_energy_of_mixing", resourceCulture);
            }
        }

        /// <summary>
        /// List_of_values is the last getter before the closing braces. After it the file restores
        /// warning 1591, so any public member added below that restore would no longer have its
        /// missing-documentation warning suppressed.
        /// </summary>
        public static string MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_List_of_values {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_List_of_values", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
