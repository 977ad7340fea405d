/*
 * Returns localized display strings through read-only static properties, each fetching one named
 * entry from the class's ResourceManager in the culture held by resourceCulture. The getters keep
 * no state of their own: all 165 properties share those two members, and every read does a fresh
 * lookup, so the text returned follows whatever culture is set when the call is made. The key
 * passed to GetString is a literal equal to the property's own name, and that string is the only
 * link between a property and its resource entry. Keys fall into groups by shared prefix, and
 * several groups repeat the same suffix list under different prefixes.
 */
namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorComboPromptResource {
        
        /// <summary>
        /// Every property below follows this pattern: a get-only static string with no backing
        /// field. Nothing is cached here and no value can be assigned, so the text changes only
        /// when the resource data or resourceCulture changes. Callers read it as a plain static
        /// member and need no instance of the class.
        /// </summary>
        public static string block_compr_delp_units_kg_m_sqsec_prompt {
            // The getter has no guard and no fallback text. Whatever GetString yields goes
            // straight back to the caller, including null for a name absent from every resource
            // set on the culture chain. If no resource set can be found at all, GetString throws
            // MissingManifestResourceException rather than returning null.
            get {
                // The literal must match the entry name in the resource data exactly, because the
                // lookup is by string and the compiler cannot check it. When resourceCulture is
                // null, GetString uses the current thread's UI culture. Otherwise a culture
                // lacking the entry falls back to its parent: a request for de-AT tries de-AT,
                // then de, then the neutral resources, and returns the first match found.
                return ResourceManager.GetString("block_compr_delp_units_kg_m_sqsec_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like its neighbours, this key carries the block_compr_delp_units_ prefix. That group
        /// holds 15 entries, from kg_m_sqsec through torr, and each suffix is a separate entry.
        /// Each can therefore be translated on its own, and a translation missing for one key does
        /// not affect the others.
        /// </summary>
        public static string block_compr_delp_units_kg_sqcm_prompt {
            get {
                // The culture argument is read on each call rather than captured once. Two reads
                // of this property separated by a change to resourceCulture may therefore return
                // text in two different languages, and any code that stores the result must read
                // it again after such a change.
                return ResourceManager.GetString("block_compr_delp_units_kg_sqcm_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_delp_units_kpa_prompt {
            get {
                return ResourceManager.GetString("block_compr_delp_units_kpa_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_delp_units_lb_ft_sqsec_prompt {
            get {
                return ResourceManager.GetString("block_compr_delp_units_lb_ft_sqsec_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_delp_units_lbf_sqft_prompt {
            get {
                return ResourceManager.GetString("block_compr_delp_units_lbf_sqft_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_delp_units_mbar_prompt {
            get {
                return ResourceManager.GetString("block_compr_delp_units_mbar_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the mm_water key below differ only by the _60f part of the name. They are
        /// distinct entries, and neither name's text is ever returned for the other.
        /// </summary>
        public static string block_compr_delp_units_mm_water_60f_prompt {
            get {
                return ResourceManager.GetString("block_compr_delp_units_mm_water_60f_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_delp_units_mm_water_prompt {
            get {
                return ResourceManager.GetString("block_compr_delp_units_mm_water_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_delp_units_mmhg_prompt {
            get {
                return ResourceManager.GetString("block_compr_delp_units_mmhg_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// By default ResourceManager matches names case-sensitively. Every literal here is
        /// lower-case, so an entry spelled with other casing in the resource data would not be
        /// found unless case-insensitive matching is switched on for the manager.
        /// </summary>
        public static string block_compr_delp_units_mpa_prompt {
            get {
                return ResourceManager.GetString("block_compr_delp_units_mpa_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_delp_units_n_sqm_prompt {
            get {
                return ResourceManager.GetString("block_compr_delp_units_n_sqm_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_delp_units_pa_prompt {
            get {
                return ResourceManager.GetString("block_compr_delp_units_pa_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The psi and psia keys sit side by side but are separate exact-match lookups. GetString
        /// does no prefix or partial matching, so the shorter name never returns the longer entry's
        /// text, or the reverse.
        /// </summary>
        public static string block_compr_delp_units_psi_prompt {
            get {
                return ResourceManager.GetString("block_compr_delp_units_psi_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_delp_units_psia_prompt {
            get {
                return ResourceManager.GetString("block_compr_delp_units_psia_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_delp_units_torr_prompt {
            get {
                return ResourceManager.GetString("block_compr_delp_units_torr_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The dep_var keys start here: delp, head_coef, head, power, prat and pres under
        /// block_compr_dep_var_, plus one block_compr_dep_var2_ key below. Each property returns
        /// text only; nothing here maps a chosen option to one of these properties.
        /// </summary>
        public static string block_compr_dep_var_delp_prompt {
            get {
                return ResourceManager.GetString("block_compr_dep_var_delp_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_dep_var_head_coef_prompt {
            get {
                return ResourceManager.GetString("block_compr_dep_var_head_coef_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_dep_var_head_prompt {
            get {
                return ResourceManager.GetString("block_compr_dep_var_head_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_dep_var_power_prompt {
            get {
                return ResourceManager.GetString("block_compr_dep_var_power_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_dep_var_prat_prompt {
            get {
                return ResourceManager.GetString("block_compr_dep_var_prat_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_dep_var_pres_prompt {
            get {
                return ResourceManager.GetString("block_compr_dep_var_pres_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The dep_var2 key comes after the dep_var_ keys, and indep_var1 and indep_var2 come after
        /// indep_var_ further down. Member order in the class has no effect on lookup, so a new
        /// property works wherever it is placed, though keeping each family together makes the key
        /// lists easy to compare.
        /// </summary>
        public static string block_compr_dep_var2_head_prompt {
            get {
                return ResourceManager.GetString("block_compr_dep_var2_head_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four dewpoint_chk keys end in error, information, none and warning. Each is a
        /// separate static property, so a caller choosing among them by a runtime value needs its
        /// own switch or table; no member here takes a selector and returns the matching string.
        /// </summary>
        public static string block_compr_dewpoint_chk_error_prompt {
            get {
                return ResourceManager.GetString("block_compr_dewpoint_chk_error_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_dewpoint_chk_information_prompt {
            get {
                return ResourceManager.GetString("block_compr_dewpoint_chk_information_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_dewpoint_chk_none_prompt {
            get {
                return ResourceManager.GetString("block_compr_dewpoint_chk_none_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_dewpoint_chk_warning_prompt {
            get {
                return ResourceManager.GetString("block_compr_dewpoint_chk_warning_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only mass_flow and vol_flow exist under the dp_flow_var prefix, whereas the ef_flow_var
        /// group below also has flow_coef and vol_flow_n. Code that builds keys by swapping one
        /// prefix for another can ask for a name absent from the resource data and get null back.
        /// </summary>
        public static string block_compr_dp_flow_var_mass_flow_prompt {
            get {
                return ResourceManager.GetString("block_compr_dp_flow_var_mass_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_dp_flow_var_vol_flow_prompt {
            get {
                return ResourceManager.GetString("block_compr_dp_flow_var_vol_flow_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ef_flow_unit group starts here with 39 keys, acfm through mmgal_min. The h_flow_unit
        /// group further down repeats the same 39 suffixes under its own prefix. Because the
        /// prefixes differ, the two groups are separate resource entries and must be translated and
        /// kept in step separately.
        /// </summary>
        public static string block_compr_ef_flow_unit_acfm_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_acfm_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_bbl_day_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_bbl_day_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_bbl_hr_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_bbl_hr_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_cuft_day_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_cuft_day_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_cuft_hr_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_cuft_hr_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_cuft_min_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_cuft_min_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_cuft_sec_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_cuft_sec_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_cum_day_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_cum_day_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every read performs a lookup. Code that fills a long list can read each property once
        /// and reuse the string, provided resourceCulture does not change in between.
        /// </summary>
        public static string block_compr_ef_flow_unit_cum_hr_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_cum_hr_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_cum_min_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_cum_min_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// cum_oper_year and cum_year, like cum_day and cum_hr around them, are distinct keys.
        /// Adding another unit here needs both a resource entry and a property whose literal equals
        /// that entry's name. To keep the two lists matched, the same pair must also be added to
        /// the h_flow_unit group.
        /// </summary>
        public static string block_compr_ef_flow_unit_cum_oper_year_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_cum_oper_year_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_cum_sec_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_cum_sec_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_cum_year_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_cum_year_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_gal_hr_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_gal_hr_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_gal_min_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_gal_min_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys with k, m or mm before a base suffix, such as kbbl_day, mbbl_day and mmbbl_day, are
        /// looked up purely as strings. Nothing in this class relates them to one another or to any
        /// numeric factor.
        /// </summary>
        public static string block_compr_ef_flow_unit_kbbl_day_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_kbbl_day_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_kcum_day_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_kcum_day_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_kcum_hr_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_kcum_hr_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_kcum_sec_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_kcum_sec_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_l_day_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_l_day_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_l_hr_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_l_hr_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_l_min_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_l_min_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_l_sec_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_l_sec_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_mbbl_day_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_mbbl_day_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_mbbl_hr_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_mbbl_hr_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_mcuft_day_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_mcuft_day_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_mcuft_hr_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_mcuft_hr_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_mcuft_min_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_mcuft_min_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_mcum_day_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_mcum_day_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_mcum_hr_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_mcum_hr_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_mcum_sec_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_mcum_sec_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_mgal_hr_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_mgal_hr_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_mgal_min_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_mgal_min_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_mmbbl_day_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_mmbbl_day_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_mmbbl_hr_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_mmbbl_hr_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_mmcuft_day_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_mmcuft_day_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_mmcuft_hr_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_mmcuft_hr_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_mmgal_hr_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_mmgal_hr_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last key of the ef_flow_unit group; the h_flow_unit group ends with the same
        /// suffix. Each getter is independent, so if one group lacked a suffix the other has,
        /// nothing here would detect it.
        /// </summary>
        public static string block_compr_ef_flow_unit_mmgal_min_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_mmgal_min_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ef prefix has four flow_var keys: flow_coef, mass_flow, vol_flow_n and vol_flow.
        /// Below, the h prefix has only mass_flow and vol_flow, and the hc prefix has flow_coef and
        /// vol_flow_n, so h and hc together cover the four suffixes that ef holds alone.
        /// </summary>
        public static string block_compr_ef_flow_var_flow_coef_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_var_flow_coef_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_var_mass_flow_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_var_mass_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_var_vol_flow_n_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_var_vol_flow_n_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_var_vol_flow_prompt {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_var_vol_flow_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The eff_sp_unit group has seven keys: hz, krpm, mmrpm, rad_sec, rph, rpm and rps. The
        /// head_sp_unit group repeats exactly these seven suffixes, again as separate entries, so
        /// text edited in one group is unchanged in the other.
        /// </summary>
        public static string block_compr_eff_sp_unit_hz_prompt {
            get {
                return ResourceManager.GetString("block_compr_eff_sp_unit_hz_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_eff_sp_unit_krpm_prompt {
            get {
                return ResourceManager.GetString("block_compr_eff_sp_unit_krpm_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_eff_sp_unit_mmrpm_prompt {
            get {
                return ResourceManager.GetString("block_compr_eff_sp_unit_mmrpm_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_eff_sp_unit_rad_sec_prompt {
            get {
                return ResourceManager.GetString("block_compr_eff_sp_unit_rad_sec_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_eff_sp_unit_rph_prompt {
            get {
                return ResourceManager.GetString("block_compr_eff_sp_unit_rph_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_eff_sp_unit_rpm_prompt {
            get {
                return ResourceManager.GetString("block_compr_eff_sp_unit_rpm_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_eff_sp_unit_rps_prompt {
            get {
                return ResourceManager.GetString("block_compr_eff_sp_unit_rps_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two extrap_meth keys end in default and endpoint. The _default suffix is only part
        /// of a key name: GetString does not return its text when some other key is absent, and an
        /// absent key still yields null.
        /// </summary>
        public static string block_compr_extrap_meth_default_prompt {
            get {
                return ResourceManager.GetString("block_compr_extrap_meth_default_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_extrap_meth_endpoint_prompt {
            get {
                return ResourceManager.GetString("block_compr_extrap_meth_endpoint_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The yes and no keys are plain text lookups and carry no boolean. A caller showing a flag
        /// must choose between the two properties from the flag's value itself.
        /// </summary>
        public static string block_compr_extrapolate_no_prompt {
            get {
                return ResourceManager.GetString("block_compr_extrapolate_no_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_extrapolate_yes_prompt {
            get {
                return ResourceManager.GetString("block_compr_extrapolate_yes_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only two gpsa_basis keys exist, average and suction. A list of bases built from this
        /// class therefore gets exactly these two strings, each in the culture resourceCulture
        /// selects at the moment of that read.
        /// </summary>
        public static string block_compr_gpsa_basis_average_prompt {
            get {
                return ResourceManager.GetString("block_compr_gpsa_basis_average_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_gpsa_basis_suction_prompt {
            get {
                return ResourceManager.GetString("block_compr_gpsa_basis_suction_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The h_flow_unit group begins here and mirrors the ef_flow_unit suffix list one for one,
        /// acfm through mmgal_min, 39 keys in all. Changing the wording of an entry in one group
        /// leaves its counterpart in the other untouched.
        /// </summary>
        public static string block_compr_h_flow_unit_acfm_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_acfm_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_bbl_day_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_bbl_day_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_bbl_hr_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_bbl_hr_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_cuft_day_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_cuft_day_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_cuft_hr_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_cuft_hr_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_cuft_min_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_cuft_min_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_cuft_sec_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_cuft_sec_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_cum_day_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_cum_day_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_cum_hr_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_cum_hr_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_cum_min_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_cum_min_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each return line differs from its neighbours only in the literal, which makes
        /// copy-and-edit slips easy. A literal left pointing at another key still compiles and
        /// returns that key's text without error, so compare the literal with the property name
        /// after adding or editing a property.
        /// </summary>
        public static string block_compr_h_flow_unit_cum_oper_year_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_cum_oper_year_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_cum_sec_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_cum_sec_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_cum_year_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_cum_year_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_gal_hr_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_gal_hr_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_gal_min_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_gal_min_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_kbbl_day_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_kbbl_day_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_kcum_day_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_kcum_day_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_kcum_hr_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_kcum_hr_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_kcum_sec_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_kcum_sec_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_l_day_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_l_day_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_l_hr_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_l_hr_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_l_min_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_l_min_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_l_sec_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_l_sec_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mbbl_day_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mbbl_day_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mbbl_hr_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mbbl_hr_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mcuft_day_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mcuft_day_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mcuft_hr_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mcuft_hr_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mcuft_min_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mcuft_min_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mcum_day_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mcum_day_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mcum_hr_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mcum_hr_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mcum_sec_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mcum_sec_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mgal_hr_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mgal_hr_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mgal_min_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mgal_min_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mmbbl_day_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mmbbl_day_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mmbbl_hr_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mmbbl_hr_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mmcuft_day_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mmcuft_day_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mmcuft_hr_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mmcuft_hr_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mmgal_hr_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mmgal_hr_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last h_flow_unit key and the counterpart of the final ef_flow_unit key. The
        /// two groups match suffix for suffix only because each getter was written separately;
        /// nothing enforces the pairing.
        /// </summary>
        public static string block_compr_h_flow_unit_mmgal_min_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mmgal_min_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The h prefix has just two flow_var keys, mass_flow and vol_flow. A caller wanting
        /// flow_coef or vol_flow_n text for this prefix must use the hc properties that follow,
        /// since no h_flow_var entry exists under those suffixes.
        /// </summary>
        public static string block_compr_h_flow_var_mass_flow_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_var_mass_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_var_vol_flow_prompt {
            get {
                return ResourceManager.GetString("block_compr_h_flow_var_vol_flow_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The hc prefix holds flow_coef and vol_flow_n. The same two suffixes appear under
        /// ef_flow_var, but each prefix is a separate key and can carry different text.
        /// </summary>
        public static string block_compr_hc_flow_var_flow_coef_prompt {
            get {
                return ResourceManager.GetString("block_compr_hc_flow_var_flow_coef_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_hc_flow_var_vol_flow_n_prompt {
            get {
                return ResourceManager.GetString("block_compr_hc_flow_var_vol_flow_n_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The head_sp_unit group repeats the seven eff_sp_unit suffixes, hz through rps, each as
        /// its own entry.
        /// </summary>
        public static string block_compr_head_sp_unit_hz_prompt {
            get {
                return ResourceManager.GetString("block_compr_head_sp_unit_hz_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_head_sp_unit_krpm_prompt {
            get {
                return ResourceManager.GetString("block_compr_head_sp_unit_krpm_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_head_sp_unit_mmrpm_prompt {
            get {
                return ResourceManager.GetString("block_compr_head_sp_unit_mmrpm_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_head_sp_unit_rad_sec_prompt {
            get {
                return ResourceManager.GetString("block_compr_head_sp_unit_rad_sec_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_head_sp_unit_rph_prompt {
            get {
                return ResourceManager.GetString("block_compr_head_sp_unit_rph_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_head_sp_unit_rpm_prompt {
            get {
                return ResourceManager.GetString("block_compr_head_sp_unit_rpm_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_head_sp_unit_rps_prompt {
            get {
                return ResourceManager.GetString("block_compr_head_sp_unit_rps_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The head_units group holds 15 keys, ft_head through sqm_sqsec. That is the same count as
        /// the delp_units group at the top, but with different suffixes. Several names differ only
        /// by an inserted _head, such as ft and ft_head or inch and inch_head, and each is matched
        /// as a whole string.
        /// </summary>
        public static string block_compr_head_units_ft_head_prompt {
            get {
                return ResourceManager.GetString("block_compr_head_units_ft_head_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_head_units_ft_lbf_lb_prompt {
            get {
                return ResourceManager.GetString("block_compr_head_units_ft_lbf_lb_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_head_units_ft_prompt {
            get {
                return ResourceManager.GetString("block_compr_head_units_ft_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_head_units_inch_head_prompt {
            get {
                return ResourceManager.GetString("block_compr_head_units_inch_head_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_head_units_inch_prompt {
            get {
                return ResourceManager.GetString("block_compr_head_units_inch_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// j_kg, kj_kg and mj_kg differ only by their leading letters. If the kj_kg entry is
        /// absent, its lookup does not fall back to the j_kg text; it follows only the culture
        /// chain for its own name.
        /// </summary>
        public static string block_compr_head_units_j_kg_prompt {
            get {
                return ResourceManager.GetString("block_compr_head_units_j_kg_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_head_units_kj_kg_prompt {
            get {
                return ResourceManager.GetString("block_compr_head_units_kj_kg_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_head_units_km_kgf_kg_prompt {
            get {
                return ResourceManager.GetString("block_compr_head_units_km_kgf_kg_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_head_units_m_kgf_kg_prompt {
            get {
                return ResourceManager.GetString("block_compr_head_units_m_kgf_kg_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_head_units_meter_head_prompt {
            get {
                return ResourceManager.GetString("block_compr_head_units_meter_head_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_head_units_meter_prompt {
            get {
                return ResourceManager.GetString("block_compr_head_units_meter_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_head_units_mft_lbf_lb_prompt {
            get {
                return ResourceManager.GetString("block_compr_head_units_mft_lbf_lb_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_head_units_mft_prompt {
            get {
                return ResourceManager.GetString("block_compr_head_units_mft_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_head_units_mj_kg_prompt {
            get {
                return ResourceManager.GetString("block_compr_head_units_mj_kg_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last key of the head_units group. The indep_var keys that follow begin a new
        /// prefix family, and only the literal decides which family a property reads from.
        /// </summary>
        public static string block_compr_head_units_sqm_sqsec_prompt {
            get {
                return ResourceManager.GetString("block_compr_head_units_sqm_sqsec_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// There are five indep_var keys: mass_flow and vol_flow under block_compr_indep_var_,
        /// flow_coef and vol_flow_n under indep_var1_, and vol_flow under indep_var2_.
        /// indep_var_vol_flow and indep_var2_vol_flow share a suffix but are distinct keys, so the
        /// digit must be exact in any new or edited literal.
        /// </summary>
        public static string block_compr_indep_var_mass_flow_prompt {
            get {
                return ResourceManager.GetString("block_compr_indep_var_mass_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_indep_var_vol_flow_prompt {
            get {
                return ResourceManager.GetString("block_compr_indep_var_vol_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_indep_var1_flow_coef_prompt {
            get {
                return ResourceManager.GetString("block_compr_indep_var1_flow_coef_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_indep_var1_vol_flow_n_prompt {
            get {
                return ResourceManager.GetString("block_compr_indep_var1_vol_flow_n_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_indep_var2_vol_flow_prompt {
            get {
                return ResourceManager.GetString("block_compr_indep_var2_vol_flow_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two int_method keys end in direct and n_method. The whole string n_method is matched
        /// as part of the name, and nothing in this class links it to the vol_flow_n keys above.
        /// </summary>
        public static string block_compr_int_method_direct_prompt {
            get {
                return ResourceManager.GetString("block_compr_int_method_direct_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_int_method_n_method_prompt {
            get {
                return ResourceManager.GetString("block_compr_int_method_n_method_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two int_step keys, equal_delp and equal_pratio, are exact-match entries like every
        /// other key. An option list built from them shows two strings, each resolved through the
        /// culture chain on its own.
        /// </summary>
        public static string block_compr_int_step_equal_delp_prompt {
            get {
                return ResourceManager.GetString("block_compr_int_step_equal_delp_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_int_step_equal_pratio_prompt {
            get {
                return ResourceManager.GetString("block_compr_int_step_equal_pratio_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The model_type keys end in compressor and turbine. Each getter returns only the display
        /// text and holds no value that marks which of the two is in use.
        /// </summary>
        public static string block_compr_model_type_compressor_prompt {
            get {
                return ResourceManager.GetString("block_compr_model_type_compressor_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_model_type_turbine_prompt {
            get {
                return ResourceManager.GetString("block_compr_model_type_turbine_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The nphase keys end in the digits 1, 2 and 3, but no member takes a number. A caller
        /// holding a count as an integer must map it to one of these three properties itself, and a
        /// count outside 1 to 3 has no matching property here.
        /// </summary>
        public static string block_compr_nphase_1_prompt {
            get {
                return ResourceManager.GetString("block_compr_nphase_1_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_nphase_2_prompt {
            get {
                return ResourceManager.GetString("block_compr_nphase_2_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_nphase_3_prompt {
            get {
                return ResourceManager.GetString("block_compr_nphase_3_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The final pair, ext_poly and poly under block_compr_opt_cformat_, closes the class. Any
        /// new key needs both an entry in the resource data and a getter whose literal equals its
        /// name. With only the entry, nothing here can read the text; with only the getter, the
        /// getter returns null.
        /// </summary>
        public static string block_compr_opt_cformat_ext_poly_prompt {
            get {
                return ResourceManager.GetString("block_compr_opt_cformat_ext_poly_prompt", resourceCulture);
            }
        }
        
        public static string block_compr_opt_cformat_poly_prompt {
            get {
                // This lookup behaves like every other one. If the requested culture, its parents
                // and the neutral set all lack an entry under this name, the property returns null
                // rather than throwing.
                return ResourceManager.GetString("block_compr_opt_cformat_poly_prompt", resourceCulture);
            }
        }
    }
}
