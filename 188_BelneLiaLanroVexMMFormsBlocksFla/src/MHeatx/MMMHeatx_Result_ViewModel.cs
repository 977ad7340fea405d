/*
 * Backs the result tab with twenty-seven read-only object properties, each a get-only accessor
 * that calls GetValue with its own static CxvPropertyDeclaration registered against this class.
 * Fourteen are parameter properties whose Parameter string equals the property name. Ten are
 * variable properties that read leaves under @main.Output. Three are tab-item properties that
 * list, as '@'-prefixed strings, which of those ten each tab may reach, and each of the ten
 * appears in exactly one list. No property has a setter.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
 
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.MHeatx
{
	/// <summary>
	/// Every value is read through GetValue, which this class does not define, so the class itself
	/// keeps no instance state.
	/// </summary>
	public class MMMHeatx_Result_ViewModel : MMTabPageViewModel
	{
		
		 
		/// <summary>
		/// Typed as object like every property here. Its declaration below supplies a parameter
		/// named Strid rather than a data path, unlike strm1 through zon2.
		/// </summary>
		public object Strid
		{
		       get {return this.GetValue(MMMHeatx_Result_ViewModel.Strid_Property);}
		}
		

		/// <summary>
		/// Static initializers run before the first instance is built, so each getter can use a
		/// field declared after it. The registered name, the C# property name and the Parameter
		/// string are the same text.
		/// </summary>
		public static readonly CxvPropertyDeclaration Strid_Property =
		           CxvPropertyDeclaration.Register("Strid", typeof(MMMHeatx_Result_ViewModel), new CxvParameterProperty() { Parameter = "Strid" });
		
		 
		/// <summary>
		/// one, two through ten, view and eleven follow the Strid pattern exactly; only the name
		/// string changes across the places it appears.
		/// </summary>
		public object one
		{
		       get {return this.GetValue(MMMHeatx_Result_ViewModel.one_Property);}
		}
		

		public static readonly CxvPropertyDeclaration one_Property =
		           CxvPropertyDeclaration.Register("one", typeof(MMMHeatx_Result_ViewModel), new CxvParameterProperty() { Parameter = "one" });
		
		 
		/// <summary>
		/// Each getter names its own field directly, so moving declarations around does not change
		/// which value a getter reads.
		/// </summary>
		public object Side
		{
		       get {return this.GetValue(MMMHeatx_Result_ViewModel.Side_Property);}
		}
		

		public static readonly CxvPropertyDeclaration Side_Property =
		           CxvPropertyDeclaration.Register("Side", typeof(MMMHeatx_Result_ViewModel), new CxvParameterProperty() { Parameter = "Side" });
		
		 
		public object two
		{
		       get {return this.GetValue(MMMHeatx_Result_ViewModel.two_Property);}
		}
		

		public static readonly CxvPropertyDeclaration two_Property =
		           CxvPropertyDeclaration.Register("two", typeof(MMMHeatx_Result_ViewModel), new CxvParameterProperty() { Parameter = "two" });
		
		 
		public object three
		{
		       get {return this.GetValue(MMMHeatx_Result_ViewModel.three_Property);}
		}
		

		public static readonly CxvPropertyDeclaration three_Property =
		           CxvPropertyDeclaration.Register("three", typeof(MMMHeatx_Result_ViewModel), new CxvParameterProperty() { Parameter = "three" });
		
		 
		public object four
		{
		       get {return this.GetValue(MMMHeatx_Result_ViewModel.four_Property);}
		}
		

		public static readonly CxvPropertyDeclaration four_Property =
		           CxvPropertyDeclaration.Register("four", typeof(MMMHeatx_Result_ViewModel), new CxvParameterProperty() { Parameter = "four" });
		
		 
		public object five
		{
		       get {return this.GetValue(MMMHeatx_Result_ViewModel.five_Property);}
		}
		

		public static readonly CxvPropertyDeclaration five_Property =
		           CxvPropertyDeclaration.Register("five", typeof(MMMHeatx_Result_ViewModel), new CxvParameterProperty() { Parameter = "five" });
		
		 
		public object six
		{
		       get {return this.GetValue(MMMHeatx_Result_ViewModel.six_Property);}
		}
		

		public static readonly CxvPropertyDeclaration six_Property =
		           CxvPropertyDeclaration.Register("six", typeof(MMMHeatx_Result_ViewModel), new CxvParameterProperty() { Parameter = "six" });
		
		 
		public object seven
		{
		       get {return this.GetValue(MMMHeatx_Result_ViewModel.seven_Property);}
		}
		

		public static readonly CxvPropertyDeclaration seven_Property =
		           CxvPropertyDeclaration.Register("seven", typeof(MMMHeatx_Result_ViewModel), new CxvParameterProperty() { Parameter = "seven" });
		
		 
		public object eight
		{
		       get {return this.GetValue(MMMHeatx_Result_ViewModel.eight_Property);}
		}
		

		public static readonly CxvPropertyDeclaration eight_Property =
		           CxvPropertyDeclaration.Register("eight", typeof(MMMHeatx_Result_ViewModel), new CxvParameterProperty() { Parameter = "eight" });
		
		 
		public object nine
		{
		       get {return this.GetValue(MMMHeatx_Result_ViewModel.nine_Property);}
		}
		

		public static readonly CxvPropertyDeclaration nine_Property =
		           CxvPropertyDeclaration.Register("nine", typeof(MMMHeatx_Result_ViewModel), new CxvParameterProperty() { Parameter = "nine" });
		
		 
		public object ten
		{
		       get {return this.GetValue(MMMHeatx_Result_ViewModel.ten_Property);}
		}
		

		public static readonly CxvPropertyDeclaration ten_Property =
		           CxvPropertyDeclaration.Register("ten", typeof(MMMHeatx_Result_ViewModel), new CxvParameterProperty() { Parameter = "ten" });
		
		 
		public object view
		{
		       get {return this.GetValue(MMMHeatx_Result_ViewModel.view_Property);}
		}
		

		public static readonly CxvPropertyDeclaration view_Property =
		           CxvPropertyDeclaration.Register("view", typeof(MMMHeatx_Result_ViewModel), new CxvParameterProperty() { Parameter = "view" });
		
		 
		/// <summary>
		/// strm1 and strm2 read the Q_SIDE leaves 2 and 3, while strm3 and strm4 read Q_STREAM2 and
		/// Q_STREAM3; tab4_var groups all four.
		/// </summary>
		public object strm1
		{
		       get {return this.GetValue(MMMHeatx_Result_ViewModel.strm1_Property);}
		}
		

		/// <summary>
		/// A CxvVariableProperty ties this property to a DataPath instead of a parameter. Changing
		/// the path changes the value read without touching the getter.
		/// </summary>
		public static readonly CxvPropertyDeclaration strm1_Property =
		           CxvPropertyDeclaration.Register("strm1", typeof(MMMHeatx_Result_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.Q_SIDE2"});
		
		 
		public object strm2
		{
		       get {return this.GetValue(MMMHeatx_Result_ViewModel.strm2_Property);}
		}
		

		public static readonly CxvPropertyDeclaration strm2_Property =
		           CxvPropertyDeclaration.Register("strm2", typeof(MMMHeatx_Result_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.Q_SIDE3"});
		
		 
		public object strm3
		{
		       get {return this.GetValue(MMMHeatx_Result_ViewModel.strm3_Property);}
		}
		

		public static readonly CxvPropertyDeclaration strm3_Property =
		           CxvPropertyDeclaration.Register("strm3", typeof(MMMHeatx_Result_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.Q_STREAM2"});
		
		 
		public object strm4
		{
		       get {return this.GetValue(MMMHeatx_Result_ViewModel.strm4_Property);}
		}
		

		public static readonly CxvPropertyDeclaration strm4_Property =
		           CxvPropertyDeclaration.Register("strm4", typeof(MMMHeatx_Result_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.Q_STREAM3"});
		
		 
		/// <summary>
		/// tqt1 and tqt2 continue the Q_STREAM numbering at 4 and 5, and tqt3 and tqt4 read
		/// HOT_TEMP3 and COLD_TEMP3; tab5_var lists these four.
		/// </summary>
		public object tqt1
		{
		       get {return this.GetValue(MMMHeatx_Result_ViewModel.tqt1_Property);}
		}
		

		public static readonly CxvPropertyDeclaration tqt1_Property =
		           CxvPropertyDeclaration.Register("tqt1", typeof(MMMHeatx_Result_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.Q_STREAM4"});
		
		 
		public object tqt2
		{
		       get {return this.GetValue(MMMHeatx_Result_ViewModel.tqt2_Property);}
		}
		

		public static readonly CxvPropertyDeclaration tqt2_Property =
		           CxvPropertyDeclaration.Register("tqt2", typeof(MMMHeatx_Result_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.Q_STREAM5"});
		
		 
		public object tqt3
		{
		       get {return this.GetValue(MMMHeatx_Result_ViewModel.tqt3_Property);}
		}
		

		public static readonly CxvPropertyDeclaration tqt3_Property =
		           CxvPropertyDeclaration.Register("tqt3", typeof(MMMHeatx_Result_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.HOT_TEMP3"});
		
		 
		public object tqt4
		{
		       get {return this.GetValue(MMMHeatx_Result_ViewModel.tqt4_Property);}
		}
		

		public static readonly CxvPropertyDeclaration tqt4_Property =
		           CxvPropertyDeclaration.Register("tqt4", typeof(MMMHeatx_Result_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.COLD_TEMP3"});
		
		 
		/// <summary>
		/// zon1 and zon2 read DUTY2 and LMTD2 and are the two entries of tab3_var.
		/// </summary>
		public object zon1
		{
		       get {return this.GetValue(MMMHeatx_Result_ViewModel.zon1_Property);}
		}
		

		public static readonly CxvPropertyDeclaration zon1_Property =
		           CxvPropertyDeclaration.Register("zon1", typeof(MMMHeatx_Result_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.DUTY2"});
		
		 
		public object zon2
		{
		       get {return this.GetValue(MMMHeatx_Result_ViewModel.zon2_Property);}
		}
		

		public static readonly CxvPropertyDeclaration zon2_Property =
		           CxvPropertyDeclaration.Register("zon2", typeof(MMMHeatx_Result_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.LMTD2"});
		
		 
		/// <summary>
		/// It is declared after the variable properties but built like the other parameter
		/// properties, with Parameter equal to its name.
		/// </summary>
		public object eleven
		{
		       get {return this.GetValue(MMMHeatx_Result_ViewModel.eleven_Property);}
		}
		

		public static readonly CxvPropertyDeclaration eleven_Property =
		           CxvPropertyDeclaration.Register("eleven", typeof(MMMHeatx_Result_ViewModel), new CxvParameterProperty() { Parameter = "eleven" });
		
		 
		/// <summary>
		/// The getter returns the tab item value from GetValue, like the others; its declaration
		/// carries no data path of its own.
		/// </summary>
		public object tab3_var
		{
		       get {return this.GetValue(MMMHeatx_Result_ViewModel.tab3_var_Property);}
		}
		

		/// <summary>
		/// AccessibleDataPaths holds plain strings, each '@' plus a name registered in this class.
		/// Renaming zon1 or zon2 leaves these strings unchanged, so they would no longer match.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab3_var_Property =
		           CxvPropertyDeclaration.Register("tab3_var", typeof(MMMHeatx_Result_ViewModel), new  CxvTabItemProperty() { AccessibleDataPaths = { "@zon1", "@zon2"} });
		
		 
		public object tab4_var
		{
		       get {return this.GetValue(MMMHeatx_Result_ViewModel.tab4_var_Property);}
		}
		

		/// <summary>
		/// Lists all four strm properties in numeric order, matching the registered names strm1 to
		/// strm4 as written.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab4_var_Property =
		           CxvPropertyDeclaration.Register("tab4_var", typeof(MMMHeatx_Result_ViewModel), new  CxvTabItemProperty() { AccessibleDataPaths = { "@strm1", "@strm2", "@strm3", "@strm4"} });
		
		 
		public object tab5_var
		{
		       get {return this.GetValue(MMMHeatx_Result_ViewModel.tab5_var_Property);}
		}
		

		/// <summary>
		/// This is the last declaration, listing the four tqt entries, including the two
		/// temperature paths. A new variable property appears in this list only if its '@' name is
		/// added to this initializer.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab5_var_Property =
		           CxvPropertyDeclaration.Register("tab5_var", typeof(MMMHeatx_Result_ViewModel), new  CxvTabItemProperty() { AccessibleDataPaths = { "@tqt1", "@tqt2", "@tqt3", "@tqt4"} });
		
	}
}
