/*
 * Declares the tray rating inputs for one tab page: each static registration binds a named
 * property to a data path under the input node, and each instance property reads that value back
 * through GetValue with the same registration. Three of the weight entries and the deck thickness
 * entry also carry a logical test on a separate node path, which ties the control's enabled state
 * to that other value. Tray type is a multi-map in which each of five options writes its code into
 * a single variable. The constructor is empty, so all behavior comes from the base class and these
 * registrations.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Sys = System;
using BelneLia;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	/// <summary>
	/// The properties are exposed as object, so a bound control gets whatever value the data path
	/// holds, without typing here.
	/// </summary>
	public class MMPetrofrac_TraRat_Specif_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// The D weight is enabled by the test on GETRWEIRHT4; C and B below follow the same
		/// pattern with GETRWEIRHT3 and GETRWEIRHT2.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuD_var1_Property = CxvPropertyDeclaration.Register("lbtuD_var1", typeof(MMPetrofrac_TraRat_Specif_ViewModel), new CxvVariableProperty()
		{
			DataPath="@main.Input.TR_WEIRHT_D.@id",
			IsEnabledCondition=new CxvLogicalTest()
			{
				DataPath="@main.CC Nodes.GETRWEIRHT4.@id"
			}
		});
		public static readonly CxvPropertyDeclaration lbtuC_var1_Property = CxvPropertyDeclaration.Register("lbtuC_var1", typeof(MMPetrofrac_TraRat_Specif_ViewModel), new CxvVariableProperty()
		{
			DataPath="@main.Input.TR_WEIRHT_C.@id",
			IsEnabledCondition=new CxvLogicalTest()
			{
				DataPath="@main.CC Nodes.GETRWEIRHT3.@id"
			}
		});
		public static readonly CxvPropertyDeclaration lbtuB_var1_Property = CxvPropertyDeclaration.Register("lbtuB_var1", typeof(MMPetrofrac_TraRat_Specif_ViewModel), new CxvVariableProperty()
		{
			DataPath="@main.Input.TR_WEIRHT_B.@id",
			IsEnabledCondition=new CxvLogicalTest()
			{
				DataPath="@main.CC Nodes.GETRWEIRHT2.@id"
			}
		});
		/// <summary>
		/// The A weight has no IsEnabledCondition, unlike B, C and D.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuA_var1_Property = CxvPropertyDeclaration.Register("lbtuA_var1", typeof(MMPetrofrac_TraRat_Specif_ViewModel), new CxvVariableProperty()
		{
			DataPath="@main.Input.TR_WEIRHT_A.@id"
		});
		public static readonly CxvPropertyDeclaration cboTA_Traytype_MultiMap_Property = CxvPropertyDeclaration.Register("cboTA_Traytype_MultiMap", typeof(MMPetrofrac_TraRat_Specif_ViewModel), new CxvMultiMapProperty()
		{
			Variables=
			{
				
				new CxvMultiMapVariable()
				{
					// Each option's Values entries refer to this variable by its name string, so
					// renaming it here means changing all five Variable fields to match.
					Name="cboTA_Traytype_display",
					DataPath="@main.Input.TR_TRAYTYPE.@id"
				}
			},
			Options=
			{
				
				new CxvMultiMapOption()
				{
					// Display is the literal label and DisplayResourceKey names the resource for
					// the same label; every option pairs the two this way.
					Display="Bubble Cap",
					DisplayResourceKey="MMPetrofrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Bubble_Cap",
					Value="cboTA_Traytype_MultiMapOption_1",
					Values=
					{
						new CxvMultiMapValue()
						{
							// The stored code differs from the label, so what the data path holds
							// is this short code and not the display text.
							Variable="cboTA_Traytype_display",
							Value="CAPS"
						}
					}
				},
				new CxvMultiMapOption()
				{
					Display="Sieve",
					DisplayResourceKey="MMPetrofrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Sieve",
					Value="cboTA_Traytype_MultiMapOption_2",
					Values=
					{
						new CxvMultiMapValue()
						{
							Variable="cboTA_Traytype_display",
							Value="SIEVE"
						}
					}
				},
				new CxvMultiMapOption()
				{
					Display="Glitsch Ballast",
					DisplayResourceKey="MMPetrofrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast",
					Value="cboTA_Traytype_MultiMapOption_3",
					Values=
					{
						new CxvMultiMapValue()
						{
							Variable="cboTA_Traytype_display",
							Value="BALLAST"
						}
					}
				},
				new CxvMultiMapOption()
				{
					Display="Koch Flexitray",
					DisplayResourceKey="MMPetrofrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray",
					Value="cboTA_Traytype_MultiMapOption_4",
					Values=
					{
						new CxvMultiMapValue()
						{
							Variable="cboTA_Traytype_display",
							Value="FLEXI"
						}
					}
				},
				new CxvMultiMapOption()
				{
					Display="Nutter Float Valve",
					DisplayResourceKey="MMPetrofrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve",
					Value="cboTA_Traytype_MultiMapOption_5",
					Values=
					{
						new CxvMultiMapValue()
						{
							Variable="cboTA_Traytype_display",
							Value="FLOAT"
						}
					}
				}
			}
		});
		/// <summary>
		/// Binds the pass count without an enable condition.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnTA_Npass_var1_Property = CxvPropertyDeclaration.Register("spnTA_Npass_var1", typeof(MMPetrofrac_TraRat_Specif_ViewModel), new CxvVariableProperty()
		{
			DataPath="@main.Input.TR_NPASS.@id"
		});
		/// <summary>
		/// STAGE1 and STAGE2 are bound as two independent values; nothing here checks how they
		/// relate to each other.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnTR_STAGE1_var1_Property = CxvPropertyDeclaration.Register("spnTR_STAGE1_var1", typeof(MMPetrofrac_TraRat_Specif_ViewModel), new CxvVariableProperty()
		{
			DataPath="@main.Input.TR_STAGE1.@id"
		});
		public static readonly CxvPropertyDeclaration spnTR_STAGE2_var1_Property = CxvPropertyDeclaration.Register("spnTR_STAGE2_var1", typeof(MMPetrofrac_TraRat_Specif_ViewModel), new CxvVariableProperty()
		{
			DataPath="@main.Input.TR_STAGE2.@id"
		});
		/// <summary>
		/// Tray spacing and diameter below are plain bindings with no enable condition.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuTA_Tray_Spac_var1_Property = CxvPropertyDeclaration.Register("lbtuTA_Tray_Spac_var1", typeof(MMPetrofrac_TraRat_Specif_ViewModel), new CxvVariableProperty()
		{
			DataPath="@main.Input.TR_TSPACE.@id"
		});
		public static readonly CxvPropertyDeclaration lbtuTA_Diam_var1_Property = CxvPropertyDeclaration.Register("lbtuTA_Diam_var1", typeof(MMPetrofrac_TraRat_Specif_ViewModel), new CxvVariableProperty()
		{
			DataPath="@main.Input.TR_DIAM.@id"
		});
		/// <summary>
		/// Although it is named as a display, this is a plain variable exposed as an integer rather
		/// than a multi-map. It is enabled by the test on GETRDTHICK.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboTA_Deck_Thic_display_Property = CxvPropertyDeclaration.Register("cboTA_Deck_Thic_display", typeof(MMPetrofrac_TraRat_Specif_ViewModel), new CxvVariableProperty()
		{
			DataPath="@main.Input.TR_DTHICK.@id",
			ExposeAs=CxvVariableTypeCode.Integer,
			IsEnabledCondition=new CxvLogicalTest()
			{
				DataPath="@main.CC Nodes.GETRDTHICK.@id"
			}
		});
		
		/// <summary>
		/// Every property from here on is getter-only and returns GetValue for its matching
		/// registration. A renamed or removed registration field must be changed in its getter as
		/// well.
		/// </summary>
		public object lbtuD_var1
		{
			get
			{
				return GetValue(MMPetrofrac_TraRat_Specif_ViewModel.lbtuD_var1_Property);
			}
		}
		public object lbtuC_var1
		{
			get
			{
				return GetValue(MMPetrofrac_TraRat_Specif_ViewModel.lbtuC_var1_Property);
			}
		}
		public object lbtuB_var1
		{
			get
			{
				return GetValue(MMPetrofrac_TraRat_Specif_ViewModel.lbtuB_var1_Property);
			}
		}
		public object lbtuA_var1
		{
			get
			{
				return GetValue(MMPetrofrac_TraRat_Specif_ViewModel.lbtuA_var1_Property);
			}
		}
		/// <summary>
		/// Returns the multi-map value of the tray type combo, not the raw TR_TRAYTYPE code.
		/// </summary>
		public object cboTA_Traytype_MultiMap
		{
			get
			{
				return GetValue(MMPetrofrac_TraRat_Specif_ViewModel.cboTA_Traytype_MultiMap_Property);
			}
		}
		public object spnTA_Npass_var1
		{
			get
			{
				return GetValue(MMPetrofrac_TraRat_Specif_ViewModel.spnTA_Npass_var1_Property);
			}
		}
		public object spnTR_STAGE1_var1
		{
			get
			{
				return GetValue(MMPetrofrac_TraRat_Specif_ViewModel.spnTR_STAGE1_var1_Property);
			}
		}
		public object spnTR_STAGE2_var1
		{
			get
			{
				return GetValue(MMPetrofrac_TraRat_Specif_ViewModel.spnTR_STAGE2_var1_Property);
			}
		}
		public object lbtuTA_Tray_Spac_var1
		{
			get
			{
				return GetValue(MMPetrofrac_TraRat_Specif_ViewModel.lbtuTA_Tray_Spac_var1_Property);
			}
		}
		public object lbtuTA_Diam_var1
		{
			get
			{
				return GetValue(MMPetrofrac_TraRat_Specif_ViewModel.lbtuTA_Diam_var1_Property);
			}
		}
		/// <summary>
		/// Returns whatever GetValue yields for the integer-exposed registration, boxed as object.
		/// </summary>
		public object cboTA_Deck_Thic_display
		{
			get
			{
				return GetValue(MMPetrofrac_TraRat_Specif_ViewModel.cboTA_Deck_Thic_display_Property);
			}
		}
		#region Constructors
		/// <summary>
		/// Nothing is initialized here; values come only through GetValue.
		/// </summary>
		public MMPetrofrac_TraRat_Specif_ViewModel ()
		{
		}
		#endregion	
	}
}
