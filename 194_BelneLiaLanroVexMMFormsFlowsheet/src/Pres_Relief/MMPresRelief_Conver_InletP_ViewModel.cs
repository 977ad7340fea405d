/*
 * Declares the bound properties of an input tab page. Each declaration is registered once in the
 * static constructor against a data path under @main.Input, and each instance property reads its
 * current value by passing that declaration to GetValue. Most are plain variable properties. One
 * is a check box stored as text, and one is a drop-down that maps two display choices onto a
 * single input variable.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
	public class MMPresRelief_Conver_InletP_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Each declaration is set once by the static constructor and shared by all instances; its
		/// registered name equals the field name without the _Property suffix.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property;
		public static readonly CxvPropertyDeclaration spnNpres_var1_Property;
		public static readonly CxvPropertyDeclaration lbtuInUTRange_var1_Property;
		public static readonly CxvPropertyDeclaration lbtuInLTRange_var1_Property;
		public static readonly CxvPropertyDeclaration lbtuInUPRange_var1_Property;
		public static readonly CxvPropertyDeclaration lbtuInLPRange_var1_Property;
		public static readonly CxvPropertyDeclaration chkInTable_var1_Property;
		public static readonly CxvPropertyDeclaration cboInCorrMeth_MultiMap_Property;
		public static readonly CxvPropertyDeclaration lbtuInHmxusr_var1_Property;
		public static readonly CxvPropertyDeclaration lbtuInH0_var1_Property;
		public static readonly CxvPropertyDeclaration lbtuInRInTol_var1_Property;

		/// <summary>
		/// These read-only properties return object, so callers get whatever type the bound value
		/// holds; none of them has a setter here.
		/// </summary>
		public object MMSpinBox1_var1 => this.GetValue(MMSpinBox1_var1_Property);

		public object spnNpres_var1 => this.GetValue(spnNpres_var1_Property);

		public object lbtuInUTRange_var1 => this.GetValue(lbtuInUTRange_var1_Property);

		public object lbtuInLTRange_var1 => this.GetValue(lbtuInLTRange_var1_Property);

		public object lbtuInUPRange_var1 => this.GetValue(lbtuInUPRange_var1_Property);

		public object lbtuInLPRange_var1 => this.GetValue(lbtuInLPRange_var1_Property);

		public object chkInTable_var1 => this.GetValue(chkInTable_var1_Property);

		public object cboInCorrMeth_MultiMap => this.GetValue(cboInCorrMeth_MultiMap_Property);

		public object lbtuInHmxusr_var1 => this.GetValue(lbtuInHmxusr_var1_Property);

		public object lbtuInH0_var1 => this.GetValue(lbtuInH0_var1_Property);

		public object lbtuInRInTol_var1 => this.GetValue(lbtuInRInTol_var1_Property);

		public MMPresRelief_Conver_InletP_ViewModel()
		{
		}

		/// <summary>
		/// This runs before the type is first used, so every declaration exists before any instance
		/// calls GetValue; registration follows the same order as the fields.
		/// </summary>
		static MMPresRelief_Conver_InletP_ViewModel()
		{
			// This and the next five registrations use the plain variable form and differ only in
			// name and data path.
			MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMPresRelief_Conver_InletP_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.INLET_NT"
			});
			spnNpres_var1_Property = CxvPropertyDeclaration.Register("spnNpres_var1", typeof(MMPresRelief_Conver_InletP_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.INLET_NP"
			});
			lbtuInUTRange_var1_Property = CxvPropertyDeclaration.Register("lbtuInUTRange_var1", typeof(MMPresRelief_Conver_InletP_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.IN_UTRANGE"
			});
			lbtuInLTRange_var1_Property = CxvPropertyDeclaration.Register("lbtuInLTRange_var1", typeof(MMPresRelief_Conver_InletP_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.IN_LTRANGE"
			});
			lbtuInUPRange_var1_Property = CxvPropertyDeclaration.Register("lbtuInUPRange_var1", typeof(MMPresRelief_Conver_InletP_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.IN_UPRANGE"
			});
			lbtuInLPRange_var1_Property = CxvPropertyDeclaration.Register("lbtuInLPRange_var1", typeof(MMPresRelief_Conver_InletP_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.IN_LPRANGE"
			});
			// The check box stores the text YES or NO at INLET_TABLE rather than a boolean, and
			// DefaultValue true corresponds to the YES text.
			chkInTable_var1_Property = CxvPropertyDeclaration.Register("chkInTable_var1", typeof(MMPresRelief_Conver_InletP_ViewModel), new CxvBooleanProperty
			{
				DataPath = "@main.Input.INLET_TABLE",
				TrueValue = "YES",
				FalseValue = "NO",
				DefaultValue = true
			});
			// A multi-map property links the drop-down's selected option to values written into
			// named variables; here there is one variable and two options.
			cboInCorrMeth_MultiMap_Property = CxvPropertyDeclaration.Register("cboInCorrMeth_MultiMap", typeof(MMPresRelief_Conver_InletP_ViewModel), new CxvMultiMapProperty
			{
				Variables = 
				{
					new CxvMultiMapVariable
					{
						// Each option's CxvMultiMapValue refers to this name in its Variable
						// field, so the two strings must stay identical.
						Name = "cboInCorrMeth_var1",
						DataPath = "@main.Input.IN_CORR_METH"
					}
				},
				Options = 
				{
					new CxvMultiMapOption
					{
						// Display and DisplayResourceKey supply the label shown, and Value only
						// identifies the option; the text stored in IN_CORR_METH comes from
						// Values.
						Display = "Newton's method",
						DisplayResourceKey = "MMPresRelief_Conver_InletP_ViewModel__CxvMultiMapOption_Display_Newton_s_Method",
						Value = "cboInCorrMeth_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue
							{
								// Choosing this option writes NEWTON to the variable named above,
								// and choosing the second option writes DIRECT in the same way.
								Variable = "cboInCorrMeth_var1",
								Value = "NEWTON"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Direct Substitution",
						DisplayResourceKey = "MMPresRelief_Conver_InletP_ViewModel__CxvMultiMapOption_Display_Direct_Substitution",
						Value = "cboInCorrMeth_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "cboInCorrMeth_var1",
								Value = "DIRECT"
							}
						}
					}
				}
			});
			// The last three registrations go back to the plain variable form, bound to IN_HMXUSR,
			// IN_H0 and IN_RINTOL.
			lbtuInHmxusr_var1_Property = CxvPropertyDeclaration.Register("lbtuInHmxusr_var1", typeof(MMPresRelief_Conver_InletP_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.IN_HMXUSR"
			});
			lbtuInH0_var1_Property = CxvPropertyDeclaration.Register("lbtuInH0_var1", typeof(MMPresRelief_Conver_InletP_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.IN_H0"
			});
			lbtuInRInTol_var1_Property = CxvPropertyDeclaration.Register("lbtuInRInTol_var1", typeof(MMPresRelief_Conver_InletP_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.IN_RINTOL"
			});
		}
	}
}
