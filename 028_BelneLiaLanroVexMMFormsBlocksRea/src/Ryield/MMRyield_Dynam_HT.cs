#pragma warning disable CS1591

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
	/// <summary> 
	/// Interaction logic for 'ctNodeDynHT'. 
	/// </summary> 
	/// <remarks> 
	/// You must set <see cref="BelneLia.LanroVex.MMControls.MMTabPage.ViewModelType" /> property to <see cref="MMRyield_Dynam_HT_ViewModel"/> 
	/// in order for the view model to be constructed properly. 
	/// </remarks>
	[System.Runtime.InteropServices.ProgId("MMRYield.MMRYield_Dynam_HT")]
	public partial class MMRyield_Dynam_HT : BelneLia.LanroVex.MMControls.MMTabPage
	{
		/// <summary> 
		/// Initializes a new instance of the <see cref="MMRyield_Dynam_HT"/> class. 
		/// </summary> 
		public MMRyield_Dynam_HT()
		{
			// ViewModelType is set before InitializeComponent, matching the class remark that it
			// must be set for the view model to be constructed properly; keep this order when
			// adding setup steps.
			this.ViewModelType = typeof(MMRyield_Dynam_HT_ViewModel);
			// InitializeComponent builds the controls named in the XAML; the view model properties
			// pair with them by name prefix, such as lbtuDynHTTmed with lbtuDynHTTmed_tmed.
			this.InitializeComponent();
		}
	}

	/// <summary> 
	/// View Model for 'ctNodeDynHT'. 
	/// </summary> 
	/// <remarks> 
	/// Although we have provided an implementation, it is entirely optional to use this class. 
	/// You may use any other class as your view model class, as long as it inherits from the 
	/// <see cref="BelneLia.AspenCxs.CxsViewModel.CxvTabPageViewModel"/> class. 
	/// </remarks> 
	public partial class MMRyield_Dynam_HT_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		#region Property declarations

		/// <summary> 
		/// Gets the value of 'fraDynHTSpec_state' property by retrieving the value corresponding 
		/// to the <see cref="fraDynHTSpec_state_Property"/> property declaration descriptor. 
		/// </summary> 
		public object fraDynHTSpec_state
		{
			// Reports the state of the whole group box, which stays enabled only while the logical
			// test at "@main.CC Nodes.SHT1F1" holds; otherwise the localized disabled prompt is
			// shown in its place.
			get { return this.GetValue(fraDynHTSpec_state_Property); }
		}

		/// <summary> 
		/// Property ID for the var 'fraDynHTSpec_state'. 
		/// </summary> 
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraDynHTSpec_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
			"fraDynHTSpec_state",
			typeof(MMRyield_Dynam_HT_ViewModel),
			new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty()
			{
				IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.SHT1F1",
				},
				DisabledPrompt = BelneLia.LanroVex.Localization.Properties.Resources.MMRyield_Dynam_HT_ViewModel__fraDynHTSpec_state_DisabledPrompt,
			});
		/// <summary> 
		/// Gets the value of 'lbtuLambda_lambda' property by retrieving the value corresponding 
		/// to the <see cref="lbtuLambda_lambda_Property"/> property declaration descriptor. 
		/// </summary> 
		public object lbtuLambda_lambda
		{
			// Latent heat input read from "@main.Input.LAMBDA", editable only while "@main.CC
			// Nodes.CCLAMBDA" tests true, so it can sit greyed out even when the group box is
			// enabled.
			get { return this.GetValue(lbtuLambda_lambda_Property); }
		}

		/// <summary> 
		/// Property ID for the var 'lbtuLambda_lambda'. 
		/// </summary> 
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuLambda_lambda_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
			"lbtuLambda_lambda",
			typeof(MMRyield_Dynam_HT_ViewModel),
			new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
			{
				DataPath = "@main.Input.LAMBDA",
				IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.CCLAMBDA",
				},
			});
		/// <summary> 
		/// Gets the value of '_lbtuHoldup_holdup_med' property by retrieving the value corresponding 
		/// to the <see cref="_lbtuHoldup_holdup_med_Property"/> property declaration descriptor. 
		/// </summary> 
		public object _lbtuHoldup_holdup_med
		{
			// The leading underscore sets this name apart from the XAML control lbtuHoldup; the
			// value comes from "@main.Input.HOLDUP_MED" and is gated by "@main.CC Nodes.CCHOLDUP".
			get { return this.GetValue(_lbtuHoldup_holdup_med_Property); }
		}

		/// <summary> 
		/// Property ID for the var '_lbtuHoldup_holdup_med'. 
		/// </summary> 
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _lbtuHoldup_holdup_med_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
			"_lbtuHoldup_holdup_med",
			typeof(MMRyield_Dynam_HT_ViewModel),
			new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
			{
				DataPath = "@main.Input.HOLDUP_MED",
				IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.CCHOLDUP",
				},
			});
		/// <summary> 
		/// Gets the value of 'lbtuDynHTCpmed_cpmed' property by retrieving the value corresponding 
		/// to the <see cref="lbtuDynHTCpmed_cpmed_Property"/> property declaration descriptor. 
		/// </summary> 
		public object lbtuDynHTCpmed_cpmed
		{
			// Heat capacity read from "@main.Input.CPMED"; its own enabling test is "@main.CC
			// Nodes.CCHEATCP", not a CPMED-named node, so a rename on one side will not carry over
			// to the other.
			get { return this.GetValue(lbtuDynHTCpmed_cpmed_Property); }
		}

		/// <summary> 
		/// Property ID for the var 'lbtuDynHTCpmed_cpmed'. 
		/// </summary> 
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDynHTCpmed_cpmed_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
			"lbtuDynHTCpmed_cpmed",
			typeof(MMRyield_Dynam_HT_ViewModel),
			new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
			{
				DataPath = "@main.Input.CPMED",
				IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.CCHEATCP",
				},
			});
		/// <summary> 
		/// Gets the value of 'lbtuDynHTTappr_tappr' property by retrieving the value corresponding 
		/// to the <see cref="lbtuDynHTTappr_tappr_Property"/> property declaration descriptor. 
		/// </summary> 
		public object lbtuDynHTTappr_tappr
		{
			// Approach temperature read from "@main.Input.TAPPR" and gated by "@main.CC
			// Nodes.CCTAPPR" in addition to the group box condition.
			get { return this.GetValue(lbtuDynHTTappr_tappr_Property); }
		}

		/// <summary> 
		/// Property ID for the var 'lbtuDynHTTappr_tappr'. 
		/// </summary> 
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDynHTTappr_tappr_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
			"lbtuDynHTTappr_tappr",
			typeof(MMRyield_Dynam_HT_ViewModel),
			new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
			{
				DataPath = "@main.Input.TAPPR",
				IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.CCTAPPR",
				},
			});
		/// <summary> 
		/// Gets the value of 'lbtuDynHTTmed_tmed' property by retrieving the value corresponding 
		/// to the <see cref="lbtuDynHTTmed_tmed_Property"/> property declaration descriptor. 
		/// </summary> 
		public object lbtuDynHTTmed_tmed
		{
			// Medium temperature read from "@main.Input.TMED" and gated by "@main.CC Nodes.CCTMED"
			// in addition to the group box condition.
			get { return this.GetValue(lbtuDynHTTmed_tmed_Property); }
		}

		/// <summary> 
		/// Property ID for the var 'lbtuDynHTTmed_tmed'. 
		/// </summary> 
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDynHTTmed_tmed_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
			"lbtuDynHTTmed_tmed",
			typeof(MMRyield_Dynam_HT_ViewModel),
			new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
			{
				DataPath = "@main.Input.TMED",
				IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.CCTMED",
				},
			});
		/// <summary> 
		/// Gets the value of 'cboDynHTOpt_MultiMap' property by retrieving the value corresponding 
		/// to the <see cref="cboDynHTOpt_MultiMap_Property"/> property declaration descriptor. 
		/// </summary> 
		public object cboDynHTOpt_MultiMap
		{
			// Backs the method combo; choosing an entry writes that option's mapped value to
			// "@main.Input.HEATOPT".
			get { return this.GetValue(cboDynHTOpt_MultiMap_Property); }
		}

		/// <summary> 
		/// Property ID for the var 'cboDynHTOpt_MultiMap'. 
		/// </summary> 
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboDynHTOpt_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
			"cboDynHTOpt_MultiMap",
			typeof(MMRyield_Dynam_HT_ViewModel),
			new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty()
			{
				Variables = 
				{
					new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable()
					{
						// This name is only a key inside the multimap: every option's value entry
						// refers to it, so renaming it here means renaming all six references
						// below.
						Name = "cboDynHTOpt_HEATOPT",
						DataPath = "@main.Input.HEATOPT",
					},
				},
				Options = 
				{
					new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
					{
						// Display is the fallback caption and DisplayResourceKey the localized
						// one; Value is an internal option id, while the string in Values is what
						// is stored in HEATOPT.
						Display = "Constant duty",
						DisplayResourceKey = "MMRyield_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_duty",
						Value = "cboDynHTOpt_MultiMapOption_1",
						Values = 
						{
							new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
							{
								// Stores "CONST-DUTY" in HEATOPT; the stored strings must match
								// what the data model accepts, while the option ids can change
								// freely.
								Variable = "cboDynHTOpt_HEATOPT",
								Value = "CONST-DUTY",
							},
						},
					},
					new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
					{
						Display = "Constant temperature",
						DisplayResourceKey = "MMRyield_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_temperature",
						Value = "cboDynHTOpt_MultiMapOption_2",
						Values = 
						{
							new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
							{
								// Stores "CONST-TEMP" in HEATOPT.
								Variable = "cboDynHTOpt_HEATOPT",
								Value = "CONST-TEMP",
							},
						},
					},
					new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
					{
						Display = "LMTD",
						DisplayResourceKey = "MMRyield_Dynam_HT_ViewModel__CxvMultiMapOption_Display_LMTD",
						Value = "cboDynHTOpt_MultiMapOption_3",
						Values = 
						{
							new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
							{
								// Stores "LMTD" in HEATOPT; its display caption is the same text.
								Variable = "cboDynHTOpt_HEATOPT",
								Value = "LMTD",
							},
						},
					},
					new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
					{
						Display = "Condensing",
						DisplayResourceKey = "MMRyield_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Condensing",
						Value = "cboDynHTOpt_MultiMapOption_4",
						Values = 
						{
							new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
							{
								// Stores "CONDENSING" in HEATOPT.
								Variable = "cboDynHTOpt_HEATOPT",
								Value = "CONDENSING",
							},
						},
					},
					new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
					{
						Display = "Evaporating",
						DisplayResourceKey = "MMRyield_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Evaporating",
						Value = "cboDynHTOpt_MultiMapOption_5",
						Values = 
						{
							new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
							{
								// Stores "EVAPORATING" in HEATOPT.
								Variable = "cboDynHTOpt_HEATOPT",
								Value = "EVAPORATING",
							},
						},
					},
					new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
					{
						Display = "Dynamic",
						DisplayResourceKey = "MMRyield_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Dynamic",
						Value = "cboDynHTOpt_MultiMapOption_6",
						Values = 
						{
							new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
							{
								// Stores "DYNAMIC" in HEATOPT; this is the sixth and last option,
								// so a new method needs a new option with its own id and resource
								// key.
								Variable = "cboDynHTOpt_HEATOPT",
								Value = "DYNAMIC",
							},
						},
					},
				},
			});
		#endregion
	}

}
