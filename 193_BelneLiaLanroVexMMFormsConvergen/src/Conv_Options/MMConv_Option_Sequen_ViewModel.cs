/*
 * Declares a tab-page view model whose controls bind to sequencing and tearing inputs under
 * @main.Input. Three check boxes map true and false to the strings YES and NO, each with its own
 * default. Two spin controls bind weights directly. One combo box uses a multi-map whose five
 * options each write a fixed code to SPEC_LOOP. The other exposes USER_LOOP as a value from a set
 * without listing the values here. Every declaration has a read-only getter that reads it through
 * GetValue.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.Conv_Options
{
	using System.ComponentModel;

	using BelneLia.LanroVex.MMControls;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.CydaRa;

	public class MMConv_Option_Sequen_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// The name MMCheckBox1 differs from its path AFFECT. Checked stores YES and unchecked
		/// stores NO, and DefaultValue true pairs with YES.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBox1_display_Property = CxvPropertyDeclaration.Register("MMCheckBox1_display", typeof(MMConv_Option_Sequen_ViewModel),
			new CxvBooleanProperty()
			{
				DataPath = "@main.Input.AFFECT",
				TrueValue = "YES",
				FalseValue = "NO",
				DefaultValue = true,
			});
		/// <summary>
		/// Binds LOOP_WEIGHT directly; this name ends in _var1 rather than _display, and the getter
		/// must use the same string.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnLoopWeight_var1_Property = CxvPropertyDeclaration.Register("spnLoopWeight_var1", typeof(MMConv_Option_Sequen_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.LOOP_WEIGHT",
			});
		public static readonly CxvPropertyDeclaration cboSpecLoop_MultiMap_Property = CxvPropertyDeclaration.Register("cboSpecLoop_MultiMap", typeof(MMConv_Option_Sequen_ViewModel), new CxvMultiMapProperty
		{
			Variables =
					{
					new CxvMultiMapVariable()
						{
							// All five CxvMultiMapValue.Variable entries refer to this Name.
							Name = "cboSpecLoop_display",
							DataPath = "@main.Input.SPEC_LOOP",
						},
					},
			Options =
					{
						new CxvMultiMapOption()
						{
							Display = "Inside", DisplayResourceKey="MMConv_Option_Sequen_ViewModel__CxvMultiMapOption_Display_Inside", Value = "cboSpecLoop_MultiMapOption_1",
							Values =
							{
								new CxvMultiMapValue()
								{
									Variable = "cboSpecLoop_display",
									Value = "INSIDE",
								},
							},
						},
					    new CxvMultiMapOption()
						{
							Display = "Outside", DisplayResourceKey="MMConv_Option_Sequen_ViewModel__CxvMultiMapOption_Display_Outside", Value = "cboSpecLoop_MultiMapOption_2",
							Values =
							{
								new CxvMultiMapValue()
								{
									Variable = "cboSpecLoop_display",
									Value = "OUTSIDE",
								},
							},
						},
					    new CxvMultiMapOption()
						{
							Display = "Inside-Simultaneous", DisplayResourceKey="MMConv_Option_Sequen_ViewModel__CxvMultiMapOption_Display_Inside_Simultaneous", Value = "cboSpecLoop_MultiMapOption_3",
							Values =
							{
								new CxvMultiMapValue()
								{
									Variable = "cboSpecLoop_display",
									Value = "IN-SIMUL",
								},
							},
						},
					    new CxvMultiMapOption()
						{
							Display = "Outside-Simultaneous", DisplayResourceKey="MMConv_Option_Sequen_ViewModel__CxvMultiMapOption_Display_Outside_Simultaneous", Value = "cboSpecLoop_MultiMapOption_4",
							Values =
							{
								new CxvMultiMapValue()
								{
									Variable = "cboSpecLoop_display",
									Value = "OUT-SIMUL",
								},
							},
						},
					    new CxvMultiMapOption()
						{
							Display = "With Tears", DisplayResourceKey="MMConv_Option_Sequen_ViewModel__CxvMultiMapOption_Display_With_Tears", Value = "cboSpecLoop_MultiMapOption_5",
							Values =
							{
								new CxvMultiMapValue()
								{
									Variable = "cboSpecLoop_display",
									Value = "WITH-TEARS",
								},
							},
						},
					},
		});
		/// <summary>
		/// Unlike SPEC_LOOP, the choices here are not listed in code. ExposeAs ValueFromSet
		/// presents USER_LOOP as a value from a set, and DisplayedCase requests lowercase text.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboUserLoop_display_Property = CxvPropertyDeclaration.Register("cboUserLoop_display", typeof(MMConv_Option_Sequen_ViewModel),
			new CxvVariableProperty()
			{
				ExposeAs = CxvVariableTypeCode.ValueFromSet,
				DataPath = "@main.Input.USER_LOOP",
				DisplayedCase = CxsDisplayedCase.Lowercase,
			});
		/// <summary>
		/// DefaultValue false pairs with the stored NO for TEAR_VAR.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkTearVar_display_Property = CxvPropertyDeclaration.Register("chkTearVar_display", typeof(MMConv_Option_Sequen_ViewModel),
			new CxvBooleanProperty()
			{
				DataPath = "@main.Input.TEAR_VAR",
				TrueValue = "YES",
				FalseValue = "NO",
				DefaultValue = false,
			});
		/// <summary>
		/// DefaultValue true pairs with the stored YES for CHECKSEQ, the reverse of the TEAR_VAR
		/// default.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkCheckSeq_display_Property = CxvPropertyDeclaration.Register("chkCheckSeq_display", typeof(MMConv_Option_Sequen_ViewModel),
			new CxvBooleanProperty()
			{
				DataPath = "@main.Input.CHECKSEQ",
				TrueValue = "YES",
				FalseValue = "NO",
				DefaultValue = true,
			});
		/// <summary>
		/// Binds TEAR_WEIGHT with no range declared here.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnTearWeight_var1_Property = CxvPropertyDeclaration.Register("spnTearWeight_var1", typeof(MMConv_Option_Sequen_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.TEAR_WEIGHT",
			});
		/// <summary>
		/// Each getter reads the declaration registered under its own name through GetValue and
		/// returns it as object. None has a setter.
		/// </summary>
		public object MMCheckBox1_display
		{
			get { return GetValue(MMCheckBox1_display_Property); }
		}
		public object spnLoopWeight_var1
		{
			get { return GetValue(spnLoopWeight_var1_Property); }
		}
		public object cboSpecLoop_MultiMap
		{
			get { return GetValue(cboSpecLoop_MultiMap_Property); }
		}
		public object cboUserLoop_display
		{
			get { return GetValue(cboUserLoop_display_Property); }
		}
		public object chkTearVar_display
		{
			get { return GetValue(chkTearVar_display_Property); }
		}
		public object chkCheckSeq_display
		{
			get { return GetValue(chkCheckSeq_display_Property); }
		}
		public object spnTearWeight_var1
		{
			get { return GetValue(spnTearWeight_var1_Property); }
		}
	}
}
