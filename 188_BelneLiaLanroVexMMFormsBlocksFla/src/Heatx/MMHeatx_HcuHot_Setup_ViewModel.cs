/*
 * Backs a setup tab page with eight read-only properties, each tied to a _123 parameter name
 * through a CxvParameterProperty and read back through GetValue. On the first data update only,
 * OnUpdateData resolves each of those eight parameter names against an upper-case name string.
 * Only after that does it hand control to the base update. Later updates skip the resolution and
 * go straight to the base.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Composite.Presentation.Regions;
using global::BelneLia.LanroVex.MMControls;
public class MMHeatx_HcuHot_Setup_ViewModel : MMTabPageViewModel
{
/// <summary>
/// Each property here is registered against this type even though its name carries an
/// MMGeneric_Hcurve_Setup1 prefix; the Parameter string is the key that OnUpdateData resolves.
/// </summary>
public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Indvar_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Indvar", typeof(MMHeatx_HcuHot_Setup_ViewModel), new CxvParameterProperty{Parameter="_123Indvar"});
public object MMGeneric_Hcurve_Setup1_123Indvar
{
    get { return GetValue(MMGeneric_Hcurve_Setup1_123Indvar_Property); }
}

public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Npoint_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Npoint", typeof(MMHeatx_HcuHot_Setup_ViewModel), new CxvParameterProperty{Parameter="_123Npoint"});
public object MMGeneric_Hcurve_Setup1_123Npoint
{
    get { return GetValue(MMGeneric_Hcurve_Setup1_123Npoint_Property); }
}

public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Incr_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Incr", typeof(MMHeatx_HcuHot_Setup_ViewModel), new CxvParameterProperty{Parameter="_123Incr"});
public object MMGeneric_Hcurve_Setup1_123Incr
{
    get { return GetValue(MMGeneric_Hcurve_Setup1_123Incr_Property); }
}

public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123List_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123List", typeof(MMHeatx_HcuHot_Setup_ViewModel), new CxvParameterProperty{Parameter="_123List"});
public object MMGeneric_Hcurve_Setup1_123List
{
    get { return GetValue(MMGeneric_Hcurve_Setup1_123List_Property); }
}

public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Presprofile_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Presprofile", typeof(MMHeatx_HcuHot_Setup_ViewModel), new CxvParameterProperty{Parameter="_123Presprofile"});
public object MMGeneric_Hcurve_Setup1_123Presprofile
{
    get { return GetValue(MMGeneric_Hcurve_Setup1_123Presprofile_Property); }
}

public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Presdrop_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Presdrop", typeof(MMHeatx_HcuHot_Setup_ViewModel), new CxvParameterProperty{Parameter="_123Presdrop"});
public object MMGeneric_Hcurve_Setup1_123Presdrop
{
    get { return GetValue(MMGeneric_Hcurve_Setup1_123Presdrop_Property); }
}

public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Results_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Results", typeof(MMHeatx_HcuHot_Setup_ViewModel), new CxvParameterProperty{Parameter="_123Results"});
public object MMGeneric_Hcurve_Setup1_123Results
{
    get { return GetValue(MMGeneric_Hcurve_Setup1_123Results_Property); }
}

public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Optrg_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Optrg", typeof(MMHeatx_HcuHot_Setup_ViewModel), new CxvParameterProperty{Parameter="_123Optrg"});
public object MMGeneric_Hcurve_Setup1_123Optrg
{
    get { return GetValue(MMGeneric_Hcurve_Setup1_123Optrg_Property); }
}

/// <summary>
/// Resolution runs before base.OnUpdateData, so all eight names are resolved by the time the base
/// update runs on the first pass.
/// </summary>
protected override void OnUpdateData()
{
	if (IsInitialUpdate)
	{
			// Each call pairs one declared _123 parameter with a name string; _123Optrg and
			// _123Results are resolved in the reverse of their declaration order.
			ResolveUpdateParameter("_123Indvar", "HINDEP_VAR");
			ResolveUpdateParameter("_123Npoint", "HNPOINT");
			ResolveUpdateParameter("_123Incr", "HINCR");
			ResolveUpdateParameter("_123List", "HLIST");
			ResolveUpdateParameter("_123Presprofile", "HPRES_PROF");
			ResolveUpdateParameter("_123Presdrop", "HPDROP");
			ResolveUpdateParameter("_123Optrg", "OPT_RANGE");
			ResolveUpdateParameter("_123Results", "HCURVE");
	}
	// Reached on every update, whether or not it is the initial one.
	base.OnUpdateData();
}

}
}
