/*
 * Backs the heater's heating-curve tab template with a view model of parameter properties,
 * variable properties and three tab-item properties. Each parameter property reads the parameter
 * with its own name. Each variable property reads the @id of a node under CC Nodes or Output. The
 * tab-item properties refer to other properties by an "@" prefix and list them as complete,
 * entered or accessible data paths. On the first data update the view model resolves two
 * parameters to "HCURVE" and "ROWSTAT" before the base update runs.
 */
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heater;

/// <summary>
/// Heater hcurve view model
/// </summary>
public class MMHeater_Hcurve_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
{
   /// <summary>
   /// A parameter property carries no data path, only a parameter name, here "dummy1", the same as
   /// its registered name; the _123 entries below follow the same pattern.
   /// </summary>
   public static readonly CxvPropertyDeclaration dummy1_Property = CxvPropertyDeclaration.Register("dummy1", typeof(MMHeater_Hcurve_ViewModel), new CxvParameterProperty() {Parameter = "dummy1"});

   public object dummy1
   {
      get
      {
         return GetValue(dummy1_Property);
      }
   }

   public static readonly CxvPropertyDeclaration _123Res1_Property = CxvPropertyDeclaration.Register("_123Res1", typeof(MMHeater_Hcurve_ViewModel), new CxvParameterProperty() {Parameter = "_123Res1"});

   public object _123Res1
   {
      get
      {
         return GetValue(_123Res1_Property);
      }
   }
   public static readonly CxvPropertyDeclaration _123Res2_Property = CxvPropertyDeclaration.Register("_123Res2", typeof(MMHeater_Hcurve_ViewModel), new CxvParameterProperty() {Parameter = "_123Res2"});

   public object _123Res2
   {
      get
      {
         return GetValue(_123Res2_Property);
      }
   }
   public static readonly CxvPropertyDeclaration _123Res3_Property = CxvPropertyDeclaration.Register("_123Res3", typeof(MMHeater_Hcurve_ViewModel), new CxvParameterProperty() {Parameter = "_123Res3"});

   public object _123Res3
   {
      get
      {
         return GetValue(_123Res3_Property);
      }
   }
   public static readonly CxvPropertyDeclaration compobj_Property = CxvPropertyDeclaration.Register("compobj", typeof(MMHeater_Hcurve_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.COMPOBJ.@id"});

   public object compobj
   {
      get
      {
         return GetValue(compobj_Property);
      }
   }
   public static readonly CxvPropertyDeclaration _123POUT_Property = CxvPropertyDeclaration.Register("_123POUT", typeof(MMHeater_Hcurve_ViewModel), new CxvParameterProperty() {Parameter = "_123POUT"});

   public object _123POUT
   {
      get
      {
         return GetValue(_123POUT_Property);
      }
   }
   /// <summary>
   /// "_123ROW" is one of the two parameters that OnUpdateData resolves on the initial update, here
   /// to "ROWSTAT".
   /// </summary>
   public static readonly CxvPropertyDeclaration _123ROW_Property = CxvPropertyDeclaration.Register("_123ROW", typeof(MMHeater_Hcurve_ViewModel), new CxvParameterProperty() {Parameter = "_123ROW"});

   public object _123ROW
   {
      get
      {
         return GetValue(_123ROW_Property);
      }
   }
   public static readonly CxvPropertyDeclaration _123CCIC_Property = CxvPropertyDeclaration.Register("_123CCIC", typeof(MMHeater_Hcurve_ViewModel), new CxvParameterProperty() {Parameter = "_123CCIC"});

   public object _123CCIC
   {
      get
      {
         return GetValue(_123CCIC_Property);
      }
   }
   public static readonly CxvPropertyDeclaration _123CCNP_Property = CxvPropertyDeclaration.Register("_123CCNP", typeof(MMHeater_Hcurve_ViewModel), new CxvParameterProperty() {Parameter = "_123CCNP"});

   public object _123CCNP
   {
      get
      {
         return GetValue(_123CCNP_Property);
      }
   }
   public static readonly CxvPropertyDeclaration _123CCLS_Property = CxvPropertyDeclaration.Register("_123CCLS", typeof(MMHeater_Hcurve_ViewModel), new CxvParameterProperty() {Parameter = "_123CCLS"});

   public object _123CCLS
   {
      get
      {
         return GetValue(_123CCLS_Property);
      }
   }
   public static readonly CxvPropertyDeclaration dummy2_Property = CxvPropertyDeclaration.Register("dummy2", typeof(MMHeater_Hcurve_ViewModel), new CxvParameterProperty() {Parameter = "dummy2"});

   public object dummy2
   {
      get
      {
         return GetValue(dummy2_Property);
      }
   }
   public static readonly CxvPropertyDeclaration enthcset_Property = CxvPropertyDeclaration.Register("enthcset", typeof(MMHeater_Hcurve_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.ENTHCSET.@id"});

   public object enthcset
   {
      get
      {
         return GetValue(enthcset_Property);
      }
   }
   public static readonly CxvPropertyDeclaration enthcadd_Property = CxvPropertyDeclaration.Register("enthcadd", typeof(MMHeater_Hcurve_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.ENTHCADD.@id"});

   public object enthcadd
   {
      get
      {
         return GetValue(enthcadd_Property);
      }
   }
   /// <summary>
   /// Resolved to "HCURVE" on the initial update, the same name that appears in the hcurve1 path
   /// below.
   /// </summary>
   public static readonly CxvPropertyDeclaration _123PropRes_Property = CxvPropertyDeclaration.Register("_123PropRes", typeof(MMHeater_Hcurve_ViewModel), new CxvParameterProperty() {Parameter = "_123PropRes"});

   public object _123PropRes
   {
      get
      {
         return GetValue(_123PropRes_Property);
      }
   }
   /// <summary>
   /// This is the only path under Output rather than CC Nodes; tab2_var lists it as accessible
   /// data.
   /// </summary>
   public static readonly CxvPropertyDeclaration hcurve1_Property = CxvPropertyDeclaration.Register("hcurve1", typeof(MMHeater_Hcurve_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.Prop Data.HCURVE.@id"});

   public object hcurve1
   {
      get
      {
         return GetValue(hcurve1_Property);
      }
   }

   public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMHeater_Hcurve_ViewModel), new CxvTabItemProperty() {CompleteDataPaths = {"@compobj"}, EnteredDataPaths = {"@enthcset"}});

   public object tab0_var
   {
      get
      {
         return GetValue(tab0_var_Property);
      }
   }

   public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMHeater_Hcurve_ViewModel), new CxvTabItemProperty() {EnteredDataPaths = {"@enthcadd"}});

   public object tab1_var
   {
      get
      {
         return GetValue(tab1_var_Property);
      }
   }

   public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMHeater_Hcurve_ViewModel), new CxvTabItemProperty() {AccessibleDataPaths = {"@hcurve1"}});

   public object tab2_var
   {
      get
      {
         return GetValue(tab2_var_Property);
      }
   }

   protected override void OnUpdateData()
   {
      // IsInitialUpdate limits parameter resolution to the first update; later updates go straight
      // to the base call.
      if (IsInitialUpdate)
      {
         // Both resolutions run before base.OnUpdateData, so "_123PropRes" and "_123ROW" are tied
         // to "HCURVE" and "ROWSTAT" before the base update runs.
         ResolveUpdateParameter("_123PropRes", "HCURVE");
         ResolveUpdateParameter("_123ROW", "ROWSTAT");
      }

      base.OnUpdateData();
   }
}


/// <summary>
/// Heater hcurve user control
/// </summary>
[ProgId("MMHeater.MMHeater_Hcurve")]
public partial class MMHeater_Hcurve : BelneLia.LanroVex.MMControls.MMTabTemplate
{
   /// <summary>
   /// The view model type is set before InitializeComponent; unlike the other two controls, this
   /// one derives from MMTabTemplate rather than MMTabPage.
   /// </summary>
   public MMHeater_Hcurve()
   {
      ViewModelType = typeof(MMHeater_Hcurve_ViewModel);
      InitializeComponent();
   }
}
