/*
 * Exposes a tab page's input values as read-only properties, each backed by a property declaration
 * that the static constructor registers once with a data path under "@main.Input". The properties
 * hold no state of their own, and every getter passes its declaration to the inherited GetValue.
 * Four registrations also attach an enabling test on a path under "@main.CC Nodes". One multi-map
 * declaration ties a single input to a fixed list of five labelled choices.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Values are typed object, so callers must cast or format them, and none of the properties has
    /// a setter.
    /// </summary>
    public class MMRadfrac_TraRat_Specif_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Static readonly, so each declaration is shared by every instance and can only be
		/// assigned in the static constructor below.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuA_2_var1_Property;
		public static readonly CxvPropertyDeclaration lbtuA_4_var1_Property;
		public static readonly CxvPropertyDeclaration lbtuA_1_var1_Property;
		public static readonly CxvPropertyDeclaration lbtuA_0_var1_Property;
		public static readonly CxvPropertyDeclaration cboTR_Dthick_display_Property;
		public static readonly CxvPropertyDeclaration lbtuTR_DIAM_var1_Property;
		public static readonly CxvPropertyDeclaration lbtuTR_SPACE_var1_Property;
		public static readonly CxvPropertyDeclaration spnTR_STAGE1_var1_Property;
		public static readonly CxvPropertyDeclaration spnTR_STAGE2_var1_Property;
		public static readonly CxvPropertyDeclaration spnNpass_var1_Property;
		public static readonly CxvPropertyDeclaration txtTR_Traytpe_MultiMap_Property;

		/// <summary>
		/// Each getter looks up its value through the matching static declaration, whose registered
		/// name string equals this property name.
		/// </summary>
		public object lbtuA_2_var1
		{
			get
			{
				return GetValue(lbtuA_2_var1_Property);
			}
		}
		public object lbtuA_4_var1
		{
			get
			{
				return GetValue(lbtuA_4_var1_Property);
			}
		}
		public object lbtuA_1_var1
		{
			get
			{
				return GetValue(lbtuA_1_var1_Property);
			}
		}
		public object lbtuA_0_var1
		{
			get
			{
				return GetValue(lbtuA_0_var1_Property);
			}
		}
		public object cboTR_Dthick_display
		{
			get
			{
				return GetValue(cboTR_Dthick_display_Property);
			}
		}
		public object lbtuTR_DIAM_var1
		{
			get
			{
				return GetValue(lbtuTR_DIAM_var1_Property);
			}
		}
		public object lbtuTR_SPACE_var1
		{
			get
			{
				return GetValue(lbtuTR_SPACE_var1_Property);
			}
		}
		public object spnTR_STAGE1_var1
		{
			get
			{
				return GetValue(spnTR_STAGE1_var1_Property);
			}
		}
		public object spnTR_STAGE2_var1
		{
			get
			{
				return GetValue(spnTR_STAGE2_var1_Property);
			}
		}
		public object spnNpass_var1
		{
			get
			{
				return GetValue(spnNpass_var1_Property);
			}
		}
		public object txtTR_Traytpe_MultiMap
		{
			get
			{
				return GetValue(txtTR_Traytpe_MultiMap_Property);
			}
		}
		
		// Constructors
		public MMRadfrac_TraRat_Specif_ViewModel()
		{
		}
		
		/// <summary>
		/// Runs once before the type is first used, so every declaration field is set before any
		/// getter can pass it to GetValue. Each Register call pairs a name string with this type
		/// and a property description, and those name strings are kept equal to the property names
		/// they back.
		/// </summary>
		static MMRadfrac_TraRat_Specif_ViewModel()
		{
			// The mapping as written: lbtuA_2_var1 reads TR_WEIRHT_D with condition GETRWEIRHT4,
			// lbtuA_4_var1 reads TR_WEIRHT_C with GETRWEIRHT3, and lbtuA_1_var1 reads TR_WEIRHT_B
			// with GETRWEIRHT2, so the digit in a property name does not give its letter.
			lbtuA_2_var1_Property = CxvPropertyDeclaration.Register("lbtuA_2_var1", typeof(MMRadfrac_TraRat_Specif_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.TR_WEIRHT_D.@id", IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.GETRWEIRHT4.@id"}});
			lbtuA_4_var1_Property = CxvPropertyDeclaration.Register("lbtuA_4_var1", typeof(MMRadfrac_TraRat_Specif_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.TR_WEIRHT_C.@id", IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.GETRWEIRHT3.@id"}});
			lbtuA_1_var1_Property = CxvPropertyDeclaration.Register("lbtuA_1_var1", typeof(MMRadfrac_TraRat_Specif_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.TR_WEIRHT_B.@id", IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.GETRWEIRHT2.@id"}});
			// Unlike the three registrations above it, this one has no IsEnabledCondition, so no
			// enabling test is attached to it.
			lbtuA_0_var1_Property = CxvPropertyDeclaration.Register("lbtuA_0_var1", typeof(MMRadfrac_TraRat_Specif_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.TR_WEIRHT_A.@id"});
			// ExposeAs Text requests this value as text, and it is the only registration here that
			// sets ExposeAs.
			cboTR_Dthick_display_Property = CxvPropertyDeclaration.Register("cboTR_Dthick_display", typeof(MMRadfrac_TraRat_Specif_ViewModel), new CxvVariableProperty{ExposeAs = CxvVariableTypeCode.Text, DataPath = "@main.Input.TR_DTHICK.@id", IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.GETRDTHICK.@id"}});
			// This and the next four registrations carry only a data path, with no enabling test.
			lbtuTR_DIAM_var1_Property = CxvPropertyDeclaration.Register("lbtuTR_DIAM_var1", typeof(MMRadfrac_TraRat_Specif_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.TR_DIAM.@id"});
			lbtuTR_SPACE_var1_Property = CxvPropertyDeclaration.Register("lbtuTR_SPACE_var1", typeof(MMRadfrac_TraRat_Specif_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.TR_TSPACE.@id"});
			spnTR_STAGE1_var1_Property = CxvPropertyDeclaration.Register("spnTR_STAGE1_var1", typeof(MMRadfrac_TraRat_Specif_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.TR_STAGE1.@id"});
			spnTR_STAGE2_var1_Property = CxvPropertyDeclaration.Register("spnTR_STAGE2_var1", typeof(MMRadfrac_TraRat_Specif_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.TR_STAGE2.@id"});
			spnNpass_var1_Property = CxvPropertyDeclaration.Register("spnNpass_var1", typeof(MMRadfrac_TraRat_Specif_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.TR_NPASS.@id"});
			// One variable, txtTR_Traytpe_display, is bound to TA_TRAYTYPE. Each option below
			// pairs a label and resource key with an option value and the string it gives that
			// variable. For example, the "Sieve" option maps to "SIEVE" and "Bubble Cap" maps to
			// "CAPS".
			txtTR_Traytpe_MultiMap_Property = CxvPropertyDeclaration.Register("txtTR_Traytpe_MultiMap", typeof(MMRadfrac_TraRat_Specif_ViewModel), new CxvMultiMapProperty
			{
				Variables = {new CxvMultiMapVariable { Name = "txtTR_Traytpe_display",DataPath = "@main.Input.TA_TRAYTYPE.@id" }},
				Options = { new CxvMultiMapOption
				{
					// Every option follows one pattern: a label, a resource key built from the
					// class name and the label, an option value numbered 1 to 5, and one mapped
					// string for txtTR_Traytpe_display. A new choice would follow the same
					// pattern.
					Display = "Bubble Cap",
					DisplayResourceKey = "MMRadfrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Bubble_Cap",
					Value = "txtTR_Traytpe_MultiMapOption_1",
					Values = { new CxvMultiMapValue { Variable = "txtTR_Traytpe_display", Value = "CAPS"}}
				},
				new CxvMultiMapOption
				{
					Display = "Sieve",
					DisplayResourceKey = "MMRadfrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Sieve",
					Value = "txtTR_Traytpe_MultiMapOption_2",
					Values = { new CxvMultiMapValue { Variable = "txtTR_Traytpe_display", Value = "SIEVE"}}
				},
				new CxvMultiMapOption
				{
					Display = "Glitsch Ballast",
					DisplayResourceKey = "MMRadfrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast",
					Value = "txtTR_Traytpe_MultiMapOption_3",
					Values = { new CxvMultiMapValue { Variable = "txtTR_Traytpe_display", Value = "BALLAST"}}
				},
				new CxvMultiMapOption
				{
					Display = "Koch Flexitray",
					DisplayResourceKey = "MMRadfrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray",
					Value = "txtTR_Traytpe_MultiMapOption_4",
					Values = { new CxvMultiMapValue { Variable = "txtTR_Traytpe_display", Value = "FLEXI"}}
				},
				new CxvMultiMapOption
				{
					Display = "Nutter Float Valve",
					DisplayResourceKey = "MMRadfrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve",
					Value = "txtTR_Traytpe_MultiMapOption_5",
					Values = { new CxvMultiMapValue { Variable = "txtTR_Traytpe_display", Value = "FLOAT"}}
				}}
			});
		}
	}
}
