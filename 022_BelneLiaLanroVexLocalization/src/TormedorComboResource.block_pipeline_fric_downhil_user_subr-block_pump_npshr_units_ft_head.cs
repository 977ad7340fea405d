/*
 * Serves localized display strings as static read-only properties, one per resource key, each of
 * which looks up its text on every read through the class's shared ResourceManager, passing the
 * shared resourceCulture. The properties keep no state of their own, and no getter depends on
 * another, so they can be read in any order. Keys form families: a block_pipeline_ or block_pump_
 * prefix, then an option group, then a choice suffix, so each family lists the choices of one
 * option. Because resourceCulture is read at every call, changing it affects all later reads at
 * once.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {
        
        /// <summary>
        /// The key literal repeats the property name exactly, and GetString finds the text only by
        /// this literal. Renaming the property without also renaming the string and the resource
        /// entry leaves the property fetching under its old key. The downhil orientation has only
        /// this one fric entry, user_subr, unlike the horiz, incl and vertica fric families below.
        /// </summary>
        public static string block_pipeline_fric_downhil_user_subr {
            get {
                // The getter adds no fallback, caching or null check of its own. It returns
                // whatever GetString yields for the current resourceCulture, so the same property
                // can return different text before and after that field changes.
                return ResourceManager.GetString("block_pipeline_fric_downhil_user_subr", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts the horiz fric family of ten choices: aga_twophase, beggs_brill, darcy, dukler,
        /// htfs, lock_mart, mmsm, mod_ros, olga_s and user_subr. It has lock_mart, which the incl
        /// and vertica fric families lack, and it lacks awr, h_brown and orki. A choice list built
        /// for one orientation therefore cannot be reused for another by swapping the middle
        /// segment of the key.
        /// </summary>
        public static string block_pipeline_fric_horiz_aga_twophase {
            get {
                return ResourceManager.GetString("block_pipeline_fric_horiz_aga_twophase", resourceCulture);
            }
        }
        
        /// <summary>
        /// beggs_brill appears in every fric and holdup family except downhil fric. aga_twophase,
        /// htfs, mmsm, mod_ros and olga_s share that same spread.
        /// </summary>
        public static string block_pipeline_fric_horiz_beggs_brill {
            get {
                return ResourceManager.GetString("block_pipeline_fric_horiz_beggs_brill", resourceCulture);
            }
        }
        
        /// <summary>
        /// darcy appears in the horiz, incl and vertica fric families but in no holdup family, so
        /// no holdup key exists for it.
        /// </summary>
        public static string block_pipeline_fric_horiz_darcy {
            get {
                return ResourceManager.GetString("block_pipeline_fric_horiz_darcy", resourceCulture);
            }
        }
        
        /// <summary>
        /// dukler exists for horiz and incl but not for vertica. A composed name such as
        /// block_pipeline_fric_vertica_dukler matches no property here.
        /// </summary>
        public static string block_pipeline_fric_horiz_dukler {
            get {
                return ResourceManager.GetString("block_pipeline_fric_horiz_dukler", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_horiz_htfs {
            get {
                return ResourceManager.GetString("block_pipeline_fric_horiz_htfs", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_horiz_lock_mart {
            get {
                return ResourceManager.GetString("block_pipeline_fric_horiz_lock_mart", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_horiz_mmsm {
            get {
                return ResourceManager.GetString("block_pipeline_fric_horiz_mmsm", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_horiz_mod_ros {
            get {
                return ResourceManager.GetString("block_pipeline_fric_horiz_mod_ros", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_horiz_olga_s {
            get {
                return ResourceManager.GetString("block_pipeline_fric_horiz_olga_s", resourceCulture);
            }
        }
        
        /// <summary>
        /// user_subr closes every fric orientation family, including downhil. It is the only choice
        /// present for all four fric orientations, and it also ends all four holdup families.
        /// </summary>
        public static string block_pipeline_fric_horiz_user_subr {
            get {
                return ResourceManager.GetString("block_pipeline_fric_horiz_user_subr", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts the incl fric family, the largest of the fric families with twelve choices. It
        /// contains every horiz choice except lock_mart, plus awr, h_brown and orki.
        /// </summary>
        public static string block_pipeline_fric_incl_aga_twophase {
            get {
                return ResourceManager.GetString("block_pipeline_fric_incl_aga_twophase", resourceCulture);
            }
        }
        
        /// <summary>
        /// awr, like h_brown and orki, occurs only under incl and vertica for fric and under incl
        /// and verti for holdup. It never occurs under horiz or either downhill spelling.
        /// </summary>
        public static string block_pipeline_fric_incl_awr {
            get {
                return ResourceManager.GetString("block_pipeline_fric_incl_awr", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_incl_beggs_brill {
            get {
                return ResourceManager.GetString("block_pipeline_fric_incl_beggs_brill", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_incl_darcy {
            get {
                return ResourceManager.GetString("block_pipeline_fric_incl_darcy", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_incl_dukler {
            get {
                return ResourceManager.GetString("block_pipeline_fric_incl_dukler", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_incl_h_brown {
            get {
                return ResourceManager.GetString("block_pipeline_fric_incl_h_brown", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_incl_htfs {
            get {
                return ResourceManager.GetString("block_pipeline_fric_incl_htfs", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_incl_mmsm {
            get {
                return ResourceManager.GetString("block_pipeline_fric_incl_mmsm", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_incl_mod_ros {
            get {
                return ResourceManager.GetString("block_pipeline_fric_incl_mod_ros", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_incl_olga_s {
            get {
                return ResourceManager.GetString("block_pipeline_fric_incl_olga_s", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_incl_orki {
            get {
                return ResourceManager.GetString("block_pipeline_fric_incl_orki", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_incl_user_subr {
            get {
                return ResourceManager.GetString("block_pipeline_fric_incl_user_subr", resourceCulture);
            }
        }
        
        /// <summary>
        /// vertica, spelled this way only in fric keys, starts an eleven-choice family: the incl
        /// fric set without dukler. Holdup keys spell the same orientation verti, so code that
        /// derives a key from an orientation needs the fric spelling here and the holdup spelling
        /// there.
        /// </summary>
        public static string block_pipeline_fric_vertica_aga_twophase {
            get {
                return ResourceManager.GetString("block_pipeline_fric_vertica_aga_twophase", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_vertica_awr {
            get {
                return ResourceManager.GetString("block_pipeline_fric_vertica_awr", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_vertica_beggs_brill {
            get {
                return ResourceManager.GetString("block_pipeline_fric_vertica_beggs_brill", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_vertica_darcy {
            get {
                return ResourceManager.GetString("block_pipeline_fric_vertica_darcy", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_vertica_h_brown {
            get {
                return ResourceManager.GetString("block_pipeline_fric_vertica_h_brown", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_vertica_htfs {
            get {
                return ResourceManager.GetString("block_pipeline_fric_vertica_htfs", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_vertica_mmsm {
            get {
                return ResourceManager.GetString("block_pipeline_fric_vertica_mmsm", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_vertica_mod_ros {
            get {
                return ResourceManager.GetString("block_pipeline_fric_vertica_mod_ros", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_vertica_olga_s {
            get {
                return ResourceManager.GetString("block_pipeline_fric_vertica_olga_s", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_vertica_orki {
            get {
                return ResourceManager.GetString("block_pipeline_fric_vertica_orki", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_vertica_user_subr {
            get {
                return ResourceManager.GetString("block_pipeline_fric_vertica_user_subr", resourceCulture);
            }
        }
        
        /// <summary>
        /// glprint has three choices: mass, velocity and volume. Each getter returns only display
        /// text, so the selected choice is best identified by its key or property. The returned
        /// string changes with resourceCulture and cannot stand for the choice.
        /// </summary>
        public static string block_pipeline_glprint_mass {
            get {
                return ResourceManager.GetString("block_pipeline_glprint_mass", resourceCulture);
            }
        }
        
        public static string block_pipeline_glprint_velocity {
            get {
                return ResourceManager.GetString("block_pipeline_glprint_velocity", resourceCulture);
            }
        }
        
        public static string block_pipeline_glprint_volume {
            get {
                return ResourceManager.GetString("block_pipeline_glprint_volume", resourceCulture);
            }
        }
        
        /// <summary>
        /// Holdup keys spell orientations downh, horiz, incl and verti, which differ from the fric
        /// spellings downhil and vertica. The downh family has eight choices.
        /// </summary>
        public static string block_pipeline_holdup_downh_aga_twophase {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_downh_aga_twophase", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_downh_beggs_brill {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_downh_beggs_brill", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_downh_htfs {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_downh_htfs", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_downh_mmsm {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_downh_mmsm", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_downh_mod_ros {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_downh_mod_ros", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_downh_olga_s {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_downh_olga_s", resourceCulture);
            }
        }
        
        /// <summary>
        /// slack belongs only to the downh holdup family; no other family in this class has it.
        /// </summary>
        public static string block_pipeline_holdup_downh_slack {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_downh_slack", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_downh_user_subr {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_downh_user_subr", resourceCulture);
            }
        }
        
        /// <summary>
        /// The horiz holdup family has eleven choices. It adds eaton, hoog and hugh, which no other
        /// family here has, and keeps lock_mart, which it shares only with horiz fric.
        /// </summary>
        public static string block_pipeline_holdup_horiz_aga_twophase {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_horiz_aga_twophase", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_horiz_beggs_brill {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_horiz_beggs_brill", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_horiz_eaton {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_horiz_eaton", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_horiz_hoog {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_horiz_hoog", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_horiz_htfs {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_horiz_htfs", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_horiz_hugh {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_horiz_hugh", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_horiz_lock_mart {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_horiz_lock_mart", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_horiz_mmsm {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_horiz_mmsm", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_horiz_mod_ros {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_horiz_mod_ros", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_horiz_olga_s {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_horiz_olga_s", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_horiz_user_subr {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_horiz_user_subr", resourceCulture);
            }
        }
        
        /// <summary>
        /// The incl holdup family also has eleven choices. flanigan is unique to it, while awr,
        /// h_brown and orki repeat the incl fric choices.
        /// </summary>
        public static string block_pipeline_holdup_incl_aga_twophase {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_incl_aga_twophase", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_incl_awr {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_incl_awr", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_incl_beggs_brill {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_incl_beggs_brill", resourceCulture);
            }
        }
        
        /// <summary>
        /// flanigan has no counterpart in any fric family or in the verti holdup family, so it
        /// exists under exactly one key.
        /// </summary>
        public static string block_pipeline_holdup_incl_flanigan {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_incl_flanigan", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_incl_h_brown {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_incl_h_brown", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_incl_htfs {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_incl_htfs", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_incl_mmsm {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_incl_mmsm", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_incl_mod_ros {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_incl_mod_ros", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_incl_olga_s {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_incl_olga_s", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_incl_orki {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_incl_orki", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_incl_user_subr {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_incl_user_subr", resourceCulture);
            }
        }
        
        /// <summary>
        /// The verti holdup family has ten choices: the incl holdup set without flanigan. Compared
        /// with vertica fric, it lacks darcy.
        /// </summary>
        public static string block_pipeline_holdup_verti_aga_twophase {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_verti_aga_twophase", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_verti_awr {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_verti_awr", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_verti_beggs_brill {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_verti_beggs_brill", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_verti_h_brown {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_verti_h_brown", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_verti_htfs {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_verti_htfs", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_verti_mmsm {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_verti_mmsm", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_verti_mod_ros {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_verti_mod_ros", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_verti_olga_s {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_verti_olga_s", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_verti_orki {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_verti_orki", resourceCulture);
            }
        }
        
        public static string block_pipeline_holdup_verti_user_subr {
            get {
                return ResourceManager.GetString("block_pipeline_holdup_verti_user_subr", resourceCulture);
            }
        }
        
        /// <summary>
        /// int_method has two choices: gear and hamming. Like every getter here, it does a fresh
        /// lookup per read, so a caller filling a list gets the text for whatever resourceCulture
        /// holds at that moment.
        /// </summary>
        public static string block_pipeline_int_method_gear {
            get {
                return ResourceManager.GetString("block_pipeline_int_method_gear", resourceCulture);
            }
        }
        
        public static string block_pipeline_int_method_hamming {
            get {
                return ResourceManager.GetString("block_pipeline_int_method_hamming", resourceCulture);
            }
        }
        
        /// <summary>
        /// From here, most pipeline options are _no/_yes pairs: integration, niklin, orkden_key,
        /// p_recov, p_t_table, recy_reuse, slip and thermal. These return labels whose text may
        /// vary by culture, so a check of the chosen value has to compare keys or positions rather
        /// than the returned strings.
        /// </summary>
        public static string block_pipeline_integration_no {
            get {
                return ResourceManager.GetString("block_pipeline_integration_no", resourceCulture);
            }
        }
        
        public static string block_pipeline_integration_yes {
            get {
                return ResourceManager.GetString("block_pipeline_integration_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// lambs_meth offers muschelknaut and user_spec. muschelknaut also appears as a saltation_v
        /// choice further down, but those are separate keys and may carry different text.
        /// </summary>
        public static string block_pipeline_lambs_meth_muschelknaut {
            get {
                return ResourceManager.GetString("block_pipeline_lambs_meth_muschelknaut", resourceCulture);
            }
        }
        
        public static string block_pipeline_lambs_meth_user_spec {
            get {
                return ResourceManager.GetString("block_pipeline_lambs_meth_user_spec", resourceCulture);
            }
        }
        
        public static string block_pipeline_niklin_no {
            get {
                return ResourceManager.GetString("block_pipeline_niklin_no", resourceCulture);
            }
        }
        
        public static string block_pipeline_niklin_yes {
            get {
                return ResourceManager.GetString("block_pipeline_niklin_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// block_pipeline_nphase_1 to _3 are keys distinct from block_pump_nphase_1 to _3 near the
        /// end. The pipeline and pump labels for the same count are therefore looked up, and can be
        /// translated, independently.
        /// </summary>
        public static string block_pipeline_nphase_1 {
            get {
                return ResourceManager.GetString("block_pipeline_nphase_1", resourceCulture);
            }
        }
        
        public static string block_pipeline_nphase_2 {
            get {
                return ResourceManager.GetString("block_pipeline_nphase_2", resourceCulture);
            }
        }
        
        public static string block_pipeline_nphase_3 {
            get {
                return ResourceManager.GetString("block_pipeline_nphase_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// opt_grid has three choices: blockcopy, list and range. opt_sgeom, two entries below, has
        /// two: ltheta and xyz.
        /// </summary>
        public static string block_pipeline_opt_grid_blockcopy {
            get {
                return ResourceManager.GetString("block_pipeline_opt_grid_blockcopy", resourceCulture);
            }
        }
        
        public static string block_pipeline_opt_grid_list {
            get {
                return ResourceManager.GetString("block_pipeline_opt_grid_list", resourceCulture);
            }
        }
        
        public static string block_pipeline_opt_grid_range {
            get {
                return ResourceManager.GetString("block_pipeline_opt_grid_range", resourceCulture);
            }
        }
        
        public static string block_pipeline_opt_sgeom_ltheta {
            get {
                return ResourceManager.GetString("block_pipeline_opt_sgeom_ltheta", resourceCulture);
            }
        }
        
        public static string block_pipeline_opt_sgeom_xyz {
            get {
                return ResourceManager.GetString("block_pipeline_opt_sgeom_xyz", resourceCulture);
            }
        }
        
        /// <summary>
        /// orkden_key is another _no/_yes pair. In every pair in this class the _no entry comes
        /// first, which is source order only and has no effect on lookups.
        /// </summary>
        public static string block_pipeline_orkden_key_no {
            get {
                return ResourceManager.GetString("block_pipeline_orkden_key_no", resourceCulture);
            }
        }
        
        public static string block_pipeline_orkden_key_yes {
            get {
                return ResourceManager.GetString("block_pipeline_orkden_key_yes", resourceCulture);
            }
        }
        
        public static string block_pipeline_p_recov_no {
            get {
                return ResourceManager.GetString("block_pipeline_p_recov_no", resourceCulture);
            }
        }
        
        public static string block_pipeline_p_recov_yes {
            get {
                return ResourceManager.GetString("block_pipeline_p_recov_yes", resourceCulture);
            }
        }
        
        public static string block_pipeline_p_t_table_no {
            get {
                return ResourceManager.GetString("block_pipeline_p_t_table_no", resourceCulture);
            }
        }
        
        public static string block_pipeline_p_t_table_yes {
            get {
                return ResourceManager.GetString("block_pipeline_p_t_table_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// phase has exactly two choices: l and v.
        /// </summary>
        public static string block_pipeline_phase_l {
            get {
                return ResourceManager.GetString("block_pipeline_phase_l", resourceCulture);
            }
        }
        
        public static string block_pipeline_phase_v {
            get {
                return ResourceManager.GetString("block_pipeline_phase_v", resourceCulture);
            }
        }
        
        /// <summary>
        /// pipe_meth offers fluid and solids. pres_calc, right after it, offers inlet and outlet.
        /// </summary>
        public static string block_pipeline_pipe_meth_fluid {
            get {
                return ResourceManager.GetString("block_pipeline_pipe_meth_fluid", resourceCulture);
            }
        }
        
        public static string block_pipeline_pipe_meth_solids {
            get {
                return ResourceManager.GetString("block_pipeline_pipe_meth_solids", resourceCulture);
            }
        }
        
        public static string block_pipeline_pres_calc_inlet {
            get {
                return ResourceManager.GetString("block_pipeline_pres_calc_inlet", resourceCulture);
            }
        }
        
        public static string block_pipeline_pres_calc_outlet {
            get {
                return ResourceManager.GetString("block_pipeline_pres_calc_outlet", resourceCulture);
            }
        }
        
        public static string block_pipeline_recy_reuse_no {
            get {
                return ResourceManager.GetString("block_pipeline_recy_reuse_no", resourceCulture);
            }
        }
        
        public static string block_pipeline_recy_reuse_yes {
            get {
                return ResourceManager.GetString("block_pipeline_recy_reuse_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// saltation_v has five choices: molerus, muschelknaut, rizk, segler and wirth.
        /// </summary>
        public static string block_pipeline_saltation_v_molerus {
            get {
                return ResourceManager.GetString("block_pipeline_saltation_v_molerus", resourceCulture);
            }
        }
        
        public static string block_pipeline_saltation_v_muschelknaut {
            get {
                return ResourceManager.GetString("block_pipeline_saltation_v_muschelknaut", resourceCulture);
            }
        }
        
        public static string block_pipeline_saltation_v_rizk {
            get {
                return ResourceManager.GetString("block_pipeline_saltation_v_rizk", resourceCulture);
            }
        }
        
        public static string block_pipeline_saltation_v_segler {
            get {
                return ResourceManager.GetString("block_pipeline_saltation_v_segler", resourceCulture);
            }
        }
        
        public static string block_pipeline_saltation_v_wirth {
            get {
                return ResourceManager.GetString("block_pipeline_saltation_v_wirth", resourceCulture);
            }
        }
        
        public static string block_pipeline_slip_no {
            get {
                return ResourceManager.GetString("block_pipeline_slip_no", resourceCulture);
            }
        }
        
        public static string block_pipeline_slip_yes {
            get {
                return ResourceManager.GetString("block_pipeline_slip_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// tables is a three-way option among the pairs: no, prop and pt. A list built from it
        /// needs all three keys, not just a no/yes pair.
        /// </summary>
        public static string block_pipeline_tables_no {
            get {
                return ResourceManager.GetString("block_pipeline_tables_no", resourceCulture);
            }
        }
        
        public static string block_pipeline_tables_prop {
            get {
                return ResourceManager.GetString("block_pipeline_tables_prop", resourceCulture);
            }
        }
        
        public static string block_pipeline_tables_pt {
            get {
                return ResourceManager.GetString("block_pipeline_tables_pt", resourceCulture);
            }
        }
        
        public static string block_pipeline_thermal_no {
            get {
                return ResourceManager.GetString("block_pipeline_thermal_no", resourceCulture);
            }
        }
        
        public static string block_pipeline_thermal_yes {
            get {
                return ResourceManager.GetString("block_pipeline_thermal_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// tprofile closes the pipeline keys with constant and linear. Every property after this
        /// one uses the block_pump_ prefix.
        /// </summary>
        public static string block_pipeline_tprofile_constant {
            get {
                return ResourceManager.GetString("block_pipeline_tprofile_constant", resourceCulture);
            }
        }
        
        public static string block_pipeline_tprofile_linear {
            get {
                return ResourceManager.GetString("block_pipeline_tprofile_linear", resourceCulture);
            }
        }
        
        /// <summary>
        /// calc_speed is a _no/_yes pair. Like the pipeline pairs, it yields culture-dependent
        /// labels, not booleans.
        /// </summary>
        public static string block_pump_calc_speed_no {
            get {
                return ResourceManager.GetString("block_pump_calc_speed_no", resourceCulture);
            }
        }
        
        public static string block_pump_calc_speed_yes {
            get {
                return ResourceManager.GetString("block_pump_calc_speed_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// delp_units lists twenty-one unit choices, from atm to torr. Pairs such as bar and bara,
        /// psi and psia, or in_water and in_water_60f are separate keys. Each has its own label,
        /// which cannot be derived from another by appending a suffix to the returned text.
        /// </summary>
        public static string block_pump_delp_units_atm {
            get {
                return ResourceManager.GetString("block_pump_delp_units_atm", resourceCulture);
            }
        }
        
        public static string block_pump_delp_units_bar {
            get {
                return ResourceManager.GetString("block_pump_delp_units_bar", resourceCulture);
            }
        }
        
        public static string block_pump_delp_units_bara {
            get {
                return ResourceManager.GetString("block_pump_delp_units_bara", resourceCulture);
            }
        }
        
        public static string block_pump_delp_units_in_hg {
            get {
                return ResourceManager.GetString("block_pump_delp_units_in_hg", resourceCulture);
            }
        }
        
        public static string block_pump_delp_units_in_water {
            get {
                return ResourceManager.GetString("block_pump_delp_units_in_water", resourceCulture);
            }
        }
        
        public static string block_pump_delp_units_in_water_60f {
            get {
                return ResourceManager.GetString("block_pump_delp_units_in_water_60f", resourceCulture);
            }
        }
        
        public static string block_pump_delp_units_kg_m_sqsec {
            get {
                return ResourceManager.GetString("block_pump_delp_units_kg_m_sqsec", resourceCulture);
            }
        }
        
        public static string block_pump_delp_units_kg_sqcm {
            get {
                return ResourceManager.GetString("block_pump_delp_units_kg_sqcm", resourceCulture);
            }
        }
        
        public static string block_pump_delp_units_kpa {
            get {
                return ResourceManager.GetString("block_pump_delp_units_kpa", resourceCulture);
            }
        }
        
        public static string block_pump_delp_units_lb_ft_sqsec {
            get {
                return ResourceManager.GetString("block_pump_delp_units_lb_ft_sqsec", resourceCulture);
            }
        }
        
        public static string block_pump_delp_units_lbf_sqft {
            get {
                return ResourceManager.GetString("block_pump_delp_units_lbf_sqft", resourceCulture);
            }
        }
        
        public static string block_pump_delp_units_mbar {
            get {
                return ResourceManager.GetString("block_pump_delp_units_mbar", resourceCulture);
            }
        }
        
        /// <summary>
        /// mm_water and mm_water_60f mirror the in_water pair. mmhg is a separate key from in_hg,
        /// and torr is separate again.
        /// </summary>
        public static string block_pump_delp_units_mm_water {
            get {
                return ResourceManager.GetString("block_pump_delp_units_mm_water", resourceCulture);
            }
        }
        
        public static string block_pump_delp_units_mm_water_60f {
            get {
                return ResourceManager.GetString("block_pump_delp_units_mm_water_60f", resourceCulture);
            }
        }
        
        public static string block_pump_delp_units_mmhg {
            get {
                return ResourceManager.GetString("block_pump_delp_units_mmhg", resourceCulture);
            }
        }
        
        public static string block_pump_delp_units_mpa {
            get {
                return ResourceManager.GetString("block_pump_delp_units_mpa", resourceCulture);
            }
        }
        
        public static string block_pump_delp_units_n_sqm {
            get {
                return ResourceManager.GetString("block_pump_delp_units_n_sqm", resourceCulture);
            }
        }
        
        public static string block_pump_delp_units_pa {
            get {
                return ResourceManager.GetString("block_pump_delp_units_pa", resourceCulture);
            }
        }
        
        public static string block_pump_delp_units_psi {
            get {
                return ResourceManager.GetString("block_pump_delp_units_psi", resourceCulture);
            }
        }
        
        public static string block_pump_delp_units_psia {
            get {
                return ResourceManager.GetString("block_pump_delp_units_psia", resourceCulture);
            }
        }
        
        public static string block_pump_delp_units_torr {
            get {
                return ResourceManager.GetString("block_pump_delp_units_torr", resourceCulture);
            }
        }
        
        /// <summary>
        /// dep_var has six choices: delp, head, head_coef, power, prat and pres.
        /// </summary>
        public static string block_pump_dep_var_delp {
            get {
                return ResourceManager.GetString("block_pump_dep_var_delp", resourceCulture);
            }
        }
        
        public static string block_pump_dep_var_head {
            get {
                return ResourceManager.GetString("block_pump_dep_var_head", resourceCulture);
            }
        }
        
        public static string block_pump_dep_var_head_coef {
            get {
                return ResourceManager.GetString("block_pump_dep_var_head_coef", resourceCulture);
            }
        }
        
        public static string block_pump_dep_var_power {
            get {
                return ResourceManager.GetString("block_pump_dep_var_power", resourceCulture);
            }
        }
        
        public static string block_pump_dep_var_prat {
            get {
                return ResourceManager.GetString("block_pump_dep_var_prat", resourceCulture);
            }
        }
        
        public static string block_pump_dep_var_pres {
            get {
                return ResourceManager.GetString("block_pump_dep_var_pres", resourceCulture);
            }
        }
        
        /// <summary>
        /// The flow-variable options differ by prefix and by choice set. dp_flow_var, h_flow_var
        /// and hr_flow_var offer mass_flow and vol_flow. ef_flow_var adds flow_coef and vol_flow_n
        /// for four choices, and hc_flow_var offers only flow_coef and vol_flow_n. A choice list
        /// for one prefix therefore cannot be copied to another.
        /// </summary>
        public static string block_pump_dp_flow_var_mass_flow {
            get {
                return ResourceManager.GetString("block_pump_dp_flow_var_mass_flow", resourceCulture);
            }
        }
        
        public static string block_pump_dp_flow_var_vol_flow {
            get {
                return ResourceManager.GetString("block_pump_dp_flow_var_vol_flow", resourceCulture);
            }
        }
        
        /// <summary>
        /// ef_flow_var is the only flow-variable group with all four choices, so the mass_flow and
        /// vol_flow keys of the other groups each have a counterpart here under a different prefix.
        /// </summary>
        public static string block_pump_ef_flow_var_flow_coef {
            get {
                return ResourceManager.GetString("block_pump_ef_flow_var_flow_coef", resourceCulture);
            }
        }
        
        public static string block_pump_ef_flow_var_mass_flow {
            get {
                return ResourceManager.GetString("block_pump_ef_flow_var_mass_flow", resourceCulture);
            }
        }
        
        public static string block_pump_ef_flow_var_vol_flow {
            get {
                return ResourceManager.GetString("block_pump_ef_flow_var_vol_flow", resourceCulture);
            }
        }
        
        public static string block_pump_ef_flow_var_vol_flow_n {
            get {
                return ResourceManager.GetString("block_pump_ef_flow_var_vol_flow_n", resourceCulture);
            }
        }
        
        public static string block_pump_h_flow_var_mass_flow {
            get {
                return ResourceManager.GetString("block_pump_h_flow_var_mass_flow", resourceCulture);
            }
        }
        
        public static string block_pump_h_flow_var_vol_flow {
            get {
                return ResourceManager.GetString("block_pump_h_flow_var_vol_flow", resourceCulture);
            }
        }
        
        public static string block_pump_hc_flow_var_flow_coef {
            get {
                return ResourceManager.GetString("block_pump_hc_flow_var_flow_coef", resourceCulture);
            }
        }
        
        public static string block_pump_hc_flow_var_vol_flow_n {
            get {
                return ResourceManager.GetString("block_pump_hc_flow_var_vol_flow_n", resourceCulture);
            }
        }
        
        /// <summary>
        /// head_units lists fifteen choices. ft and ft_head, inch and inch_head, and meter and
        /// meter_head are distinct keys, and mft and mft_lbf_lb sit beside ft and ft_lbf_lb as
        /// entries of their own.
        /// </summary>
        public static string block_pump_head_units_ft {
            get {
                return ResourceManager.GetString("block_pump_head_units_ft", resourceCulture);
            }
        }
        
        public static string block_pump_head_units_ft_head {
            get {
                return ResourceManager.GetString("block_pump_head_units_ft_head", resourceCulture);
            }
        }
        
        public static string block_pump_head_units_ft_lbf_lb {
            get {
                return ResourceManager.GetString("block_pump_head_units_ft_lbf_lb", resourceCulture);
            }
        }
        
        public static string block_pump_head_units_inch {
            get {
                return ResourceManager.GetString("block_pump_head_units_inch", resourceCulture);
            }
        }
        
        public static string block_pump_head_units_inch_head {
            get {
                return ResourceManager.GetString("block_pump_head_units_inch_head", resourceCulture);
            }
        }
        
        /// <summary>
        /// j_kg, kj_kg and mj_kg are three keys with their own labels. The text of one is not built
        /// from another, so each translation must be kept separately.
        /// </summary>
        public static string block_pump_head_units_j_kg {
            get {
                return ResourceManager.GetString("block_pump_head_units_j_kg", resourceCulture);
            }
        }
        
        public static string block_pump_head_units_kj_kg {
            get {
                return ResourceManager.GetString("block_pump_head_units_kj_kg", resourceCulture);
            }
        }
        
        public static string block_pump_head_units_km_kgf_kg {
            get {
                return ResourceManager.GetString("block_pump_head_units_km_kgf_kg", resourceCulture);
            }
        }
        
        public static string block_pump_head_units_m_kgf_kg {
            get {
                return ResourceManager.GetString("block_pump_head_units_m_kgf_kg", resourceCulture);
            }
        }
        
        public static string block_pump_head_units_meter {
            get {
                return ResourceManager.GetString("block_pump_head_units_meter", resourceCulture);
            }
        }
        
        public static string block_pump_head_units_meter_head {
            get {
                return ResourceManager.GetString("block_pump_head_units_meter_head", resourceCulture);
            }
        }
        
        public static string block_pump_head_units_mft {
            get {
                return ResourceManager.GetString("block_pump_head_units_mft", resourceCulture);
            }
        }
        
        public static string block_pump_head_units_mft_lbf_lb {
            get {
                return ResourceManager.GetString("block_pump_head_units_mft_lbf_lb", resourceCulture);
            }
        }
        
        public static string block_pump_head_units_mj_kg {
            get {
                return ResourceManager.GetString("block_pump_head_units_mj_kg", resourceCulture);
            }
        }
        
        public static string block_pump_head_units_sqm_sqsec {
            get {
                return ResourceManager.GetString("block_pump_head_units_sqm_sqsec", resourceCulture);
            }
        }
        
        /// <summary>
        /// hr_flow_var repeats the mass_flow and vol_flow choices of dp_flow_var and h_flow_var
        /// under its own prefix.
        /// </summary>
        public static string block_pump_hr_flow_var_mass_flow {
            get {
                return ResourceManager.GetString("block_pump_hr_flow_var_mass_flow", resourceCulture);
            }
        }
        
        public static string block_pump_hr_flow_var_vol_flow {
            get {
                return ResourceManager.GetString("block_pump_hr_flow_var_vol_flow", resourceCulture);
            }
        }
        
        /// <summary>
        /// imode offers two choices: dynamic and instantaneous.
        /// </summary>
        public static string block_pump_imode_dynamic {
            get {
                return ResourceManager.GetString("block_pump_imode_dynamic", resourceCulture);
            }
        }
        
        public static string block_pump_imode_instantaneous {
            get {
                return ResourceManager.GetString("block_pump_imode_instantaneous", resourceCulture);
            }
        }
        
        /// <summary>
        /// indep_var (mass_flow, vol_flow) and indep_var1 (flow_coef, vol_flow_n) are two separate
        /// option groups despite the shared stem. The second uses the same choice names as
        /// hc_flow_var.
        /// </summary>
        public static string block_pump_indep_var_mass_flow {
            get {
                return ResourceManager.GetString("block_pump_indep_var_mass_flow", resourceCulture);
            }
        }
        
        public static string block_pump_indep_var_vol_flow {
            get {
                return ResourceManager.GetString("block_pump_indep_var_vol_flow", resourceCulture);
            }
        }
        
        public static string block_pump_indep_var1_flow_coef {
            get {
                return ResourceManager.GetString("block_pump_indep_var1_flow_coef", resourceCulture);
            }
        }
        
        public static string block_pump_indep_var1_vol_flow_n {
            get {
                return ResourceManager.GetString("block_pump_indep_var1_vol_flow_n", resourceCulture);
            }
        }
        
        /// <summary>
        /// The pump nphase keys match the pipeline ones only by suffix and are looked up on their
        /// own, so editing one set's text leaves the other unchanged.
        /// </summary>
        public static string block_pump_nphase_1 {
            get {
                return ResourceManager.GetString("block_pump_nphase_1", resourceCulture);
            }
        }
        
        public static string block_pump_nphase_2 {
            get {
                return ResourceManager.GetString("block_pump_nphase_2", resourceCulture);
            }
        }
        
        public static string block_pump_nphase_3 {
            get {
                return ResourceManager.GetString("block_pump_nphase_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// npshr_units has two choices, ft and ft_head. They match the first two head_units names
        /// but are stored under their own keys, so their labels can differ from the head_units
        /// ones.
        /// </summary>
        public static string block_pump_npshr_units_ft {
            get {
                return ResourceManager.GetString("block_pump_npshr_units_ft", resourceCulture);
            }
        }
        
        public static string block_pump_npshr_units_ft_head {
            get {
                return ResourceManager.GetString("block_pump_npshr_units_ft_head", resourceCulture);
            }
        }
    }
}
