/*
 * Declares the result tab's view-model properties. Each static declaration registers a name and a
 * source against this class, and the matching getter reads the value back through GetValue. Four
 * properties point at paths under @main, two tab-item properties list other properties of this
 * class as accessible paths, and one logical property holds a single test on a path.
 */
#pragma warning disable
using MM = BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa.CxsViewModel;
#pragma warning disable 1634, 1691

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    /// <summary>
    /// View model representing [MMPresRelief_Result].
    /// </summary>
    public partial class MMPresRelief_Result_ViewModel : MM.MMTabPageViewModel
    {
public static readonly CxvPropertyDeclaration ACCSTRES_Property = CxvPropertyDeclaration.Register("ACCSTRES", typeof(MMPresRelief_Result_ViewModel), new CxvVariableProperty() { DataPath ="@main.CC Nodes.ACCSTRES" });
public static readonly CxvPropertyDeclaration ACCRESFLO_Property = CxvPropertyDeclaration.Register("ACCRESFLO", typeof(MMPresRelief_Result_ViewModel), new CxvVariableProperty() { DataPath ="@main.Output.MAX_MASSFLOW" });
public static readonly CxvPropertyDeclaration ACCRESPROP_Property = CxvPropertyDeclaration.Register("ACCRESPROP", typeof(MMPresRelief_Result_ViewModel), new CxvVariableProperty() { DataPath ="@main.Output.POS" });
public static readonly CxvPropertyDeclaration ACCRESSUM_Property = CxvPropertyDeclaration.Register("ACCRESSUM", typeof(MMPresRelief_Result_ViewModel), new CxvVariableProperty() { DataPath ="@main.Output.DEVICE_TYPE2" });
public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPresRelief_Result_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = {"@ACCRESSUM"}});
public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPresRelief_Result_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = {"@ACCRESPROP"}});
public static readonly CxvPropertyDeclaration STATERESUL_Property = CxvPropertyDeclaration.Register("STATERESUL", typeof(MMPresRelief_Result_ViewModel), new CxvLogicalProperty() { Tests = { new CxvLogicalTest() { DataPath = "@main.CC Nodes.STATERESUL" } } });
/// <summary>
/// Getters are read-only and typed as object, so callers get whatever GetValue returns for the
/// declaration.
/// </summary>
public object ACCSTRES { get { return GetValue(ACCSTRES_Property); } }
public object ACCRESFLO { get { return GetValue(ACCRESFLO_Property); } }
public object ACCRESPROP { get { return GetValue(ACCRESPROP_Property); } }
public object ACCRESSUM { get { return GetValue(ACCRESSUM_Property); } }
public object tab0_var { get { return GetValue(tab0_var_Property); } }
public object tab1_var { get { return GetValue(tab1_var_Property); } }
public object STATERESUL { get { return GetValue(STATERESUL_Property); } }
    }
}
