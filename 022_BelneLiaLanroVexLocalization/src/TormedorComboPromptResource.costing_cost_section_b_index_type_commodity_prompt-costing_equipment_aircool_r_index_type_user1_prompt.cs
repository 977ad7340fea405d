/*
 * Exposes localized prompt strings as read-only static properties, each of which asks
 * ResourceManager for one named entry, passing the shared resourceCulture value, every time it is
 * read. No getter caches, trims, validates or replaces what GetString returns, so callers receive
 * the lookup result unchanged. A change to resourceCulture therefore shows up on the very next
 * read of any property. The getters share no state besides those two members, need no setup call
 * of their own, and can be read in any order. Keys form families under a costing_cost_section
 * prefix and a costing_equipment_aircool prefix, and all members appear in ordinal order of their
 * keys.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboPromptResource {
        
        /// <summary>
        /// The section_b family in this part runs from commodity to user5, thirteen properties in
        /// all. Their suffixes follow the same order as the fifteen-suffix families further down. A
        /// new section_b entry belongs wherever ordinal comparison of its full key places it, so
        /// the members stay sorted.
        /// </summary>
        public static string costing_cost_section_b_index_type_commodity_prompt {
            get {
                // The key is a string literal, not a nameof expression. Renaming the property
                // alone leaves this lookup unchanged. Editing the literal alone makes the getter
                // fetch a different entry, or none. In every getter here the literal equals the
                // property name. Keeping that match lets a reader find the resource entry by
                // searching for the property name.
                return ResourceManager.GetString("costing_cost_section_b_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lookup runs again on each read and nothing is stored between calls. If
        /// resourceCulture changes between two reads of this property, the two reads can return
        /// different texts. A caller that keeps the returned string holds the text for the culture
        /// that was set when it read it.
        /// </summary>
        public static string costing_cost_section_b_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_b_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Properties in one family differ only in the final suffix, and that suffix alone picks
        /// the resource entry. Here fabricated versus equipment in the neighbouring getter is the
        /// only difference, so a typo in one suffix changes which text appears without affecting
        /// any other property.
        /// </summary>
        public static string costing_cost_section_b_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_b_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_b_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// In ordinal order labor comes before oper_lab, because 'l' precedes 'o'. oper_lab comes
        /// before oper_mat, because at the first differing character 'l' precedes 'm'. Every
        /// index_type family below repeats this same sequence, so putting a new suffix in the same
        /// relative place keeps the families parallel.
        /// </summary>
        public static string costing_cost_section_b_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_b_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_b_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_b_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// pump_compr sorts after oper_mat ('p' after 'o') and before user1 ('p' before 'u'). So it
        /// is the last of the named suffixes before the numbered user slots, here and in every
        /// later family.
        /// </summary>
        public static string costing_cost_section_b_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_b_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// user1 through user5 are five separate properties with five separate literal keys. No key
        /// is built from a number, so text for another numbered slot would need both a new property
        /// and a new resource entry under a matching key.
        /// </summary>
        public static string costing_cost_section_b_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_b_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_b_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_b_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_b_index_type_user4_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Final section_b member. The next key begins costing_cost_section_c, which sorts after
        /// section_b because 'c' follows 'b' at the first character where the two differ.
        /// </summary>
        public static string costing_cost_section_b_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_b_index_type_user5_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// section_c starts the first fifteen-member index_type family: building, chemical,
        /// commodity, equipment, fabricated, fuel, labor, oper_lab, oper_mat, pump_compr and user1
        /// through user5. The same list, in the same order, recurs for section_s, section_t,
        /// section_u and for the aircool c_index_type and index_type families.
        /// </summary>
        public static string costing_cost_section_c_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_c_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_c_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_c_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_c_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_c_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_c_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_c_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_c_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_c_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// fabricated precedes fuel because ordinal comparison walks both keys left to right and
        /// stops at the first difference. There 'a' (second letter of fabricated) is lower than 'u'
        /// (second letter of fuel), whatever follows.
        /// </summary>
        public static string costing_cost_section_c_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_c_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_c_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_c_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_c_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_c_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_c_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_c_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_c_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_c_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter performs no null or empty check. If the lookup for this key yields null, the
        /// property returns null. Any caller that formats, measures or concatenates the text has to
        /// cope with that itself.
        /// </summary>
        public static string costing_cost_section_c_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_c_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_c_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_c_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_c_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_c_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_c_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_c_index_type_user4_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last member of section_c. The following key, section_commod_type_concrete, sorts after
        /// every section_c key: right after "section_c" one key has '_' (0x5F) and the other 'o'
        /// (0x6F), and the underscore is lower.
        /// </summary>
        public static string costing_cost_section_c_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_c_index_type_user5_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// commod_type is a ten-member family: concrete, electrical, instrumentation, insulation,
        /// misc, overall, paint, piping, setting and steel. The identical suffix list appears again
        /// under the aircool prefix. Changing this list therefore leaves a parallel list further
        /// down to revisit if the two families are meant to match.
        /// </summary>
        public static string costing_cost_section_commod_type_concrete_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_commod_type_concrete_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_commod_type_electrical_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_commod_type_electrical_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// instrumentation precedes insulation because the two keys share "ins" and then compare
        /// 't' with 'u'. This is the same character-by-character rule that orders every other pair
        /// of neighbouring members.
        /// </summary>
        public static string costing_cost_section_commod_type_instrumentation_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_commod_type_instrumentation_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_commod_type_insulation_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_commod_type_insulation_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_commod_type_misc_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_commod_type_misc_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// overall sits between misc and paint only because of key order. The class exposes no
        /// list, index or rank for these properties, so any display order or grouping a caller
        /// needs has to be built by the caller from the individual properties.
        /// </summary>
        public static string costing_cost_section_commod_type_overall_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_commod_type_overall_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_commod_type_paint_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_commod_type_paint_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_commod_type_piping_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_commod_type_piping_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_commod_type_setting_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_commod_type_setting_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last commod_type member under the cost section prefix. The next key,
        /// section_s_index_type_building, follows it because 's' sorts after 'c' of commod at the
        /// first differing character.
        /// </summary>
        public static string costing_cost_section_commod_type_steel_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_commod_type_steel_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// section_s opens the second fifteen-member index_type family, with suffixes in the same
        /// order as section_c. The only difference from the matching section_c key is the single
        /// letter after section_, and that letter alone decides which entry is fetched.
        /// </summary>
        public static string costing_cost_section_s_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_s_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_s_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_s_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_s_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_s_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each property has a getter and no setter, so callers cannot replace the text through
        /// this class. Different wording for a given culture has to come from the resource entry
        /// named by the literal, not from assignment.
        /// </summary>
        public static string costing_cost_section_s_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_s_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_s_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_s_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_s_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_s_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each key literal equals its property's name, and a C# class cannot declare two
        /// properties with the same name. So no two getters in this class ask for the same key, and
        /// each entry has at most one property here that reads it.
        /// </summary>
        public static string costing_cost_section_s_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_s_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_s_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_s_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_s_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_s_index_type_user5_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// section_t sits between section_s and section_u because, at the first differing
        /// character, 's' (0x73) is lower than 't' (0x74), which is lower than 'u' (0x75). The same
        /// ordinal rule places every family in this part of the class.
        /// </summary>
        public static string costing_cost_section_t_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_t_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_t_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_t_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_t_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_t_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Worked example of the per-read lookup: if resourceCulture names culture A, reading this
        /// property returns A's text for this key. Once resourceCulture is set to culture B, the
        /// next read returns B's text, with nothing to clear or refresh in between.
        /// </summary>
        public static string costing_cost_section_t_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_t_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_t_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_t_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_t_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_t_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This numbered slot shares its suffix with user1 in the section_c and section_s families,
        /// but each uses its own key. Filling or editing the entry for one family's user1 does not
        /// change the text returned for another family's user1.
        /// </summary>
        public static string costing_cost_section_t_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_t_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_t_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_t_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_t_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_t_index_type_user5_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// section_u is the last costing_cost_section family. Every later key starts with
        /// costing_equipment, which sorts after costing_cost because, right after "costing_", 'e'
        /// is compared with 'c' and is higher.
        /// </summary>
        public static string costing_cost_section_u_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_u_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_u_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_u_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_u_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_u_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, this one returns exactly what GetString produces for the key and
        /// culture. It does not trim, case-convert or substitute text, so a blank or
        /// whitespace-only entry reaches the caller as stored.
        /// </summary>
        public static string costing_cost_section_u_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_u_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_u_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_u_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_u_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_u_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// user1 through user5 in section_u mirror the numbered slots of the other families.
        /// Because each is a fixed literal, there is no bounds check or range to exceed; reading a
        /// slot only depends on whether its named entry resolves.
        /// </summary>
        public static string costing_cost_section_u_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_u_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_u_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_u_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_u_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_u_index_type_user5_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// c_index_type comes first among the aircool keys. Right after "aircool_c", '_' sorts
        /// below the 'o' of commod, the same tie-break that put section_c before section_commod. It
        /// carries the full fifteen-suffix list.
        /// </summary>
        public static string costing_equipment_aircool_c_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_c_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_c_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_c_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_c_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_c_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_c_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_c_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_c_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_c_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and costing_cost_section_c_index_type_fuel_prompt end in the same
        /// characters but differ in the middle segment (equipment_aircool versus cost_section).
        /// They are distinct keys, each resolved independently.
        /// </summary>
        public static string costing_equipment_aircool_c_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_c_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_c_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_c_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_c_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_c_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_c_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_c_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_c_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_c_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Numbered aircool c_index slot. Its key shares nothing with the section-prefixed user1
        /// keys beyond the suffix, so text for the aircool family must exist under this exact
        /// literal to be returned here.
        /// </summary>
        public static string costing_equipment_aircool_c_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_c_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_c_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_c_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_c_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_c_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_c_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_c_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_c_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_c_index_type_user5_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The aircool commod_type family repeats the ten section commod_type suffixes in the same
        /// order, concrete to steel. No member maps one family onto the other, so a caller picks
        /// the family simply by choosing which property to read.
        /// </summary>
        public static string costing_equipment_aircool_commod_type_concrete_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_commod_type_concrete_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_commod_type_electrical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_commod_type_electrical_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_commod_type_instrumentation_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_commod_type_instrumentation_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_commod_type_insulation_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_commod_type_insulation_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_commod_type_misc_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_commod_type_misc_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with the section family, overall is just one named entry among ten. The getter
        /// neither sums nor combines the other commod_type entries; it fetches only the text stored
        /// under its own key.
        /// </summary>
        public static string costing_equipment_aircool_commod_type_overall_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_commod_type_overall_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_commod_type_paint_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_commod_type_paint_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_commod_type_piping_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_commod_type_piping_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_commod_type_setting_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_commod_type_setting_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_commod_type_steel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_commod_type_steel_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// cost_source has three members: system, user_corr and user_cost. user_corr precedes
        /// user_cost because the keys share "user_co" and then compare 'r' with 's'. system comes
        /// first because 's' is lower than 'u'.
        /// </summary>
        public static string costing_equipment_aircool_cost_source_system_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_cost_source_system_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_cost_source_user_corr_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_cost_source_user_corr_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_cost_source_user_cost_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_cost_source_user_cost_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// fluid_class has four members (aqueous, condensable, organic, steam) in ordinal order.
        /// The whole family precedes format because "fl" and "fo" compare 'l' with 'o' at their
        /// second letter.
        /// </summary>
        public static string costing_equipment_aircool_fluid_class_aqueous_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_fluid_class_aqueous_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_fluid_class_condensable_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_fluid_class_condensable_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_fluid_class_organic_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_fluid_class_organic_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_fluid_class_steam_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_fluid_class_steam_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// format has two members, exponential and power_law, ordered by their first letters. These
        /// getters return prompt text only; nothing here evaluates, selects or validates a formula
        /// or its inputs.
        /// </summary>
        public static string costing_equipment_aircool_format_exponential_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_format_exponential_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_format_power_law_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_format_power_law_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// index_type with no letter before it sorts after format and before length ('i' falls
        /// between 'f' and 'l'). It is the second fifteen-member index_type family under the
        /// aircool prefix, with the same suffix order as c_index_type.
        /// </summary>
        public static string costing_equipment_aircool_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this property does not affect any other member. The only values the getters read
        /// are ResourceManager and resourceCulture, and none of them writes to either, so the order
        /// in which callers read properties cannot change the results.
        /// </summary>
        public static string costing_equipment_aircool_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// user1 of the unprefixed aircool index_type family. Its key differs from the c_index_type
        /// user1 key only by the missing "c_" segment, which places it later in key order and makes
        /// it a separate entry.
        /// </summary>
        public static string costing_equipment_aircool_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_index_type_user5_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// There are four length entries: 16, 24, 30 and 40. Their digits are compared as
        /// characters, so ordinal order matches numeric order here only because all four suffixes
        /// have two digits. A suffix of "8" would sort after "40", since '8' is higher than '4'.
        /// </summary>
        public static string costing_equipment_aircool_length_16_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_length_16_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_length_24_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_length_24_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_length_30_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_length_30_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_length_40_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_length_40_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Thirteen material entries in ordinal order, admiralty to titanium. copper precedes cs
        /// because 'o' is lower than 's' at the second character. incoloy precedes inconel because,
        /// after the shared "inco", 'l' is lower than 'n'.
        /// </summary>
        public static string costing_equipment_aircool_material_admiralty_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_material_admiralty_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_material_aluminum_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_material_aluminum_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_material_carpenter_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_material_carpenter_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_material_copper_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_material_copper_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// cs is a two-letter suffix kept exactly as written in its key. It sorts after copper and
        /// before hastelloy purely by character comparison, and the getter attaches no meaning to
        /// it beyond fetching that entry.
        /// </summary>
        public static string costing_equipment_aircool_material_cs_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_material_cs_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_material_hastelloy_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_material_hastelloy_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_material_incoloy_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_material_incoloy_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_material_inconel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_material_inconel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_material_monel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_material_monel_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// ss304, ss316 and ss347 differ only in their digits and sort character by character.
        /// Because all three have the same length, that also gives ascending numeric order here;
        /// the digits are never parsed as numbers.
        /// </summary>
        public static string costing_equipment_aircool_material_ss304_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_material_ss304_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_material_ss316_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_material_ss316_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_material_ss347_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_material_ss347_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_material_titanium_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_material_titanium_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// parameter has two members, area and duty, ordered by their first letters. The getters
        /// supply prompt text only and perform no unit handling or calculation on those quantities.
        /// </summary>
        public static string costing_equipment_aircool_parameter_area_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_parameter_area_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_parameter_duty_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_parameter_duty_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// r_index_type comes last among the aircool families because 'r' sorts after the 'p' of
        /// parameter. Its members follow the same suffix order as every other index_type family,
        /// starting at building.
        /// </summary>
        public static string costing_equipment_aircool_r_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_r_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_r_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_r_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_r_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_r_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_r_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_r_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_r_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_r_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The single letter before _index_type (c, r, or none) is the only part of the key that
        /// separates this property from its twins in the other aircool index_type families.
        /// Changing that letter in the literal would make the getter fetch another family's text.
        /// </summary>
        public static string costing_equipment_aircool_r_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_r_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_r_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_r_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_r_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_r_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_r_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_r_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_r_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_r_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last member of this part of the class and the highest key in ordinal order. Like every
        /// getter above, it returns GetString's result for resourceCulture directly, with no
        /// fallback text, caching or error handling of its own.
        /// </summary>
        public static string costing_equipment_aircool_r_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_r_index_type_user1_prompt", resourceCulture);
            }
        }
    }
}
