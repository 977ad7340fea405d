/*
 * Declares the values shown on a sizing-options tab. Each static declaration registers a name on
 * this view model and binds it to a data path under @main.Input. Each read-only property returns
 * that value through GetValue. Two declarations also read conditions from @main.CC Nodes paths.
 * The flood-method combo box uses two separate nodes: one for whether it is enabled and one for
 * whether it is visible. The multi-map box uses one node for whether it is visible.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	public class MMPetrofrac_STrSiz_Option_ViewModel : MMTabPageViewModel
	{
		#region Declaration

		//Sizing
		public static readonly CxvPropertyDeclaration lbtuTS_Min_DCArea_var1_Property = CxvPropertyDeclaration.Register("lbtuTS_Min_DCArea_var1", typeof(MMPetrofrac_STrSiz_Option_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.STSMIN_DCA.@id.@id2" });
		public static readonly CxvPropertyDeclaration lbtuTS_Flood_Fac_var1_Property = CxvPropertyDeclaration.Register("lbtuTS_Flood_Fac_var1", typeof(MMPetrofrac_STrSiz_Option_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.STSFLOOD_FAC.@id.@id2" });
		/// <summary>
		/// Maps two display choices onto one stored variable. For example, choosing "Bulletin
		/// 960-1" writes "B960-1" into cboFldMe2_display, and through it into the STSFLOOD_ME2
		/// input path; choosing "Bulletin 960" writes "B960". The whole box is shown only while the
		/// GSTSFLDME2 test under CC Nodes holds.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboFldMe2_MultiMap_Property = CxvPropertyDeclaration.Register("cboFldMe2_MultiMap", typeof(MMPetrofrac_STrSiz_Option_ViewModel), new CxvMultiMapProperty
		{
			Variables =
			{
				new CxvMultiMapVariable
				{
					// Every CxvMultiMapValue below names this variable, so renaming it means
					// renaming those references as well.
					Name = "cboFldMe2_display",
					DataPath = @"@main.Input.STSFLOOD_ME2.@id.@id2"
				}
			},
			Options =
			{
				new CxvMultiMapOption
				{
					Display = "Bulletin 960",
					DisplayResourceKey = "MMPetrofrac_STrSiz_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960",
					Value = "cboFldMe2_MultiMapOption_1",
					Values =
					{
						new CxvMultiMapValue
						{
							Variable = "cboFldMe2_display",
							Value = "B960"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Bulletin 960-1",
					DisplayResourceKey = "MMPetrofrac_STrSiz_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1",
					Value = "cboFldMe2_MultiMapOption_2",
					Values =
					{
						new CxvMultiMapValue
						{
							Variable = "cboFldMe2_display",
							Value = "B960-1"
						}
					}
				}
			},
			IsVisibleCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.GSTSFLDME2.@id.@id2"
			}
		});
		//Input
		public static readonly CxvPropertyDeclaration lbtuTS_Over_Desi_var1_Property = CxvPropertyDeclaration.Register("lbtuTS_Over_Desi_var1", typeof(MMPetrofrac_STrSiz_Option_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.STSOVER_DSGN.@id.@id2" });
		public static readonly CxvPropertyDeclaration lbtuTS_Sysfac_var1_Property = CxvPropertyDeclaration.Register("lbtuTS_Sysfac_var1", typeof(MMPetrofrac_STrSiz_Option_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.STSSYSFAC.@id.@id2" });
		/// <summary>
		/// An editable combo box whose text is shown in lower case. GSTSFLDMETH decides whether it
		/// can be edited, and SSTSFLDMETH separately decides whether it is shown. A box can
		/// therefore be visible but greyed out.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboTS_Flood_Met_display_Property = CxvPropertyDeclaration.Register("cboTS_Flood_Met_display", typeof(MMPetrofrac_STrSiz_Option_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.COMBOEDIT, DataPath = @"@main.Input.STSFLOOD_MET.@id.@id2", DisplayedCase = new CxsDisplayedCase?(CxsDisplayedCase.LOWER_CASE), IsEnabledCondition = new CxvLogicalTest
		{
			DataPath = "@main.CC Nodes.GSTSFLDMETH.@id.@id2"
		} ,IsVisibleCondition = new CxvLogicalTest
		{
			DataPath = "@main.CC Nodes.SSTSFLDMETH.@id.@id2"
		} });

		#endregion


		#region Member functions

		#endregion

		#region Member variables

		/// <summary>
		/// Each wrapper below pairs with the declaration of the same name and only reads it; values
		/// come back as object.
		/// </summary>
		public object lbtuTS_Min_DCArea_var1
		{
			get { return GetValue(lbtuTS_Min_DCArea_var1_Property); }
		}
		public object lbtuTS_Flood_Fac_var1
		{
			get { return GetValue(lbtuTS_Flood_Fac_var1_Property); }
		}
		public object cboFldMe2_MultiMap
		{
			get { return GetValue(cboFldMe2_MultiMap_Property); }
		}
		public object lbtuTS_Over_Desi_var1
		{
			get { return GetValue(lbtuTS_Over_Desi_var1_Property); }
		}
		public object lbtuTS_Sysfac_var1
		{
			get { return GetValue(lbtuTS_Sysfac_var1_Property); }
		}
		public object cboTS_Flood_Met_display
		{
			get { return GetValue(cboTS_Flood_Met_display_Property); }
		}

		#endregion
	}
}
