/*
 * Declares the view model for the Hessi1 tab page. Each public property is a read-only getter over
 * GetValue, backed by a static CxvPropertyDeclaration that binds it to a data path under
 * @main.Input. Most paths end in an @mode segment, which shares its name with the "mode" parameter
 * held by MMAdvCombo1_var2, and MMAdvCombo1_var1 ties its selected item to that same property. Two
 * combo boxes turn a display choice into a fixed string through multimap declarations. The reset
 * command walks the bound variable and multimap paths and asks for each one to be re-resolved.
 */
using System; using System.Collections.Generic; using System.Collections.ObjectModel; using System.Windows.Input; using BelneLia.CydaRa.CxsViewModel; using BelneLia.LanroVex.MMControls;  namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options{ 
public class MMEOConv_LSSAdv_Hessi1_ViewModel:MMTabPageViewModel { 
/// <summary>
/// Holds the reset command once it has been created; it stays null until CmdReset_Command is first
/// read.
/// </summary>
private ICommand _CmdReset_Command; 
public ICommand CmdReset_Command { 
get{ 
// The command is created on the first get, so every later read returns the same CxvDelegateCommand
// wired to CmdReset_CommandExecute.
if (_CmdReset_Command== null) 
{ _CmdReset_Command= new CxvDelegateCommand<object>(CmdReset_CommandExecute); }
return _CmdReset_Command; }
 } 

 /// <summary>
 /// No setter is declared here. As with every property in this class, the value comes only from
 /// GetValue through the declaration below.
 /// </summary>
 public object MMAdvCombo1_var2 { 
			get {
				return GetValue(MMAdvCombo1_var2_Property);}
		}
	public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof(MMEOConv_LSSAdv_Hessi1_ViewModel), new  CxvParameterProperty { Parameter = "mode"});
public object MMAdvCombo1_var1 { 
			get {
				return GetValue(MMAdvCombo1_var1_Property);}
		}
	/// <summary>
	/// Collection property over MAXITER_L whose selected item is bound to the Value of
	/// MMAdvCombo1_var2. Its EnteredPaths entry is ENTLSQ4, while the Hessi2 view model uses
	/// ENTLSQ5 on the same data path.
	/// </summary>
	public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof(MMEOConv_LSSAdv_Hessi1_ViewModel), new  CxvAdvCollectionProperty { DataPath = "@main.Input.MAXITER_L", SelectedItemBinding = "MMAdvCombo1_var2.Value" , EnteredPaths = { "ENTLSQ4"} });
public object MMLBUText2_var1 { 
			get {
				return GetValue(MMLBUText2_var1_Property);}
		}
	public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMEOConv_LSSAdv_Hessi1_ViewModel), new  CxvVariableProperty { DataPath = "@main.Input.ZPERTF.@mode"});
public object MMLBUText1_var1 { 
			get {
				return GetValue(MMLBUText1_var1_Property);}
		}
	public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMEOConv_LSSAdv_Hessi1_ViewModel), new  CxvVariableProperty { DataPath = "@main.Input.RRLOW.@mode"});
public object MMComboBox2_MultiMap { 
			get {
				return GetValue(MMComboBox2_MultiMap_Property);}
		}
	/// <summary>
	/// Multimap with one variable, MMComboBox2_var1 on LSIZEB1.@mode, and two options. The option
	/// with value MMComboBox2_MultiMapOption_2, shown as "No", pairs that variable with the string
	/// "NO", and option 1 ("Yes") pairs it with "YES". Each option's display text also has its own
	/// resource key.
	/// </summary>
	public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMEOConv_LSSAdv_Hessi1_ViewModel), new  CxvMultiMapProperty { Variables ={ new CxvMultiMapVariable { Name = "MMComboBox2_var1", DataPath = "@main.Input.LSIZEB1.@mode"}} , Options ={ new CxvMultiMapOption() { Display = "Yes", DisplayResourceKey = "MMEOConv_LSSAdv_Hessi1_ViewModel__CxvMultiMapOption_Display_Yes" , Value = "MMComboBox2_MultiMapOption_1" , Values = { new CxvMultiMapValue { Variable ="MMComboBox2_var1" , Value = "YES" } } },new CxvMultiMapOption() { Display = "No", DisplayResourceKey = "MMEOConv_LSSAdv_Hessi1_ViewModel__CxvMultiMapOption_Display_No" , Value = "MMComboBox2_MultiMapOption_2" , Values = { new CxvMultiMapValue { Variable ="MMComboBox2_var1" , Value = "NO" } } }  } } );
public object MMSpinBox1_var1 { 
			get {
				return GetValue(MMSpinBox1_var1_Property);}
		}
	public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMEOConv_LSSAdv_Hessi1_ViewModel), new  CxvVariableProperty { DataPath = "@main.Input.INICHK.@mode"});
public object MMLBUText3_var1 { 
			get {
				return GetValue(MMLBUText3_var1_Property);}
		}
	public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMEOConv_LSSAdv_Hessi1_ViewModel), new  CxvVariableProperty { DataPath = "@main.Input.RRHIGH.@mode"});
public object MMLBUText4_var1 { 
			get {
				return GetValue(MMLBUText4_var1_Property);}
		}
	public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMEOConv_LSSAdv_Hessi1_ViewModel), new  CxvVariableProperty { DataPath = "@main.Input.FSCALF.@mode"});
public object MMLBUText5_var1 { 
			get {
				return GetValue(MMLBUText5_var1_Property);}
		}
	public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMEOConv_LSSAdv_Hessi1_ViewModel), new  CxvVariableProperty { DataPath = "@main.Input.BSMALL.@mode"});
public object MMLBUText6_var1 { 
			get {
				return GetValue(MMLBUText6_var1_Property);}
		}
	public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMEOConv_LSSAdv_Hessi1_ViewModel), new  CxvVariableProperty { DataPath = "@main.Input.ETASKP.@mode"});
public object MMComboBox1_MultiMap { 
			get {
				return GetValue(MMComboBox1_MultiMap_Property);}
		}
	/// <summary>
	/// Follows the same pattern as MMComboBox2_MultiMap but on LSIZEB2.@mode, with the options
	/// Identity and Scaled mapping to "IDENTITY" and "SCALED".
	/// </summary>
	public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMEOConv_LSSAdv_Hessi1_ViewModel), new  CxvMultiMapProperty { Variables ={ new CxvMultiMapVariable { Name = "MMComboBox1_var1", DataPath = "@main.Input.LSIZEB2.@mode"}} , Options ={ new CxvMultiMapOption() { Display = "Identity", DisplayResourceKey = "MMEOConv_LSSAdv_Hessi1_ViewModel__CxvMultiMapOption_Display_Identity" , Value = "MMComboBox1_MultiMapOption_1" , Values = { new CxvMultiMapValue { Variable ="MMComboBox1_var1" , Value = "IDENTITY" } } },new CxvMultiMapOption() { Display = "Scaled", DisplayResourceKey = "MMEOConv_LSSAdv_Hessi1_ViewModel__CxvMultiMapOption_Display_Scaled" , Value = "MMComboBox1_MultiMapOption_2" , Values = { new CxvMultiMapValue { Variable ="MMComboBox1_var1" , Value = "SCALED" } } }  } } );
/// <summary>
/// Runs when CmdReset_Command executes and ignores its parameter. It passes
/// ResolveUpdateViewPropertyPath each variable and multimap property path with a ".Value" suffix,
/// the same form SelectedItemBinding uses. The two MMAdvCombo1 properties are not in the list.
/// </summary>
private void CmdReset_CommandExecute (object parameter){ 
					ResolveUpdateViewPropertyPath("MMSpinBox1_var1.Value");
					ResolveUpdateViewPropertyPath("MMComboBox2_MultiMap.Value");
					ResolveUpdateViewPropertyPath("MMComboBox1_MultiMap.Value");
					ResolveUpdateViewPropertyPath("MMLBUText4_var1.Value");
					ResolveUpdateViewPropertyPath("MMLBUText6_var1.Value");
					ResolveUpdateViewPropertyPath("MMLBUText1_var1.Value");
					ResolveUpdateViewPropertyPath("MMLBUText3_var1.Value");
					ResolveUpdateViewPropertyPath("MMLBUText5_var1.Value");
					ResolveUpdateViewPropertyPath("MMLBUText2_var1.Value"); } 
} 
}
