/*
 * Backs the tab-template view with a set of parameter properties, four variable properties read
 * from fixed data paths, and three tab item properties. Each tab item property refers to a
 * variable property by its registered name. The first tab reads @cset as complete data and
 * @ENTHCSET as entered data, the second reads @ENTHCADD as entered data, and the third reads
 * @result2 as accessible data. On the first update, after the base update has run, two of the
 * parameter names are resolved.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Composite.Presentation.Regions;
using global::BelneLia.LanroVex.MMControls;
public class MMHeatx_HcuHot_ViewModel : MMTabPageViewModel
{
/// <summary>
/// Parameter properties like this one just return what GetValue yields for the registered
/// declaration; of them, only _123PropRes and _123ROW get a name resolved in OnUpdateData.
/// </summary>
public static readonly CxvPropertyDeclaration dummy1_Property = CxvPropertyDeclaration.Register("dummy1", typeof(MMHeatx_HcuHot_ViewModel), new CxvParameterProperty{Parameter="dummy1"});
public object dummy1
{
    get { return GetValue(dummy1_Property); }
}

public static readonly CxvPropertyDeclaration _123Res1_Property = CxvPropertyDeclaration.Register("_123Res1", typeof(MMHeatx_HcuHot_ViewModel), new CxvParameterProperty{Parameter="_123Res1"});
public object _123Res1
{
    get { return GetValue(_123Res1_Property); }
}

public static readonly CxvPropertyDeclaration _123Res2_Property = CxvPropertyDeclaration.Register("_123Res2", typeof(MMHeatx_HcuHot_ViewModel), new CxvParameterProperty{Parameter="_123Res2"});
public object _123Res2
{
    get { return GetValue(_123Res2_Property); }
}

public static readonly CxvPropertyDeclaration _123Res3_Property = CxvPropertyDeclaration.Register("_123Res3", typeof(MMHeatx_HcuHot_ViewModel), new CxvParameterProperty{Parameter="_123Res3"});
public object _123Res3
{
    get { return GetValue(_123Res3_Property); }
}

public static readonly CxvPropertyDeclaration _123POUT_Property = CxvPropertyDeclaration.Register("_123POUT", typeof(MMHeatx_HcuHot_ViewModel), new CxvParameterProperty{Parameter="_123POUT"});
public object _123POUT
{
    get { return GetValue(_123POUT_Property); }
}

public static readonly CxvPropertyDeclaration _123ROW_Property = CxvPropertyDeclaration.Register("_123ROW", typeof(MMHeatx_HcuHot_ViewModel), new CxvParameterProperty{Parameter="_123ROW"});
public object _123ROW
{
    get { return GetValue(_123ROW_Property); }
}

public static readonly CxvPropertyDeclaration _123CCIC_Property = CxvPropertyDeclaration.Register("_123CCIC", typeof(MMHeatx_HcuHot_ViewModel), new CxvParameterProperty{Parameter="_123CCIC"});
public object _123CCIC
{
    get { return GetValue(_123CCIC_Property); }
}

public static readonly CxvPropertyDeclaration _123CCNP_Property = CxvPropertyDeclaration.Register("_123CCNP", typeof(MMHeatx_HcuHot_ViewModel), new CxvParameterProperty{Parameter="_123CCNP"});
public object _123CCNP
{
    get { return GetValue(_123CCNP_Property); }
}

public static readonly CxvPropertyDeclaration _123CCLS_Property = CxvPropertyDeclaration.Register("_123CCLS", typeof(MMHeatx_HcuHot_ViewModel), new CxvParameterProperty{Parameter="_123CCLS"});
public object _123CCLS
{
    get { return GetValue(_123CCLS_Property); }
}

public static readonly CxvPropertyDeclaration cset_Property = CxvPropertyDeclaration.Register("cset", typeof(MMHeatx_HcuHot_ViewModel), new CxvVariableProperty{DataPath="@main.CC Nodes.COMPOBJ.@id"});
public object cset
{
    get { return GetValue(cset_Property); }
}

public static readonly CxvPropertyDeclaration dummy2_Property = CxvPropertyDeclaration.Register("dummy2", typeof(MMHeatx_HcuHot_ViewModel), new CxvParameterProperty{Parameter="dummy2"});
public object dummy2
{
    get { return GetValue(dummy2_Property); }
}

public static readonly CxvPropertyDeclaration ENTHCSET_Property = CxvPropertyDeclaration.Register("ENTHCSET", typeof(MMHeatx_HcuHot_ViewModel), new CxvVariableProperty{DataPath="@main.CC Nodes.ENTHCSET.@id"});
public object ENTHCSET
{
    get { return GetValue(ENTHCSET_Property); }
}

public static readonly CxvPropertyDeclaration ENTHCADD_Property = CxvPropertyDeclaration.Register("ENTHCADD", typeof(MMHeatx_HcuHot_ViewModel), new CxvVariableProperty{DataPath="@main.CC Nodes.ENTHCADD.@id"});
public object ENTHCADD
{
    get { return GetValue(ENTHCADD_Property); }
}

public static readonly CxvPropertyDeclaration _123PropRes_Property = CxvPropertyDeclaration.Register("_123PropRes", typeof(MMHeatx_HcuHot_ViewModel), new CxvParameterProperty{Parameter="_123PropRes"});
public object _123PropRes
{
    get { return GetValue(_123PropRes_Property); }
}

public static readonly CxvPropertyDeclaration result2_Property = CxvPropertyDeclaration.Register("result2", typeof(MMHeatx_HcuHot_ViewModel), new CxvVariableProperty{DataPath="@main.Output.Prop Data.HOT_HCUR.@id"});
public object result2
{
    get { return GetValue(result2_Property); }
}

/// <summary>
/// The @-prefixed strings match the registered names cset and ENTHCSET, so a rename in either
/// Register call must be carried into these path lists.
/// </summary>
public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMHeatx_HcuHot_ViewModel), new CxvTabItemProperty{ CompleteDataPaths = {"@cset"}, EnteredDataPaths = {"@ENTHCSET"}});
public object tab0_var
{
    get { return GetValue(tab0_var_Property); }
}

public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMHeatx_HcuHot_ViewModel), new CxvTabItemProperty{ EnteredDataPaths = {"@ENTHCADD"}});
public object tab1_var
{
    get { return GetValue(tab1_var_Property); }
}

public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMHeatx_HcuHot_ViewModel), new CxvTabItemProperty{ AccessibleDataPaths = {"@result2"}});
public object tab2_var
{
    get { return GetValue(tab2_var_Property); }
}

/// <summary>
/// Unlike the setup page, this calls the base update first and resolves its two names afterwards,
/// only on the initial update.
/// </summary>
protected override void OnUpdateData()
{
	base.OnUpdateData();
	if (IsInitialUpdate)
	{
			// _123PropRes is paired with HOT_HCUR and _123ROW with ROWSTAT; none of the other
			// parameter properties is resolved here.
			ResolveUpdateParameter("_123PropRes", "HOT_HCUR");
			ResolveUpdateParameter("_123ROW", "ROWSTAT");
	}

}

}
}
