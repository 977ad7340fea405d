/*
 * Read-only view model that exposes eight parameter-backed values to the setup page. Each static
 * declaration registers a property bound to a CxvParameterProperty whose Parameter string names
 * its source, and each getter reads the value back through GetValue. On an initial update,
 * OnUpdateData pairs every one of those parameter names with a second string through
 * ResolveUpdateParameter. It then hands off to the base update, which runs on every call.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
  /// <summary>
  /// Has no instance fields and no setters; every value is read through GetValue.
  /// </summary>
  public class MMPetrofrac_RebHcu_Setup_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// Each declaration pairs a public property name with a Parameter string, and that string
    /// reappears as a first argument in OnUpdateData, so rename both together.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Indvar_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Indvar", typeof(MMPetrofrac_RebHcu_Setup_ViewModel), new CxvParameterProperty { Parameter = "_123Indvar" });
    /// <summary>
    /// Typed as object and get-only, so bindings can read it but code cannot assign through it.
    /// </summary>
    public object MMGeneric_Hcurve_Setup1_123Indvar
    {
      get { return GetValue(MMGeneric_Hcurve_Setup1_123Indvar_Property); }
    }
    public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Npoint_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Npoint", typeof(MMPetrofrac_RebHcu_Setup_ViewModel), new CxvParameterProperty { Parameter = "_123Npoint" });
    public object MMGeneric_Hcurve_Setup1_123Npoint
    {
      get { return GetValue(MMGeneric_Hcurve_Setup1_123Npoint_Property); }
    }
    public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Incr_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Incr", typeof(MMPetrofrac_RebHcu_Setup_ViewModel), new CxvParameterProperty { Parameter = "_123Incr" });
    public object MMGeneric_Hcurve_Setup1_123Incr
    {
      get { return GetValue(MMGeneric_Hcurve_Setup1_123Incr_Property); }
    }
    public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123List_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123List", typeof(MMPetrofrac_RebHcu_Setup_ViewModel), new CxvParameterProperty { Parameter = "_123List" });
    public object MMGeneric_Hcurve_Setup1_123List
    {
      get { return GetValue(MMGeneric_Hcurve_Setup1_123List_Property); }
    }
    public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Presprofile_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Presprofile", typeof(MMPetrofrac_RebHcu_Setup_ViewModel), new CxvParameterProperty { Parameter = "_123Presprofile" });
    public object MMGeneric_Hcurve_Setup1_123Presprofile
    {
      get { return GetValue(MMGeneric_Hcurve_Setup1_123Presprofile_Property); }
    }
    public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Presdrop_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Presdrop", typeof(MMPetrofrac_RebHcu_Setup_ViewModel), new CxvParameterProperty { Parameter = "_123Presdrop" });
    public object MMGeneric_Hcurve_Setup1_123Presdrop
    {
      get { return GetValue(MMGeneric_Hcurve_Setup1_123Presdrop_Property); }
    }
    public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Optrg_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Optrg", typeof(MMPetrofrac_RebHcu_Setup_ViewModel), new CxvParameterProperty { Parameter = "_123Optrg" });
    public object MMGeneric_Hcurve_Setup1_123Optrg
    {
      get { return GetValue(MMGeneric_Hcurve_Setup1_123Optrg_Property); }
    }
    public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Results_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Results", typeof(MMPetrofrac_RebHcu_Setup_ViewModel), new CxvParameterProperty { Parameter = "_123Results" });
    public object MMGeneric_Hcurve_Setup1_123Results
    {
      get { return GetValue(MMGeneric_Hcurve_Setup1_123Results_Property); }
    }
    #region Constructors
    /// <summary>
    /// Empty; all registration happens in the static field initializers above.
    /// </summary>
    public MMPetrofrac_RebHcu_Setup_ViewModel()
      : base()
    {
    }
    #endregion
    protected override void OnUpdateData()
    {
      // When IsInitialUpdate is false, the eight pairings are skipped and only the base update
      // runs.
      if (IsInitialUpdate)
      {
        // The first argument matches a declared Parameter string exactly, e.g. "_123Indvar" from
        // the Indvar property; the second is the name paired with it.
        ResolveUpdateParameter("_123Indvar", "RH_INDEP_VAR");
        ResolveUpdateParameter("_123Npoint", "RH_NPOINTS");
        ResolveUpdateParameter("_123Incr", "RH_INCR");
        ResolveUpdateParameter("_123List", "RH_LISTS");
        ResolveUpdateParameter("_123Presprofile", "RH_PRES_PROF");
        ResolveUpdateParameter("_123Presdrop", "RH_PDROP");
        ResolveUpdateParameter("_123Optrg", "OPT_RANGE2");
        ResolveUpdateParameter("_123Results", "REB_HCUR");
      }
      // Called after the conditional block whatever IsInitialUpdate is, so the base update always
      // follows any pairing done here.
      base.OnUpdateData();
    }
  }
}
