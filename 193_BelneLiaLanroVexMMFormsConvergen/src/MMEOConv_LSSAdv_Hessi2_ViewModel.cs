/*
 * Declares the view model for the Hessi2 tab page, using the same read-only GetValue pattern as
 * Hessi1. Static CxvPropertyDeclaration fields bind each property to an @main.Input path, most of
 * them ending in @mode. A six-option multimap chooses the IFDTYP value, two spin-box properties
 * sit on IFDFREQ and IFDITER, and a MAXITER_L collection property follows the mode parameter
 * through its selected-item binding. The lazily created reset command re-resolves a fixed list of
 * property paths.
 */
using System; using System.Collections.Generic; using System.Collections.ObjectModel; using System.Windows.Input; using BelneLia.CydaRa.CxsViewModel; using BelneLia.LanroVex.MMControls;  namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options{ 
public class MMEOConv_LSSAdv_Hessi2_ViewModel:MMTabPageViewModel { 
private ICommand _CmdReset_Command; 
public ICommand CmdReset_Command { 
get{ 
// The first read creates the command and caches it in the field; later reads return that instance.
if (_CmdReset_Command== null) 
{ _CmdReset_Command= new CxvDelegateCommand<object>(CmdReset_CommandExecute); }
return _CmdReset_Command; }
 } 

 public object MMComboBox1_MultiMap { 
			get {
				return GetValue(MMComboBox1_MultiMap_Property);}
		}
	/// <summary>
	/// Six options over the single variable MMComboBox1_var1: three Hessian and three Diagonal
	/// variants, each being non-multiplier, non-multiplier with drop bound, or multiplier. For
	/// example, option 6, shown as "Diagonal - multiplier", pairs the variable with "DIA-MUL", and
	/// option 2 pairs it with "HES-NON-DROP".
	/// </summary>
	public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMEOConv_LSSAdv_Hessi2_ViewModel), new  CxvMultiMapProperty { Variables ={ new CxvMultiMapVariable { Name = "MMComboBox1_var1", DataPath = "@main.Input.IFDTYP.@mode"}} , Options ={ new CxvMultiMapOption() { Display = "Hessian - non-multiplier", DisplayResourceKey = "MMEOConv_LSSAdv_Hessi2_ViewModel__CxvMultiMapOption_Display_Hessian___non_multiplier" , Value = "MMComboBox1_MultiMapOption_1" , Values = { new CxvMultiMapValue { Variable ="MMComboBox1_var1" , Value = "HES-NON" } } },new CxvMultiMapOption() { Display = "Hessian - non-multiplier - drop bound", DisplayResourceKey = "MMEOConv_LSSAdv_Hessi2_ViewModel__CxvMultiMapOption_Display_Hessian___non_multiplier___drop_bound" , Value = "MMComboBox1_MultiMapOption_2" , Values = { new CxvMultiMapValue { Variable ="MMComboBox1_var1" , Value = "HES-NON-DROP" } } },new CxvMultiMapOption() { Display = "Hessian - multiplier", DisplayResourceKey = "MMEOConv_LSSAdv_Hessi2_ViewModel__CxvMultiMapOption_Display_Hessian___multiplier" , Value = "MMComboBox1_MultiMapOption_3" , Values = { new CxvMultiMapValue { Variable ="MMComboBox1_var1" , Value = "HES-MUL" } } },new CxvMultiMapOption() { Display = "Diagonal - non-multiplier", DisplayResourceKey = "MMEOConv_LSSAdv_Hessi2_ViewModel__CxvMultiMapOption_Display_Diagonal___non_multiplier" , Value = "MMComboBox1_MultiMapOption_4" , Values = { new CxvMultiMapValue { Variable ="MMComboBox1_var1" , Value = "DIA-NON" } } },new CxvMultiMapOption() { Display = "Diagonal - non-multiplier - drop bound", DisplayResourceKey = "MMEOConv_LSSAdv_Hessi2_ViewModel__CxvMultiMapOption_Display_Diagonal___non_multiplier___drop_bound" , Value = "MMComboBox1_MultiMapOption_5" , Values = { new CxvMultiMapValue { Variable ="MMComboBox1_var1" , Value = "DIA-NON-DROP" } } },new CxvMultiMapOption() { Display = "Diagonal - multiplier", DisplayResourceKey = "MMEOConv_LSSAdv_Hessi2_ViewModel__CxvMultiMapOption_Display_Diagonal___multiplier" , Value = "MMComboBox1_MultiMapOption_6" , Values = { new CxvMultiMapValue { Variable ="MMComboBox1_var1" , Value = "DIA-MUL" } } }  } } );
public object MMSpinBox3_var1 { 
			get {
				return GetValue(MMSpinBox3_var1_Property);}
		}
	public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox3_var1", typeof(MMEOConv_LSSAdv_Hessi2_ViewModel), new  CxvVariableProperty { DataPath = "@main.Input.IFDFREQ.@mode"});
public object MMSpinBox2_var1 { 
			get {
				return GetValue(MMSpinBox2_var1_Property);}
		}
	public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox2_var1", typeof(MMEOConv_LSSAdv_Hessi2_ViewModel), new  CxvVariableProperty { DataPath = "@main.Input.IFDITER.@mode"});
public object MMAdvCombo1_var2 { 
			get {
				return GetValue(MMAdvCombo1_var2_Property);}
		}
	public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof(MMEOConv_LSSAdv_Hessi2_ViewModel), new  CxvParameterProperty { Parameter = "mode"});
public object MMAdvCombo1_var1 { 
			get {
				return GetValue(MMAdvCombo1_var1_Property);}
		}
	/// <summary>
	/// Uses the same MAXITER_L data path as in Hessi1, but with ENTLSQ5 as its entered path.
	/// </summary>
	public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof(MMEOConv_LSSAdv_Hessi2_ViewModel), new  CxvAdvCollectionProperty { DataPath = "@main.Input.MAXITER_L", SelectedItemBinding = "MMAdvCombo1_var2.Value" , EnteredPaths = { "ENTLSQ5"} });
/// <summary>
/// Ignores its parameter and passes ResolveUpdateViewPropertyPath a list of ".Value" paths, among
/// them the IFDTYP multimap and both spin boxes. The MMAdvCombo1 properties are not listed.
/// </summary>
private void CmdReset_CommandExecute (object parameter){ 
					ResolveUpdateViewPropertyPath("MMComboBox2_MultiMap.Value");
					ResolveUpdateViewPropertyPath("MMComboBox1_MultiMap.Value");
					ResolveUpdateViewPropertyPath("MMSpinBox2_var1.Value");
					ResolveUpdateViewPropertyPath("MMSpinBox3_var1.Value"); } 
} 
}
