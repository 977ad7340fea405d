#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboPromptResource {
        
        /// <summary>
        /// Properties are kept in ordinal order of their key string, and each property name matches
        /// its key literal character for character. Keeping both habits when adding a prompt lets a
        /// reader find the entry by searching for either form. No other key here shares the
        /// block_batchop_deliq_model_ prefix.
        /// </summary>
        public static string block_batchop_deliq_model_schubert_prompt {
            // There is only a getter and no setter, so callers cannot assign a text. What it
            // returns changes only through the resource data or through the resourceCulture value
            // passed on each read.
            get {
                // The key literal, not the property name, decides which entry is fetched. Renaming
                // the property leaves the lookup intact, while editing the literal points the
                // property at a different entry, or at one the resource data may not contain.
                return ResourceManager.GetString("block_batchop_deliq_model_schubert_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The block_batchop_drum_geom_ keys end in _dl, _dv and _lv, the same three endings as the
        /// block_batchop_geometryspec_ keys further down. Because the full keys differ, the two
        /// groups read six separate entries, and editing one group's text leaves the other's
        /// unchanged.
        /// </summary>
        public static string block_batchop_drum_geom_dl_prompt {
            get {
                return ResourceManager.GetString("block_batchop_drum_geom_dl_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_drum_geom_dv_prompt {
            get {
                return ResourceManager.GetString("block_batchop_drum_geom_dv_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_drum_geom_lv_prompt {
            get {
                return ResourceManager.GetString("block_batchop_drum_geom_lv_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two block_batchop_drum_orient_ keys share their _horizontal and _vertical endings
        /// with the block_batchop_potorient_ pair below. The prefixes keep these as four distinct
        /// entries, and in each pair horizontal sorts first because 'h' precedes 'v'.
        /// </summary>
        public static string block_batchop_drum_orient_horizontal_prompt {
            get {
                return ResourceManager.GetString("block_batchop_drum_orient_horizontal_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_drum_orient_vertical_prompt {
            get {
                return ResourceManager.GetString("block_batchop_drum_orient_vertical_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Yes/no pairs such as this one, flash, phase_equil, stop_fsitg and the later ca_p_update
        /// pair always place _no first, since 'n' sorts before 'y' in ordinal order. Each member of
        /// a pair is its own entry, so neither text is derived from the other.
        /// </summary>
        public static string block_batchop_ebal_hold_no_prompt {
            get {
                return ResourceManager.GetString("block_batchop_ebal_hold_no_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_ebal_hold_yes_prompt {
            get {
                return ResourceManager.GetString("block_batchop_ebal_hold_yes_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three block_batchop_err_method_ keys appear, ordered dynamic, hybrid, static by first
        /// letter. These properties take no argument, so a choice among them is made by which
        /// property a caller reads, not by passing a value.
        /// </summary>
        public static string block_batchop_err_method_dynamic_prompt {
            get {
                return ResourceManager.GetString("block_batchop_err_method_dynamic_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_err_method_hybrid_prompt {
            get {
                return ResourceManager.GetString("block_batchop_err_method_hybrid_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_err_method_static_prompt {
            get {
                return ResourceManager.GetString("block_batchop_err_method_static_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three block_batchop_fines_leave_ keys appear, in the order coarse, fines, ideal. Coarse
        /// sorts ahead of fines because 'c' precedes 'f'.
        /// </summary>
        public static string block_batchop_fines_leave_coarse_prompt {
            get {
                return ResourceManager.GetString("block_batchop_fines_leave_coarse_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_fines_leave_fines_prompt {
            get {
                return ResourceManager.GetString("block_batchop_fines_leave_fines_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_fines_leave_ideal_prompt {
            get {
                return ResourceManager.GetString("block_batchop_fines_leave_ideal_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_flash_no_prompt {
            get {
                return ResourceManager.GetString("block_batchop_flash_no_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_flash_yes_prompt {
            get {
                return ResourceManager.GetString("block_batchop_flash_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_geometryspec_dl_prompt {
            get {
                return ResourceManager.GetString("block_batchop_geometryspec_dl_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_geometryspec_dv_prompt {
            get {
                return ResourceManager.GetString("block_batchop_geometryspec_dv_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_geometryspec_lv_prompt {
            get {
                return ResourceManager.GetString("block_batchop_geometryspec_lv_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only three keys exist under block_batchop_headtype_: elliptical, flat and hemispherical.
        /// The potbtmhead and pottophead groups below each have five, adding conical and
        /// torispherical, so a conical or torispherical text is reachable only through those
        /// longer-prefixed properties.
        /// </summary>
        public static string block_batchop_headtype_elliptical_prompt {
            get {
                return ResourceManager.GetString("block_batchop_headtype_elliptical_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_headtype_flat_prompt {
            get {
                return ResourceManager.GetString("block_batchop_headtype_flat_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_headtype_hemispherical_prompt {
            get {
                return ResourceManager.GetString("block_batchop_headtype_hemispherical_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two block_batchop_htranmode_ keys appear, rigorous then shortcut, since 'r' sorts before
        /// 's'.
        /// </summary>
        public static string block_batchop_htranmode_rigorous_prompt {
            get {
                return ResourceManager.GetString("block_batchop_htranmode_rigorous_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_htranmode_shortcut_prompt {
            get {
                return ResourceManager.GetString("block_batchop_htranmode_shortcut_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key has no siblings under block_batchop_initialcond_; it is the only entry with
        /// that prefix.
        /// </summary>
        public static string block_batchop_initialcond_total_prompt {
            get {
                return ResourceManager.GetString("block_batchop_initialcond_total_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The jc_propopt and jh_propopt groups each offer _library and _property endings. Because
        /// 'c' sorts before 'h', the jc pair comes first, and the two pairs remain four separate
        /// entries even though their endings match.
        /// </summary>
        public static string block_batchop_jc_propopt_library_prompt {
            get {
                return ResourceManager.GetString("block_batchop_jc_propopt_library_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_jc_propopt_property_prompt {
            get {
                return ResourceManager.GetString("block_batchop_jc_propopt_property_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_jh_propopt_library_prompt {
            get {
                return ResourceManager.GetString("block_batchop_jh_propopt_library_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_jh_propopt_property_prompt {
            get {
                return ResourceManager.GetString("block_batchop_jh_propopt_property_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The block_batchop_jkcolopt_ group has three endings (duty, lmtd, temp), while
        /// block_batchop_jkhetopt_ further down has six, adding mass_br, mole_br and steam. Each
        /// plain group sorts before its _fil and _ua variants, because '_' (0x5F) precedes 'f'
        /// (0x66) and 'u' (0x75) in ordinal comparison.
        /// </summary>
        public static string block_batchop_jkcolopt_duty_prompt {
            get {
                return ResourceManager.GetString("block_batchop_jkcolopt_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_jkcolopt_lmtd_prompt {
            get {
                return ResourceManager.GetString("block_batchop_jkcolopt_lmtd_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_jkcolopt_temp_prompt {
            get {
                return ResourceManager.GetString("block_batchop_jkcolopt_temp_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The jkcoloptfil pair, correlation then fixed, has the same endings as the jkhetoptfil
        /// pair later on. The differing prefixes keep them as separate entries.
        /// </summary>
        public static string block_batchop_jkcoloptfil_correlation_prompt {
            get {
                return ResourceManager.GetString("block_batchop_jkcoloptfil_correlation_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_jkcoloptfil_fixed_prompt {
            get {
                return ResourceManager.GetString("block_batchop_jkcoloptfil_fixed_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The jkcoloptua pair, film then overall, mirrors the jkhetoptua pair. Film comes first
        /// because 'f' precedes 'o'.
        /// </summary>
        public static string block_batchop_jkcoloptua_film_prompt {
            get {
                return ResourceManager.GetString("block_batchop_jkcoloptua_film_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_jkcoloptua_overall_prompt {
            get {
                return ResourceManager.GetString("block_batchop_jkcoloptua_overall_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The jkhetoplm and jkhetopstm groups sort ahead of jkhetopt because at the eighth
        /// character 'l' and 's' come before 't'. The jkhetoplm group holds duty and heat.
        /// </summary>
        public static string block_batchop_jkhetoplm_duty_prompt {
            get {
                return ResourceManager.GetString("block_batchop_jkhetoplm_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_jkhetoplm_heat_prompt {
            get {
                return ResourceManager.GetString("block_batchop_jkhetoplm_heat_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The jkhetopstm group holds two keys, pressure then temperature, ordered by 'p' before
        /// 't'.
        /// </summary>
        public static string block_batchop_jkhetopstm_pressure_prompt {
            get {
                return ResourceManager.GetString("block_batchop_jkhetopstm_pressure_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_jkhetopstm_temperature_prompt {
            get {
                return ResourceManager.GetString("block_batchop_jkhetopstm_temperature_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_jkhetopt_duty_prompt {
            get {
                return ResourceManager.GetString("block_batchop_jkhetopt_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_jkhetopt_lmtd_prompt {
            get {
                return ResourceManager.GetString("block_batchop_jkhetopt_lmtd_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// In this ordering example, mass_br precedes mole_br because both begin with 'm' and 'a'
        /// sorts before 'o' at the next character. The steam and temp keys that follow are ordered
        /// the same way, with 's' before 't'.
        /// </summary>
        public static string block_batchop_jkhetopt_mass_br_prompt {
            get {
                return ResourceManager.GetString("block_batchop_jkhetopt_mass_br_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_jkhetopt_mole_br_prompt {
            get {
                return ResourceManager.GetString("block_batchop_jkhetopt_mole_br_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_jkhetopt_steam_prompt {
            get {
                return ResourceManager.GetString("block_batchop_jkhetopt_steam_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_jkhetopt_temp_prompt {
            get {
                return ResourceManager.GetString("block_batchop_jkhetopt_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_jkhetoptfil_correlation_prompt {
            get {
                return ResourceManager.GetString("block_batchop_jkhetoptfil_correlation_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_jkhetoptfil_fixed_prompt {
            get {
                return ResourceManager.GetString("block_batchop_jkhetoptfil_fixed_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_jkhetoptua_film_prompt {
            get {
                return ResourceManager.GetString("block_batchop_jkhetoptua_film_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_jkhetoptua_overall_prompt {
            get {
                return ResourceManager.GetString("block_batchop_jkhetoptua_overall_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three block_batchop_opt_time_ keys appear: bat_charge, bat_feed, empty. The two bat_
        /// keys come first because 'b' precedes 'e', and charge precedes feed because 'c' precedes
        /// 'f'.
        /// </summary>
        public static string block_batchop_opt_time_bat_charge_prompt {
            get {
                return ResourceManager.GetString("block_batchop_opt_time_bat_charge_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_opt_time_bat_feed_prompt {
            get {
                return ResourceManager.GetString("block_batchop_opt_time_bat_feed_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_opt_time_empty_prompt {
            get {
                return ResourceManager.GetString("block_batchop_opt_time_empty_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_phase_equil_no_prompt {
            get {
                return ResourceManager.GetString("block_batchop_phase_equil_no_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_phase_equil_yes_prompt {
            get {
                return ResourceManager.GetString("block_batchop_phase_equil_yes_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The block_batchop_potbtmhead_ group has five endings: conical, elliptical, flat,
        /// hemispherical and torispherical. The pottophead group and the batchsep bottomhead group
        /// reuse the same five endings under their own prefixes, giving fifteen separate entries in
        /// all.
        /// </summary>
        public static string block_batchop_potbtmhead_conical_prompt {
            get {
                return ResourceManager.GetString("block_batchop_potbtmhead_conical_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_potbtmhead_elliptical_prompt {
            get {
                return ResourceManager.GetString("block_batchop_potbtmhead_elliptical_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_potbtmhead_flat_prompt {
            get {
                return ResourceManager.GetString("block_batchop_potbtmhead_flat_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_potbtmhead_hemispherical_prompt {
            get {
                return ResourceManager.GetString("block_batchop_potbtmhead_hemispherical_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_potbtmhead_torispherical_prompt {
            get {
                return ResourceManager.GetString("block_batchop_potbtmhead_torispherical_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_potorient_horizontal_prompt {
            get {
                return ResourceManager.GetString("block_batchop_potorient_horizontal_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_potorient_vertical_prompt {
            get {
                return ResourceManager.GetString("block_batchop_potorient_vertical_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// These pottophead keys are the same five endings as potbtmhead above. They sit after
        /// potorient because at the fourth character 't' follows 'o', which follows 'b'.
        /// </summary>
        public static string block_batchop_pottophead_conical_prompt {
            get {
                return ResourceManager.GetString("block_batchop_pottophead_conical_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_pottophead_elliptical_prompt {
            get {
                return ResourceManager.GetString("block_batchop_pottophead_elliptical_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_pottophead_flat_prompt {
            get {
                return ResourceManager.GetString("block_batchop_pottophead_flat_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_pottophead_hemispherical_prompt {
            get {
                return ResourceManager.GetString("block_batchop_pottophead_hemispherical_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_pottophead_torispherical_prompt {
            get {
                return ResourceManager.GetString("block_batchop_pottophead_torispherical_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The pres_type_ keys sort before presholdup_ because '_' (0x5F) precedes 'h' (0x68). The
        /// ending calculate here and calculated in presholdup are different literals, so each names
        /// its own entry.
        /// </summary>
        public static string block_batchop_pres_type_calculate_prompt {
            get {
                return ResourceManager.GetString("block_batchop_pres_type_calculate_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_pres_type_constant_prompt {
            get {
                return ResourceManager.GetString("block_batchop_pres_type_constant_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three presholdup keys appear: calculated, fixed, flood_calc. Fixed precedes flood_calc
        /// because 'i' sorts before 'l' at the second letter.
        /// </summary>
        public static string block_batchop_presholdup_calculated_prompt {
            get {
                return ResourceManager.GetString("block_batchop_presholdup_calculated_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_presholdup_fixed_prompt {
            get {
                return ResourceManager.GetString("block_batchop_presholdup_fixed_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_presholdup_flood_calc_prompt {
            get {
                return ResourceManager.GetString("block_batchop_presholdup_flood_calc_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two block_batchop_rate_spec_ keys appear, specified then stream, since 'p' precedes 't'
        /// at the second letter.
        /// </summary>
        public static string block_batchop_rate_spec_specified_prompt {
            get {
                return ResourceManager.GetString("block_batchop_rate_spec_specified_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_rate_spec_stream_prompt {
            get {
                return ResourceManager.GetString("block_batchop_rate_spec_stream_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three block_batchop_solver_ keys appear, arcons, newton, root1n, ordered by their first
        /// letters.
        /// </summary>
        public static string block_batchop_solver_arcons_prompt {
            get {
                return ResourceManager.GetString("block_batchop_solver_arcons_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_solver_newton_prompt {
            get {
                return ResourceManager.GetString("block_batchop_solver_newton_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_solver_root1n_prompt {
            get {
                return ResourceManager.GetString("block_batchop_solver_root1n_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Five block_batchop_spectype_ keys appear. The mass_ pair comes before the mole_ pair,
        /// and within each pair _d precedes _l, giving mass_d, mass_l, mole_d, mole_l, then rr.
        /// </summary>
        public static string block_batchop_spectype_mass_d_prompt {
            get {
                return ResourceManager.GetString("block_batchop_spectype_mass_d_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_spectype_mass_l_prompt {
            get {
                return ResourceManager.GetString("block_batchop_spectype_mass_l_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_spectype_mole_d_prompt {
            get {
                return ResourceManager.GetString("block_batchop_spectype_mole_d_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_spectype_mole_l_prompt {
            get {
                return ResourceManager.GetString("block_batchop_spectype_mole_l_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_spectype_rr_prompt {
            get {
                return ResourceManager.GetString("block_batchop_spectype_rr_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_stop_fsitg_no_prompt {
            get {
                return ResourceManager.GetString("block_batchop_stop_fsitg_no_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_stop_fsitg_yes_prompt {
            get {
                return ResourceManager.GetString("block_batchop_stop_fsitg_yes_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four block_batchop_type_ keys appear: duty_spec, t_spec, tcool_spec, user_duty. t_spec
        /// precedes tcool_spec because after the shared 't' the '_' (0x5F) sorts before 'c' (0x63).
        /// </summary>
        public static string block_batchop_type_duty_spec_prompt {
            get {
                return ResourceManager.GetString("block_batchop_type_duty_spec_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_type_t_spec_prompt {
            get {
                return ResourceManager.GetString("block_batchop_type_t_spec_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_type_tcool_spec_prompt {
            get {
                return ResourceManager.GetString("block_batchop_type_tcool_spec_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_type_user_duty_prompt {
            get {
                return ResourceManager.GetString("block_batchop_type_user_duty_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Six block_batchop_validphases_ keys appear, where a shorter key sorts before any key it
        /// prefixes. That gives l, vl, vll, vllc, vlw, vlwc, with vll and vllc placed ahead of vlw
        /// because the third letter 'l' precedes 'w'.
        /// </summary>
        public static string block_batchop_validphases_l_prompt {
            get {
                return ResourceManager.GetString("block_batchop_validphases_l_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_validphases_vl_prompt {
            get {
                return ResourceManager.GetString("block_batchop_validphases_vl_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_validphases_vll_prompt {
            get {
                return ResourceManager.GetString("block_batchop_validphases_vll_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_validphases_vllc_prompt {
            get {
                return ResourceManager.GetString("block_batchop_validphases_vllc_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_validphases_vlw_prompt {
            get {
                return ResourceManager.GetString("block_batchop_validphases_vlw_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_validphases_vlwc_prompt {
            get {
                return ResourceManager.GetString("block_batchop_validphases_vlwc_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two block_batchop_volume_spec_ keys appear, geometry then specify.
        /// </summary>
        public static string block_batchop_volume_spec_geometry_prompt {
            get {
                return ResourceManager.GetString("block_batchop_volume_spec_geometry_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_volume_spec_specify_prompt {
            get {
                return ResourceManager.GetString("block_batchop_volume_spec_specify_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The wash_flowdir pair is cocurrent then countercurre, ordered by 'c' before 'u' at the
        /// third letter. The second key literal is used as it stands, so its entry must carry
        /// exactly that name.
        /// </summary>
        public static string block_batchop_wash_flowdir_cocurrent_prompt {
            get {
                return ResourceManager.GetString("block_batchop_wash_flowdir_cocurrent_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_wash_flowdir_countercurre_prompt {
            get {
                return ResourceManager.GetString("block_batchop_wash_flowdir_countercurre_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The wash_model pair, choudhury then dispersion, holds the last two keys with the
        /// block_batchop_ prefix.
        /// </summary>
        public static string block_batchop_wash_model_choudhury_prompt {
            get {
                return ResourceManager.GetString("block_batchop_wash_model_choudhury_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_wash_model_dispersion_prompt {
            get {
                return ResourceManager.GetString("block_batchop_wash_model_dispersion_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// From here on, the 69 keys carry the block_batchsep_ prefix, which sorts after
        /// block_batchop_ because 's' follows 'o' at the eleventh character. This first pair is
        /// direct then reverse.
        /// </summary>
        public static string block_batchsep_action_direct_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_action_direct_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_action_reverse_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_action_reverse_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Seven block_batchsep_ae_method_ keys appear: ddmo, dlssqp, dmo, dsparse, lssqp, nsolve,
        /// sparse. The d-prefixed names interleave with dmo by their second letter: 'd', 'l', 'm',
        /// 's'.
        /// </summary>
        public static string block_batchsep_ae_method_ddmo_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ae_method_ddmo_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ae_method_dlssqp_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ae_method_dlssqp_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ae_method_dmo_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ae_method_dmo_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ae_method_dsparse_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ae_method_dsparse_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ae_method_lssqp_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ae_method_lssqp_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ae_method_nsolve_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ae_method_nsolve_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ae_method_sparse_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ae_method_sparse_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The agit_condit group has ten keys. Anchor, baffled and disc each have numbered variants
        /// 1 and 2, while the later agit_type group has seven unnumbered keys. '3_blade' leads both
        /// groups because the digit '3' sorts before any letter.
        /// </summary>
        public static string block_batchsep_agit_condit_3_blade_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_agit_condit_3_blade_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_condit_anchor1_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_agit_condit_anchor1_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_condit_anchor2_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_agit_condit_anchor2_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_condit_baffled1_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_agit_condit_baffled1_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_condit_baffled2_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_agit_condit_baffled2_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_condit_disc1_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_agit_condit_disc1_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_condit_disc2_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_agit_condit_disc2_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_condit_flat_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_agit_condit_flat_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_condit_pitched_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_agit_condit_pitched_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_condit_ribbon_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_agit_condit_ribbon_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The seven agit_type keys (3_blade, anchor, baffled, disc, flat, pitched, ribbon) have
        /// the same stems as agit_condit but are separate entries. Condit sorts first because 'c'
        /// precedes 't'.
        /// </summary>
        public static string block_batchsep_agit_type_3_blade_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_agit_type_3_blade_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_type_anchor_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_agit_type_anchor_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_type_baffled_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_agit_type_baffled_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_type_disc_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_agit_type_disc_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_type_flat_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_agit_type_flat_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_type_pitched_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_agit_type_pitched_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_type_ribbon_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_agit_type_ribbon_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The bottomhead group has the same five endings as the batchop potbtmhead and pottophead
        /// groups, fetched under the block_batchsep_ prefix.
        /// </summary>
        public static string block_batchsep_bottomhead_conical_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_bottomhead_conical_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_bottomhead_elliptical_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_bottomhead_elliptical_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_bottomhead_flat_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_bottomhead_flat_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_bottomhead_hemispherical_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_bottomhead_hemispherical_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_bottomhead_torispherical_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_bottomhead_torispherical_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ca_caps_opt pair is capdensi then capsnumb. Capdensi comes first because at the
        /// fourth letter 'd' precedes 's'. The ca_hole_opt pair further down follows the same shape
        /// with holedensi and holenumb.
        /// </summary>
        public static string block_batchsep_ca_caps_opt_capdensi_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_caps_opt_capdensi_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_caps_opt_capsnumb_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_caps_opt_capsnumb_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ca_deck_tck keys show ordinal, not numeric, order: 10, 12 and 14 come before 3. The
        /// comparison runs character by character, and '1' sorts before '3', so 3_gauge lands last.
        /// </summary>
        public static string block_batchsep_ca_deck_tck_10_gauge_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_deck_tck_10_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_deck_tck_12_gauge_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_deck_tck_12_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_deck_tck_14_gauge_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_deck_tck_14_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_deck_tck_3_gauge_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_deck_tck_3_gauge_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Six ca_dpmeth keys appear: eckert, gpdc_85, robbins, sle, stichlm, wallis. Sle precedes
        /// stichlm because 'l' precedes 't' at the second letter.
        /// </summary>
        public static string block_batchsep_ca_dpmeth_eckert_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_dpmeth_eckert_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_dpmeth_gpdc_85_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_dpmeth_gpdc_85_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_dpmeth_robbins_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_dpmeth_robbins_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_dpmeth_sle_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_dpmeth_sle_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_dpmeth_stichlm_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_dpmeth_stichlm_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_dpmeth_wallis_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_dpmeth_wallis_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ca_fld_meth group has six keys and ca_flood_met has five. Only fld_meth has plain
        /// fair alongside fair72, and flood_met uses glitsch6 where fld_meth uses glitsch, so the
        /// two groups are not interchangeable. Fld sorts first because 'd' precedes 'o'.
        /// </summary>
        public static string block_batchsep_ca_fld_meth_fair_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_fld_meth_fair_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_fld_meth_fair72_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_fld_meth_fair72_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_fld_meth_glitsch_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_fld_meth_glitsch_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_fld_meth_kister_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_fld_meth_kister_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_fld_meth_sdo72_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_fld_meth_sdo72_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_fld_meth_user_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_fld_meth_user_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_flood_met_fair72_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_flood_met_fair72_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_flood_met_glitsch6_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_flood_met_glitsch6_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_flood_met_kister_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_flood_met_kister_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_flood_met_sdo72_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_flood_met_sdo72_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_flood_met_user_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_flood_met_user_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_hole_opt_holedensi_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_hole_opt_holedensi_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_hole_opt_holenumb_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_hole_opt_holenumb_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four ca_internal keys appear: packing, tray, vendor_pack, vendor_tray. Both vendor_ keys
        /// follow tray because 'v' sorts after 't'.
        /// </summary>
        public static string block_batchsep_ca_internal_packing_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_internal_packing_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_internal_tray_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_internal_tray_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_internal_vendor_pack_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_internal_vendor_pack_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_internal_vendor_tray_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_internal_vendor_tray_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ca_p_fix group has three keys (bottom, noupdate, top). It sorts before ca_p_update
        /// because 'f' precedes 'u', and the ca_p_update group then follows the _no before _yes
        /// pattern.
        /// </summary>
        public static string block_batchsep_ca_p_fix_bottom_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_p_fix_bottom_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_p_fix_noupdate_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_p_fix_noupdate_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_p_fix_top_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_p_fix_top_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_p_update_no_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_p_update_no_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_p_update_yes_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_p_update_yes_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ca_rep_pd pair is headloss then presdrop, ordered by 'h' before 'p'.
        /// </summary>
        public static string block_batchsep_ca_rep_pd_headloss_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_rep_pd_headloss_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_rep_pd_presdrop_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_rep_pd_presdrop_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ca_sizing pair is inter_sizing then rating, and these are the last two keys in
        /// ordinal order.
        /// </summary>
        public static string block_batchsep_ca_sizing_inter_sizing_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_sizing_inter_sizing_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the final member in key order. A key that sorts after
        /// block_batchsep_ca_sizing_rating_prompt would go below it to keep the ordering.
        /// </summary>
        public static string block_batchsep_ca_sizing_rating_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ca_sizing_rating_prompt", resourceCulture);
            }
        }
    }
}
