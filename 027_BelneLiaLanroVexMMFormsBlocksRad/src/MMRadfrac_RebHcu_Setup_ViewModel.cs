/*
 * Backs a setup tab with eight parameter-bound values. Each static field registers a named
 * property whose CxvParameterProperty holds a parameter key, and a matching instance getter reads
 * the value back through GetValue. On the first data update only, OnUpdateData pairs each
 * parameter key with a second identifier through ResolveUpdateParameter, then hands control to the
 * base update. Later updates go straight to the base.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac {
    
    
    /// <summary>
    /// The declarations are static readonly fields, so each registration runs once for the type,
    /// during static initialization, and not once per instance.
    /// </summary>
    public class MMRadfrac_RebHcu_Setup_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {

        /// <summary>
        /// The name passed to Register matches the public getter below. The Parameter value
        /// "_123Indvar" is the same literal used as the first argument to ResolveUpdateParameter in
        /// OnUpdateData. The seven declarations that follow use the same pattern, so renaming one
        /// property means editing all three places.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Indvar_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Indvar", typeof(MMRadfrac_RebHcu_Setup_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                    Parameter = "_123Indvar",
                });

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Npoint_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Npoint", typeof(MMRadfrac_RebHcu_Setup_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                    Parameter = "_123Npoint",
                });

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Incr_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Incr", typeof(MMRadfrac_RebHcu_Setup_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                    Parameter = "_123Incr",
                });

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123List_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123List", typeof(MMRadfrac_RebHcu_Setup_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                    Parameter = "_123List",
                });

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Presprofile_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Presprofile", typeof(MMRadfrac_RebHcu_Setup_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                    Parameter = "_123Presprofile",
                });

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Presdrop_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Presdrop", typeof(MMRadfrac_RebHcu_Setup_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                    Parameter = "_123Presdrop",
                });

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Optrg_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Optrg", typeof(MMRadfrac_RebHcu_Setup_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                    Parameter = "_123Optrg",
                });

        /// <summary>
        /// Last of the eight declarations; each Parameter key here has exactly one matching
        /// ResolveUpdateParameter call.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Results_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Results", typeof(MMRadfrac_RebHcu_Setup_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                    Parameter = "_123Results",
                });

        /// <summary>
        /// The getters are read-only and typed object. Each returns GetValue for its static
        /// declaration, so callers must cast the result.
        /// </summary>
        public object MMGeneric_Hcurve_Setup1_123Indvar {
            get {
                return this.GetValue(MMRadfrac_RebHcu_Setup_ViewModel.MMGeneric_Hcurve_Setup1_123Indvar_Property);
            }
        }

        public object MMGeneric_Hcurve_Setup1_123Npoint {
            get {
                return this.GetValue(MMRadfrac_RebHcu_Setup_ViewModel.MMGeneric_Hcurve_Setup1_123Npoint_Property);
            }
        }

        public object MMGeneric_Hcurve_Setup1_123Incr {
            get {
                return this.GetValue(MMRadfrac_RebHcu_Setup_ViewModel.MMGeneric_Hcurve_Setup1_123Incr_Property);
            }
        }

        public object MMGeneric_Hcurve_Setup1_123List {
            get {
                return this.GetValue(MMRadfrac_RebHcu_Setup_ViewModel.MMGeneric_Hcurve_Setup1_123List_Property);
            }
        }

        public object MMGeneric_Hcurve_Setup1_123Presprofile {
            get {
                return this.GetValue(MMRadfrac_RebHcu_Setup_ViewModel.MMGeneric_Hcurve_Setup1_123Presprofile_Property);
            }
        }

        public object MMGeneric_Hcurve_Setup1_123Presdrop {
            get {
                return this.GetValue(MMRadfrac_RebHcu_Setup_ViewModel.MMGeneric_Hcurve_Setup1_123Presdrop_Property);
            }
        }

        public object MMGeneric_Hcurve_Setup1_123Optrg {
            get {
                return this.GetValue(MMRadfrac_RebHcu_Setup_ViewModel.MMGeneric_Hcurve_Setup1_123Optrg_Property);
            }
        }

        public object MMGeneric_Hcurve_Setup1_123Results {
            get {
                return this.GetValue(MMRadfrac_RebHcu_Setup_ViewModel.MMGeneric_Hcurve_Setup1_123Results_Property);
            }
        }

        /// <summary>
        /// The parameter pairings run only while IsInitialUpdate is true, so they are made once and
        /// not on every refresh. For example, "_123Npoint" is paired with "RH_NPOINTS" on that
        /// first pass and is not touched again.
        /// </summary>
        protected override void OnUpdateData() {
            if (this.IsInitialUpdate) {
                this.ResolveUpdateParameter("_123Indvar", "RH_INDEP_VAR");
                this.ResolveUpdateParameter("_123Npoint", "RH_NPOINTS");
                this.ResolveUpdateParameter("_123Incr", "RH_INCR");
                this.ResolveUpdateParameter("_123List", "RH_LISTS");
                this.ResolveUpdateParameter("_123Presprofile", "RH_PRES_PROF");
                this.ResolveUpdateParameter("_123Presdrop", "RH_PDROP");
                // The last two pairs break the RH_ pattern: "_123Optrg" maps to "OPT_RANGE2" and
                // "_123Results" to "REB_HCUR". All pairs are plain strings, so a typo is not
                // caught at compile time.
                this.ResolveUpdateParameter("_123Optrg", "OPT_RANGE2");
                this.ResolveUpdateParameter("_123Results", "REB_HCUR");
            }
            // base.OnUpdateData runs on every update. On the first update it runs after the
            // pairings.
            base.OnUpdateData();
        }
    }
}
