namespace BelneLia.LanroVex.Localization {
    public partial class HMSResources {
        
        public static string IDS_HMS_smdefvar_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smdefvar_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smeoconn_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smeoconn_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smexestr_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smexestr_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smexestr_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_smexestr_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smextrac_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smextrac_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smflowsh_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smflowsh_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smflowsh_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_smflowsh_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smfsplit_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smfsplit_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smfsplit_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_smfsplit_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smheatx_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smheatx_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smmcompr_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smmcompr_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smmcompr_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_smmcompr_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smmcompr_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_smmcompr_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smmcompr_4 {
            get {
                return ResourceManager.GetString("IDS_HMS_smmcompr_4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smmcompr_5 {
            get {
                return ResourceManager.GetString("IDS_HMS_smmcompr_5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smmheatx_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smmheatx_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smmheatx_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_smmheatx_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smmixtur_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smmixtur_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smoptimi_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smoptimi_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smproper_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smproper_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smpropse_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smpropse_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smpropta_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smpropta_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smpropta_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_smpropta_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smpropta_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_smpropta_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smpropta_4 {
            get {
                return ResourceManager.GetString("IDS_HMS_smpropta_4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smpropta_5 {
            get {
                return ResourceManager.GetString("IDS_HMS_smpropta_5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smpropta_6 {
            get {
                return ResourceManager.GetString("IDS_HMS_smpropta_6", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smpropta_7 {
            get {
                return ResourceManager.GetString("IDS_HMS_smpropta_7", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smpropta_8 {
            get {
                return ResourceManager.GetString("IDS_HMS_smpropta_8", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smradchl_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smradchl_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smradchl_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_smradchl_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smradchl_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_smradchl_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smradl12_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smradl12_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smradpl3_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smradpl3_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smradprp_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smradprp_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smradprp_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_smradprp_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smradprp_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_smradprp_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smradprp_4 {
            get {
                return ResourceManager.GetString("IDS_HMS_smradprp_4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smradprp_5 {
            get {
                return ResourceManager.GetString("IDS_HMS_smradprp_5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smrads12_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smrads12_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smradspc_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smradspc_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smradspc_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_smradspc_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smradspc_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_smradspc_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smradspc_4 {
            get {
                return ResourceManager.GetString("IDS_HMS_smradspc_4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smradv12_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smradv12_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smradv12_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_smradv12_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smradvar_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smradvar_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smradvar_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_smradvar_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smradvar_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_smradvar_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smrbatch_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smrbatch_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smrbatch_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_smrbatch_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smrbatch_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_smrbatch_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smrbatch_4 {
            get {
                return ResourceManager.GetString("IDS_HMS_smrbatch_4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smrbatch_5 {
            get {
                return ResourceManager.GetString("IDS_HMS_smrbatch_5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smrbatch_6 {
            get {
                return ResourceManager.GetString("IDS_HMS_smrbatch_6", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smrbatch_7 {
            get {
                return ResourceManager.GetString("IDS_HMS_smrbatch_7", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smrstoic_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smrstoic_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smrstoic_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_smrstoic_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smsensit_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smsensit_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smsensit_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_smsensit_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smsensit_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_smsensit_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smsensit_4 {
            get {
                return ResourceManager.GetString("IDS_HMS_smsensit_4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smsep_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smsep_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smsep2_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smsep2_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smsep2_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_smsep2_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smsep2_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_smsep2_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smsep2_4 {
            get {
                return ResourceManager.GetString("IDS_HMS_smsep2_4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smsep2_5 {
            get {
                return ResourceManager.GetString("IDS_HMS_smsep2_5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smsep2_7 {
            get {
                return ResourceManager.GetString("IDS_HMS_smsep2_7", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smsep2_8 {
            get {
                return ResourceManager.GetString("IDS_HMS_smsep2_8", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smsep2_9 {
            get {
                return ResourceManager.GetString("IDS_HMS_smsep2_9", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smsequen_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smsequen_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smsequen_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_smsequen_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smsequen_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_smsequen_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smsqp_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smsqp_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smsqp_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_smsqp_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smsqp_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_smsqp_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smsqp_4 {
            get {
                return ResourceManager.GetString("IDS_HMS_smsqp_4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smsqp_5 {
            get {
                return ResourceManager.GetString("IDS_HMS_smsqp_5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smsqp_6 {
            get {
                return ResourceManager.GetString("IDS_HMS_smsqp_6", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smsqp_7 {
            get {
                return ResourceManager.GetString("IDS_HMS_smsqp_7", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smtear_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smtear_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smtransf_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smtransf_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smtransf_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_smtransf_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smuserde_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smuserde_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smuserde_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_smuserde_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smuserde_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_smuserde_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smuserde_4 {
            get {
                return ResourceManager.GetString("IDS_HMS_smuserde_4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_stream_not_inlet {
            get {
                return ResourceManager.GetString("IDS_HMS_stream_not_inlet", resourceCulture);
            }
        }
        
        public static string IDS_HMS_stream_not_outlet {
            get {
                return ResourceManager.GetString("IDS_HMS_stream_not_outlet", resourceCulture);
            }
        }
        
        public static string IDS_HMS_stream_two_dests {
            get {
                return ResourceManager.GetString("IDS_HMS_stream_two_dests", resourceCulture);
            }
        }
        
        public static string IDS_HMS_stream_two_sources {
            get {
                return ResourceManager.GetString("IDS_HMS_stream_two_sources", resourceCulture);
            }
        }
        
        public static string IDS_HMS_string_alloc {
            get {
                return ResourceManager.GetString("IDS_HMS_string_alloc", resourceCulture);
            }
        }
        
        public static string IDS_HMS_system_io {
            get {
                return ResourceManager.GetString("IDS_HMS_system_io", resourceCulture);
            }
        }
        
        public static string IDS_HMS_table_incomplete {
            get {
                return ResourceManager.GetString("IDS_HMS_table_incomplete", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_air_e {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_air_e", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_air_m {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_air_m", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_bps {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_bps", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_chem_e {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_chem_e", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_chem_m {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_chem_m", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_elec_e {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_elec_e", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_elec_m {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_elec_m", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_full {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_full", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_gas_e {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_gas_e", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_gas_m {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_gas_m", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_gen_e {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_gen_e", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_gen_m {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_gen_m", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_hydro {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_hydro", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_mass {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_mass", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_mole {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_mole", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_pet_comp {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_pet_comp", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_pet_curv {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_pet_curv", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_pet_prop {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_pet_prop", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_petro_e {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_petro_e", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_petro_m {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_petro_m", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_pharm_e {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_pharm_e", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_pharm_m {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_pharm_m", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_poly_e {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_poly_e", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_poly_m {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_poly_m", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_pyro {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_pyro", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_pyro_e {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_pyro_e", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_pyro_m {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_pyro_m", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_short {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_short", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_solids {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_solids", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_solids_e {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_solids_e", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_solids_m {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_solids_m", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_spec_e {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_spec_e", resourceCulture);
            }
        }
        
        public static string IDS_HMS_tff_spec_m {
            get {
                return ResourceManager.GetString("IDS_HMS_tff_spec_m", resourceCulture);
            }
        }
        
        public static string IDS_HMS_Toomanydatas {
            get {
                return ResourceManager.GetString("IDS_HMS_Toomanydatas", resourceCulture);
            }
        }
        
        public static string IDS_HMS_unsupdcl {
            get {
                return ResourceManager.GetString("IDS_HMS_unsupdcl", resourceCulture);
            }
        }
        
        public static string IDS_HMS_unsupex {
            get {
                return ResourceManager.GetString("IDS_HMS_unsupex", resourceCulture);
            }
        }
        
        public static string IDS_HMS_usedaid {
            get {
                return ResourceManager.GetString("IDS_HMS_usedaid", resourceCulture);
            }
        }
        
        public static string IDS_HMS_usedcid {
            get {
                return ResourceManager.GetString("IDS_HMS_usedcid", resourceCulture);
            }
        }
        
        public static string IDS_HMS_usedgid {
            get {
                return ResourceManager.GetString("IDS_HMS_usedgid", resourceCulture);
            }
        }
        
        public static string IDS_HMS_usedpid {
            get {
                return ResourceManager.GetString("IDS_HMS_usedpid", resourceCulture);
            }
        }
        
        public static string IDS_HMS_user_group {
            get {
                return ResourceManager.GetString("IDS_HMS_user_group", resourceCulture);
            }
        }
        
        public static string IDS_HMS_user_opset {
            get {
                return ResourceManager.GetString("IDS_HMS_user_opset", resourceCulture);
            }
        }
        
        public static string IDS_HMS_user_param {
            get {
                return ResourceManager.GetString("IDS_HMS_user_param", resourceCulture);
            }
        }
        
        public static string IDS_HMS_user_route {
            get {
                return ResourceManager.GetString("IDS_HMS_user_route", resourceCulture);
            }
        }
        
        public static string IDS_HMS_user_strcla {
            get {
                return ResourceManager.GetString("IDS_HMS_user_strcla", resourceCulture);
            }
        }
        
        public static string IDS_HMS_user_substr {
            get {
                return ResourceManager.GetString("IDS_HMS_user_substr", resourceCulture);
            }
        }
        
        public static string IDS_HMS_val_num {
            get {
                return ResourceManager.GetString("IDS_HMS_val_num", resourceCulture);
            }
        }
        
        public static string IDS_HMS_val_range {
            get {
                return ResourceManager.GetString("IDS_HMS_val_range", resourceCulture);
            }
        }
        
        public static string IDS_HMS_var_not_found {
            get {
                return ResourceManager.GetString("IDS_HMS_var_not_found", resourceCulture);
            }
        }
        
        public static string IDS_HMS_varbothlcsm {
            get {
                return ResourceManager.GetString("IDS_HMS_varbothlcsm", resourceCulture);
            }
        }
        
        public static string IDS_HMS_varnonposdim {
            get {
                return ResourceManager.GetString("IDS_HMS_varnonposdim", resourceCulture);
            }
        }
        
        public static string IDS_HMS_varwithiz {
            get {
                return ResourceManager.GetString("IDS_HMS_varwithiz", resourceCulture);
            }
        }
        
        public static string IDS_HMS_virtual_addr {
            get {
                return ResourceManager.GetString("IDS_HMS_virtual_addr", resourceCulture);
            }
        }
        
        public static string IDS_HMS_writesyntax {
            get {
                return ResourceManager.GetString("IDS_HMS_writesyntax", resourceCulture);
            }
        }
        
        public static string IDS_HMS_wrongdims {
            get {
                return ResourceManager.GetString("IDS_HMS_wrongdims", resourceCulture);
            }
        }
        
        public static string IDS_HMS_wrongnumargs {
            get {
                return ResourceManager.GetString("IDS_HMS_wrongnumargs", resourceCulture);
            }
        }
        
        public static string IDS_HMS_xvarnocomd {
            get {
                return ResourceManager.GetString("IDS_HMS_xvarnocomd", resourceCulture);
            }
        }
    }
}
