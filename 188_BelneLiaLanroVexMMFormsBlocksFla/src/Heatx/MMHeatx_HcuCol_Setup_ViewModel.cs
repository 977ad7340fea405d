/*
 * Backs the setup tab page with eight read-only properties, each registered as a
 * CxvParameterProperty tied to one parameter name. On the first data update, OnUpdateData pairs
 * each of those eight parameter names with a key string through ResolveUpdateParameter. It then
 * runs the base update, and later updates go straight to the base. The getters only read what
 * GetValue holds for their declaration, and the parameter names in the registrations are the same
 * strings passed in OnUpdateData.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    public class MMHeatx_HcuCol_Setup_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        /// <summary>
        /// Every declaration in this class has the same shape. A static registration names the
        /// property and owner type and binds it to a parameter name, and an instance getter reads
        /// it through GetValue. None of them has a setter.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Indvar_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Indvar", typeof(MMHeatx_HcuCol_Setup_ViewModel),
            new CxvParameterProperty() { Parameter = "_123Indvar" }
        );

        public object MMGeneric_Hcurve_Setup1_123Indvar
        {
            get { return GetValue(MMGeneric_Hcurve_Setup1_123Indvar_Property); }
        }

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Npoint_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Npoint", typeof(MMHeatx_HcuCol_Setup_ViewModel),
            new CxvParameterProperty() { Parameter = "_123Npoint" }
        );

        public object MMGeneric_Hcurve_Setup1_123Npoint
        {
            get { return GetValue(MMGeneric_Hcurve_Setup1_123Npoint_Property); }
        }

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Incr_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Incr", typeof(MMHeatx_HcuCol_Setup_ViewModel),
            new CxvParameterProperty() { Parameter = "_123Incr" }
        );

        public object MMGeneric_Hcurve_Setup1_123Incr
        {
            get { return GetValue(MMGeneric_Hcurve_Setup1_123Incr_Property); }
        }

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123List_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123List", typeof(MMHeatx_HcuCol_Setup_ViewModel),
            new CxvParameterProperty() { Parameter = "_123List" }
        );

        public object MMGeneric_Hcurve_Setup1_123List
        {
            get { return GetValue(MMGeneric_Hcurve_Setup1_123List_Property); }
        }

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Presprofile_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Presprofile", typeof(MMHeatx_HcuCol_Setup_ViewModel),
            new CxvParameterProperty() { Parameter = "_123Presprofile" }
        );

        public object MMGeneric_Hcurve_Setup1_123Presprofile
        {
            get { return GetValue(MMGeneric_Hcurve_Setup1_123Presprofile_Property); }
        }

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Presdrop_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Presdrop", typeof(MMHeatx_HcuCol_Setup_ViewModel),
            new CxvParameterProperty() { Parameter = "_123Presdrop" }
        );

        public object MMGeneric_Hcurve_Setup1_123Presdrop
        {
            get { return GetValue(MMGeneric_Hcurve_Setup1_123Presdrop_Property); }
        }

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Optrg_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Optrg", typeof(MMHeatx_HcuCol_Setup_ViewModel),
            new CxvParameterProperty() { Parameter = "_123Optrg" }
        );

        public object MMGeneric_Hcurve_Setup1_123Optrg
        {
            get { return GetValue(MMGeneric_Hcurve_Setup1_123Optrg_Property); }
        }

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Results_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Results", typeof(MMHeatx_HcuCol_Setup_ViewModel),
            new CxvParameterProperty() { Parameter = "_123Results" }
        );

        public object MMGeneric_Hcurve_Setup1_123Results
        {
            get { return GetValue(MMGeneric_Hcurve_Setup1_123Results_Property); }
        }

        /// <summary>
        /// Overrides the update hook to add a step that runs once, on the first update.
        /// </summary>
        protected override void OnUpdateData()
        {
            // Because of this guard, the eight resolutions run only while IsInitialUpdate is true,
            // and later updates skip them.
            if (IsInitialUpdate)
            {
                // Each call passes a parameter name registered above together with a key string.
                // For example, _123Indvar goes with CINDEP_VAR, and that parameter backs the
                // MMGeneric_Hcurve_Setup1_123Indvar property.
                ResolveUpdateParameter("_123Indvar", "CINDEP_VAR");
                ResolveUpdateParameter("_123Npoint", "CNPOINT");
                ResolveUpdateParameter("_123Incr", "CINCR");
                ResolveUpdateParameter("_123List", "CLIST");
                ResolveUpdateParameter("_123Presprofile", "CPRES_PROF");
                ResolveUpdateParameter("_123Presdrop", "CPDROP");
                ResolveUpdateParameter("_123Optrg", "OPT_RANGE2");
                ResolveUpdateParameter("_123Results", "HCURVE");
            }
            // The base update runs after this class's resolutions. This is the reverse of
            // MMHeatx_HcuCol_ViewModel, which calls the base first and resolves afterwards.
            base.OnUpdateData();
        }
    }
}
