/*
 * Declares the view model for the sequential modular options template, adding to
 * MMBatchProcessTabPageViewModel two variables under @main.CC Nodes and two tab item properties
 * that refer to them.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.Batch_Options
{
public class MMBatchOptions_SequentialModular_ViewModel : MMBatchProcessTabPageViewModel
{
public static readonly CxvPropertyDeclaration ENTINTG_Property = CxvPropertyDeclaration.Register(
"ENTINTG",typeof(MMBatchOptions_SequentialModular_ViewModel), 
new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTINTG" });
public object ENTINTG
{
get { return GetValue(ENTINTG_Property); }
}

public static readonly CxvPropertyDeclaration ENTTEAR_Property = CxvPropertyDeclaration.Register(
"ENTTEAR",typeof(MMBatchOptions_SequentialModular_ViewModel), 
new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTTEAR" });
public object ENTTEAR
{
get { return GetValue(ENTTEAR_Property); }
}

public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
"tab0_var",typeof(MMBatchOptions_SequentialModular_ViewModel), 
new CxvTabItemProperty() { EnteredDataPaths = { "@ENTINTG" } });
public object tab0_var
{
get { return GetValue(tab0_var_Property); }
}

public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
"tab1_var",typeof(MMBatchOptions_SequentialModular_ViewModel), 
new CxvTabItemProperty() { EnteredDataPaths = { "@ENTTEAR" } });
public object tab1_var
{
get { return GetValue(tab1_var_Property); }
}
}
}
