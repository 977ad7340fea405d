/*
 * Declares a tab-page view model whose read-only properties each get their value from a path under
 * "@main.CC Nodes", and a flowsheet control that names this view model as its type. Each property
 * is registered once, statically, with its name, the owning type and a property descriptor. Each
 * getter only reads through GetValue, so no value is written in this code. Two tab properties
 * group the node properties into complete and entered path lists, one group per tab.
 */
using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMForms.Blocks.BatchSep;
namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
  /// <summary>
  /// Nine node properties are declared, and every one is referenced by a tab property below: CONTR
  /// and OUTPCHK to OUTPCHK5 are complete paths for the first tab, CONTR2 for the second, and
  /// ENTCONN and ENTPARA are the entered paths of those tabs.
  /// </summary>
  public class MMBatchSep_Controllers_ViewModel : MMTabPageViewModel
  {
    public static readonly CxvPropertyDeclaration CONTR_Property = CxvPropertyDeclaration.Register("CONTR", typeof(MMBatchSep_Controllers_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CONTR.@id"} ); 
    public Object CONTR
    {
      get
      {
        // No setter exists, so the value comes only from GetValue and the registered declaration.
        return GetValue(CONTR_Property);         
      } 
    } 
    public static readonly CxvPropertyDeclaration CONTR2_Property = CxvPropertyDeclaration.Register("CONTR2", typeof(MMBatchSep_Controllers_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CONTR2.@id"} ); 
    public Object CONTR2
    {
      get
      {
        return GetValue(CONTR2_Property);         
      } 
    } 
    public static readonly CxvPropertyDeclaration ENTCONN_Property = CxvPropertyDeclaration.Register("ENTCONN", typeof(MMBatchSep_Controllers_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTCONN.@id"} ); 
    public Object ENTCONN
    {
      get
      {
        return GetValue(ENTCONN_Property);         
      } 
    } 
    public static readonly CxvPropertyDeclaration ENTPARA_Property = CxvPropertyDeclaration.Register("ENTPARA", typeof(MMBatchSep_Controllers_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTPARA.@id"} ); 
    public Object ENTPARA
    {
      get
      {
        return GetValue(ENTPARA_Property);         
      } 
    } 
    public static readonly CxvPropertyDeclaration OUTPCHK_Property = CxvPropertyDeclaration.Register("OUTPCHK", typeof(MMBatchSep_Controllers_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.OUTPCHK.@id"} ); 
    public Object OUTPCHK
    {
      get
      {
        return GetValue(OUTPCHK_Property);         
      } 
    } 
    public static readonly CxvPropertyDeclaration OUTPCHK2_Property = CxvPropertyDeclaration.Register("OUTPCHK2", typeof(MMBatchSep_Controllers_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.OUTPCHK2.@id"} ); 
    public Object OUTPCHK2
    {
      get
      {
        return GetValue(OUTPCHK2_Property);         
      } 
    } 
    public static readonly CxvPropertyDeclaration OUTPCHK3_Property = CxvPropertyDeclaration.Register("OUTPCHK3", typeof(MMBatchSep_Controllers_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.OUTPCHK3.@id"} ); 
    public Object OUTPCHK3
    {
      get
      {
        return GetValue(OUTPCHK3_Property);         
      } 
    } 
    public static readonly CxvPropertyDeclaration OUTPCHK4_Property = CxvPropertyDeclaration.Register("OUTPCHK4", typeof(MMBatchSep_Controllers_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.OUTPCHK4.@id"} ); 
    public Object OUTPCHK4
    {
      get
      {
        return GetValue(OUTPCHK4_Property);         
      } 
    } 
    public static readonly CxvPropertyDeclaration OUTPCHK5_Property = CxvPropertyDeclaration.Register("OUTPCHK5", typeof(MMBatchSep_Controllers_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.OUTPCHK5.@id"} ); 
    public Object OUTPCHK5
    {
      get
      {
        return GetValue(OUTPCHK5_Property);         
      } 
    } 
    /// <summary>
    /// The entries in CompleteDataPaths and EnteredDataPaths are the registered names above with an
    /// "@" prefix, so renaming a property means renaming its entry here too. This tab lists six
    /// complete paths and one entered path.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMBatchSep_Controllers_ViewModel), new CxvTabItemProperty { CompleteDataPaths = {"@CONTR", "@OUTPCHK", "@OUTPCHK2", "@OUTPCHK3", "@OUTPCHK4", "@OUTPCHK5"} , EnteredDataPaths = { "@ENTCONN" } } );
    public Object tab1_var
    {
      get
      {
        return GetValue(tab1_var_Property);         
      } 
    } 
    /// <summary>
    /// The second tab lists only CONTR2 as complete and ENTPARA as entered. These are the two node
    /// properties that tab1_var does not use.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMBatchSep_Controllers_ViewModel), new CxvTabItemProperty { CompleteDataPaths = {"@CONTR2"} , EnteredDataPaths = { "@ENTPARA" } } );
    public Object tab2_var
    {
      get
      {
        return GetValue(tab2_var_Property);         
      } 
    } 
  }
}
namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
  /// <summary>
  /// Interaction logic for MMBatchSep_Controllers.xaml
  /// </summary>
  [System.Runtime.InteropServices.ProgId("MMBatchSep.MMBatchSep_Controllers")]
  public partial class MMBatchSep_Controllers : BatchSepFlowsheetTemplate
  {
    public MMBatchSep_Controllers()
    {
      // ViewModelType is assigned before InitializeComponent runs, so the view model type is
      // already set when the XAML content is built.
      ViewModelType = typeof(MMBatchSep_Controllers_ViewModel);
      InitializeComponent();
    }
  }
}
