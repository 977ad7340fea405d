/*
 * Binds a tab page's option controls to input values under @main.Input, and defines the tab page
 * that uses those bindings. Each control gets a static CxvPropertyDeclaration registered against
 * the view model type, and a matching read-only instance property returns its current value
 * through GetValue. Plain variables bind one path directly. The stop check box maps a boolean onto
 * stored strings. Each of the two combo boxes turns every listed choice into a code written to one
 * input path.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.Conv_Options
{
	using System.ComponentModel;
	using System.Runtime.InteropServices;

	using BelneLia.LanroVex.MMControls;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.CydaRa;

	public class MMConv_Option_Secant_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Declares only a data path for SEC_XTOL; no type, default or conversion is set here.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuSecXtol_display_Property = CxvPropertyDeclaration.Register("lbtuSecXtol_display", typeof(MMConv_Option_Secant_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.SEC_XTOL",
			});
		public static readonly CxvPropertyDeclaration lbtuMaxStepSiz_display_Property = CxvPropertyDeclaration.Register("lbtuMaxStepSiz_display", typeof(MMConv_Option_Secant_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.MAX_STEP_SIZ",
			});
		/// <summary>
		/// Binds STEP_SIZ, separate from the MAX_STEP_SIZ binding just above.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuStepSiz_display_Property = CxvPropertyDeclaration.Register("lbtuStepSiz_display", typeof(MMConv_Option_Secant_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.STEP_SIZ",
			});
		/// <summary>
		/// The mapping is inverted relative to the check box: checked (true) stores NO and
		/// unchecked stores YES. DefaultValue false therefore pairs with the stored YES.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkStop_display_Property = CxvPropertyDeclaration.Register("chkStop_display", typeof(MMConv_Option_Secant_ViewModel),
			new CxvBooleanProperty()
			{
				DataPath = "@main.Input.STOP",
				TrueValue = "NO",
				FalseValue = "YES",
				DefaultValue = false,
			});
		/// <summary>
		/// The spin control's binding to SEC_MAXIT declares no minimum or maximum here.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnSecMaxit_display_Property = CxvPropertyDeclaration.Register("spnSecMaxit_display", typeof(MMConv_Option_Secant_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.SEC_MAXIT",
			});
		public static readonly CxvPropertyDeclaration cboXfinal_MultiMap_Property = CxvPropertyDeclaration.Register("cboXfinal_MultiMap", typeof(MMConv_Option_Secant_ViewModel), new CxvMultiMapProperty
		{
			Variables =
					{
					new CxvMultiMapVariable()
						{
							// Every option's CxvMultiMapValue.Variable refers to this Name, so
							// renaming it means changing all five references.
							Name = "cboXfinal_display",
							DataPath = "@main.Input.XFINAL",
						},
					},
			Options =
					{
						new CxvMultiMapOption()
						{
							// Display holds the shown text and DisplayResourceKey a resource key
							// for it. Value identifies the option itself and is distinct from the
							// stored code XLAST.
							Display = "Last value", DisplayResourceKey="MMConv_Option_Secant_ViewModel__CxvMultiMapOption_Display_Last_value", Value = "cboXfinal_MultiMapOption_1",
							Values =
							{
								new CxvMultiMapValue()
								{
									Variable = "cboXfinal_display",
									Value = "XLAST",
								},
							},
						},
					    new CxvMultiMapOption()
						{
							Display = "Initial value", DisplayResourceKey="MMConv_Option_Secant_ViewModel__CxvMultiMapOption_Display_Initial_value", Value = "cboXfinal_MultiMapOption_2",
							Values =
							{
								new CxvMultiMapValue()
								{
									Variable = "cboXfinal_display",
									Value = "XINIT",
								},
							},
						},
					    new CxvMultiMapOption()
						{
							Display = "Minimum value of function", DisplayResourceKey="MMConv_Option_Secant_ViewModel__CxvMultiMapOption_Display_Minimum_value_of_function", Value = "cboXfinal_MultiMapOption_3",
							Values =
							{
								new CxvMultiMapValue()
								{
									Variable = "cboXfinal_display",
									Value = "FMIN",
								},
							},
						},
					    new CxvMultiMapOption()
						{
							Display = "Lower bound", DisplayResourceKey="MMConv_Option_Secant_ViewModel__CxvMultiMapOption_Display_Lower_bound", Value = "cboXfinal_MultiMapOption_4",
							Values =
							{
								new CxvMultiMapValue()
								{
									Variable = "cboXfinal_display",
									Value = "LB",
								},
							},
						},
					    new CxvMultiMapOption()
						{
							Display = "Upper bound", DisplayResourceKey="MMConv_Option_Secant_ViewModel__CxvMultiMapOption_Display_Upper_bound", Value = "cboXfinal_MultiMapOption_5",
							Values =
							{
								new CxvMultiMapValue()
								{
									Variable = "cboXfinal_display",
									Value = "UB",
								},
							},
						},
					},
		});
		public static readonly CxvPropertyDeclaration cboBracket_MultiMap_Property = CxvPropertyDeclaration.Register("cboBracket_MultiMap", typeof(MMConv_Option_Secant_ViewModel), new CxvMultiMapProperty
		{
			Variables =
					{
					new CxvMultiMapVariable()
						{
							// Referenced by name from each of the three options' Values below.
							Name = "cboBracket_display",
							DataPath = "@main.Input.BRACKET",
						},
					},
			Options =
					{
						new CxvMultiMapOption()
						{
							Display = "No", DisplayResourceKey="MMConv_Option_Secant_ViewModel__CxvMultiMapOption_Display_No", Value = "cboBracket_MultiMapOption_1",
							Values =
							{
								new CxvMultiMapValue()
								{
									Variable = "cboBracket_display",
									Value = "NO",
								},
							},
						},
					    new CxvMultiMapOption()
						{
							Display = "Yes", DisplayResourceKey="MMConv_Option_Secant_ViewModel__CxvMultiMapOption_Display_Yes", Value = "cboBracket_MultiMapOption_2",
							Values =
							{
								new CxvMultiMapValue()
								{
									Variable = "cboBracket_display",
									Value = "YES",
								},
							},
						},
					    new CxvMultiMapOption()
						{
							Display = "Check bounds", DisplayResourceKey="MMConv_Option_Secant_ViewModel__CxvMultiMapOption_Display_Check_bounds", Value = "cboBracket_MultiMapOption_3",
							Values =
							{
								new CxvMultiMapValue()
								{
									Variable = "cboBracket_display",
									Value = "CHKBNDS",
								},
							},
						},
					},
		});
		/// <summary>
		/// Each getter returns GetValue for the declaration whose registered name string equals the
		/// property name. The result is typed object, so callers cast it. No setter is declared.
		/// </summary>
		public object lbtuSecXtol_display
		{
			get { return GetValue(lbtuSecXtol_display_Property); }
		}
		public object lbtuMaxStepSiz_display
		{
			get { return GetValue(lbtuMaxStepSiz_display_Property); }
		}
		public object lbtuStepSiz_display
		{
			get { return GetValue(lbtuStepSiz_display_Property); }
		}
		public object chkStop_display
		{
			get { return GetValue(chkStop_display_Property); }
		}
		public object spnSecMaxit_display
		{
			get { return GetValue(spnSecMaxit_display_Property); }
		}
		public object cboXfinal_MultiMap
		{
			get { return GetValue(cboXfinal_MultiMap_Property); }
		}
		public object cboBracket_MultiMap
		{
			get { return GetValue(cboBracket_MultiMap_Property); }
		}
	}

	[System.Runtime.InteropServices.ProgIdAttribute("MMConv_Options.MMConv_Option_Secant")]
	public partial class MMConv_Option_Secant : MMTabPage
	{
		/// <summary>
		/// ViewModelType is assigned before InitializeComponent runs, so the page already names
		/// MMConv_Option_Secant_ViewModel while its components are built.
		/// </summary>
		public MMConv_Option_Secant()
		{
			this.ViewModelType = typeof(MMConv_Option_Secant_ViewModel);
			InitializeComponent();
		}
	}
}
