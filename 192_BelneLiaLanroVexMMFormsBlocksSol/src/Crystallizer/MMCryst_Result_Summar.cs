/*
 * Exposes a crystallizer's computed results to a results tab page through a view model and the
 * page that creates it. Each result is a static CxvPropertyDeclaration that pairs a registered
 * name with a data path under @main.Output. A getter of the same name reads the current value
 * through GetValue. No setters are declared, so nothing in this class writes the values back. The
 * page constructor sets ViewModelType before InitializeComponent loads the page's markup.
 */
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows.Markup;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crystallizer
{
	#region VIEWMODEL
	public partial class MMCryst_Result_Summar_ViewModel : MMTabPageViewModel
	{

		#region Properties
		/// <summary>
		/// Static readonly, so this registration runs once when the type is initialized and every
		/// instance reads through the same declaration object. The name string matches the getter
		/// below, as it does in every pair in this class.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuReacTemp_var1_Property =
			CxvPropertyDeclaration.Register("lbtuReacTemp_var1", typeof(MMCryst_Result_Summar_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.Output.B_TEMP"
				}
			);
		/// <summary>
		/// Typed as object, so callers get whatever GetValue returns for this declaration, with no
		/// cast or conversion in this class.
		/// </summary>
		public object lbtuReacTemp_var1 { get { return GetValue(lbtuReacTemp_var1_Property);}}
		public static readonly CxvPropertyDeclaration lbtuReacDuty_var1_Property =
			CxvPropertyDeclaration.Register("lbtuReacDuty_var1", typeof(MMCryst_Result_Summar_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.Output.QCALC"
				}
			);
		public object lbtuReacDuty_var1 { get { return GetValue(lbtuReacDuty_var1_Property);}}
		public static readonly CxvPropertyDeclaration lbtuNetDuty_var1_Property =
			CxvPropertyDeclaration.Register("lbtuNetDuty_var1", typeof(MMCryst_Result_Summar_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.Output.QNET"
				}
			);
		public object lbtuNetDuty_var1 { get { return GetValue(lbtuNetDuty_var1_Property);}}
		/// <summary>
		/// Adding another result follows the same shape: a Register call with a name, this class as
		/// owner and a DataPath, then a getter over that declaration.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuReacVol_var1_Property =
			CxvPropertyDeclaration.Register("lbtuReacVol_var1", typeof(MMCryst_Result_Summar_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.Output.B_PRES"
				}
			);
		public object lbtuReacVol_var1 { get { return GetValue(lbtuReacVol_var1_Property);}}
		public static readonly CxvPropertyDeclaration lbtuVapVol_var1_Property =
			CxvPropertyDeclaration.Register("lbtuVapVol_var1", typeof(MMCryst_Result_Summar_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.Output.VOLUME"
				}
			);
		public object lbtuVapVol_var1 { get { return GetValue(lbtuVapVol_var1_Property);}}
		public static readonly CxvPropertyDeclaration lbtuLiqVol_var1_Property =
			CxvPropertyDeclaration.Register("lbtuLiqVol_var1", typeof(MMCryst_Result_Summar_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.Output.RES_TIME"
				}
			);
		public object lbtuLiqVol_var1 { get { return GetValue(lbtuLiqVol_var1_Property);}}
		public static readonly CxvPropertyDeclaration lbtuLiq1Vol_var1_Property =
			CxvPropertyDeclaration.Register("lbtuLiq1Vol_var1", typeof(MMCryst_Result_Summar_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.Output.B_MASSFLOW"
				}
			);
		public object lbtuLiq1Vol_var1 { get { return GetValue(lbtuLiq1Vol_var1_Property);}}
		public static readonly CxvPropertyDeclaration lbtuSaltVol_var1_Property =
			CxvPropertyDeclaration.Register("lbtuSaltVol_var1", typeof(MMCryst_Result_Summar_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.Output.VFLOW"
				}
			);
		public object lbtuSaltVol_var1 { get { return GetValue(lbtuSaltVol_var1_Property);}}
		public static readonly CxvPropertyDeclaration lbtuCondVol_var1_Property =
			CxvPropertyDeclaration.Register("lbtuCondVol_var1", typeof(MMCryst_Result_Summar_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.Output.SOL_FLOW"
				}
			);
		public object lbtuCondVol_var1 { get { return GetValue(lbtuCondVol_var1_Property);}}
		public static readonly CxvPropertyDeclaration lbtuCondRT_var1_Property =
			CxvPropertyDeclaration.Register("lbtuCondRT_var1", typeof(MMCryst_Result_Summar_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.Output.SLURRY_DEN"
				}
			);
		/// <summary>
		/// Last result on the page; the Properties region holds ten name and path pairs in all.
		/// </summary>
		public object lbtuCondRT_var1 { get { return GetValue(lbtuCondRT_var1_Property);}}
		#endregion
				
		#region Methods

		#endregion
	}
	#endregion
	#region PAGE
	[ProgId("MMCryst.MMCryst_Result_Summar")]
	public partial class MMCryst_Result_Summar : MMTabPage
	{
		/// <summary>
		/// Parameterless, as a page created by type or through the ProgId attribute on the class
		/// needs.
		/// </summary>
		public MMCryst_Result_Summar()
		{
            // Assigned first, so the view-model type is already set when InitializeComponent loads
            // the page's markup and wires up its content.
            ViewModelType = typeof(MMCryst_Result_Summar_ViewModel);
            InitializeComponent();
        }
	}
	#endregion
}
