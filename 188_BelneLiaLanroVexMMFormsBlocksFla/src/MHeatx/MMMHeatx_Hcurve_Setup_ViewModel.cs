// Ignore Spelling: Hcurve Presprofile Presdrop Optrg Prop Mh

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.MHeatx
{
    #region View Model Declaration

    /// <summary>
    /// View model for the heat-curve setup tab. Each declaration below links a view property to a
    /// parameter name, and OnUpdateData maps that name to a block input path.
    /// </summary>
    public class MMMHeatx_Hcurve_Setup_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each property pairs a declaration registered under its own name and this type with a
        /// getter through GetValue. The Parameter string, here "_123Indvar", must match the first
        /// argument of a ResolveUpdateParameter call in OnUpdateData, or the property has no
        /// resolved target.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Indvar_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Indvar", typeof(MMMHeatx_Hcurve_Setup_ViewModel),
            new CxvParameterProperty() { Parameter = "_123Indvar" });
        public object MMGeneric_Hcurve_Setup1_123Indvar => GetValue( MMGeneric_Hcurve_Setup1_123Indvar_Property );

        /// <summary>
        /// Linked through "_123Npoint", which OnUpdateData resolves to HNPOINT.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Npoint_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Npoint", typeof(MMMHeatx_Hcurve_Setup_ViewModel),
            new CxvParameterProperty() { Parameter = "_123Npoint" });
        public object MMGeneric_Hcurve_Setup1_123Npoint => GetValue( MMGeneric_Hcurve_Setup1_123Npoint_Property );

        /// <summary>
        /// Linked through "_123Incr", resolved to INCR.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Incr_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Incr", typeof(MMMHeatx_Hcurve_Setup_ViewModel),
            new CxvParameterProperty() { Parameter = "_123Incr" });
        public object MMGeneric_Hcurve_Setup1_123Incr => GetValue( MMGeneric_Hcurve_Setup1_123Incr_Property );

        /// <summary>
        /// Linked through "_123List", resolved to LIST.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123List_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123List", typeof(MMMHeatx_Hcurve_Setup_ViewModel),
            new CxvParameterProperty() { Parameter = "_123List" });
        public object MMGeneric_Hcurve_Setup1_123List => GetValue( MMGeneric_Hcurve_Setup1_123List_Property );
        
        /// <summary>
        /// Linked through "_123Presprofile", resolved to PRES_PROFILE.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Presprofile_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Presprofile", typeof(MMMHeatx_Hcurve_Setup_ViewModel),
            new CxvParameterProperty() { Parameter = "_123Presprofile" });
        public object MMGeneric_Hcurve_Setup1_123Presprofile => GetValue( MMGeneric_Hcurve_Setup1_123Presprofile_Property );

        /// <summary>
        /// Linked through "_123Presdrop", resolved to PDROP.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Presdrop_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Presdrop", typeof(MMMHeatx_Hcurve_Setup_ViewModel),
            new CxvParameterProperty() { Parameter = "_123Presdrop" });
        public object MMGeneric_Hcurve_Setup1_123Presdrop => GetValue( MMGeneric_Hcurve_Setup1_123Presdrop_Property );

        /// <summary>
        /// Linked through "_123Optrg", resolved to OPT_RANGE.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Optrg_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Optrg", typeof(MMMHeatx_Hcurve_Setup_ViewModel),
            new CxvParameterProperty() { Parameter = "_123Optrg" });
        public object MMGeneric_Hcurve_Setup1_123Optrg => GetValue( MMGeneric_Hcurve_Setup1_123Optrg_Property );

        /// <summary>
        /// Linked through "_123Results", resolved to HCURVE.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Results_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Results", typeof(MMMHeatx_Hcurve_Setup_ViewModel),
            new CxvParameterProperty() { Parameter = "_123Results" });
        public object MMGeneric_Hcurve_Setup1_123Results => GetValue( MMGeneric_Hcurve_Setup1_123Results_Property );

        protected override void OnUpdateData()
        {
            // Parameters are resolved only on the initial update. Later updates reuse those
            // mappings and go straight to the base update.
            if( IsInitialUpdate )
            {
                ResolveUpdateParameter( "_123Indvar", "INDEP_VAR" );
                ResolveUpdateParameter( "_123Npoint", "HNPOINT" );
                ResolveUpdateParameter( "_123Incr", "INCR" );
                ResolveUpdateParameter( "_123List", "LIST" );
                ResolveUpdateParameter( "_123Presprofile", "PRES_PROFILE" );
                ResolveUpdateParameter( "_123Presdrop", "PDROP" );
                ResolveUpdateParameter( "_123Optrg", "OPT_RANGE" );
                ResolveUpdateParameter( "_123Results", "HCURVE" );
                // "_InletStream" is resolved to "1" alongside the others, although no property in
                // this class names it.
                ResolveUpdateParameter( "_InletStream", "1" );

            }
            // Runs on every update, after any parameter resolution, so the base update sees the
            // mappings made above.
            base.OnUpdateData();
        }
    }

    #endregion
}
