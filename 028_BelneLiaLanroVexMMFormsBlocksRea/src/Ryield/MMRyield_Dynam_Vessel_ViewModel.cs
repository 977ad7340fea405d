/*
 * Describes, as bindable properties, a tab page of vessel settings: one group box that is enabled
 * by a logical test on a data path, two numeric inputs bound to diameter and length, and three
 * combo boxes. Each combo box option writes one fixed string into one input variable. Each
 * property is registered once as a static declaration tied to this type. Its instance getter only
 * passes that declaration to GetValue, so each declaration and its getter stay paired by name. The
 * class adds no instance fields; every value is read through the base class.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
	public class MMRyield_Dynam_Vessel_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// The constructor is empty because all setup sits in static field initializers, and these
		/// run before any getter can read a declaration.
		/// </summary>
		public MMRyield_Dynam_Vessel_ViewModel()
		{
		}
		/// <summary>
		/// The group box is enabled only while the logical test on this data path passes; otherwise
		/// the localized DisabledPrompt text applies.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraDynVesselGeom_state_Property = CxvPropertyDeclaration.Register("fraDynVesselGeom_state", typeof(MMRyield_Dynam_Vessel_ViewModel), new CxvGroupBoxProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.SHT0F1"
			},
			DisabledPrompt = Resources.MMRyield_Dynam_Vessel_ViewModel__fraDynVesselGeom_state_DisabledPrompt
		});
		/// <summary>
		/// The getter returns an untyped object, so callers cast it. The string registered above
		/// matches this property's name exactly.
		/// </summary>
		public object fraDynVesselGeom_state
		{
			get
			{
				return this.GetValue(MMRyield_Dynam_Vessel_ViewModel.fraDynVesselGeom_state_Property);
			}
		}
		/// <summary>
		/// The combo box maps each option to a set of variable assignments. For example, picking
		/// option MMComboBox1_MultiMapOption_1 assigns VERTICAL to MMComboBox1_vstype, which is
		/// bound to the VSTYPE input path.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMRyield_Dynam_Vessel_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{

				new CxvMultiMapVariable
				{
					// Each option's CxvMultiMapValue refers to this Name, so renaming it means
					// renaming the Variable entry in every option below.
					Name = "MMComboBox1_vstype",
					DataPath = "@main.Input.VSTYPE"
				}
			},
			Options = 
			{

				new CxvMultiMapOption
				{
					// Display and DisplayResourceKey give the label, while Value is only the
					// option's identifier. That identifier differs from the string written to the
					// variable.
					Display = "Vertical",
					DisplayResourceKey = "MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Vertical",
					Value = "MMComboBox1_MultiMapOption_1",
					Values = 
					{

						new CxvMultiMapValue
						{
							// This string is what is stored at the VSTYPE input path when the
							// option is chosen.
							Variable = "MMComboBox1_vstype",
							Value = "VERTICAL"
						}
					}
				},

				new CxvMultiMapOption
				{
					Display = "Horizontal",
					DisplayResourceKey = "MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Horizontal",
					Value = "MMComboBox1_MultiMapOption_2",
					Values = 
					{

						new CxvMultiMapValue
						{
							Variable = "MMComboBox1_vstype",
							Value = "HORIZONTAL"
						}
					}
				}
			}
		});
		public object MMComboBox1_MultiMap
		{
			get
			{
				return this.GetValue(MMRyield_Dynam_Vessel_ViewModel.MMComboBox1_MultiMap_Property);
			}
		}
		/// <summary>
		/// This is a plain variable binding with no options and no enable test; the value is read
		/// from and written to the DIAMETER input path.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuDynVesselDiam_diameter_Property = CxvPropertyDeclaration.Register("lbtuDynVesselDiam_diameter", typeof(MMRyield_Dynam_Vessel_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.DIAMETER"
		});
		public object lbtuDynVesselDiam_diameter
		{
			get
			{
				return this.GetValue(MMRyield_Dynam_Vessel_ViewModel.lbtuDynVesselDiam_diameter_Property);
			}
		}
		/// <summary>
		/// This binding is built the same way as the diameter binding, but on the LENGTH input
		/// path.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuDynVesselLength_length_Property = CxvPropertyDeclaration.Register("lbtuDynVesselLength_length", typeof(MMRyield_Dynam_Vessel_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.LENGTH"
		});
		public object lbtuDynVesselLength_length
		{
			get
			{
				return this.GetValue(MMRyield_Dynam_Vessel_ViewModel.lbtuDynVesselLength_length_Property);
			}
		}
		/// <summary>
		/// Three options fill the HTYPE input path with ELLIPTICAL, HEMISPHERICAL or FLAT. Their
		/// identifiers are numbered 1 to 3 in list order.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboDynVesselGeom_MultiMap_Property = CxvPropertyDeclaration.Register("cboDynVesselGeom_MultiMap", typeof(MMRyield_Dynam_Vessel_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{

				new CxvMultiMapVariable
				{
					// All three options below name this variable, so they all write to the same
					// HTYPE path.
					Name = "cboDynVesselGeom_HTYPE",
					DataPath = "@main.Input.HTYPE"
				}
			},
			Options = 
			{

				new CxvMultiMapOption
				{
					Display = "Elliptical",
					DisplayResourceKey = "MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Elliptical",
					Value = "cboDynVesselGeom_MultiMapOption_1",
					Values = 
					{

						new CxvMultiMapValue
						{
							Variable = "cboDynVesselGeom_HTYPE",
							Value = "ELLIPTICAL"
						}
					}
				},

				new CxvMultiMapOption
				{
					Display = "Hemispherical",
					DisplayResourceKey = "MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Hemispherical",
					Value = "cboDynVesselGeom_MultiMapOption_2",
					Values = 
					{

						new CxvMultiMapValue
						{
							Variable = "cboDynVesselGeom_HTYPE",
							Value = "HEMISPHERICAL"
						}
					}
				},

				new CxvMultiMapOption
				{
					Display = "Flat",
					DisplayResourceKey = "MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Flat",
					Value = "cboDynVesselGeom_MultiMapOption_3",
					Values = 
					{

						new CxvMultiMapValue
						{
							Variable = "cboDynVesselGeom_HTYPE",
							Value = "FLAT"
						}
					}
				}
			}
		});
		public object cboDynVesselGeom_MultiMap
		{
			get
			{
				return this.GetValue(MMRyield_Dynam_Vessel_ViewModel.cboDynVesselGeom_MultiMap_Property);
			}
		}
		/// <summary>
		/// Three options fill the RTYPE input path with INSTANTANEOUS, CSTR or PFR. The identifiers
		/// again follow list order, 1 to 3.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboDynVesselType_MultiMap_Property = CxvPropertyDeclaration.Register("cboDynVesselType_MultiMap", typeof(MMRyield_Dynam_Vessel_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{

				new CxvMultiMapVariable
				{
					Name = "cboDynVesselType_rtype",
					DataPath = "@main.Input.RTYPE"
				}
			},
			Options = 
			{

				new CxvMultiMapOption
				{
					Display = "Instantaneous",
					DisplayResourceKey = "MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Instantaneous",
					Value = "cboDynVesselType_MultiMapOption_1",
					Values = 
					{

						new CxvMultiMapValue
						{
							Variable = "cboDynVesselType_rtype",
							Value = "INSTANTANEOUS"
						}
					}
				},

				new CxvMultiMapOption
				{
					Display = "CSTR",
					DisplayResourceKey = "MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_CSTR",
					Value = "cboDynVesselType_MultiMapOption_2",
					Values = 
					{

						new CxvMultiMapValue
						{
							Variable = "cboDynVesselType_rtype",
							Value = "CSTR"
						}
					}
				},

				new CxvMultiMapOption
				{
					Display = "PFR",
					DisplayResourceKey = "MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_PFR",
					Value = "cboDynVesselType_MultiMapOption_3",
					Values = 
					{

						new CxvMultiMapValue
						{
							Variable = "cboDynVesselType_rtype",
							Value = "PFR"
						}
					}
				}
			}
		});
		/// <summary>
		/// This getter works like the others: it reads the RTYPE mapping through GetValue with the
		/// declaration above.
		/// </summary>
		public object cboDynVesselType_MultiMap
		{
			get
			{
				return this.GetValue(MMRyield_Dynam_Vessel_ViewModel.cboDynVesselType_MultiMap_Property);
			}
		}
	}
}
