/*
 * Declares a tab page and its view model, which exposes six values from the main data tree. Each
 * value is registered once as a static declaration that pairs a data path under @main.Input with
 * an enabling test read from a node under @main.CC Nodes. The properties only read through
 * GetValue, and this class declares no setters. The tab page links to the view model by assigning
 * its type in the constructor.
 */
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Cfuge
{
	public class MMCfuge_Input_SolCak_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		/// <summary>
		/// Each field pairs a value path with a logical test path that governs whether the value is
		/// enabled; for example, POROSITY is paired with POROSISET. Registering with nameof keys
		/// the declaration to the getter's exact name, with this view model as the owner type, so a
		/// renamed property stays matched to its declaration.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuPorosity_porosity_Property = CxvPropertyDeclaration.Register(nameof(lbtuPorosity_porosity), typeof(MMCfuge_Input_SolCak_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.POROSITY", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.POROSISET" } });
		public static readonly CxvPropertyDeclaration lbtuBulkResis_Property = CxvPropertyDeclaration.Register(nameof(lbtuBulkResis), typeof(MMCfuge_Input_SolCak_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.BULK_RES", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GENBRES" } });
		public static readonly CxvPropertyDeclaration lbtuMedResis_medresis_Property = CxvPropertyDeclaration.Register(nameof(lbtuMedResis_medresis), typeof(MMCfuge_Input_SolCak_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MEDIUM_RES", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GENCAKE" } });
		public static readonly CxvPropertyDeclaration lbtuSpecResis_specresis_Property = CxvPropertyDeclaration.Register(nameof(lbtuSpecResis_specresis), typeof(MMCfuge_Input_SolCak_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.CAKE_RES", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CAKERESET" } });
		public static readonly CxvPropertyDeclaration lbtuAvgDiam_avgdiam_Property = CxvPropertyDeclaration.Register(nameof(lbtuAvgDiam_avgdiam), typeof(MMCfuge_Input_SolCak_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.DIAM_PART", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GENCAKE1" } });
		public static readonly CxvPropertyDeclaration lbtuAvgSph_sphericity_Property = CxvPropertyDeclaration.Register(nameof(lbtuAvgSph_sphericity), typeof(MMCfuge_Input_SolCak_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SPHERICITY", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.AVSPHESET" } });

		/// <summary>
		/// Each getter returns object by passing its matching static declaration to GetValue, so a
		/// getter given the wrong declaration would read another field's value.
		/// </summary>
		public object lbtuPorosity_porosity
		{
			get { return GetValue(lbtuPorosity_porosity_Property); }
		}

		public object lbtuBulkResis
		{
			get { return GetValue(lbtuBulkResis_Property); }
		}

		public object lbtuMedResis_medresis
		{
			get { return GetValue(lbtuMedResis_medresis_Property); }
		}

		public object lbtuSpecResis_specresis
		{
			get { return GetValue(lbtuSpecResis_specresis_Property); }
		}

		public object lbtuAvgDiam_avgdiam
		{
			get { return GetValue(lbtuAvgDiam_avgdiam_Property); }
		}

		public object lbtuAvgSph_sphericity
		{
			get { return GetValue(lbtuAvgSph_sphericity_Property); }
		}

	}

	/// <summary>
	/// Description for MMCfuge_Input_SolCak
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMCfuge.MMCfuge_Input_SolCak")]
	public partial class MMCfuge_Input_SolCak : BelneLia.LanroVex.MMControls.MMTabPage
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="MMCfuge_Input_SolCak"/> class.
		/// </summary>
		public MMCfuge_Input_SolCak()
		{
			// The page holds only the view model's type, not an instance, and sets it before
			// InitializeComponent loads the markup.
			this.ViewModelType = typeof(MMCfuge_Input_SolCak_ViewModel);
			this.InitializeComponent();

		}


	}
}
