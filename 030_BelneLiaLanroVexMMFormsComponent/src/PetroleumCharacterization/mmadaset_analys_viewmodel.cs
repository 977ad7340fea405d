/*
 * Backs a three-tab analysis form. Five variables bind to CC Nodes entries, two under Blend
 * Options and three under Assay Procedures. Three tab-item declarations refer to those variables
 * by their registered names with an @ prefix, rather than by full data paths, and use them to work
 * out each tab's state. Renaming a variable registration therefore means updating every tab path
 * that cites it.
 */
using System.Windows;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Components.PetroleumCharacterization
{
  public class MMADAset_Analys_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// PPROP reads from Blend Options while ADA and ADAOPT read from Assay Procedures, so tabs 0
    /// and 1 draw on different data sections.
    /// </summary>
    public static readonly CxvPropertyDeclaration PPROP_Property = CxvPropertyDeclaration.Register("PPROP", typeof(MMADAset_Analys_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Blend Options.CC Nodes.PPROP" });
    public object PPROP { get { return this.GetValue(PPROP_Property); } }
    
    public static readonly CxvPropertyDeclaration ADA_Property = CxvPropertyDeclaration.Register("ADA", typeof(MMADAset_Analys_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Assay Procedures.CC Nodes.ADA" });
    public object ADA { get { return this.GetValue(ADA_Property); } }
    
    public static readonly CxvPropertyDeclaration ADAOPT_Property = CxvPropertyDeclaration.Register("ADAOPT", typeof(MMADAset_Analys_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Assay Procedures.CC Nodes.ADAOPT" });
    public object ADAOPT { get { return this.GetValue(ADAOPT_Property); } }
    
    public static readonly CxvPropertyDeclaration PPROPOPT_Property = CxvPropertyDeclaration.Register("PPROPOPT", typeof(MMADAset_Analys_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Blend Options.CC Nodes.PPROPOPT" });
    public object PPROPOPT { get { return this.GetValue(PPROPOPT_Property); } }
    
    /// <summary>
    /// ADAADV is cited only by tab 2 and has no matching complete-path variable.
    /// </summary>
    public static readonly CxvPropertyDeclaration ADAADV_Property = CxvPropertyDeclaration.Register("ADAADV", typeof(MMADAset_Analys_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Assay Procedures.CC Nodes.ADAADV" });
    public object ADAADV { get { return this.GetValue(ADAADV_Property); } }

    /// <summary>
    /// Tab 0 takes its complete state from ADA and its entered state from ADAOPT, both from the
    /// Assay Procedures nodes.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMADAset_Analys_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { @"@ADA" }, EnteredDataPaths = { @"@ADAOPT" } });
    public object tab0_var { get { return this.GetValue(tab0_var_Property); } }
    
    /// <summary>
    /// Tab 1 mirrors tab 0 but uses the Blend Options pair: PPROP for complete and PPROPOPT for
    /// entered.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMADAset_Analys_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { @"@PPROP" }, EnteredDataPaths = { @"@PPROPOPT" } });
    public object tab1_var { get { return this.GetValue(tab1_var_Property); } }
    
    /// <summary>
    /// With no CompleteDataPaths, tab 2 has only an entered state, which comes from ADAADV.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMADAset_Analys_ViewModel), new CxvTabItemProperty() { EnteredDataPaths = { @"@ADAADV" } });
    public object tab2_var { get { return this.GetValue(tab2_var_Property); } }
    
    
  }
}
