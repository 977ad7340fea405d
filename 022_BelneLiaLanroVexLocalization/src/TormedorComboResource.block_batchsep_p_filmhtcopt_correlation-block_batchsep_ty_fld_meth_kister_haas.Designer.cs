namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorComboResource {
        
        public static string block_batchsep_p_filmhtcopt_correlation {
            get {
                return ResourceManager.GetString("block_batchsep_p_filmhtcopt_correlation", resourceCulture);
            }
        }
        
        public static string block_batchsep_p_filmhtcopt_fixed {
            get {
                return ResourceManager.GetString("block_batchsep_p_filmhtcopt_fixed", resourceCulture);
            }
        }
        
        public static string block_batchsep_p_hldupbasis_mass {
            get {
                return ResourceManager.GetString("block_batchsep_p_hldupbasis_mass", resourceCulture);
            }
        }
        
        public static string block_batchsep_p_hldupbasis_mole {
            get {
                return ResourceManager.GetString("block_batchsep_p_hldupbasis_mole", resourceCulture);
            }
        }
        
        public static string block_batchsep_partialspec_ctemp {
            get {
                return ResourceManager.GetString("block_batchsep_partialspec_ctemp", resourceCulture);
            }
        }
        
        public static string block_batchsep_partialspec_temp {
            get {
                return ResourceManager.GetString("block_batchsep_partialspec_temp", resourceCulture);
            }
        }
        
        public static string block_batchsep_partialspec_vfrac {
            get {
                return ResourceManager.GetString("block_batchsep_partialspec_vfrac", resourceCulture);
            }
        }
        
        public static string block_batchsep_partialspec2_ctemp {
            get {
                return ResourceManager.GetString("block_batchsep_partialspec2_ctemp", resourceCulture);
            }
        }
        
        public static string block_batchsep_partialspec2_temp {
            get {
                return ResourceManager.GetString("block_batchsep_partialspec2_temp", resourceCulture);
            }
        }
        
        public static string block_batchsep_partialspec2_vfrac {
            get {
                return ResourceManager.GetString("block_batchsep_partialspec2_vfrac", resourceCulture);
            }
        }
        
        public static string block_batchsep_pdropspec_colpdrop {
            get {
                return ResourceManager.GetString("block_batchsep_pdropspec_colpdrop", resourceCulture);
            }
        }
        
        public static string block_batchsep_pdropspec_potpres {
            get {
                return ResourceManager.GetString("block_batchsep_pdropspec_potpres", resourceCulture);
            }
        }
        
        public static string block_batchsep_pdropspec_stgpdrop {
            get {
                return ResourceManager.GetString("block_batchsep_pdropspec_stgpdrop", resourceCulture);
            }
        }
        
        public static string block_batchsep_phase_equil_no {
            get {
                return ResourceManager.GetString("block_batchsep_phase_equil_no", resourceCulture);
            }
        }
        
        public static string block_batchsep_phase_equil_yes {
            get {
                return ResourceManager.GetString("block_batchsep_phase_equil_yes", resourceCulture);
            }
        }
        
        public static string block_batchsep_pk_fld_meth_eckert {
            get {
                return ResourceManager.GetString("block_batchsep_pk_fld_meth_eckert", resourceCulture);
            }
        }
        
        public static string block_batchsep_pk_fld_meth_kister_gill {
            get {
                return ResourceManager.GetString("block_batchsep_pk_fld_meth_kister_gill", resourceCulture);
            }
        }
        
        public static string block_batchsep_pot_cond_place {
            get {
                return ResourceManager.GetString("block_batchsep_pot_cond_place", resourceCulture);
            }
        }
        
        public static string block_batchsep_pot_cond_receiver {
            get {
                return ResourceManager.GetString("block_batchsep_pot_cond_receiver", resourceCulture);
            }
        }
        
        public static string block_batchsep_pot_cond_recycle {
            get {
                return ResourceManager.GetString("block_batchsep_pot_cond_recycle", resourceCulture);
            }
        }
        
        public static string block_batchsep_potfinalcond_place {
            get {
                return ResourceManager.GetString("block_batchsep_potfinalcond_place", resourceCulture);
            }
        }
        
        public static string block_batchsep_potfinalcond_receiver {
            get {
                return ResourceManager.GetString("block_batchsep_potfinalcond_receiver", resourceCulture);
            }
        }
        
        public static string block_batchsep_potfinalcond_recycle {
            get {
                return ResourceManager.GetString("block_batchsep_potfinalcond_recycle", resourceCulture);
            }
        }
        
        public static string block_batchsep_potinitcond_charge {
            get {
                return ResourceManager.GetString("block_batchsep_potinitcond_charge", resourceCulture);
            }
        }
        
        public static string block_batchsep_potinitcond_empty {
            get {
                return ResourceManager.GetString("block_batchsep_potinitcond_empty", resourceCulture);
            }
        }
        
        public static string block_batchsep_potinitcond_total {
            get {
                return ResourceManager.GetString("block_batchsep_potinitcond_total", resourceCulture);
            }
        }
        
        public static string block_batchsep_presholdup_calculated {
            get {
                return ResourceManager.GetString("block_batchsep_presholdup_calculated", resourceCulture);
            }
        }
        
        public static string block_batchsep_presholdup_fixed {
            get {
                return ResourceManager.GetString("block_batchsep_presholdup_fixed", resourceCulture);
            }
        }
        
        public static string block_batchsep_presholdup_flood_calc {
            get {
                return ResourceManager.GetString("block_batchsep_presholdup_flood_calc", resourceCulture);
            }
        }
        
        public static string block_batchsep_propertymode_local {
            get {
                return ResourceManager.GetString("block_batchsep_propertymode_local", resourceCulture);
            }
        }
        
        public static string block_batchsep_propertymode_mixed {
            get {
                return ResourceManager.GetString("block_batchsep_propertymode_mixed", resourceCulture);
            }
        }
        
        public static string block_batchsep_propertymode_rigorous {
            get {
                return ResourceManager.GetString("block_batchsep_propertymode_rigorous", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvphase_liquid {
            get {
                return ResourceManager.GetString("block_batchsep_pvphase_liquid", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvphase_liquid1 {
            get {
                return ResourceManager.GetString("block_batchsep_pvphase_liquid1", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvphase_liquid2 {
            get {
                return ResourceManager.GetString("block_batchsep_pvphase_liquid2", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvphase_vapor {
            get {
                return ResourceManager.GetString("block_batchsep_pvphase_vapor", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtrack_no {
            get {
                return ResourceManager.GetString("block_batchsep_pvtrack_no", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtrack_yes {
            get {
                return ResourceManager.GetString("block_batchsep_pvtrack_yes", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_c_l_massflow {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_c_l_massflow", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_c_l_moleflow {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_c_l_moleflow", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_c_massfrac {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_c_massfrac", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_c_molefrac {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_c_molefrac", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_c_v_massflow {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_c_v_massflow", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_c_v_moleflow {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_c_v_moleflow", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_c2_massfrac {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_c2_massfrac", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_c2_molefrac {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_c2_molefrac", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_coil_cduty {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_coil_cduty", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_coil_delt {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_coil_delt", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_coil_hdelt {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_coil_hdelt", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_coil_hduty {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_coil_hduty", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_col_pdrop {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_col_pdrop", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_cond_temp {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_cond_temp", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_cond2_temp {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_cond2_temp", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_d_massfrac {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_d_massfrac", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_d_molefrac {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_d_molefrac", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_ex_cdelt {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_ex_cdelt", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_ex_cduty {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_ex_cduty", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_ex_hdelt {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_ex_hdelt", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_ex_hduty {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_ex_hduty", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_jack_cdelt {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_jack_cdelt", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_jack_cduty {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_jack_cduty", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_jack_hdelt {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_jack_hdelt", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_jack_hduty {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_jack_hduty", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_p_liqlevel {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_p_liqlevel", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_p_liqvolume {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_p_liqvolume", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_p_massfrac {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_p_massfrac", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_p_massholdup {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_p_massholdup", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_p_molefrac {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_p_molefrac", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_p_moleholdup {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_p_moleholdup", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_pot_duty {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_pot_duty", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_pot_pres {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_pot_pres", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_pot_temp {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_pot_temp", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_rr {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_rr", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_stage_masfra {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_stage_masfra", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_stage_molfra {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_stage_molfra", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_stage_temp {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_stage_temp", resourceCulture);
            }
        }
        
        public static string block_batchsep_pvtype_stg_liqlevel {
            get {
                return ResourceManager.GetString("block_batchsep_pvtype_stg_liqlevel", resourceCulture);
            }
        }
        
        public static string block_batchsep_reac_loc_pot {
            get {
                return ResourceManager.GetString("block_batchsep_reac_loc_pot", resourceCulture);
            }
        }
        
        public static string block_batchsep_reac_loc_stages {
            get {
                return ResourceManager.GetString("block_batchsep_reac_loc_stages", resourceCulture);
            }
        }
        
        public static string block_batchsep_refluxdrum_no {
            get {
                return ResourceManager.GetString("block_batchsep_refluxdrum_no", resourceCulture);
            }
        }
        
        public static string block_batchsep_refluxdrum_yes {
            get {
                return ResourceManager.GetString("block_batchsep_refluxdrum_yes", resourceCulture);
            }
        }
        
        public static string block_batchsep_reorder_no {
            get {
                return ResourceManager.GetString("block_batchsep_reorder_no", resourceCulture);
            }
        }
        
        public static string block_batchsep_reorder_yes {
            get {
                return ResourceManager.GetString("block_batchsep_reorder_yes", resourceCulture);
            }
        }
        
        public static string block_batchsep_sc_loc_coils {
            get {
                return ResourceManager.GetString("block_batchsep_sc_loc_coils", resourceCulture);
            }
        }
        
        public static string block_batchsep_sc_loc_condenser {
            get {
                return ResourceManager.GetString("block_batchsep_sc_loc_condenser", resourceCulture);
            }
        }
        
        public static string block_batchsep_sc_loc_condenser2 {
            get {
                return ResourceManager.GetString("block_batchsep_sc_loc_condenser2", resourceCulture);
            }
        }
        
        public static string block_batchsep_sc_loc_drecv {
            get {
                return ResourceManager.GetString("block_batchsep_sc_loc_drecv", resourceCulture);
            }
        }
        
        public static string block_batchsep_sc_loc_drum {
            get {
                return ResourceManager.GetString("block_batchsep_sc_loc_drum", resourceCulture);
            }
        }
        
        public static string block_batchsep_sc_loc_exchanger {
            get {
                return ResourceManager.GetString("block_batchsep_sc_loc_exchanger", resourceCulture);
            }
        }
        
        public static string block_batchsep_sc_loc_jacket {
            get {
                return ResourceManager.GetString("block_batchsep_sc_loc_jacket", resourceCulture);
            }
        }
        
        public static string block_batchsep_sc_loc_pot {
            get {
                return ResourceManager.GetString("block_batchsep_sc_loc_pot", resourceCulture);
            }
        }
        
        public static string block_batchsep_sc_loc_sdrecv {
            get {
                return ResourceManager.GetString("block_batchsep_sc_loc_sdrecv", resourceCulture);
            }
        }
        
        public static string block_batchsep_sc_loc_stage {
            get {
                return ResourceManager.GetString("block_batchsep_sc_loc_stage", resourceCulture);
            }
        }
        
        public static string block_batchsep_scope_global {
            get {
                return ResourceManager.GetString("block_batchsep_scope_global", resourceCulture);
            }
        }
        
        public static string block_batchsep_scope_local {
            get {
                return ResourceManager.GetString("block_batchsep_scope_local", resourceCulture);
            }
        }
        
        public static string block_batchsep_sdcompbasis_mass_frac {
            get {
                return ResourceManager.GetString("block_batchsep_sdcompbasis_mass_frac", resourceCulture);
            }
        }
        
        public static string block_batchsep_sdcompbasis_mass_holdup {
            get {
                return ResourceManager.GetString("block_batchsep_sdcompbasis_mass_holdup", resourceCulture);
            }
        }
        
        public static string block_batchsep_sdcompbasis_mole_frac {
            get {
                return ResourceManager.GetString("block_batchsep_sdcompbasis_mole_frac", resourceCulture);
            }
        }
        
        public static string block_batchsep_sdcompbasis_mole_holdup {
            get {
                return ResourceManager.GetString("block_batchsep_sdcompbasis_mole_holdup", resourceCulture);
            }
        }
        
        public static string block_batchsep_sdrecv_basis_mass {
            get {
                return ResourceManager.GetString("block_batchsep_sdrecv_basis_mass", resourceCulture);
            }
        }
        
        public static string block_batchsep_sdrecv_basis_mole {
            get {
                return ResourceManager.GetString("block_batchsep_sdrecv_basis_mole", resourceCulture);
            }
        }
        
        public static string block_batchsep_sdrecv_phase_liquid {
            get {
                return ResourceManager.GetString("block_batchsep_sdrecv_phase_liquid", resourceCulture);
            }
        }
        
        public static string block_batchsep_sdrecv_phase_liquid1 {
            get {
                return ResourceManager.GetString("block_batchsep_sdrecv_phase_liquid1", resourceCulture);
            }
        }
        
        public static string block_batchsep_sdrecv_phase_liquid2 {
            get {
                return ResourceManager.GetString("block_batchsep_sdrecv_phase_liquid2", resourceCulture);
            }
        }
        
        public static string block_batchsep_sdrecv_phase_vapor {
            get {
                return ResourceManager.GetString("block_batchsep_sdrecv_phase_vapor", resourceCulture);
            }
        }
        
        public static string block_batchsep_spectype_mass_d {
            get {
                return ResourceManager.GetString("block_batchsep_spectype_mass_d", resourceCulture);
            }
        }
        
        public static string block_batchsep_spectype_mass_l {
            get {
                return ResourceManager.GetString("block_batchsep_spectype_mass_l", resourceCulture);
            }
        }
        
        public static string block_batchsep_spectype_mole_d {
            get {
                return ResourceManager.GetString("block_batchsep_spectype_mole_d", resourceCulture);
            }
        }
        
        public static string block_batchsep_spectype_mole_l {
            get {
                return ResourceManager.GetString("block_batchsep_spectype_mole_l", resourceCulture);
            }
        }
        
        public static string block_batchsep_spectype_rr {
            get {
                return ResourceManager.GetString("block_batchsep_spectype_rr", resourceCulture);
            }
        }
        
        public static string block_batchsep_subcspec_none {
            get {
                return ResourceManager.GetString("block_batchsep_subcspec_none", resourceCulture);
            }
        }
        
        public static string block_batchsep_subcspec_subcool {
            get {
                return ResourceManager.GetString("block_batchsep_subcspec_subcool", resourceCulture);
            }
        }
        
        public static string block_batchsep_subcspec_temp {
            get {
                return ResourceManager.GetString("block_batchsep_subcspec_temp", resourceCulture);
            }
        }
        
        public static string block_batchsep_subcspec2_none {
            get {
                return ResourceManager.GetString("block_batchsep_subcspec2_none", resourceCulture);
            }
        }
        
        public static string block_batchsep_subcspec2_subcool {
            get {
                return ResourceManager.GetString("block_batchsep_subcspec2_subcool", resourceCulture);
            }
        }
        
        public static string block_batchsep_subcspec2_temp {
            get {
                return ResourceManager.GetString("block_batchsep_subcspec2_temp", resourceCulture);
            }
        }
        
        public static string block_batchsep_tear_visc_false {
            get {
                return ResourceManager.GetString("block_batchsep_tear_visc_false", resourceCulture);
            }
        }
        
        public static string block_batchsep_tear_visc_true {
            get {
                return ResourceManager.GetString("block_batchsep_tear_visc_true", resourceCulture);
            }
        }
        
        public static string block_batchsep_tearholdup_no {
            get {
                return ResourceManager.GetString("block_batchsep_tearholdup_no", resourceCulture);
            }
        }
        
        public static string block_batchsep_tearholdup_yes {
            get {
                return ResourceManager.GetString("block_batchsep_tearholdup_yes", resourceCulture);
            }
        }
        
        public static string block_batchsep_tophead_conical {
            get {
                return ResourceManager.GetString("block_batchsep_tophead_conical", resourceCulture);
            }
        }
        
        public static string block_batchsep_tophead_elliptical {
            get {
                return ResourceManager.GetString("block_batchsep_tophead_elliptical", resourceCulture);
            }
        }
        
        public static string block_batchsep_tophead_flat {
            get {
                return ResourceManager.GetString("block_batchsep_tophead_flat", resourceCulture);
            }
        }
        
        public static string block_batchsep_tophead_hemispherical {
            get {
                return ResourceManager.GetString("block_batchsep_tophead_hemispherical", resourceCulture);
            }
        }
        
        public static string block_batchsep_tophead_torispherical {
            get {
                return ResourceManager.GetString("block_batchsep_tophead_torispherical", resourceCulture);
            }
        }
        
        public static string block_batchsep_trig_cond_above {
            get {
                return ResourceManager.GetString("block_batchsep_trig_cond_above", resourceCulture);
            }
        }
        
        public static string block_batchsep_trig_cond_below {
            get {
                return ResourceManager.GetString("block_batchsep_trig_cond_below", resourceCulture);
            }
        }
        
        public static string block_batchsep_trigger_all_massfr {
            get {
                return ResourceManager.GetString("block_batchsep_trigger_all_massfr", resourceCulture);
            }
        }
        
        public static string block_batchsep_trigger_all_molefr {
            get {
                return ResourceManager.GetString("block_batchsep_trigger_all_molefr", resourceCulture);
            }
        }
        
        public static string block_batchsep_trigger_inlet_massfr {
            get {
                return ResourceManager.GetString("block_batchsep_trigger_inlet_massfr", resourceCulture);
            }
        }
        
        public static string block_batchsep_trigger_inlet_molefr {
            get {
                return ResourceManager.GetString("block_batchsep_trigger_inlet_molefr", resourceCulture);
            }
        }
        
        public static string block_batchsep_trigger_inlet_temp {
            get {
                return ResourceManager.GetString("block_batchsep_trigger_inlet_temp", resourceCulture);
            }
        }
        
        public static string block_batchsep_trigger_l_massfrac {
            get {
                return ResourceManager.GetString("block_batchsep_trigger_l_massfrac", resourceCulture);
            }
        }
        
        public static string block_batchsep_trigger_l_masshldup {
            get {
                return ResourceManager.GetString("block_batchsep_trigger_l_masshldup", resourceCulture);
            }
        }
        
        public static string block_batchsep_trigger_l_molefrac {
            get {
                return ResourceManager.GetString("block_batchsep_trigger_l_molefrac", resourceCulture);
            }
        }
        
        public static string block_batchsep_trigger_l_molehldup {
            get {
                return ResourceManager.GetString("block_batchsep_trigger_l_molehldup", resourceCulture);
            }
        }
        
        public static string block_batchsep_trigger_l_vol {
            get {
                return ResourceManager.GetString("block_batchsep_trigger_l_vol", resourceCulture);
            }
        }
        
        public static string block_batchsep_trigger_pressure {
            get {
                return ResourceManager.GetString("block_batchsep_trigger_pressure", resourceCulture);
            }
        }
        
        public static string block_batchsep_trigger_s_masshldup {
            get {
                return ResourceManager.GetString("block_batchsep_trigger_s_masshldup", resourceCulture);
            }
        }
        
        public static string block_batchsep_trigger_s_molehldup {
            get {
                return ResourceManager.GetString("block_batchsep_trigger_s_molehldup", resourceCulture);
            }
        }
        
        public static string block_batchsep_trigger_temperature {
            get {
                return ResourceManager.GetString("block_batchsep_trigger_temperature", resourceCulture);
            }
        }
        
        public static string block_batchsep_trigger_tot_mashldup {
            get {
                return ResourceManager.GetString("block_batchsep_trigger_tot_mashldup", resourceCulture);
            }
        }
        
        public static string block_batchsep_trigger_tot_molhldup {
            get {
                return ResourceManager.GetString("block_batchsep_trigger_tot_molhldup", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_c2l_receiver {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_c2l_receiver", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_c2l1_receive {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_c2l1_receive", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_c2l2_receive {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_c2l2_receive", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_c2v_receiver {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_c2v_receiver", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_clcooling {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_clcooling", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_clheating {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_clheating", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_clmode {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_clmode", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_coils {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_coils", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_column {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_column", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_condenser {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_condenser", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_condenser2 {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_condenser2", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_controller {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_controller", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_dd_receiver {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_dd_receiver", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_dl1_receiver {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_dl1_receiver", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_dl2_receiver {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_dl2_receiver", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_drum_dump {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_drum_dump", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_ex_exchanger {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_ex_exchanger", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_jacket {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_jacket", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_jkcooling {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_jkcooling", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_jkheating {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_jkheating", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_jkmode {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_jkmode", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_l1d_receiver {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_l1d_receiver", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_l2d_receiver {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_l2d_receiver", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_ld_receiver {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_ld_receiver", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_material {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_material", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_pot {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_pot", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_reflux_drum {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_reflux_drum", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_sd_receiver {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_sd_receiver", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_splitter {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_splitter", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_splitterl1 {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_splitterl1", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_splitterl2 {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_splitterl2", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_stage {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_stage", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_stream {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_stream", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_vd_receiver {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_vd_receiver", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_xhcooling {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_xhcooling", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_xhheating {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_xhheating", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_xhmassflow {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_xhmassflow", resourceCulture);
            }
        }
        
        public static string block_batchsep_triggerloc_xhmode {
            get {
                return ResourceManager.GetString("block_batchsep_triggerloc_xhmode", resourceCulture);
            }
        }
        
        public static string block_batchsep_ty_fld_meth_fair {
            get {
                return ResourceManager.GetString("block_batchsep_ty_fld_meth_fair", resourceCulture);
            }
        }
        
        public static string block_batchsep_ty_fld_meth_kister_haas {
            get {
                return ResourceManager.GetString("block_batchsep_ty_fld_meth_kister_haas", resourceCulture);
            }
        }
    }
}
