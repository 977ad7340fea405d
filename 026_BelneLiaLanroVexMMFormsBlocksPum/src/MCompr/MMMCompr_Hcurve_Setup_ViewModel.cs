/*
 * Exposes eight read-only values on a setup tab page, each read from a named page parameter, and
 * links three of those parameters to update names on the first data update. Every property is a
 * pair: a static declaration registered with a name and a parameter string, and a getter that
 * returns GetValue for that declaration. The registered name, the property name and the parameter
 * must stay in step when adding or renaming one. OnUpdateData runs the base update first. Then,
 * only while IsInitialUpdate is true, it resolves the update names for _123Npoint, _123List and
 * _123Presdrop.
 */
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
    public class MMMCompr_Hcurve_Setup_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Registers a parameter property that reads the page parameter "_123Indvar" under the name
        /// MMGeneric_Hcurve_Setup1_123Indvar. The seven declarations that follow use the same
        /// pattern, each with its own parameter string.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Indvar_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Indvar", typeof(MMMCompr_Hcurve_Setup_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() { Parameter = "_123Indvar" });
        /// <summary>
        /// The property has only a getter and is typed object, so a caller that needs a specific
        /// type must cast the value.
        /// </summary>
        public object MMGeneric_Hcurve_Setup1_123Indvar
        {
            get { return GetValue(MMGeneric_Hcurve_Setup1_123Indvar_Property); }
        }
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Npoint_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Npoint", typeof(MMMCompr_Hcurve_Setup_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() { Parameter = "_123Npoint" });
        public object MMGeneric_Hcurve_Setup1_123Npoint
        {
            get { return GetValue(MMGeneric_Hcurve_Setup1_123Npoint_Property); }
        }
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Incr_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Incr", typeof(MMMCompr_Hcurve_Setup_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() { Parameter = "_123Incr" });
        public object MMGeneric_Hcurve_Setup1_123Incr
        {
            get { return GetValue(MMGeneric_Hcurve_Setup1_123Incr_Property); }
        }
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123List_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123List", typeof(MMMCompr_Hcurve_Setup_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() { Parameter = "_123List" });
        public object MMGeneric_Hcurve_Setup1_123List
        {
            get { return GetValue(MMGeneric_Hcurve_Setup1_123List_Property); }
        }
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Presprofile_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Presprofile", typeof(MMMCompr_Hcurve_Setup_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() { Parameter = "_123Presprofile" });
        public object MMGeneric_Hcurve_Setup1_123Presprofile
        {
            get { return GetValue(MMGeneric_Hcurve_Setup1_123Presprofile_Property); }
        }
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Presdrop_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Presdrop", typeof(MMMCompr_Hcurve_Setup_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() { Parameter = "_123Presdrop" });
        public object MMGeneric_Hcurve_Setup1_123Presdrop
        {
            get { return GetValue(MMGeneric_Hcurve_Setup1_123Presdrop_Property); }
        }
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Optrg_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Optrg", typeof(MMMCompr_Hcurve_Setup_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() { Parameter = "_123Optrg" });
        public object MMGeneric_Hcurve_Setup1_123Optrg
        {
            get { return GetValue(MMGeneric_Hcurve_Setup1_123Optrg_Property); }
        }
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Results_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Results", typeof(MMMCompr_Hcurve_Setup_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() { Parameter = "_123Results" });
        public object MMGeneric_Hcurve_Setup1_123Results
        {
            get { return GetValue(MMGeneric_Hcurve_Setup1_123Results_Property); }
        }

        /// <summary>
        /// Runs on each data update of the page. It adds the parameter links only during the
        /// initial update.
        /// </summary>
        protected override void OnUpdateData()
        {
            // The base update runs before the parameter links below are resolved.
            base.OnUpdateData();
            // While IsInitialUpdate is false, this method does nothing beyond the base update.
            if (IsInitialUpdate)
            {
                // Pairs a parameter with an update name, for example "_123Npoint" with "NPOINTS".
                // Of the eight parameters declared above, only these three get such a pairing
                // here.
                ResolveUpdateParameter("_123Npoint", "NPOINTS");
                ResolveUpdateParameter("_123List", "LISTS");
                ResolveUpdateParameter("_123Presdrop", "PDROPS");
            }
        }
    }
}
