/*
 * Exposes fifteen read-only values for a tab page, each read through GetValue from a static
 * declaration that ties it to one path under @main.Output. The class derives from
 * MMTabPageViewModel, and the tab page's code-behind sets this type as its ViewModelType. Each
 * getter is paired with one registered declaration that carries the same name string. No property
 * has a setter, and the class holds no other state or methods.
 */
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
	public class MMMultifrac_TraSiz_Result_ViewModel : MMTabPageViewModel
	{
		#region Properties
		/// <summary>
		/// Each getter passes only its own static declaration to GetValue and returns the result as
		/// object, so nothing here fixes the value's type or format.
		/// </summary>
		public object MMLBUText7_var1 { get { return GetValue( MMLBUText7_var1_Property ); } }
		public object MMLBUText6_var1 { get { return GetValue( MMLBUText6_var1_Property ); } }
		public object MMLBUText5_var1 { get { return GetValue( MMLBUText5_var1_Property ); } }
		public object MMLBUText4_var1 { get { return GetValue( MMLBUText4_var1_Property ); } }
		public object MMLBUText3_var1 { get { return GetValue( MMLBUText3_var1_Property ); } }
		/// <summary>
		/// The END getter reads the declaration whose path ends in STOP_STG5, not one named END, so
		/// look up the path in the declaration rather than inferring it from the property name.
		/// </summary>
		public object lbtuTS_END_STG_var1 { get { return GetValue( lbtuTS_END_STG_var1_Property ); } }
		public object lbtuTS_START_STG_var1 { get { return GetValue( lbtuTS_START_STG_var1_Property ); } }
		/// <summary>
		/// The suffixes 8 to 15 do not follow the order of the paths they read, so check each
		/// declaration before relying on a number.
		/// </summary>
		public object lbtuSCDUTYu_8_var1 { get { return GetValue( lbtuSCDUTYu_8_var1_Property ); } }
		public object lbtuSCDUTYu_9_var1 { get { return GetValue( lbtuSCDUTYu_9_var1_Property ); } }
		public object lbtuSCDUTYu_10_var1 { get { return GetValue( lbtuSCDUTYu_10_var1_Property ); } }
		public object lbtuSCDUTYu_11_var1 { get { return GetValue( lbtuSCDUTYu_11_var1_Property ); } }
		public object lbtuSCDUTYu_12_var1 { get { return GetValue( lbtuSCDUTYu_12_var1_Property ); } }
		public object lbtuSCDUTYu_13_var1 { get { return GetValue( lbtuSCDUTYu_13_var1_Property ); } }
		public object lbtuSCDUTYu_14_var1 { get { return GetValue( lbtuSCDUTYu_14_var1_Property ); } }
		public object lbtuSCDUTYu_15_var1 { get { return GetValue( lbtuSCDUTYu_15_var1_Property ); } }
		#endregion

		#region Property Declarations
		public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register( "MMLBUText7_var1", typeof( MMMultifrac_TraSiz_Result_ViewModel ), new CxvVariableProperty() { DataPath = "@main.Output.DCLENG1.@id"} );
		public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register( "MMLBUText6_var1", typeof( MMMultifrac_TraSiz_Result_ViewModel ), new CxvVariableProperty() { DataPath = "@main.Output.DCVELOC3.@id"} );
		public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register( "MMLBUText5_var1", typeof( MMMultifrac_TraSiz_Result_ViewModel ), new CxvVariableProperty() { DataPath = "@main.Output.DCAREA.@id"} );
		public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register( "MMLBUText4_var1", typeof( MMMultifrac_TraSiz_Result_ViewModel ), new CxvVariableProperty() { DataPath = "@main.Output.DIAM4.@id"} );
		public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register( "MMLBUText3_var1", typeof( MMMultifrac_TraSiz_Result_ViewModel ), new CxvVariableProperty() { DataPath = "@main.Output.MAXSTAGE.@id"} );
		/// <summary>
		/// STOP_STG5 and START_STG5 are the only paths here with a numeric suffix attached by an
		/// underscore.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuTS_END_STG_var1_Property = CxvPropertyDeclaration.Register( "lbtuTS_END_STG_var1", typeof( MMMultifrac_TraSiz_Result_ViewModel ), new CxvVariableProperty() { DataPath = "@main.Output.STOP_STG5.@id"} );
		public static readonly CxvPropertyDeclaration lbtuTS_START_STG_var1_Property = CxvPropertyDeclaration.Register( "lbtuTS_START_STG_var1", typeof( MMMultifrac_TraSiz_Result_ViewModel ), new CxvVariableProperty() { DataPath = "@main.Output.START_STG5.@id"} );
		/// <summary>
		/// Trace of the numbered group: 8 reads FLOWPATH, 9 DCWIDTH1, 10 DCWIDTH2, 11 DCLENG2, 12
		/// DCWIDTH3, 13 DCLENG3, 14 DCLENG4 and 15 DCWIDTH4. DCLENG1 is read by MMLBUText7_var1
		/// instead.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuSCDUTYu_8_var1_Property = CxvPropertyDeclaration.Register( "lbtuSCDUTYu_8_var1", typeof( MMMultifrac_TraSiz_Result_ViewModel ), new CxvVariableProperty() { DataPath = "@main.Output.FLOWPATH.@id"} );
		public static readonly CxvPropertyDeclaration lbtuSCDUTYu_9_var1_Property = CxvPropertyDeclaration.Register( "lbtuSCDUTYu_9_var1", typeof( MMMultifrac_TraSiz_Result_ViewModel ), new CxvVariableProperty() { DataPath = "@main.Output.DCWIDTH1.@id"} );
		public static readonly CxvPropertyDeclaration lbtuSCDUTYu_10_var1_Property = CxvPropertyDeclaration.Register( "lbtuSCDUTYu_10_var1", typeof( MMMultifrac_TraSiz_Result_ViewModel ), new CxvVariableProperty() { DataPath = "@main.Output.DCWIDTH2.@id"} );
		public static readonly CxvPropertyDeclaration lbtuSCDUTYu_11_var1_Property = CxvPropertyDeclaration.Register( "lbtuSCDUTYu_11_var1", typeof( MMMultifrac_TraSiz_Result_ViewModel ), new CxvVariableProperty() { DataPath = "@main.Output.DCLENG2.@id"} );
		public static readonly CxvPropertyDeclaration lbtuSCDUTYu_12_var1_Property = CxvPropertyDeclaration.Register( "lbtuSCDUTYu_12_var1", typeof( MMMultifrac_TraSiz_Result_ViewModel ), new CxvVariableProperty() { DataPath = "@main.Output.DCWIDTH3.@id"} );
		public static readonly CxvPropertyDeclaration lbtuSCDUTYu_13_var1_Property = CxvPropertyDeclaration.Register( "lbtuSCDUTYu_13_var1", typeof( MMMultifrac_TraSiz_Result_ViewModel ), new CxvVariableProperty() { DataPath = "@main.Output.DCLENG3.@id"} );
		public static readonly CxvPropertyDeclaration lbtuSCDUTYu_14_var1_Property = CxvPropertyDeclaration.Register( "lbtuSCDUTYu_14_var1", typeof( MMMultifrac_TraSiz_Result_ViewModel ), new CxvVariableProperty() { DataPath = "@main.Output.DCLENG4.@id"} );
		/// <summary>
		/// The last pair is reversed: 14 reads DCLENG4 and 15 reads DCWIDTH4, while 12 and 13 read
		/// the width before the length.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuSCDUTYu_15_var1_Property = CxvPropertyDeclaration.Register( "lbtuSCDUTYu_15_var1", typeof( MMMultifrac_TraSiz_Result_ViewModel ), new CxvVariableProperty() { DataPath = "@main.Output.DCWIDTH4.@id"} );
		#endregion
	}
}
