/*
 * Holds view model state for the setup tab. It exposes eight read-only properties, each tied by a
 * static declaration to a named form parameter rather than to a data path. Getters fetch current
 * values untyped through GetValue. OnUpdateData runs the base update first. Then, only while
 * IsInitialUpdate is true, it assigns fixed value strings to those parameters, and to one more,
 * through ResolveUpdateParameter. Later updates skip that step.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_RebHcu_Setup_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each CxvParameterProperty links a property name to a form parameter. The eight
        /// declarations below follow this same pattern and differ only in their names.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Indvar_Property = CxvPropertyDeclaration.Register(
            nameof(MMGeneric_Hcurve_Setup1_123Indvar),
            typeof(MMMultifrac_RebHcu_Setup_ViewModel),
            new CxvParameterProperty()
            {
                Parameter = "_123Indvar"
            });

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Npoint_Property = CxvPropertyDeclaration.Register(
            nameof(MMGeneric_Hcurve_Setup1_123Npoint),
            typeof(MMMultifrac_RebHcu_Setup_ViewModel),
            new CxvParameterProperty()
            {
                Parameter = "_123Npoint"
            });

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Incr_Property = CxvPropertyDeclaration.Register(
            nameof(MMGeneric_Hcurve_Setup1_123Incr),
            typeof(MMMultifrac_RebHcu_Setup_ViewModel),
            new CxvParameterProperty()
            {
                Parameter = "_123Incr"
            });

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123List_Property = CxvPropertyDeclaration.Register(
            nameof(MMGeneric_Hcurve_Setup1_123List),
            typeof(MMMultifrac_RebHcu_Setup_ViewModel),
            new CxvParameterProperty()
            {
                Parameter = "_123List"
            });

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Presprofile_Property = CxvPropertyDeclaration.Register(
            nameof(MMGeneric_Hcurve_Setup1_123Presprofile),
            typeof(MMMultifrac_RebHcu_Setup_ViewModel),
            new CxvParameterProperty()
            {
                Parameter = "_123Presprofile"
            });

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Presdrop_Property = CxvPropertyDeclaration.Register(
            nameof(MMGeneric_Hcurve_Setup1_123Presdrop),
            typeof(MMMultifrac_RebHcu_Setup_ViewModel),
            new CxvParameterProperty()
            {
                Parameter = "_123Presdrop"
            });

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Optrg_Property = CxvPropertyDeclaration.Register(
            nameof(MMGeneric_Hcurve_Setup1_123Optrg),
            typeof(MMMultifrac_RebHcu_Setup_ViewModel),
            new CxvParameterProperty()
        {
            Parameter = "_123Optrg"
        });

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Results_Property = CxvPropertyDeclaration.Register(
            nameof(MMGeneric_Hcurve_Setup1_123Results),
            typeof(MMMultifrac_RebHcu_Setup_ViewModel),
            new CxvParameterProperty()
            {
                Parameter = "_123Results"
            });

        /// <summary>
        /// Values come back as object from GetValue. With no setters, these properties cannot be
        /// assigned through the view model's own members.
        /// </summary>
        public object MMGeneric_Hcurve_Setup1_123Indvar { get { return GetValue(MMGeneric_Hcurve_Setup1_123Indvar_Property); } }

        public object MMGeneric_Hcurve_Setup1_123Npoint { get { return GetValue(MMGeneric_Hcurve_Setup1_123Npoint_Property); } }

        public object MMGeneric_Hcurve_Setup1_123Incr { get { return GetValue(MMGeneric_Hcurve_Setup1_123Incr_Property); } }

        public object MMGeneric_Hcurve_Setup1_123List { get { return GetValue(MMGeneric_Hcurve_Setup1_123List_Property); } }

        public object MMGeneric_Hcurve_Setup1_123Presprofile { get { return GetValue(MMGeneric_Hcurve_Setup1_123Presprofile_Property); } }

        public object MMGeneric_Hcurve_Setup1_123Presdrop { get { return GetValue(MMGeneric_Hcurve_Setup1_123Presdrop_Property); } }

        public object MMGeneric_Hcurve_Setup1_123Optrg { get { return GetValue(MMGeneric_Hcurve_Setup1_123Optrg_Property); } }

        public object MMGeneric_Hcurve_Setup1_123Results { get { return GetValue(MMGeneric_Hcurve_Setup1_123Results_Property); } }

        protected override void OnUpdateData()
        {
            // The base update always runs, and it runs before the parameter step, whatever
            // IsInitialUpdate holds.
            base.OnUpdateData();
            // When IsInitialUpdate is false, the method does nothing beyond the base call.
            if (IsInitialUpdate)
            {
                // The first eight calls cover exactly the eight parameters declared above, each
                // pairing a parameter name with a fixed value string.
                ResolveUpdateParameter("_123Indvar", "RH_INDEP_VAR");
                ResolveUpdateParameter("_123Npoint", "RH_NPOINTS");
                ResolveUpdateParameter("_123Incr", "RH_INCR");
                ResolveUpdateParameter("_123List", "RH_LISTS");
                ResolveUpdateParameter("_123Presprofile", "RH_PRES_PROF");
                ResolveUpdateParameter("_123Presdrop", "RH_PDROP");
                ResolveUpdateParameter("_123Optrg", "OPT_RANGE2");
                ResolveUpdateParameter("_123Results", "REB_HCUR");
                // _ColNum2 has no property declared in this class, so no getter here reads back
                // the value set for it.
                ResolveUpdateParameter("_ColNum2", "1");
            }
        }
    }
}
