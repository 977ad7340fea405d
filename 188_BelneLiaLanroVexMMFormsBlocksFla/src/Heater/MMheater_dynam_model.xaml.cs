/*
 * Builds the heater's dynamic-model tab page from a view model of four data-bound properties and a
 * user control that uses it. Each getter returns GetValue for its static declaration, so the
 * declarations hold the bindings. The group box, two variable labels and a combo box bind to paths
 * under "@main".
 */
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heater;

/// <summary>
/// Heater-Model(tabpages) view model
/// </summary>
public class MMHeater_Dynam_Model_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
{
   public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMHeater_Dynam_Model_ViewModel), new CxvGroupBoxProperty() {IsEnabledCondition = new CxvLogicalTest() {DataPath = "@main.CC Nodes.CCDYNHTR"}});

   public object MMFrame1_state
   {
      get
      {
         return GetValue(MMFrame1_state_Property);
      }
   }

   public static readonly CxvPropertyDeclaration lbtuInletMass_vout_Property = CxvPropertyDeclaration.Register("lbtuInletMass_vout", typeof(MMHeater_Dynam_Model_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.V_OUT"});

   public object lbtuInletMass_vout
   {
      get
      {
         return GetValue(lbtuInletMass_vout_Property);
      }
   }

   public static readonly CxvPropertyDeclaration lbtuInletVol_vin_Property = CxvPropertyDeclaration.Register("lbtuInletVol_vin", typeof(MMHeater_Dynam_Model_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.V_IN"});

   public object lbtuInletVol_vin
   {
      get
      {
         return GetValue(lbtuInletVol_vin_Property);
      }
   }

   public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMHeater_Dynam_Model_ViewModel), new CxvMultiMapProperty() {Variables = {new CxvMultiMapVariable() {Name = "MMComboBox1_htrtype", DataPath = "@main.Input.HTRTYPE"}}, Options = {new CxvMultiMapOption() {Display = @"Instantaneous", DisplayResourceKey = "MMHeater_Dynam_Model_ViewModel__CxvMultiMapOption_Display_Instantaneous", Value = @"MMComboBox1_MultiMapOption_1", Values = {new CxvMultiMapValue() {Variable = "MMComboBox1_htrtype", Value = @"INSTANTANEOUS"}}}, new CxvMultiMapOption() {Display = @"Dynamic", DisplayResourceKey = "MMHeater_Dynam_Model_ViewModel__CxvMultiMapOption_Display_Dynamic", Value = @"MMComboBox1_MultiMapOption_2", Values = {new CxvMultiMapValue() {Variable = "MMComboBox1_htrtype", Value = @"DYNAMIC"}}}}});

   public object MMComboBox1_MultiMap
   {
      get
      {
         return GetValue(MMComboBox1_MultiMap_Property);
      }
   }
}


/// <summary>
/// Heater-Model(tabpages) user control
/// </summary>
[ProgId("MMHeater.MMHeater_Dynam_Model")]
public partial class MMHeater_Dynam_Model : BelneLia.LanroVex.MMControls.MMTabPage
{
   /// <summary>
   /// ViewModelType is assigned before InitializeComponent, so the type is already set when the
   /// XAML content is created.
   /// </summary>
   public MMHeater_Dynam_Model()
   {
      ViewModelType = typeof(MMHeater_Dynam_Model_ViewModel);
      InitializeComponent();
   }
}
