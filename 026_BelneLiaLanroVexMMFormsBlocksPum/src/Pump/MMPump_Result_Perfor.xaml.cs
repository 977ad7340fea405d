/*
 * Defines a performance result tab and its view model, MMPump_Result_Perfor_ViewModel, which the
 * constructor names as the tab's view model type. The view model declares four read-only values,
 * each tied to one data path under @main.Output. Each value is a static declaration paired with a
 * getter that passes that declaration to GetValue and returns the result as object.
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
	/// Interaction logic for MMPump-Result-Perfor.xaml
	/// </summary>
	[ProgId("MMPump.MMPump_Result_Perfor")]
	public partial class MMPump_Result_Perfor
	{
		public MMPump_Result_Perfor()
		{
			// The type is assigned before InitializeComponent is called, so it is already set when
			// component initialization runs.
			this.ViewModelType = typeof(MMPump_Result_Perfor_ViewModel);
			InitializeComponent();
		}
	}
	
	public class MMPump_Result_Perfor_ViewModel : MMTabPageViewModel
	{ //*** Declare dependency properties
		/// <summary>
		/// Each declaration is registered against this owner type, so names reused in
		/// MMPump_Result_Summar_ViewModel map to other paths there; for example, MMLBUText6_var1
		/// reads FLOW-COF here but NPSH-AVAIL there.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMPump_Result_Perfor_ViewModel),new CxvVariableProperty { DataPath = "@main.Output.FLOW-COF" });
		public static readonly CxvPropertyDeclaration MMLBUText1_1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_1_var1", typeof(MMPump_Result_Perfor_ViewModel),new CxvVariableProperty { DataPath = "@main.Output.HEAD-COF" });
		public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMPump_Result_Perfor_ViewModel),new CxvVariableProperty { DataPath = "@main.Output.SUCT_SPEED" });
		public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMPump_Result_Perfor_ViewModel),new CxvVariableProperty { DataPath = "@main.Output.SP-SPEED" });
	
		//*** Declare properties
		public object MMLBUText6_var1
		{
			get { return GetValue(MMLBUText6_var1_Property); }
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
	}
} //namespace
