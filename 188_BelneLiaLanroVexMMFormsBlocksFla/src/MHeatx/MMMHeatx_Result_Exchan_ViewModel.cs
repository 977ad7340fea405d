/*
 * Exposes nine read-only exchanger results to the tab page as object properties. Each getter calls
 * GetValue with a matching static CxvPropertyDeclaration. Every declaration names this class as
 * owner and carries a CxvVariableProperty whose DataPath lies under @main.Output, so the values
 * come from those paths rather than from fields of the class. None of the properties has a setter,
 * so this view model offers no way to write these values.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
 
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.MHeatx
{
	/// <summary>
	/// Holds no instance fields, only static declarations and get-only accessors that read through
	/// them.
	/// </summary>
	public class MMMHeatx_Result_Exchan_ViewModel : MMTabPageViewModel
	{
		
		 
		/// <summary>
		/// The properties run from 8 down to 0 in declaration order. The getter returns whatever
		/// GetValue yields for its paired declaration, typed as object, so callers must cast it to
		/// use it as a specific type.
		/// </summary>
		public object MMLBUText1_8_var1
		{
		       get {return this.GetValue(MMMHeatx_Result_Exchan_ViewModel.MMLBUText1_8_var1_Property);}
		}
		

		/// <summary>
		/// Static readonly fields are set before any instance exists, so the getter above can use
		/// this field even though it appears later in the file.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_8_var1_Property =
		           CxvPropertyDeclaration.Register("MMLBUText1_8_var1", typeof(MMMHeatx_Result_Exchan_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.QCALC2"});
		
		 
		public object MMLBUText1_7_var1
		{
		       get {return this.GetValue(MMMHeatx_Result_Exchan_ViewModel.MMLBUText1_7_var1_Property);}
		}
		

		public static readonly CxvPropertyDeclaration MMLBUText1_7_var1_Property =
		           CxvPropertyDeclaration.Register("MMLBUText1_7_var1", typeof(MMMHeatx_Result_Exchan_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.QLEAK_OUT"});
		
		 
		public object MMLBUText1_6_var1
		{
		       get {return this.GetValue(MMMHeatx_Result_Exchan_ViewModel.MMLBUText1_6_var1_Property);}
		}
		

		public static readonly CxvPropertyDeclaration MMLBUText1_6_var1_Property =
		           CxvPropertyDeclaration.Register("MMLBUText1_6_var1", typeof(MMMHeatx_Result_Exchan_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.CSNTU"});
		
		 
		public object MMLBUText1_5_var1
		{
		       get {return this.GetValue(MMMHeatx_Result_Exchan_ViewModel.MMLBUText1_5_var1_Property);}
		}
		

		public static readonly CxvPropertyDeclaration MMLBUText1_5_var1_Property =
		           CxvPropertyDeclaration.Register("MMLBUText1_5_var1", typeof(MMMHeatx_Result_Exchan_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.HSNTU"});
		
		 
		public object MMLBUText1_4_var1
		{
		       get {return this.GetValue(MMMHeatx_Result_Exchan_ViewModel.MMLBUText1_4_var1_Property);}
		}
		

		public static readonly CxvPropertyDeclaration MMLBUText1_4_var1_Property =
		           CxvPropertyDeclaration.Register("MMLBUText1_4_var1", typeof(MMMHeatx_Result_Exchan_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.CSTA"});
		
		 
		public object MMLBUText1_3_var1
		{
		       get {return this.GetValue(MMMHeatx_Result_Exchan_ViewModel.MMLBUText1_3_var1_Property);}
		}
		

		public static readonly CxvPropertyDeclaration MMLBUText1_3_var1_Property =
		           CxvPropertyDeclaration.Register("MMLBUText1_3_var1", typeof(MMMHeatx_Result_Exchan_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.HSTA"});
		
		 
		public object MMLBUText1_2_var1
		{
		       get {return this.GetValue(MMMHeatx_Result_Exchan_ViewModel.MMLBUText1_2_var1_Property);}
		}
		

		public static readonly CxvPropertyDeclaration MMLBUText1_2_var1_Property =
		           CxvPropertyDeclaration.Register("MMLBUText1_2_var1", typeof(MMMHeatx_Result_Exchan_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.MITA"});
		
		 
		public object MMLBUText1_1_var1
		{
		       get {return this.GetValue(MMMHeatx_Result_Exchan_ViewModel.MMLBUText1_1_var1_Property);}
		}
		

		/// <summary>
		/// In every declaration here, the registered string matches the property's own name. A
		/// rename keeps that pattern only if both the identifier and this string change together.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_1_var1_Property =
		           CxvPropertyDeclaration.Register("MMLBUText1_1_var1", typeof(MMMHeatx_Result_Exchan_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.LMTD"});
		
		 
		public object MMLBUText1_0_var1
		{
		       get {return this.GetValue(MMMHeatx_Result_Exchan_ViewModel.MMLBUText1_0_var1_Property);}
		}
		

		/// <summary>
		/// Adding a result follows the same pair: a get-only property plus a static declaration
		/// registered with this class as owner.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_0_var1_Property =
		           CxvPropertyDeclaration.Register("MMLBUText1_0_var1", typeof(MMMHeatx_Result_Exchan_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.UA"});
		
	}
}
