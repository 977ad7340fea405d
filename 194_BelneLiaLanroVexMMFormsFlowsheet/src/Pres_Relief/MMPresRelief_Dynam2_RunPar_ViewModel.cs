/*
 * Registers twenty-two view-model properties as static readonly fields, once per type, and each
 * one ties a name to a variable under the @main.Output data path. Each Register call takes the
 * property name, the owning view-model type and a CxvVariableProperty that carries the DataPath.
 * The accessor properties in the other partial file read these fields back through GetValue. Eight
 * of the paths are registered twice under different names, so one output can feed more than one
 * property.
 */
using System.Windows;
using System.Windows.Controls;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
	/// <summary>
	/// MMPresRelief_Dynam2_RunPar/MMPresRelief_Dynam2_RunPar_ViewModel.
	/// </summary>
	public partial class MMPresRelief_Dynam2_RunPar_ViewModel : MMTabPageViewModel
	{
		#region Properties
	
		/// <summary>
		/// The name string is the same as the name of the accessor property that reads this field,
		/// and the owner is this view model. A rename must therefore change the string, the field
		/// and the accessor together.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuMaxVentFlow_var1_Property = CxvPropertyDeclaration.Register
					("lbtuMaxVentFlow_var1"
					,typeof(MMPresRelief_Dynam2_RunPar_ViewModel)
					,new CxvVariableProperty{ DataPath = "@main.Output.MAX_VENTFLOW"}
					);
	
		/// <summary>
		/// DataPath strings are used exactly as written. The hyphens in FIRE-FACTOR and Q-FIRE must
		/// be kept, even though most other paths here use underscores.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuFireFactor_var1_Property = CxvPropertyDeclaration.Register
					("lbtuFireFactor_var1"
					,typeof(MMPresRelief_Dynam2_RunPar_ViewModel)
					,new CxvVariableProperty{ DataPath = "@main.Output.FIRE-FACTOR"}
					);
	
		public static readonly CxvPropertyDeclaration lbtuQFire_var1_Property = CxvPropertyDeclaration.Register
					("lbtuQFire_var1"
					,typeof(MMPresRelief_Dynam2_RunPar_ViewModel)
					,new CxvVariableProperty{ DataPath = "@main.Output.Q-FIRE"}
					);
	
		public static readonly CxvPropertyDeclaration lbtuWettedArea_var1_Property = CxvPropertyDeclaration.Register
					("lbtuWettedArea_var1"
					,typeof(MMPresRelief_Dynam2_RunPar_ViewModel)
					,new CxvVariableProperty{ DataPath = "@main.Output.WETTED_AREA"}
					);
	
		public static readonly CxvPropertyDeclaration lbtuVolume_var1_Property = CxvPropertyDeclaration.Register
					("lbtuVolume_var1"
					,typeof(MMPresRelief_Dynam2_RunPar_ViewModel)
					,new CxvVariableProperty{ DataPath = "@main.Output.VOLUME"}
					);
	
		/// <summary>
		/// Maps lbtuTime2_var1 to the TIME output; the 2 in the name has no counterpart in the
		/// path.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuTime2_var1_Property = CxvPropertyDeclaration.Register
					("lbtuTime2_var1"
					,typeof(MMPresRelief_Dynam2_RunPar_ViewModel)
					,new CxvVariableProperty{ DataPath = "@main.Output.TIME"}
					);
	
		/// <summary>
		/// The eight txt declarations from here on cover the ALLW, MAX, FIN and INIT variants of
		/// both TEMP and PRES. The lbtu declarations further down reuse these same eight paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtAllwTemp_var1_Property = CxvPropertyDeclaration.Register
					("txtAllwTemp_var1"
					,typeof(MMPresRelief_Dynam2_RunPar_ViewModel)
					,new CxvVariableProperty{ DataPath = "@main.Output.ALLW_TEMP"}
					);
	
		public static readonly CxvPropertyDeclaration txtMaxTemp_var1_Property = CxvPropertyDeclaration.Register
					("txtMaxTemp_var1"
					,typeof(MMPresRelief_Dynam2_RunPar_ViewModel)
					,new CxvVariableProperty{ DataPath = "@main.Output.MAX_TEMP"}
					);
	
		public static readonly CxvPropertyDeclaration txtAllwPres_var1_Property = CxvPropertyDeclaration.Register
					("txtAllwPres_var1"
					,typeof(MMPresRelief_Dynam2_RunPar_ViewModel)
					,new CxvVariableProperty{ DataPath = "@main.Output.ALLW_PRES"}
					);
	
		public static readonly CxvPropertyDeclaration txtMaxPres_var1_Property = CxvPropertyDeclaration.Register
					("txtMaxPres_var1"
					,typeof(MMPresRelief_Dynam2_RunPar_ViewModel)
					,new CxvVariableProperty{ DataPath = "@main.Output.MAX_PRES"}
					);
	
		public static readonly CxvPropertyDeclaration txtFinTemp_var1_Property = CxvPropertyDeclaration.Register
					("txtFinTemp_var1"
					,typeof(MMPresRelief_Dynam2_RunPar_ViewModel)
					,new CxvVariableProperty{ DataPath = "@main.Output.FIN_TEMP"}
					);
	
		public static readonly CxvPropertyDeclaration txtInitTemp_var1_Property = CxvPropertyDeclaration.Register
					("txtInitTemp_var1"
					,typeof(MMPresRelief_Dynam2_RunPar_ViewModel)
					,new CxvVariableProperty{ DataPath = "@main.Output.INIT_TEMP"}
					);
	
		public static readonly CxvPropertyDeclaration txtFinPres_var1_Property = CxvPropertyDeclaration.Register
					("txtFinPres_var1"
					,typeof(MMPresRelief_Dynam2_RunPar_ViewModel)
					,new CxvVariableProperty{ DataPath = "@main.Output.FIN_PRES"}
					);
	
		public static readonly CxvPropertyDeclaration txtInitPres_var1_Property = CxvPropertyDeclaration.Register
					("txtInitPres_var1"
					,typeof(MMPresRelief_Dynam2_RunPar_ViewModel)
					,new CxvVariableProperty{ DataPath = "@main.Output.INIT_PRES"}
					);
	
		/// <summary>
		/// This is the second registration of INIT_PRES, after txtInitPres_var1. lbtuPres var1 to
		/// var4 take INIT_PRES, FIN_PRES, MAX_PRES and ALLW_PRES, which is the reverse of the order
		/// used for the txt pressure fields above.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuPres_var1_Property = CxvPropertyDeclaration.Register
					("lbtuPres_var1"
					,typeof(MMPresRelief_Dynam2_RunPar_ViewModel)
					,new CxvVariableProperty{ DataPath = "@main.Output.INIT_PRES"}
					);
	
		public static readonly CxvPropertyDeclaration lbtuPres_var2_Property = CxvPropertyDeclaration.Register
					("lbtuPres_var2"
					,typeof(MMPresRelief_Dynam2_RunPar_ViewModel)
					,new CxvVariableProperty{ DataPath = "@main.Output.FIN_PRES"}
					);
	
		public static readonly CxvPropertyDeclaration lbtuPres_var3_Property = CxvPropertyDeclaration.Register
					("lbtuPres_var3"
					,typeof(MMPresRelief_Dynam2_RunPar_ViewModel)
					,new CxvVariableProperty{ DataPath = "@main.Output.MAX_PRES"}
					);
	
		public static readonly CxvPropertyDeclaration lbtuPres_var4_Property = CxvPropertyDeclaration.Register
					("lbtuPres_var4"
					,typeof(MMPresRelief_Dynam2_RunPar_ViewModel)
					,new CxvVariableProperty{ DataPath = "@main.Output.ALLW_PRES"}
					);
	
		/// <summary>
		/// Temperature follows the same pattern: var1 to var4 map to INIT_TEMP, FIN_TEMP, MAX_TEMP
		/// and ALLW_TEMP, each of which is already registered under a txt name.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuTemp_var1_Property = CxvPropertyDeclaration.Register
					("lbtuTemp_var1"
					,typeof(MMPresRelief_Dynam2_RunPar_ViewModel)
					,new CxvVariableProperty{ DataPath = "@main.Output.INIT_TEMP"}
					);
	
		public static readonly CxvPropertyDeclaration lbtuTemp_var2_Property = CxvPropertyDeclaration.Register
					("lbtuTemp_var2"
					,typeof(MMPresRelief_Dynam2_RunPar_ViewModel)
					,new CxvVariableProperty{ DataPath = "@main.Output.FIN_TEMP"}
					);
	
		public static readonly CxvPropertyDeclaration lbtuTemp_var3_Property = CxvPropertyDeclaration.Register
					("lbtuTemp_var3"
					,typeof(MMPresRelief_Dynam2_RunPar_ViewModel)
					,new CxvVariableProperty{ DataPath = "@main.Output.MAX_TEMP"}
					);
	
		/// <summary>
		/// This is the last declaration, and with it ALLW_TEMP is registered twice, under
		/// txtAllwTemp_var1 and here. That completes the twenty-two fields that the twenty-two
		/// accessors read.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuTemp_var4_Property = CxvPropertyDeclaration.Register
					("lbtuTemp_var4"
					,typeof(MMPresRelief_Dynam2_RunPar_ViewModel)
					,new CxvVariableProperty{ DataPath = "@main.Output.ALLW_TEMP"}
					);
		#endregion
	}
}
