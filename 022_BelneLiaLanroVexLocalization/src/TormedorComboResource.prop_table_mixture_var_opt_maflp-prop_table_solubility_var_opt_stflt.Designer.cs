namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {
        
        public static string prop_table_mixture_var_opt_maflp {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_maflp", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_maflt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_maflt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_maflv {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_maflv", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_mafrp {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_mafrp", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_mafrt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_mafrt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_mafrv {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_mafrv", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_moflp {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_moflp", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_moflt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_moflt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_moflv {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_moflv", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_mofrp {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_mofrp", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_mofrt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_mofrt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_mofrv {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_mofrv", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_pt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_pt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_pv {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_pv", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_qp {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_qp", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_stflp {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_stflp", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_stflt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_stflt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_stflv {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_stflv", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_stfrp {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_stfrp", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_stfrt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_stfrt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_stfrv {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_stfrv", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_tp {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_tp", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_tv {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_tv", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_vp {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_vp", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_vt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_vt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_varname_duty {
            get {
                return ResourceManager.GetString("prop_table_mixture_varname_duty", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_varname_mass_flow {
            get {
                return ResourceManager.GetString("prop_table_mixture_varname_mass_flow", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_varname_mass_frac {
            get {
                return ResourceManager.GetString("prop_table_mixture_varname_mass_frac", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_varname_mole_flow {
            get {
                return ResourceManager.GetString("prop_table_mixture_varname_mole_flow", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_varname_mole_frac {
            get {
                return ResourceManager.GetString("prop_table_mixture_varname_mole_frac", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_varname_pres {
            get {
                return ResourceManager.GetString("prop_table_mixture_varname_pres", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_varname_stdvol_flow {
            get {
                return ResourceManager.GetString("prop_table_mixture_varname_stdvol_flow", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_varname_stdvol_frac {
            get {
                return ResourceManager.GetString("prop_table_mixture_varname_stdvol_frac", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_varname_temp {
            get {
                return ResourceManager.GetString("prop_table_mixture_varname_temp", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_varname_vfrac {
            get {
                return ResourceManager.GetString("prop_table_mixture_varname_vfrac", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_varvalue_list {
            get {
                return ResourceManager.GetString("prop_table_mixture_varvalue_list", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_varvalue_logarithmic {
            get {
                return ResourceManager.GetString("prop_table_mixture_varvalue_logarithmic", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_varvalue_range {
            get {
                return ResourceManager.GetString("prop_table_mixture_varvalue_range", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_wide_no {
            get {
                return ResourceManager.GetString("prop_table_mixture_wide_no", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_wide_yes {
            get {
                return ResourceManager.GetString("prop_table_mixture_wide_yes", resourceCulture);
            }
        }
        
        public static string prop_table_petrol_mass_no {
            get {
                return ResourceManager.GetString("prop_table_petrol_mass_no", resourceCulture);
            }
        }
        
        public static string prop_table_petrol_mass_yes {
            get {
                return ResourceManager.GetString("prop_table_petrol_mass_yes", resourceCulture);
            }
        }
        
        public static string prop_table_petrol_mole_no {
            get {
                return ResourceManager.GetString("prop_table_petrol_mole_no", resourceCulture);
            }
        }
        
        public static string prop_table_petrol_mole_yes {
            get {
                return ResourceManager.GetString("prop_table_petrol_mole_yes", resourceCulture);
            }
        }
        
        public static string prop_table_petrol_thermody_no {
            get {
                return ResourceManager.GetString("prop_table_petrol_thermody_no", resourceCulture);
            }
        }
        
        public static string prop_table_petrol_thermody_yes {
            get {
                return ResourceManager.GetString("prop_table_petrol_thermody_yes", resourceCulture);
            }
        }
        
        public static string prop_table_petrol_trans_no {
            get {
                return ResourceManager.GetString("prop_table_petrol_trans_no", resourceCulture);
            }
        }
        
        public static string prop_table_petrol_trans_yes {
            get {
                return ResourceManager.GetString("prop_table_petrol_trans_yes", resourceCulture);
            }
        }
        
        public static string prop_table_petrol_volume_no {
            get {
                return ResourceManager.GetString("prop_table_petrol_volume_no", resourceCulture);
            }
        }
        
        public static string prop_table_petrol_volume_yes {
            get {
                return ResourceManager.GetString("prop_table_petrol_volume_yes", resourceCulture);
            }
        }
        
        public static string prop_table_point_mass_no {
            get {
                return ResourceManager.GetString("prop_table_point_mass_no", resourceCulture);
            }
        }
        
        public static string prop_table_point_mass_yes {
            get {
                return ResourceManager.GetString("prop_table_point_mass_yes", resourceCulture);
            }
        }
        
        public static string prop_table_point_mole_no {
            get {
                return ResourceManager.GetString("prop_table_point_mole_no", resourceCulture);
            }
        }
        
        public static string prop_table_point_mole_yes {
            get {
                return ResourceManager.GetString("prop_table_point_mole_yes", resourceCulture);
            }
        }
        
        public static string prop_table_point_thermody_no {
            get {
                return ResourceManager.GetString("prop_table_point_thermody_no", resourceCulture);
            }
        }
        
        public static string prop_table_point_thermody_yes {
            get {
                return ResourceManager.GetString("prop_table_point_thermody_yes", resourceCulture);
            }
        }
        
        public static string prop_table_point_trans_no {
            get {
                return ResourceManager.GetString("prop_table_point_trans_no", resourceCulture);
            }
        }
        
        public static string prop_table_point_trans_yes {
            get {
                return ResourceManager.GetString("prop_table_point_trans_yes", resourceCulture);
            }
        }
        
        public static string prop_table_point_volume_no {
            get {
                return ResourceManager.GetString("prop_table_point_volume_no", resourceCulture);
            }
        }
        
        public static string prop_table_point_volume_yes {
            get {
                return ResourceManager.GetString("prop_table_point_volume_yes", resourceCulture);
            }
        }
        
        public static string prop_table_props_high_prec_high {
            get {
                return ResourceManager.GetString("prop_table_props_high_prec_high", resourceCulture);
            }
        }
        
        public static string prop_table_props_high_prec_std {
            get {
                return ResourceManager.GetString("prop_table_props_high_prec_std", resourceCulture);
            }
        }
        
        public static string prop_table_props_liq1_phase_no {
            get {
                return ResourceManager.GetString("prop_table_props_liq1_phase_no", resourceCulture);
            }
        }
        
        public static string prop_table_props_liq1_phase_yes {
            get {
                return ResourceManager.GetString("prop_table_props_liq1_phase_yes", resourceCulture);
            }
        }
        
        public static string prop_table_props_liq2_phase_no {
            get {
                return ResourceManager.GetString("prop_table_props_liq2_phase_no", resourceCulture);
            }
        }
        
        public static string prop_table_props_liq2_phase_yes {
            get {
                return ResourceManager.GetString("prop_table_props_liq2_phase_yes", resourceCulture);
            }
        }
        
        public static string prop_table_props_liquid_phase_no {
            get {
                return ResourceManager.GetString("prop_table_props_liquid_phase_no", resourceCulture);
            }
        }
        
        public static string prop_table_props_liquid_phase_yes {
            get {
                return ResourceManager.GetString("prop_table_props_liquid_phase_yes", resourceCulture);
            }
        }
        
        public static string prop_table_props_nphase_2 {
            get {
                return ResourceManager.GetString("prop_table_props_nphase_2", resourceCulture);
            }
        }
        
        public static string prop_table_props_nphase_3 {
            get {
                return ResourceManager.GetString("prop_table_props_nphase_3", resourceCulture);
            }
        }
        
        public static string prop_table_props_proptype_all {
            get {
                return ResourceManager.GetString("prop_table_props_proptype_all", resourceCulture);
            }
        }
        
        public static string prop_table_props_proptype_thermodynamic {
            get {
                return ResourceManager.GetString("prop_table_props_proptype_thermodynamic", resourceCulture);
            }
        }
        
        public static string prop_table_props_proptype_transport {
            get {
                return ResourceManager.GetString("prop_table_props_proptype_transport", resourceCulture);
            }
        }
        
        public static string prop_table_props_solid_phase_no {
            get {
                return ResourceManager.GetString("prop_table_props_solid_phase_no", resourceCulture);
            }
        }
        
        public static string prop_table_props_solid_phase_yes {
            get {
                return ResourceManager.GetString("prop_table_props_solid_phase_yes", resourceCulture);
            }
        }
        
        public static string prop_table_props_tot_phase_no {
            get {
                return ResourceManager.GetString("prop_table_props_tot_phase_no", resourceCulture);
            }
        }
        
        public static string prop_table_props_tot_phase_yes {
            get {
                return ResourceManager.GetString("prop_table_props_tot_phase_yes", resourceCulture);
            }
        }
        
        public static string prop_table_props_vapor_phase_no {
            get {
                return ResourceManager.GetString("prop_table_props_vapor_phase_no", resourceCulture);
            }
        }
        
        public static string prop_table_props_vapor_phase_yes {
            get {
                return ResourceManager.GetString("prop_table_props_vapor_phase_yes", resourceCulture);
            }
        }
        
        public static string prop_table_props_varname_mass_flow {
            get {
                return ResourceManager.GetString("prop_table_props_varname_mass_flow", resourceCulture);
            }
        }
        
        public static string prop_table_props_varname_mass_frac {
            get {
                return ResourceManager.GetString("prop_table_props_varname_mass_frac", resourceCulture);
            }
        }
        
        public static string prop_table_props_varname_mole_flow {
            get {
                return ResourceManager.GetString("prop_table_props_varname_mole_flow", resourceCulture);
            }
        }
        
        public static string prop_table_props_varname_mole_frac {
            get {
                return ResourceManager.GetString("prop_table_props_varname_mole_frac", resourceCulture);
            }
        }
        
        public static string prop_table_props_varname_pres {
            get {
                return ResourceManager.GetString("prop_table_props_varname_pres", resourceCulture);
            }
        }
        
        public static string prop_table_props_varname_stdvol_flow {
            get {
                return ResourceManager.GetString("prop_table_props_varname_stdvol_flow", resourceCulture);
            }
        }
        
        public static string prop_table_props_varname_stdvol_frac {
            get {
                return ResourceManager.GetString("prop_table_props_varname_stdvol_frac", resourceCulture);
            }
        }
        
        public static string prop_table_props_varname_temp {
            get {
                return ResourceManager.GetString("prop_table_props_varname_temp", resourceCulture);
            }
        }
        
        public static string prop_table_props_wide_no {
            get {
                return ResourceManager.GetString("prop_table_props_wide_no", resourceCulture);
            }
        }
        
        public static string prop_table_props_wide_yes {
            get {
                return ResourceManager.GetString("prop_table_props_wide_yes", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_bcurve_no {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_bcurve_no", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_bcurve_yes {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_bcurve_yes", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_high_prec_high {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_high_prec_high", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_high_prec_std {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_high_prec_std", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_liq1_phase_no {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_liq1_phase_no", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_liq1_phase_yes {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_liq1_phase_yes", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_liq2_phase_no {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_liq2_phase_no", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_liq2_phase_yes {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_liq2_phase_yes", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_liquid_phase_no {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_liquid_phase_no", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_liquid_phase_yes {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_liquid_phase_yes", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_nphase_2 {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_nphase_2", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_nphase_3 {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_nphase_3", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_opt_comp_component {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_opt_comp_component", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_opt_comp_stream {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_opt_comp_stream", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_proptype_all {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_proptype_all", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_proptype_thermodynamic {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_proptype_thermodynamic", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_proptype_transport {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_proptype_transport", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_ptenv_meth_density {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_ptenv_meth_density", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_ptenv_meth_standard {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_ptenv_meth_standard", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_solid_phase_no {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_solid_phase_no", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_solid_phase_yes {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_solid_phase_yes", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_tot_phase_no {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_tot_phase_no", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_tot_phase_yes {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_tot_phase_yes", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_vapor_phase_no {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_vapor_phase_no", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_vapor_phase_yes {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_vapor_phase_yes", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_wide_no {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_wide_no", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_wide_yes {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_wide_yes", resourceCulture);
            }
        }
        
        public static string prop_table_pure_high_prec_high {
            get {
                return ResourceManager.GetString("prop_table_pure_high_prec_high", resourceCulture);
            }
        }
        
        public static string prop_table_pure_high_prec_std {
            get {
                return ResourceManager.GetString("prop_table_pure_high_prec_std", resourceCulture);
            }
        }
        
        public static string prop_table_pure_liq1_phase_no {
            get {
                return ResourceManager.GetString("prop_table_pure_liq1_phase_no", resourceCulture);
            }
        }
        
        public static string prop_table_pure_liq1_phase_yes {
            get {
                return ResourceManager.GetString("prop_table_pure_liq1_phase_yes", resourceCulture);
            }
        }
        
        public static string prop_table_pure_liq2_phase_no {
            get {
                return ResourceManager.GetString("prop_table_pure_liq2_phase_no", resourceCulture);
            }
        }
        
        public static string prop_table_pure_liq2_phase_yes {
            get {
                return ResourceManager.GetString("prop_table_pure_liq2_phase_yes", resourceCulture);
            }
        }
        
        public static string prop_table_pure_liquid_phase_no {
            get {
                return ResourceManager.GetString("prop_table_pure_liquid_phase_no", resourceCulture);
            }
        }
        
        public static string prop_table_pure_liquid_phase_yes {
            get {
                return ResourceManager.GetString("prop_table_pure_liquid_phase_yes", resourceCulture);
            }
        }
        
        public static string prop_table_pure_opt_pptincr_incr {
            get {
                return ResourceManager.GetString("prop_table_pure_opt_pptincr_incr", resourceCulture);
            }
        }
        
        public static string prop_table_pure_opt_pptincr_point {
            get {
                return ResourceManager.GetString("prop_table_pure_opt_pptincr_point", resourceCulture);
            }
        }
        
        public static string prop_table_pure_opt_tptincr_incr {
            get {
                return ResourceManager.GetString("prop_table_pure_opt_tptincr_incr", resourceCulture);
            }
        }
        
        public static string prop_table_pure_opt_tptincr_point {
            get {
                return ResourceManager.GetString("prop_table_pure_opt_tptincr_point", resourceCulture);
            }
        }
        
        public static string prop_table_pure_proptype_all {
            get {
                return ResourceManager.GetString("prop_table_pure_proptype_all", resourceCulture);
            }
        }
        
        public static string prop_table_pure_proptype_thermodynamic {
            get {
                return ResourceManager.GetString("prop_table_pure_proptype_thermodynamic", resourceCulture);
            }
        }
        
        public static string prop_table_pure_proptype_transport {
            get {
                return ResourceManager.GetString("prop_table_pure_proptype_transport", resourceCulture);
            }
        }
        
        public static string prop_table_pure_pvarvalue_list {
            get {
                return ResourceManager.GetString("prop_table_pure_pvarvalue_list", resourceCulture);
            }
        }
        
        public static string prop_table_pure_pvarvalue_logarithmic {
            get {
                return ResourceManager.GetString("prop_table_pure_pvarvalue_logarithmic", resourceCulture);
            }
        }
        
        public static string prop_table_pure_pvarvalue_range {
            get {
                return ResourceManager.GetString("prop_table_pure_pvarvalue_range", resourceCulture);
            }
        }
        
        public static string prop_table_pure_solid_phase_no {
            get {
                return ResourceManager.GetString("prop_table_pure_solid_phase_no", resourceCulture);
            }
        }
        
        public static string prop_table_pure_solid_phase_yes {
            get {
                return ResourceManager.GetString("prop_table_pure_solid_phase_yes", resourceCulture);
            }
        }
        
        public static string prop_table_pure_tot_phase_no {
            get {
                return ResourceManager.GetString("prop_table_pure_tot_phase_no", resourceCulture);
            }
        }
        
        public static string prop_table_pure_tot_phase_yes {
            get {
                return ResourceManager.GetString("prop_table_pure_tot_phase_yes", resourceCulture);
            }
        }
        
        public static string prop_table_pure_vapor_phase_no {
            get {
                return ResourceManager.GetString("prop_table_pure_vapor_phase_no", resourceCulture);
            }
        }
        
        public static string prop_table_pure_vapor_phase_yes {
            get {
                return ResourceManager.GetString("prop_table_pure_vapor_phase_yes", resourceCulture);
            }
        }
        
        public static string prop_table_pure_varvalue_list {
            get {
                return ResourceManager.GetString("prop_table_pure_varvalue_list", resourceCulture);
            }
        }
        
        public static string prop_table_pure_varvalue_logarithmic {
            get {
                return ResourceManager.GetString("prop_table_pure_varvalue_logarithmic", resourceCulture);
            }
        }
        
        public static string prop_table_pure_varvalue_range {
            get {
                return ResourceManager.GetString("prop_table_pure_varvalue_range", resourceCulture);
            }
        }
        
        public static string prop_table_pure_wide_no {
            get {
                return ResourceManager.GetString("prop_table_pure_wide_no", resourceCulture);
            }
        }
        
        public static string prop_table_pure_wide_yes {
            get {
                return ResourceManager.GetString("prop_table_pure_wide_yes", resourceCulture);
            }
        }
        
        public static string prop_table_residue_ngrid_high {
            get {
                return ResourceManager.GetString("prop_table_residue_ngrid_high", resourceCulture);
            }
        }
        
        public static string prop_table_residue_ngrid_low {
            get {
                return ResourceManager.GetString("prop_table_residue_ngrid_low", resourceCulture);
            }
        }
        
        public static string prop_table_residue_ngrid_medium {
            get {
                return ResourceManager.GetString("prop_table_residue_ngrid_medium", resourceCulture);
            }
        }
        
        public static string prop_table_residue_nphase_2 {
            get {
                return ResourceManager.GetString("prop_table_residue_nphase_2", resourceCulture);
            }
        }
        
        public static string prop_table_residue_nphase_3 {
            get {
                return ResourceManager.GetString("prop_table_residue_nphase_3", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_anal_type_gibbs {
            get {
                return ResourceManager.GetString("prop_table_solubility_anal_type_gibbs", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_anal_type_pure {
            get {
                return ResourceManager.GetString("prop_table_solubility_anal_type_pure", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_anal_type_pxy {
            get {
                return ResourceManager.GetString("prop_table_solubility_anal_type_pxy", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_anal_type_solub {
            get {
                return ResourceManager.GetString("prop_table_solubility_anal_type_solub", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_anal_type_txy {
            get {
                return ResourceManager.GetString("prop_table_solubility_anal_type_txy", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_high_prec_high {
            get {
                return ResourceManager.GetString("prop_table_solubility_high_prec_high", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_high_prec_std {
            get {
                return ResourceManager.GetString("prop_table_solubility_high_prec_std", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_nphase_1 {
            get {
                return ResourceManager.GetString("prop_table_solubility_nphase_1", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_nphase_2 {
            get {
                return ResourceManager.GetString("prop_table_solubility_nphase_2", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_nphase_3 {
            get {
                return ResourceManager.GetString("prop_table_solubility_nphase_3", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_opt_ptincr_incr {
            get {
                return ResourceManager.GetString("prop_table_solubility_opt_ptincr_incr", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_opt_ptincr_point {
            get {
                return ResourceManager.GetString("prop_table_solubility_opt_ptincr_point", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_phase_l {
            get {
                return ResourceManager.GetString("prop_table_solubility_phase_l", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_phase_novapor {
            get {
                return ResourceManager.GetString("prop_table_solubility_phase_novapor", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_phase_v {
            get {
                return ResourceManager.GetString("prop_table_solubility_phase_v", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_solub_phase_l {
            get {
                return ResourceManager.GetString("prop_table_solubility_solub_phase_l", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_solub_phase_l1 {
            get {
                return ResourceManager.GetString("prop_table_solubility_solub_phase_l1", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_solub_phase_l2 {
            get {
                return ResourceManager.GetString("prop_table_solubility_solub_phase_l2", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_solub_phase_t {
            get {
                return ResourceManager.GetString("prop_table_solubility_solub_phase_t", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_solub_phase_v {
            get {
                return ResourceManager.GetString("prop_table_solubility_solub_phase_v", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_maflp {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_maflp", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_maflt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_maflt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_maflv {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_maflv", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_mafrp {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_mafrp", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_mafrt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_mafrt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_mafrv {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_mafrv", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_moflp {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_moflp", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_moflt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_moflt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_moflv {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_moflv", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_mofrp {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_mofrp", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_mofrt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_mofrt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_mofrv {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_mofrv", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_pt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_pt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_pv {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_pv", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_qp {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_qp", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_stflp {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_stflp", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_stflt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_stflt", resourceCulture);
            }
        }
    }
}
