/*
 * Declares the property set for a tray-rating design tab page, which the page's constructor names
 * as its view model type. The static constructor registers each property once against this type,
 * binding it to an input data path and, for some, a logical test that decides whether the bound
 * control is enabled or visible. The instance getters then read the current values through
 * GetValue using those shared static declarations. Variable, boolean, group-box and multi-map
 * properties are registered, with multi-map entries turning a chosen option into stored values.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	public class MMRadfrac_TraRat_Design_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Each declaration is a static readonly field, so it is assigned once, in the static
		/// constructor, and shared by every instance.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraHydraulic_state_Property;

		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;

		public static readonly CxvPropertyDeclaration cboTR_P_FIX_MultiMap_Property;

		public static readonly CxvPropertyDeclaration chkTR_P_UPDATE_var1_Property;

		public static readonly CxvPropertyDeclaration MMLBUText1_display_Property;

		public static readonly CxvPropertyDeclaration cboFldme2_MultiMap_Property;

		public static readonly CxvPropertyDeclaration lbtuTR_SYSFAC_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuTR_OVERDSGN_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuTR_EFF_var1_Property;

		public static readonly CxvPropertyDeclaration cboTA_Flood_Met_display_Property;

		public static readonly CxvPropertyDeclaration IncludeStaticVaporHead_var_Property;

		/// <summary>
		/// The getters are read-only and untyped; they return whatever GetValue yields for the
		/// matching declaration, and no setter is declared here.
		/// </summary>
		public object fraHydraulic_state => GetValue(fraHydraulic_state_Property);

		public object MMLBUText2_var1 => GetValue(MMLBUText2_var1_Property);

		public object cboTR_P_FIX_MultiMap => GetValue(cboTR_P_FIX_MultiMap_Property);

		public object chkTR_P_UPDATE_var1 => GetValue(chkTR_P_UPDATE_var1_Property);

		public object MMLBUText1_display => GetValue(MMLBUText1_display_Property);

		public object cboFldme2_MultiMap => GetValue(cboFldme2_MultiMap_Property);

		public object lbtuTR_SYSFAC_var1 => GetValue(lbtuTR_SYSFAC_var1_Property);

		public object lbtuTR_OVERDSGN_var1 => GetValue(lbtuTR_OVERDSGN_var1_Property);

		public object lbtuTR_EFF_var1 => GetValue(lbtuTR_EFF_var1_Property);

		public object cboTA_Flood_Met_display => GetValue(cboTA_Flood_Met_display_Property);

		public object IncludeStaticVaporHead_var => GetValue(IncludeStaticVaporHead_var_Property);

		public MMRadfrac_TraRat_Design_ViewModel()
		{
		}

		/// <summary>
		/// This runs before the type is first used, so every declaration exists before any getter
		/// can call GetValue.
		/// </summary>
		static MMRadfrac_TraRat_Design_ViewModel()
		{
			// The group box and the variable registered next test the same data path, so both are
			// enabled or disabled together.
			fraHydraulic_state_Property = CxvPropertyDeclaration.Register("fraHydraulic_state", typeof(MMRadfrac_TraRat_Design_ViewModel), new CxvGroupBoxProperty
			{
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.VFLDLIM"
				}
			});
			MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMRadfrac_TraRat_Design_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.MAX_FLOOD.@id",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.VFLDLIM"
				}
			});
			// The single map variable is tied to the P_FIX input; choosing an option writes that
			// option's value into it, so Top stores "TOP" and Bottom stores "BOTTOM".
			cboTR_P_FIX_MultiMap_Property = CxvPropertyDeclaration.Register("cboTR_P_FIX_MultiMap", typeof(MMRadfrac_TraRat_Design_ViewModel), new CxvMultiMapProperty
			{
				Variables = 
				{
					new CxvMultiMapVariable
					{
						Name = "cboTR_P_FIX_display",
						DataPath = "@main.Input.P_FIX"
					}
				},
				Options = 
				{
					new CxvMultiMapOption
					{
						// Display is the plain label, DisplayResourceKey names the resource entry
						// for it, and Value is the option's own key, distinct from the stored
						// "TOP".
						Display = "Top",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "cboTR_P_FIX_display",
								Value = "TOP"
							}
						},
						DisplayResourceKey = "MMRadfrac_TraRat_Design_ViewModel__CxvMultiMapOption_Display_Top",
						Value = "cboTR_P_FIX_MultiMapOption_1"
					},
					new CxvMultiMapOption
					{
						Display = "Bottom",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "cboTR_P_FIX_display",
								Value = "BOTTOM"
							}
						},
						DisplayResourceKey = "MMRadfrac_TraRat_Design_ViewModel__CxvMultiMapOption_Display_Bottom",
						Value = "cboTR_P_FIX_MultiMapOption_2"
					}
				}
			});
			// The check box state is stored as text: checked writes "YES" and unchecked writes
			// "NO", with false as the default.
			chkTR_P_UPDATE_var1_Property = CxvPropertyDeclaration.Register("chkTR_P_UPDATE_var1", typeof(MMRadfrac_TraRat_Design_ViewModel), new CxvBooleanProperty
			{
				DataPath = "@main.Input.TA_P_UPDATE.@id",
				TrueValue = "YES",
				FalseValue = "NO",
				DefaultValue = false
			});
			MMLBUText1_display_Property = CxvPropertyDeclaration.Register("MMLBUText1_display", typeof(MMRadfrac_TraRat_Design_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.AER_PARAM_M.@id"
			});
			// Unlike the P_FIX map, this whole property carries a visibility test, so the combo is
			// shown only while that test holds; picking the first option stores "B960".
			cboFldme2_MultiMap_Property = CxvPropertyDeclaration.Register("cboFldme2_MultiMap", typeof(MMRadfrac_TraRat_Design_ViewModel), new CxvMultiMapProperty
			{
				Variables = 
				{
					new CxvMultiMapVariable
					{
						Name = "cboFldme2_display",
						DataPath = "@main.Input.TA_FLOOD_ME2.@id"
					}
				},
				Options = 
				{
					new CxvMultiMapOption
					{
						Display = "Bulletin 960",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "cboFldme2_display",
								Value = "B960"
							}
						},
						DisplayResourceKey = "MMRadfrac_TraRat_Design_ViewModel__CxvMultiMapOption_Display_Bulletin_960",
						Value = "cboFldme2_MultiMapOption_1"
					},
					new CxvMultiMapOption
					{
						Display = "Bulletin 960-1",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "cboFldme2_display",
								Value = "B960-1"
							}
						},
						DisplayResourceKey = "MMRadfrac_TraRat_Design_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1",
						Value = "cboFldme2_MultiMapOption_2"
					}
				},
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.GETRFLDME2.@id"
				}
			});
			lbtuTR_SYSFAC_var1_Property = CxvPropertyDeclaration.Register("lbtuTR_SYSFAC_var1", typeof(MMRadfrac_TraRat_Design_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.TR_SYSFAC.@id"
			});
			lbtuTR_OVERDSGN_var1_Property = CxvPropertyDeclaration.Register("lbtuTR_OVERDSGN_var1", typeof(MMRadfrac_TraRat_Design_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.TR_OVERDSGN.@id"
			});
			lbtuTR_EFF_var1_Property = CxvPropertyDeclaration.Register("lbtuTR_EFF_var1", typeof(MMRadfrac_TraRat_Design_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.TR_EFF.@id"
			});
			// Enabled and visible states come from two separate tests, so the field can be shown
			// yet locked. ExposeAs is set to Value, and the text is shown in initial caps.
			cboTA_Flood_Met_display_Property = CxvPropertyDeclaration.Register("cboTA_Flood_Met_display", typeof(MMRadfrac_TraRat_Design_ViewModel), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.Value,
				DataPath = "@main.Input.TA_FLOOD_MET.@id",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.GETRFLDMETH.@id"
				},
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SHTRFLDMETH.@id"
				},
				DisplayedCase = CxsDisplayedCase.InitialCaps
			});
			// Uses the same "YES"/"NO" mapping and false default as the pressure-update check box,
			// but binds to the STATIC_DP input.
			IncludeStaticVaporHead_var_Property = CxvPropertyDeclaration.Register("IncludeStaticVaporHead_var", typeof(MMRadfrac_TraRat_Design_ViewModel), new CxvBooleanProperty
			{
				DataPath = "@main.Input.STATIC_DP",
				TrueValue = "YES",
				FalseValue = "NO",
				DefaultValue = false
			});
		}
	}
}
