namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorComboResource {
        public static string block_compr_ef_flow_unit_mmgal_hr {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_mmgal_hr", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_unit_mmgal_min {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_unit_mmgal_min", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_var_flow_coef {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_var_flow_coef", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_var_mass_flow {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_var_mass_flow", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_var_vol_flow {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_var_vol_flow", resourceCulture);
            }
        }
        
        public static string block_compr_ef_flow_var_vol_flow_n {
            get {
                return ResourceManager.GetString("block_compr_ef_flow_var_vol_flow_n", resourceCulture);
            }
        }
        
        public static string block_compr_eff_sp_unit_hz {
            get {
                return ResourceManager.GetString("block_compr_eff_sp_unit_hz", resourceCulture);
            }
        }
        
        public static string block_compr_eff_sp_unit_krpm {
            get {
                return ResourceManager.GetString("block_compr_eff_sp_unit_krpm", resourceCulture);
            }
        }
        
        public static string block_compr_eff_sp_unit_mmrpm {
            get {
                return ResourceManager.GetString("block_compr_eff_sp_unit_mmrpm", resourceCulture);
            }
        }
        
        public static string block_compr_eff_sp_unit_rad_sec {
            get {
                return ResourceManager.GetString("block_compr_eff_sp_unit_rad_sec", resourceCulture);
            }
        }
        
        public static string block_compr_eff_sp_unit_rph {
            get {
                return ResourceManager.GetString("block_compr_eff_sp_unit_rph", resourceCulture);
            }
        }
        
        public static string block_compr_eff_sp_unit_rpm {
            get {
                return ResourceManager.GetString("block_compr_eff_sp_unit_rpm", resourceCulture);
            }
        }
        
        public static string block_compr_eff_sp_unit_rps {
            get {
                return ResourceManager.GetString("block_compr_eff_sp_unit_rps", resourceCulture);
            }
        }
        
        public static string block_compr_extrap_meth_default {
            get {
                return ResourceManager.GetString("block_compr_extrap_meth_default", resourceCulture);
            }
        }
        
        public static string block_compr_extrap_meth_endpoint {
            get {
                return ResourceManager.GetString("block_compr_extrap_meth_endpoint", resourceCulture);
            }
        }
        
        public static string block_compr_extrapolate_no {
            get {
                return ResourceManager.GetString("block_compr_extrapolate_no", resourceCulture);
            }
        }
        
        public static string block_compr_extrapolate_yes {
            get {
                return ResourceManager.GetString("block_compr_extrapolate_yes", resourceCulture);
            }
        }
        
        public static string block_compr_gpsa_basis_average {
            get {
                return ResourceManager.GetString("block_compr_gpsa_basis_average", resourceCulture);
            }
        }
        
        public static string block_compr_gpsa_basis_suction {
            get {
                return ResourceManager.GetString("block_compr_gpsa_basis_suction", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_acfm {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_acfm", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_bbl_day {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_bbl_day", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_bbl_hr {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_bbl_hr", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_cuft_day {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_cuft_day", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_cuft_hr {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_cuft_hr", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_cuft_min {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_cuft_min", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_cuft_sec {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_cuft_sec", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_cum_day {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_cum_day", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_cum_hr {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_cum_hr", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_cum_min {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_cum_min", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_cum_oper_year {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_cum_oper_year", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_cum_sec {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_cum_sec", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_cum_year {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_cum_year", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_gal_hr {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_gal_hr", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_gal_min {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_gal_min", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_kbbl_day {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_kbbl_day", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_kcum_day {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_kcum_day", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_kcum_hr {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_kcum_hr", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_kcum_sec {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_kcum_sec", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_l_day {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_l_day", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_l_hr {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_l_hr", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_l_min {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_l_min", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_l_sec {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_l_sec", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mbbl_day {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mbbl_day", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mbbl_hr {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mbbl_hr", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mcuft_day {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mcuft_day", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mcuft_hr {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mcuft_hr", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mcuft_min {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mcuft_min", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mcum_day {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mcum_day", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mcum_hr {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mcum_hr", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mcum_sec {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mcum_sec", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mgal_hr {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mgal_hr", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mgal_min {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mgal_min", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mmbbl_day {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mmbbl_day", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mmbbl_hr {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mmbbl_hr", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mmcuft_day {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mmcuft_day", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mmcuft_hr {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mmcuft_hr", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mmgal_hr {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mmgal_hr", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_unit_mmgal_min {
            get {
                return ResourceManager.GetString("block_compr_h_flow_unit_mmgal_min", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_var_mass_flow {
            get {
                return ResourceManager.GetString("block_compr_h_flow_var_mass_flow", resourceCulture);
            }
        }
        
        public static string block_compr_h_flow_var_vol_flow {
            get {
                return ResourceManager.GetString("block_compr_h_flow_var_vol_flow", resourceCulture);
            }
        }
        
        public static string block_compr_hc_flow_var_flow_coef {
            get {
                return ResourceManager.GetString("block_compr_hc_flow_var_flow_coef", resourceCulture);
            }
        }
        
        public static string block_compr_hc_flow_var_vol_flow_n {
            get {
                return ResourceManager.GetString("block_compr_hc_flow_var_vol_flow_n", resourceCulture);
            }
        }
        
        public static string block_compr_head_sp_unit_hz {
            get {
                return ResourceManager.GetString("block_compr_head_sp_unit_hz", resourceCulture);
            }
        }
        
        public static string block_compr_head_sp_unit_krpm {
            get {
                return ResourceManager.GetString("block_compr_head_sp_unit_krpm", resourceCulture);
            }
        }
        
        public static string block_compr_head_sp_unit_mmrpm {
            get {
                return ResourceManager.GetString("block_compr_head_sp_unit_mmrpm", resourceCulture);
            }
        }
        
        public static string block_compr_head_sp_unit_rad_sec {
            get {
                return ResourceManager.GetString("block_compr_head_sp_unit_rad_sec", resourceCulture);
            }
        }
        
        public static string block_compr_head_sp_unit_rph {
            get {
                return ResourceManager.GetString("block_compr_head_sp_unit_rph", resourceCulture);
            }
        }
        
        public static string block_compr_head_sp_unit_rpm {
            get {
                return ResourceManager.GetString("block_compr_head_sp_unit_rpm", resourceCulture);
            }
        }
        
        public static string block_compr_head_sp_unit_rps {
            get {
                return ResourceManager.GetString("block_compr_head_sp_unit_rps", resourceCulture);
            }
        }
        
        public static string block_compr_head_units_ft {
            get {
                return ResourceManager.GetString("block_compr_head_units_ft", resourceCulture);
            }
        }
        
        public static string block_compr_head_units_ft_head {
            get {
                return ResourceManager.GetString("block_compr_head_units_ft_head", resourceCulture);
            }
        }
        
        public static string block_compr_head_units_ft_lbf_lb {
            get {
                return ResourceManager.GetString("block_compr_head_units_ft_lbf_lb", resourceCulture);
            }
        }
        
        public static string block_compr_head_units_inch {
            get {
                return ResourceManager.GetString("block_compr_head_units_inch", resourceCulture);
            }
        }
        
        public static string block_compr_head_units_inch_head {
            get {
                return ResourceManager.GetString("block_compr_head_units_inch_head", resourceCulture);
            }
        }
        
        public static string block_compr_head_units_j_kg {
            get {
                return ResourceManager.GetString("block_compr_head_units_j_kg", resourceCulture);
            }
        }
        
        public static string block_compr_head_units_kj_kg {
            get {
                return ResourceManager.GetString("block_compr_head_units_kj_kg", resourceCulture);
            }
        }
        
        public static string block_compr_head_units_km_kgf_kg {
            get {
                return ResourceManager.GetString("block_compr_head_units_km_kgf_kg", resourceCulture);
            }
        }
        
        public static string block_compr_head_units_m_kgf_kg {
            get {
                return ResourceManager.GetString("block_compr_head_units_m_kgf_kg", resourceCulture);
            }
        }
        
        public static string block_compr_head_units_meter {
            get {
                return ResourceManager.GetString("block_compr_head_units_meter", resourceCulture);
            }
        }
        
        public static string block_compr_head_units_meter_head {
            get {
                return ResourceManager.GetString("block_compr_head_units_meter_head", resourceCulture);
            }
        }
        
        public static string block_compr_head_units_mft {
            get {
                return ResourceManager.GetString("block_compr_head_units_mft", resourceCulture);
            }
        }
        
        public static string block_compr_head_units_mft_lbf_lb {
            get {
                return ResourceManager.GetString("block_compr_head_units_mft_lbf_lb", resourceCulture);
            }
        }
        
        public static string block_compr_head_units_mj_kg {
            get {
                return ResourceManager.GetString("block_compr_head_units_mj_kg", resourceCulture);
            }
        }
        
        public static string block_compr_head_units_sqm_sqsec {
            get {
                return ResourceManager.GetString("block_compr_head_units_sqm_sqsec", resourceCulture);
            }
        }
        
        public static string block_compr_imode_dynamic {
            get {
                return ResourceManager.GetString("block_compr_imode_dynamic", resourceCulture);
            }
        }
        
        public static string block_compr_imode_instantaneous {
            get {
                return ResourceManager.GetString("block_compr_imode_instantaneous", resourceCulture);
            }
        }
        
        public static string block_compr_indep_var_mass_flow {
            get {
                return ResourceManager.GetString("block_compr_indep_var_mass_flow", resourceCulture);
            }
        }
        
        public static string block_compr_indep_var_vol_flow {
            get {
                return ResourceManager.GetString("block_compr_indep_var_vol_flow", resourceCulture);
            }
        }
        
        public static string block_compr_indep_var1_flow_coef {
            get {
                return ResourceManager.GetString("block_compr_indep_var1_flow_coef", resourceCulture);
            }
        }
        
        public static string block_compr_indep_var1_vol_flow_n {
            get {
                return ResourceManager.GetString("block_compr_indep_var1_vol_flow_n", resourceCulture);
            }
        }
        
        public static string block_compr_indep_var2_vol_flow {
            get {
                return ResourceManager.GetString("block_compr_indep_var2_vol_flow", resourceCulture);
            }
        }
        
        public static string block_compr_int_method_direct {
            get {
                return ResourceManager.GetString("block_compr_int_method_direct", resourceCulture);
            }
        }
        
        public static string block_compr_int_method_n_method {
            get {
                return ResourceManager.GetString("block_compr_int_method_n_method", resourceCulture);
            }
        }
        
        public static string block_compr_int_step_equal_delp {
            get {
                return ResourceManager.GetString("block_compr_int_step_equal_delp", resourceCulture);
            }
        }
        
        public static string block_compr_int_step_equal_pratio {
            get {
                return ResourceManager.GetString("block_compr_int_step_equal_pratio", resourceCulture);
            }
        }
        
        public static string block_compr_model_type_compressor {
            get {
                return ResourceManager.GetString("block_compr_model_type_compressor", resourceCulture);
            }
        }
        
        public static string block_compr_model_type_turbine {
            get {
                return ResourceManager.GetString("block_compr_model_type_turbine", resourceCulture);
            }
        }
        
        public static string block_compr_nphase_1 {
            get {
                return ResourceManager.GetString("block_compr_nphase_1", resourceCulture);
            }
        }
        
        public static string block_compr_nphase_2 {
            get {
                return ResourceManager.GetString("block_compr_nphase_2", resourceCulture);
            }
        }
        
        public static string block_compr_nphase_3 {
            get {
                return ResourceManager.GetString("block_compr_nphase_3", resourceCulture);
            }
        }
        
        public static string block_compr_opt_cformat_ext_poly {
            get {
                return ResourceManager.GetString("block_compr_opt_cformat_ext_poly", resourceCulture);
            }
        }
        
        public static string block_compr_opt_cformat_poly {
            get {
                return ResourceManager.GetString("block_compr_opt_cformat_poly", resourceCulture);
            }
        }
        
        public static string block_compr_opt_cformat_table {
            get {
                return ResourceManager.GetString("block_compr_opt_cformat_table", resourceCulture);
            }
        }
        
        public static string block_compr_opt_cformat_user_curves {
            get {
                return ResourceManager.GetString("block_compr_opt_cformat_user_curves", resourceCulture);
            }
        }
        
        public static string block_compr_opt_ctype_multip {
            get {
                return ResourceManager.GetString("block_compr_opt_ctype_multip", resourceCulture);
            }
        }
        
        public static string block_compr_opt_ctype_single_oper {
            get {
                return ResourceManager.GetString("block_compr_opt_ctype_single_oper", resourceCulture);
            }
        }
        
        public static string block_compr_opt_ctype_single_refe {
            get {
                return ResourceManager.GetString("block_compr_opt_ctype_single_refe", resourceCulture);
            }
        }
        
        public static string block_compr_opt_dep2_eff {
            get {
                return ResourceManager.GetString("block_compr_opt_dep2_eff", resourceCulture);
            }
        }
        
        public static string block_compr_opt_dep2_power {
            get {
                return ResourceManager.GetString("block_compr_opt_dep2_power", resourceCulture);
            }
        }
        
        public static string block_compr_opt_design_corr_factor {
            get {
                return ResourceManager.GetString("block_compr_opt_design_corr_factor", resourceCulture);
            }
        }
        
        public static string block_compr_opt_design_corr_flow {
            get {
                return ResourceManager.GetString("block_compr_opt_design_corr_flow", resourceCulture);
            }
        }
        
        public static string block_compr_opt_design_dimensionles {
            get {
                return ResourceManager.GetString("block_compr_opt_design_dimensionles", resourceCulture);
            }
        }
        
        public static string block_compr_opt_design_none {
            get {
                return ResourceManager.GetString("block_compr_opt_design_none", resourceCulture);
            }
        }
        
        public static string block_compr_opt_spec_delp {
            get {
                return ResourceManager.GetString("block_compr_opt_spec_delp", resourceCulture);
            }
        }
        
        public static string block_compr_opt_spec_power {
            get {
                return ResourceManager.GetString("block_compr_opt_spec_power", resourceCulture);
            }
        }
        
        public static string block_compr_opt_spec_pratio {
            get {
                return ResourceManager.GetString("block_compr_opt_spec_pratio", resourceCulture);
            }
        }
        
        public static string block_compr_opt_spec_pres {
            get {
                return ResourceManager.GetString("block_compr_opt_spec_pres", resourceCulture);
            }
        }
        
        public static string block_compr_opt_spec_use_curve {
            get {
                return ResourceManager.GetString("block_compr_opt_spec_use_curve", resourceCulture);
            }
        }
        
        public static string block_compr_p_flow_var_mass_flow {
            get {
                return ResourceManager.GetString("block_compr_p_flow_var_mass_flow", resourceCulture);
            }
        }
        
        public static string block_compr_p_flow_var_vol_flow {
            get {
                return ResourceManager.GetString("block_compr_p_flow_var_vol_flow", resourceCulture);
            }
        }
        
        public static string block_compr_pl_flow_var_mass_flow {
            get {
                return ResourceManager.GetString("block_compr_pl_flow_var_mass_flow", resourceCulture);
            }
        }
        
        public static string block_compr_pl_flow_var_vol_flow {
            get {
                return ResourceManager.GetString("block_compr_pl_flow_var_vol_flow", resourceCulture);
            }
        }
        
        public static string block_compr_pl_sp_unit_hz {
            get {
                return ResourceManager.GetString("block_compr_pl_sp_unit_hz", resourceCulture);
            }
        }
        
        public static string block_compr_pl_sp_unit_krpm {
            get {
                return ResourceManager.GetString("block_compr_pl_sp_unit_krpm", resourceCulture);
            }
        }
        
        public static string block_compr_pl_sp_unit_mmrpm {
            get {
                return ResourceManager.GetString("block_compr_pl_sp_unit_mmrpm", resourceCulture);
            }
        }
        
        public static string block_compr_pl_sp_unit_rad_sec {
            get {
                return ResourceManager.GetString("block_compr_pl_sp_unit_rad_sec", resourceCulture);
            }
        }
        
        public static string block_compr_pl_sp_unit_rph {
            get {
                return ResourceManager.GetString("block_compr_pl_sp_unit_rph", resourceCulture);
            }
        }
        
        public static string block_compr_pl_sp_unit_rpm {
            get {
                return ResourceManager.GetString("block_compr_pl_sp_unit_rpm", resourceCulture);
            }
        }
        
        public static string block_compr_pl_sp_unit_rps {
            get {
                return ResourceManager.GetString("block_compr_pl_sp_unit_rps", resourceCulture);
            }
        }
        
        public static string block_compr_ploss_units_btu_hr {
            get {
                return ResourceManager.GetString("block_compr_ploss_units_btu_hr", resourceCulture);
            }
        }
        
        public static string block_compr_ploss_units_cal_sec {
            get {
                return ResourceManager.GetString("block_compr_ploss_units_cal_sec", resourceCulture);
            }
        }
        
        public static string block_compr_ploss_units_ft_lbf_sec {
            get {
                return ResourceManager.GetString("block_compr_ploss_units_ft_lbf_sec", resourceCulture);
            }
        }
        
        public static string block_compr_ploss_units_gcal_hr {
            get {
                return ResourceManager.GetString("block_compr_ploss_units_gcal_hr", resourceCulture);
            }
        }
        
        public static string block_compr_ploss_units_gw {
            get {
                return ResourceManager.GetString("block_compr_ploss_units_gw", resourceCulture);
            }
        }
        
        public static string block_compr_ploss_units_hp {
            get {
                return ResourceManager.GetString("block_compr_ploss_units_hp", resourceCulture);
            }
        }
        
        public static string block_compr_ploss_units_kcal_hr {
            get {
                return ResourceManager.GetString("block_compr_ploss_units_kcal_hr", resourceCulture);
            }
        }
        
        public static string block_compr_ploss_units_kw {
            get {
                return ResourceManager.GetString("block_compr_ploss_units_kw", resourceCulture);
            }
        }
        
        public static string block_compr_ploss_units_mbtu_hr {
            get {
                return ResourceManager.GetString("block_compr_ploss_units_mbtu_hr", resourceCulture);
            }
        }
        
        public static string block_compr_ploss_units_mhp {
            get {
                return ResourceManager.GetString("block_compr_ploss_units_mhp", resourceCulture);
            }
        }
        
        public static string block_compr_ploss_units_mj_hr {
            get {
                return ResourceManager.GetString("block_compr_ploss_units_mj_hr", resourceCulture);
            }
        }
        
        public static string block_compr_ploss_units_mmbtu_hr {
            get {
                return ResourceManager.GetString("block_compr_ploss_units_mmbtu_hr", resourceCulture);
            }
        }
        
        public static string block_compr_ploss_units_mw {
            get {
                return ResourceManager.GetString("block_compr_ploss_units_mw", resourceCulture);
            }
        }
        
        public static string block_compr_ploss_units_watt {
            get {
                return ResourceManager.GetString("block_compr_ploss_units_watt", resourceCulture);
            }
        }
        
        public static string block_compr_power_units_btu_hr {
            get {
                return ResourceManager.GetString("block_compr_power_units_btu_hr", resourceCulture);
            }
        }
        
        public static string block_compr_power_units_cal_sec {
            get {
                return ResourceManager.GetString("block_compr_power_units_cal_sec", resourceCulture);
            }
        }
        
        public static string block_compr_power_units_ft_lbf_sec {
            get {
                return ResourceManager.GetString("block_compr_power_units_ft_lbf_sec", resourceCulture);
            }
        }
        
        public static string block_compr_power_units_gcal_hr {
            get {
                return ResourceManager.GetString("block_compr_power_units_gcal_hr", resourceCulture);
            }
        }
        
        public static string block_compr_power_units_gw {
            get {
                return ResourceManager.GetString("block_compr_power_units_gw", resourceCulture);
            }
        }
        
        public static string block_compr_power_units_hp {
            get {
                return ResourceManager.GetString("block_compr_power_units_hp", resourceCulture);
            }
        }
        
        public static string block_compr_power_units_kcal_hr {
            get {
                return ResourceManager.GetString("block_compr_power_units_kcal_hr", resourceCulture);
            }
        }
        
        public static string block_compr_power_units_kw {
            get {
                return ResourceManager.GetString("block_compr_power_units_kw", resourceCulture);
            }
        }
        
        public static string block_compr_power_units_mbtu_hr {
            get {
                return ResourceManager.GetString("block_compr_power_units_mbtu_hr", resourceCulture);
            }
        }
        
        public static string block_compr_power_units_mhp {
            get {
                return ResourceManager.GetString("block_compr_power_units_mhp", resourceCulture);
            }
        }
        
        public static string block_compr_power_units_mj_hr {
            get {
                return ResourceManager.GetString("block_compr_power_units_mj_hr", resourceCulture);
            }
        }
        
        public static string block_compr_power_units_mmbtu_hr {
            get {
                return ResourceManager.GetString("block_compr_power_units_mmbtu_hr", resourceCulture);
            }
        }
        
        public static string block_compr_power_units_mw {
            get {
                return ResourceManager.GetString("block_compr_power_units_mw", resourceCulture);
            }
        }
        
        public static string block_compr_power_units_watt {
            get {
                return ResourceManager.GetString("block_compr_power_units_watt", resourceCulture);
            }
        }
        
        public static string block_compr_pr_flow_var_mass_flow {
            get {
                return ResourceManager.GetString("block_compr_pr_flow_var_mass_flow", resourceCulture);
            }
        }
        
        public static string block_compr_pr_flow_var_vol_flow {
            get {
                return ResourceManager.GetString("block_compr_pr_flow_var_vol_flow", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_atm {
            get {
                return ResourceManager.GetString("block_compr_pres_units_atm", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_atmg {
            get {
                return ResourceManager.GetString("block_compr_pres_units_atmg", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_bar {
            get {
                return ResourceManager.GetString("block_compr_pres_units_bar", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_bara {
            get {
                return ResourceManager.GetString("block_compr_pres_units_bara", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_barg {
            get {
                return ResourceManager.GetString("block_compr_pres_units_barg", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_in_hg {
            get {
                return ResourceManager.GetString("block_compr_pres_units_in_hg", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_in_hg_vac {
            get {
                return ResourceManager.GetString("block_compr_pres_units_in_hg_vac", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_in_water {
            get {
                return ResourceManager.GetString("block_compr_pres_units_in_water", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_in_water_60f {
            get {
                return ResourceManager.GetString("block_compr_pres_units_in_water_60f", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_in_water_60f_g {
            get {
                return ResourceManager.GetString("block_compr_pres_units_in_water_60f_g", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_in_water_60f_vac {
            get {
                return ResourceManager.GetString("block_compr_pres_units_in_water_60f_vac", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_in_water_g {
            get {
                return ResourceManager.GetString("block_compr_pres_units_in_water_g", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_in_water_vac {
            get {
                return ResourceManager.GetString("block_compr_pres_units_in_water_vac", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_kg_m_sqsec {
            get {
                return ResourceManager.GetString("block_compr_pres_units_kg_m_sqsec", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_kg_sqcm {
            get {
                return ResourceManager.GetString("block_compr_pres_units_kg_sqcm", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_kg_sqcmg {
            get {
                return ResourceManager.GetString("block_compr_pres_units_kg_sqcmg", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_kpa {
            get {
                return ResourceManager.GetString("block_compr_pres_units_kpa", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_kpag {
            get {
                return ResourceManager.GetString("block_compr_pres_units_kpag", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_lb_ft_sqsec {
            get {
                return ResourceManager.GetString("block_compr_pres_units_lb_ft_sqsec", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_lbf_sqft {
            get {
                return ResourceManager.GetString("block_compr_pres_units_lbf_sqft", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_mbar {
            get {
                return ResourceManager.GetString("block_compr_pres_units_mbar", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_mbarg {
            get {
                return ResourceManager.GetString("block_compr_pres_units_mbarg", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_mm_water {
            get {
                return ResourceManager.GetString("block_compr_pres_units_mm_water", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_mm_water_60f {
            get {
                return ResourceManager.GetString("block_compr_pres_units_mm_water_60f", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_mm_water_60f_g {
            get {
                return ResourceManager.GetString("block_compr_pres_units_mm_water_60f_g", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_mm_water_g {
            get {
                return ResourceManager.GetString("block_compr_pres_units_mm_water_g", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_mmhg {
            get {
                return ResourceManager.GetString("block_compr_pres_units_mmhg", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_mmhg_vac {
            get {
                return ResourceManager.GetString("block_compr_pres_units_mmhg_vac", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_mpa {
            get {
                return ResourceManager.GetString("block_compr_pres_units_mpa", resourceCulture);
            }
        }
    }
}
