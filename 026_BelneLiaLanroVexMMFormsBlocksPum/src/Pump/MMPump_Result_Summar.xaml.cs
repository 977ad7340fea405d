/*
 * Defines the summary result tab and its view model, MMPump_Result_Summar_ViewModel, which the
 * constructor sets as the tab's view model type before calling InitializeComponent. The view model
 * declares twelve read-only values, each tied by a static declaration to one data path under
 * @main.Output and read back through GetValue. No value has a setter in this class, and nothing
 * here computes or converts a value; each getter returns whatever GetValue yields, typed as
 * object.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media.Animation;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.WpfControls.Engineering;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump
{
	/// <summary>
	/// Interaction logic for MMPump-Result-Summar.xaml
	/// </summary>
	[ProgId("MMPump.MMPump_Result_Summar")]
	public partial class MMPump_Result_Summar
	{
		public MMPump_Result_Summar()
		{
			this.ViewModelType = typeof(MMPump_Result_Summar_ViewModel);
			InitializeComponent();
		}
	}
	
	/// <summary>
	/// Several property names here also appear in MMPump_Result_Perfor_ViewModel; here they are
	/// registered against this type, so they use the paths below and not the ones in that class.
	/// </summary>
	public class MMPump_Result_Summar_ViewModel : MMTabPageViewModel
	{ //*** Declare dependency properties
		/// <summary>
		/// Each name string passed to Register is the same as the getter property of that name
		/// declared below, and that getter reads through this field, so a rename has to change the
		/// string, the field and the property together to keep them aligned.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText4_1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_1_var1", typeof(MMPump_Result_Summar_ViewModel),new CxvVariableProperty { DataPath = "@main.Output.HEAD_CAL" });
		public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMPump_Result_Summar_ViewModel),new CxvVariableProperty { DataPath = "@main.Output.WNET" });
		public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMPump_Result_Summar_ViewModel),new CxvVariableProperty { DataPath = "@main.Output.CEFF" });
		public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMPump_Result_Summar_ViewModel),new CxvVariableProperty { DataPath = "@main.Output.NPSH-AVAIL" });
		public static readonly CxvPropertyDeclaration MMLBUText4_0_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_0_var1", typeof(MMPump_Result_Summar_ViewModel),new CxvVariableProperty { DataPath = "@main.Output.NPSH_REQ" });
		public static readonly CxvPropertyDeclaration MMLBUText1_1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_1_var1", typeof(MMPump_Result_Summar_ViewModel),new CxvVariableProperty { DataPath = "@main.Output.PDRP" });
		public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMPump_Result_Summar_ViewModel),new CxvVariableProperty { DataPath = "@main.Output.VFLOW" });
		public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMPump_Result_Summar_ViewModel),new CxvVariableProperty { DataPath = "@main.Output.BRAKE_POWER" });
		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMPump_Result_Summar_ViewModel),new CxvVariableProperty { DataPath = "@main.Output.ELEC_POWER" });
		/// <summary>
		/// MMLBUText1_0_var1 and MMLBUText1_1_var1, like MMLBUText4_0_var1 and MMLBUText4_1_var1,
		/// are separate declarations with separate paths despite sharing a stem.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_0_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_0_var1", typeof(MMPump_Result_Summar_ViewModel),new CxvVariableProperty { DataPath = "@main.Output.FLUID_POWER" });
		public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMPump_Result_Summar_ViewModel),new CxvVariableProperty { DataPath = "@main.Output.POC" });
		public static readonly CxvPropertyDeclaration MMLBUTextTcalc_var1_Property = CxvPropertyDeclaration.Register("MMLBUTextTcalc_var1", typeof(MMPump_Result_Summar_ViewModel),new CxvVariableProperty { DataPath = "@main.Output.TOC" });
	
		//*** Declare properties
		public object MMLBUText4_1_var1
		{
			// The getters return object, so callers receive the raw value from GetValue, with no
			// cast or formatting done in this class.
			get { return GetValue(MMLBUText4_1_var1_Property); }
		}
	
		public object MMLBUText8_var1
		{
			get { return GetValue(MMLBUText8_var1_Property); }
		}
	
		public object MMLBUText7_var1
		{
			get { return GetValue(MMLBUText7_var1_Property); }
		}
	
		public object MMLBUText6_var1
		{
			get { return GetValue(MMLBUText6_var1_Property); }
		}
	
		public object MMLBUText4_0_var1
		{
			get { return GetValue(MMLBUText4_0_var1_Property); }
		}
	
		public object MMLBUText1_1_var1
		{
			get { return GetValue(MMLBUText1_1_var1_Property); }
		}
	
		public object MMLBUText3_var1
		{
			get { return GetValue(MMLBUText3_var1_Property); }
		}
	
		public object MMLBUText5_var1
		{
			get { return GetValue(MMLBUText5_var1_Property); }
		}
	
		public object MMLBUText2_var1
		{
			get { return GetValue(MMLBUText2_var1_Property); }
		}
	
		public object MMLBUText1_0_var1
		{
			get { return GetValue(MMLBUText1_0_var1_Property); }
		}
	
		public object MMLBUText9_var1
		{
			get { return GetValue(MMLBUText9_var1_Property); }
		}
	
		/// <summary>
		/// MMLBUTextTcalc_var1 is the only name here without a number, but it follows the same
		/// declaration and getter pattern as the rest.
		/// </summary>
		public object MMLBUTextTcalc_var1
		{
			get { return GetValue(MMLBUTextTcalc_var1_Property); }
		}
	}	
} //namespace
