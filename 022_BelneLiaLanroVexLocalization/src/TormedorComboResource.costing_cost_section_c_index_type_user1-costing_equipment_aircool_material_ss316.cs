/*
 * Exposes read-only static string properties on the partial class TormedorComboResource. Each
 * getter looks up one localized string from the class's ResourceManager, using resourceCulture as
 * it stands at the moment of the read. No getter stores any state of its own. Each passes a fixed
 * key spelled exactly like the property's own name, so these names and the resource data must stay
 * in step. The keys form two families, costing_cost_section_* and costing_equipment_aircool_*, and
 * within each family fall into groups sharing a segment such as index_type, month, commod_type or
 * material, ordered alphabetically by key.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {

        /// <summary>
        /// Opens the costing_cost_section_c_index_type group, which holds the five keys user1
        /// through user5; the s, t and u index_type groups below hold fifteen keys each. A new
        /// entry in any group needs both a property passing its key and a matching entry in the
        /// resource data, because the getter only looks text up and cannot supply any.
        /// </summary>
        public static string costing_cost_section_c_index_type_user1 {
            // Only a getter is defined, so every one of these properties is read-only. Callers
            // cannot assign text through them; different text comes only from the resource data or
            // from a different resourceCulture.
            get {
                // The resource is looked up on every access and the getter keeps no copy, so two
                // reads of the same property can return different text if resourceCulture changes
                // between them. The key is a string literal the compiler cannot check against the
                // resource data, so a misspelled key still compiles and shows only at run time.
                // Under the standard System.Resources.ResourceManager, a name found in no
                // culture's resources yields null rather than an exception.
                return ResourceManager.GetString("costing_cost_section_c_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_cost_section_c_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_cost_section_c_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_cost_section_c_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_cost_section_c_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_cost_section_c_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_cost_section_c_index_type_user4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The five user getters differ only in the final digit of the key, from user1 to user5.
        /// The same five-slot run ends every index_type group in both families, so user5 always
        /// marks the end of such a group in this listing.
        /// </summary>
        public static string costing_cost_section_c_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_cost_section_c_index_type_user5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Begins the twelve com_month keys for the cost section. The members run in alphabetical
        /// order of the month word: april, august, december, february, january, july, june, march,
        /// may, november, october, september. Anything that needs them in calendar sequence must
        /// arrange them itself rather than rely on the order they appear here.
        /// </summary>
        public static string costing_cost_section_com_month_april {
            get {
                // No month number appears in the key or in the code, so these getters cannot be
                // selected by a value such as 4. A caller has to pick the property, or pass the
                // key, by name.
                return ResourceManager.GetString("costing_cost_section_com_month_april", resourceCulture);
            }
        }
        
        public static string costing_cost_section_com_month_august {
            get {
                return ResourceManager.GetString("costing_cost_section_com_month_august", resourceCulture);
            }
        }
        
        public static string costing_cost_section_com_month_december {
            get {
                return ResourceManager.GetString("costing_cost_section_com_month_december", resourceCulture);
            }
        }
        
        public static string costing_cost_section_com_month_february {
            get {
                return ResourceManager.GetString("costing_cost_section_com_month_february", resourceCulture);
            }
        }
        
        public static string costing_cost_section_com_month_january {
            get {
                return ResourceManager.GetString("costing_cost_section_com_month_january", resourceCulture);
            }
        }
        
        public static string costing_cost_section_com_month_july {
            get {
                return ResourceManager.GetString("costing_cost_section_com_month_july", resourceCulture);
            }
        }
        
        public static string costing_cost_section_com_month_june {
            get {
                return ResourceManager.GetString("costing_cost_section_com_month_june", resourceCulture);
            }
        }
        
        public static string costing_cost_section_com_month_march {
            get {
                return ResourceManager.GetString("costing_cost_section_com_month_march", resourceCulture);
            }
        }
        
        public static string costing_cost_section_com_month_may {
            get {
                return ResourceManager.GetString("costing_cost_section_com_month_may", resourceCulture);
            }
        }
        
        public static string costing_cost_section_com_month_november {
            get {
                return ResourceManager.GetString("costing_cost_section_com_month_november", resourceCulture);
            }
        }
        
        public static string costing_cost_section_com_month_october {
            get {
                return ResourceManager.GetString("costing_cost_section_com_month_october", resourceCulture);
            }
        }
        
        public static string costing_cost_section_com_month_september {
            get {
                return ResourceManager.GetString("costing_cost_section_com_month_september", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts the ten commod_type keys: concrete, electrical, instrumentation, insulation,
        /// misc, overall, paint, piping, setting and steel. Unlike the index_type groups, this
        /// group has no user1 to user5 slots. The same ten suffixes, in the same order, appear
        /// again under the equipment_aircool family further down.
        /// </summary>
        public static string costing_cost_section_commod_type_concrete {
            get {
                return ResourceManager.GetString("costing_cost_section_commod_type_concrete", resourceCulture);
            }
        }
        
        public static string costing_cost_section_commod_type_electrical {
            get {
                return ResourceManager.GetString("costing_cost_section_commod_type_electrical", resourceCulture);
            }
        }
        
        public static string costing_cost_section_commod_type_instrumentation {
            get {
                return ResourceManager.GetString("costing_cost_section_commod_type_instrumentation", resourceCulture);
            }
        }
        
        public static string costing_cost_section_commod_type_insulation {
            get {
                return ResourceManager.GetString("costing_cost_section_commod_type_insulation", resourceCulture);
            }
        }
        
        /// <summary>
        /// misc and overall are ordinary keys like their neighbours, and the getters give them no
        /// special handling. Whatever role they play in a list comes from the stored text and from
        /// the caller, not from this code.
        /// </summary>
        public static string costing_cost_section_commod_type_misc {
            get {
                return ResourceManager.GetString("costing_cost_section_commod_type_misc", resourceCulture);
            }
        }
        
        public static string costing_cost_section_commod_type_overall {
            get {
                return ResourceManager.GetString("costing_cost_section_commod_type_overall", resourceCulture);
            }
        }
        
        public static string costing_cost_section_commod_type_paint {
            get {
                return ResourceManager.GetString("costing_cost_section_commod_type_paint", resourceCulture);
            }
        }
        
        public static string costing_cost_section_commod_type_piping {
            get {
                return ResourceManager.GetString("costing_cost_section_commod_type_piping", resourceCulture);
            }
        }
        
        public static string costing_cost_section_commod_type_setting {
            get {
                return ResourceManager.GetString("costing_cost_section_commod_type_setting", resourceCulture);
            }
        }
        
        public static string costing_cost_section_commod_type_steel {
            get {
                return ResourceManager.GetString("costing_cost_section_commod_type_steel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts the fifteen s_index_type keys. The same fifteen suffixes, from building to user5,
        /// repeat in t_index_type, u_index_type and twice in the equipment_aircool family. A new
        /// suffix meant to appear in all of them therefore needs five properties, one per group,
        /// plus the matching resource entries.
        /// </summary>
        public static string costing_cost_section_s_index_type_building {
            get {
                return ResourceManager.GetString("costing_cost_section_s_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_cost_section_s_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_cost_section_s_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_cost_section_s_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_cost_section_s_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_cost_section_s_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_index_type_labor {
            get {
                return ResourceManager.GetString("costing_cost_section_s_index_type_labor", resourceCulture);
            }
        }
        
        /// <summary>
        /// oper_lab and oper_mat are separate keys, each reaching its own resource entry. The
        /// underscore-separated suffix is part of the key and must be copied exactly; with the
        /// standard ResourceManager's default IgnoreCase of false, the match is also
        /// case-sensitive.
        /// </summary>
        public static string costing_cost_section_s_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_cost_section_s_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_cost_section_s_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_cost_section_s_index_type_pump_compr", resourceCulture);
            }
        }
        
        /// <summary>
        /// The user slots come after pump_compr because the keys are ordered alphabetically, and
        /// "user" sorts after every other suffix in this group.
        /// </summary>
        public static string costing_cost_section_s_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_cost_section_s_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_cost_section_s_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_cost_section_s_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_cost_section_s_index_type_user4", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_cost_section_s_index_type_user5", resourceCulture);
            }
        }
        
        /// <summary>
        /// The s_month group repeats the twelve month suffixes of com_month under a different
        /// segment. Each is a separate resource entry, so the two groups can be translated
        /// independently, and editing the text of one does not change the other.
        /// </summary>
        public static string costing_cost_section_s_month_april {
            get {
                return ResourceManager.GetString("costing_cost_section_s_month_april", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_month_august {
            get {
                return ResourceManager.GetString("costing_cost_section_s_month_august", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_month_december {
            get {
                return ResourceManager.GetString("costing_cost_section_s_month_december", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_month_february {
            get {
                return ResourceManager.GetString("costing_cost_section_s_month_february", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_month_january {
            get {
                return ResourceManager.GetString("costing_cost_section_s_month_january", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_month_july {
            get {
                return ResourceManager.GetString("costing_cost_section_s_month_july", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_month_june {
            get {
                return ResourceManager.GetString("costing_cost_section_s_month_june", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_month_march {
            get {
                return ResourceManager.GetString("costing_cost_section_s_month_march", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_month_may {
            get {
                return ResourceManager.GetString("costing_cost_section_s_month_may", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_month_november {
            get {
                return ResourceManager.GetString("costing_cost_section_s_month_november", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_month_october {
            get {
                return ResourceManager.GetString("costing_cost_section_s_month_october", resourceCulture);
            }
        }
        
        public static string costing_cost_section_s_month_september {
            get {
                return ResourceManager.GetString("costing_cost_section_s_month_september", resourceCulture);
            }
        }
        
        /// <summary>
        /// t_index_type matches s_index_type key for key except for the letter after section. The
        /// getters share no code, so a change to how lookup is done, for example passing a
        /// different culture object, has to be repeated in each of the 186 properties listed here.
        /// </summary>
        public static string costing_cost_section_t_index_type_building {
            get {
                return ResourceManager.GetString("costing_cost_section_t_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_cost_section_t_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_cost_section_t_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_cost_section_t_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_cost_section_t_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_cost_section_t_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_index_type_labor {
            get {
                return ResourceManager.GetString("costing_cost_section_t_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_cost_section_t_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_cost_section_t_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_cost_section_t_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_cost_section_t_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_cost_section_t_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_cost_section_t_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_cost_section_t_index_type_user4", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_cost_section_t_index_type_user5", resourceCulture);
            }
        }
        
        /// <summary>
        /// The twelve t_month keys again follow alphabetical order, so february comes before
        /// january and september comes last.
        /// </summary>
        public static string costing_cost_section_t_month_april {
            get {
                return ResourceManager.GetString("costing_cost_section_t_month_april", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_month_august {
            get {
                return ResourceManager.GetString("costing_cost_section_t_month_august", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_month_december {
            get {
                return ResourceManager.GetString("costing_cost_section_t_month_december", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_month_february {
            get {
                return ResourceManager.GetString("costing_cost_section_t_month_february", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_month_january {
            get {
                return ResourceManager.GetString("costing_cost_section_t_month_january", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_month_july {
            get {
                return ResourceManager.GetString("costing_cost_section_t_month_july", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_month_june {
            get {
                return ResourceManager.GetString("costing_cost_section_t_month_june", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_month_march {
            get {
                return ResourceManager.GetString("costing_cost_section_t_month_march", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_month_may {
            get {
                return ResourceManager.GetString("costing_cost_section_t_month_may", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_month_november {
            get {
                return ResourceManager.GetString("costing_cost_section_t_month_november", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_month_october {
            get {
                return ResourceManager.GetString("costing_cost_section_t_month_october", resourceCulture);
            }
        }
        
        public static string costing_cost_section_t_month_september {
            get {
                return ResourceManager.GetString("costing_cost_section_t_month_september", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading any of these properties has no side effect in this class beyond the lookup, so
        /// they can be read in any order and any number of times. The order of the u_index_type
        /// getters here imposes no sequence on callers.
        /// </summary>
        public static string costing_cost_section_u_index_type_building {
            get {
                return ResourceManager.GetString("costing_cost_section_u_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_cost_section_u_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_cost_section_u_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_cost_section_u_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_cost_section_u_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_cost_section_u_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_index_type_labor {
            get {
                return ResourceManager.GetString("costing_cost_section_u_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_cost_section_u_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_cost_section_u_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_cost_section_u_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_cost_section_u_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_cost_section_u_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_cost_section_u_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_cost_section_u_index_type_user4", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_cost_section_u_index_type_user5", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_month_april {
            get {
                // When resourceCulture names a specific culture whose resources lack a key, the
                // standard ResourceManager falls back through the parent cultures to the neutral
                // resources before giving null. A partial translation of these month keys
                // therefore still returns text from the fallback set.
                return ResourceManager.GetString("costing_cost_section_u_month_april", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_month_august {
            get {
                return ResourceManager.GetString("costing_cost_section_u_month_august", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_month_december {
            get {
                return ResourceManager.GetString("costing_cost_section_u_month_december", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_month_february {
            get {
                return ResourceManager.GetString("costing_cost_section_u_month_february", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_month_january {
            get {
                return ResourceManager.GetString("costing_cost_section_u_month_january", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_month_july {
            get {
                return ResourceManager.GetString("costing_cost_section_u_month_july", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_month_june {
            get {
                return ResourceManager.GetString("costing_cost_section_u_month_june", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_month_march {
            get {
                return ResourceManager.GetString("costing_cost_section_u_month_march", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_month_may {
            get {
                return ResourceManager.GetString("costing_cost_section_u_month_may", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_month_november {
            get {
                return ResourceManager.GetString("costing_cost_section_u_month_november", resourceCulture);
            }
        }
        
        public static string costing_cost_section_u_month_october {
            get {
                return ResourceManager.GetString("costing_cost_section_u_month_october", resourceCulture);
            }
        }
        
        /// <summary>
        /// Closes the costing_cost_section family at 108 properties: the five c_index_type keys,
        /// four month groups of twelve (com, s, t, u), the ten commod_type keys, and the s, t and u
        /// index_type groups of fifteen. That is 5 + 48 + 10 + 45 = 108.
        /// </summary>
        public static string costing_cost_section_u_month_september {
            get {
                return ResourceManager.GetString("costing_cost_section_u_month_september", resourceCulture);
            }
        }
        
        /// <summary>
        /// Begins the costing_equipment_aircool family with a c_index_type group of fifteen keys,
        /// from building to user5, unlike the five-key c_index_type group of the cost section
        /// above. Each key carries its family prefix, so
        /// costing_equipment_aircool_c_index_type_fuel and costing_cost_section_s_index_type_fuel
        /// are unrelated entries.
        /// </summary>
        public static string costing_equipment_aircool_c_index_type_building {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_c_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_c_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_c_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_c_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_c_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_c_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_c_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_c_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_c_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_c_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_c_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_c_index_type_labor {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_c_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_c_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_c_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_c_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_c_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_c_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_c_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_c_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_c_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_c_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_c_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_c_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_c_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_c_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_c_index_type_user4", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_c_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_c_index_type_user5", resourceCulture);
            }
        }
        
        /// <summary>
        /// The com_month suffixes recur here with the aircool prefix. These keys are not shared
        /// with costing_cost_section_com_month_*, so the same month word can hold different text in
        /// the two families.
        /// </summary>
        public static string costing_equipment_aircool_com_month_april {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_com_month_april", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_com_month_august {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_com_month_august", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_com_month_december {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_com_month_december", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_com_month_february {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_com_month_february", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_com_month_january {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_com_month_january", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_com_month_july {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_com_month_july", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_com_month_june {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_com_month_june", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_com_month_march {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_com_month_march", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_com_month_may {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_com_month_may", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_com_month_november {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_com_month_november", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_com_month_october {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_com_month_october", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_com_month_september {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_com_month_september", resourceCulture);
            }
        }
        
        /// <summary>
        /// Ten commod_type keys with the same suffixes and the same alphabetical order as the cost
        /// section's commod_type group; each still names its own resource entry through the aircool
        /// prefix.
        /// </summary>
        public static string costing_equipment_aircool_commod_type_concrete {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_commod_type_concrete", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_commod_type_electrical {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_commod_type_electrical", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_commod_type_instrumentation {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_commod_type_instrumentation", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_commod_type_insulation {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_commod_type_insulation", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_commod_type_misc {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_commod_type_misc", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_commod_type_overall {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_commod_type_overall", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_commod_type_paint {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_commod_type_paint", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_commod_type_piping {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_commod_type_piping", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_commod_type_setting {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_commod_type_setting", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_commod_type_steel {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_commod_type_steel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three cost_source keys: system, user_corr and user_cost. Among these properties they
        /// appear only in the equipment_aircool family. Like the others, they return whatever text
        /// is stored and carry no value or flag of their own, so choosing among the three is left
        /// to the caller.
        /// </summary>
        public static string costing_equipment_aircool_cost_source_system {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_cost_source_system", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_cost_source_user_corr {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_cost_source_user_corr", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_cost_source_user_cost {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_cost_source_user_cost", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two detail_rept keys, detail and nodetail. They are separate strings, so the nodetail
        /// text is not derived from the detail text by any negation or formatting here. Each needs
        /// its own entry in every translated resource set.
        /// </summary>
        public static string costing_equipment_aircool_detail_rept_detail {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_detail_rept_detail", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_detail_rept_nodetail {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_detail_rept_nodetail", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four fluid_class keys: aqueous, condensable, organic and steam. As elsewhere, the getter
        /// only returns stored text for the key and attaches no classification logic of its own.
        /// </summary>
        public static string costing_equipment_aircool_fluid_class_aqueous {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_fluid_class_aqueous", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_fluid_class_condensable {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_fluid_class_condensable", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_fluid_class_organic {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_fluid_class_organic", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_fluid_class_steam {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_fluid_class_steam", resourceCulture);
            }
        }
        
        /// <summary>
        /// exponential and power_law are only key names for stored text; no formula is computed by
        /// these getters, and each returns a string exactly as the lookup gives it.
        /// </summary>
        public static string costing_equipment_aircool_format_exponential {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_format_exponential", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_format_power_law {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_format_power_law", resourceCulture);
            }
        }
        
        /// <summary>
        /// This index_type group has no single-letter segment before index_type. Its keys, such as
        /// costing_equipment_aircool_index_type_labor, are therefore distinct from
        /// costing_equipment_aircool_c_index_type_labor. Reading the wrong one of the two
        /// properties compiles and returns a string either way.
        /// </summary>
        public static string costing_equipment_aircool_index_type_building {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_index_type_labor {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_index_type_user4", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_index_type_user5", resourceCulture);
            }
        }
        
        /// <summary>
        /// The length keys end in 16, 24, 30 and 40. The number is only part of the key text and is
        /// not parsed or returned as a value, so these getters yield a string, not a figure.
        /// Because a C# identifier cannot start with a digit, the number follows length_ rather
        /// than standing alone.
        /// </summary>
        public static string costing_equipment_aircool_length_16 {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_length_16", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_length_24 {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_length_24", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_length_30 {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_length_30", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_length_40 {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_length_40", resourceCulture);
            }
        }
        
        /// <summary>
        /// Eleven material keys, from admiralty to ss316, in alphabetical order of the suffix. That
        /// places cs between copper and hastelloy and puts the two ss entries last.
        /// </summary>
        public static string costing_equipment_aircool_material_admiralty {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_material_admiralty", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_material_aluminum {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_material_aluminum", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_material_carpenter {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_material_carpenter", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_material_copper {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_material_copper", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_material_cs {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_material_cs", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_material_hastelloy {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_material_hastelloy", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_material_incoloy {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_material_incoloy", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_material_inconel {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_material_inconel", resourceCulture);
            }
        }
        
        public static string costing_equipment_aircool_material_monel {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_material_monel", resourceCulture);
            }
        }
        
        /// <summary>
        /// ss304 and ss316 differ only in their digits. Because the keys are literal strings, a
        /// wrong digit silently returns the other entry's text instead of failing.
        /// </summary>
        public static string costing_equipment_aircool_material_ss304 {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_material_ss304", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last property of the aircool family, which holds 78 keys: 15 + 12 + 10 + 3 + 2 + 4 + 2 +
        /// 15 + 4 + 11.
        /// </summary>
        public static string costing_equipment_aircool_material_ss316 {
            get {
                // resourceCulture is read on each call. When it is null, the standard
                // ResourceManager uses the calling thread's CurrentUICulture, so the result can
                // follow the UI culture of whichever thread reads the property.
                return ResourceManager.GetString("costing_equipment_aircool_material_ss316", resourceCulture);
            }
        }
    }
}
