/*
 * A tab page and its view model expose the pipe-fitting inputs: a K label and value, an L/D label
 * and value, a connection type, and counts of tees, elbows and valves. Each property is declared
 * once as a static registration that ties it to a data path under @main. Its getter only calls
 * GetValue with that registration, so all of these properties are read-only from code. The page
 * names the view model type before it builds its XAML content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
	/// <summary>
	/// View model for the fittings tab. Each property below pairs a getter with a static
	/// declaration that is registered against this type and names the data path that supplies its
	/// value.
	/// </summary>
	public class MMPipe_BasicI_Fittin_ViewModel : MMTabPageViewModel
	{
        public MMPipe_BasicI_Fittin_ViewModel() : base()
        {
        }

		#region MMCxsDeclaredProperties

		public object _MMLBUText2_k_label
		{
			get { return GetValue(_MMLBUText2_k_label_Property); }
		}

        public static readonly CxvPropertyDeclaration _MMLBUText2_k_label_Property = CxvPropertyDeclaration.Register("_MMLBUText2_k_label", typeof(MMPipe_BasicI_Fittin_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.K_LABEL", IsEnabledCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.MISK" } });

		public object _MMLBUText3_misc_k
		{
			get { return GetValue(_MMLBUText3_misc_k_Property); }
		}

        public static readonly CxvPropertyDeclaration _MMLBUText3_misc_k_Property = CxvPropertyDeclaration.Register("_MMLBUText3_misc_k", typeof(MMPipe_BasicI_Fittin_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.MISC_K" });

		/// <summary>
		/// Returns the multi-map state for the connection choice rather than a plain variable
		/// value.
		/// </summary>
		public object ogrCONNECTION_MultiMap
		{
			get { return GetValue(ogrCONNECTION_MultiMap_Property); }
		}

        public static readonly CxvPropertyDeclaration ogrCONNECTION_MultiMap_Property = CxvPropertyDeclaration.Register("ogrCONNECTION_MultiMap", typeof(MMPipe_BasicI_Fittin_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "ogrCONNECTION_connections", DataPath = "@main.Input.CONNECTIONS" } }, Options = { new CxvMultiMapOption { Display = "Flanged welded", DisplayResourceKey = "MMPipe_BasicI_Fittin_ViewModel__CxvMultiMapOption_Display_Flanged_welded", Value = "ogrCONNECTION_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "ogrCONNECTION_connections", Value = "FLANGED-WELD" } } }, new CxvMultiMapOption { Display = "Screwed", DisplayResourceKey = "MMPipe_BasicI_Fittin_ViewModel__CxvMultiMapOption_Display_Screwed", Value = "ogrCONNECTION_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "ogrCONNECTION_connections", Value = "SCREWED" } } } } });

		public object _MMLBUText1_misc_l_d_lab
		{
			get { return GetValue(_MMLBUText1_misc_l_d_lab_Property); }
		}

        public static readonly CxvPropertyDeclaration _MMLBUText1_misc_l_d_lab_Property = CxvPropertyDeclaration.Register("_MMLBUText1_misc_l_d_lab", typeof(MMPipe_BasicI_Fittin_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.MISC_L_D_LAB", IsEnabledCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.MISLD" } });

		public object _lbtuNumbPipDiam_misc_l_d
		{
			get { return GetValue(_lbtuNumbPipDiam_misc_l_d_Property); }
		}

        public static readonly CxvPropertyDeclaration _lbtuNumbPipDiam_misc_l_d_Property = CxvPropertyDeclaration.Register("_lbtuNumbPipDiam_misc_l_d", typeof(MMPipe_BasicI_Fittin_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.MISC_L_D" });

		public object spnBranchedT_branched
		{
			get { return GetValue(spnBranchedT_branched_Property); }
		}

        public static readonly CxvPropertyDeclaration spnBranchedT_branched_Property = CxvPropertyDeclaration.Register("spnBranchedT_branched", typeof(MMPipe_BasicI_Fittin_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.BRANCHED_TEE" });

		public object _spnStraightT_straight_tee
		{
			get { return GetValue(_spnStraightT_straight_tee_Property); }
		}

        public static readonly CxvPropertyDeclaration _spnStraightT_straight_tee_Property = CxvPropertyDeclaration.Register("_spnStraightT_straight_tee", typeof(MMPipe_BasicI_Fittin_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.STRAIGHT_TEE" });

		public object spnElbows_elbows
		{
			get { return GetValue(spnElbows_elbows_Property); }
		}

        public static readonly CxvPropertyDeclaration spnElbows_elbows_Property = CxvPropertyDeclaration.Register("spnElbows_elbows", typeof(MMPipe_BasicI_Fittin_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.ELBOWS" });

		public object _spnButterflyV_butterfly_va
		{
			get { return GetValue(_spnButterflyV_butterfly_va_Property); }
		}

        public static readonly CxvPropertyDeclaration _spnButterflyV_butterfly_va_Property = CxvPropertyDeclaration.Register("_spnButterflyV_butterfly_va", typeof(MMPipe_BasicI_Fittin_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.BUTTERFLY_VA" });

		public object _spnGatesV_gate_valves
		{
			get { return GetValue(_spnGatesV_gate_valves_Property); }
		}

        public static readonly CxvPropertyDeclaration _spnGatesV_gate_valves_Property = CxvPropertyDeclaration.Register("_spnGatesV_gate_valves", typeof(MMPipe_BasicI_Fittin_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.GATE_VALVES" });

		public object _spnGlobeV_globe_valves
		{
			get { return GetValue(_spnGlobeV_globe_valves_Property); }
		}

        public static readonly CxvPropertyDeclaration _spnGlobeV_globe_valves_Property = CxvPropertyDeclaration.Register("_spnGlobeV_globe_valves", typeof(MMPipe_BasicI_Fittin_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.GLOBE_VALVES" });
		#endregion MMCxsDeclaredProperties

	}

    [ProgId("MMPipe.MMPipe_BasicI_Fittin")]

	public partial class MMPipe_BasicI_Fittin : MMTabPage
	{
		/// <summary>
		/// The tab page shown to the user. Its ProgId attribute registers the name
		/// MMPipe.MMPipe_BasicI_Fittin for COM.
		/// </summary>
		public MMPipe_BasicI_Fittin() : base()
		{
            // ViewModelType is assigned before InitializeComponent, so it is already set while the
            // XAML content is being built.
            this.ViewModelType = typeof(MMPipe_BasicI_Fittin_ViewModel);
			InitializeComponent();
		}
	}
}
