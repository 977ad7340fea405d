/*
 * Declares the vessel tab's bindable properties. Each is registered once as a static
 * CxvPropertyDeclaration, keyed by name and tied to a data path under @main. A checkbox maps a
 * boolean onto YES/NO strings, two variable properties expose diameter and length, and two
 * multi-map properties turn combo-box choices into single input values. The instance getters only
 * read these declarations back through GetValue.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
	public class MMRCSTR_Dynam_Vessel_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Checked writes YES to LLFLON and unchecked writes NO. With nothing stored it reads as
		/// false. The logical test on the SHT0F2 node path decides whether the checkbox is enabled.
		/// </summary>
		public static readonly CxvPropertyDeclaration ChkDynLLF_llflon_Property = CxvPropertyDeclaration.Register("ChkDynLLF_llflon", typeof(MMRCSTR_Dynam_Vessel_ViewModel), new CxvBooleanProperty
		{
			DataPath = "@main.Input.LLFLON", 
			TrueValue = "YES", 
			FalseValue = "NO", 
			DefaultValue = false, 
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.SHT0F2"
			}
		});

		/// <summary>
		/// Exposes the input variable at DIAMETER with no conversion declared here. LENGTH below is
		/// registered the same way.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuDynVesselGeomD_diameter_Property = CxvPropertyDeclaration.Register("lbtuDynVesselGeomD_diameter", typeof(MMRCSTR_Dynam_Vessel_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.DIAMETER"
		});

		public static readonly CxvPropertyDeclaration lbtuDynVesselGeomL_length_Property = CxvPropertyDeclaration.Register("lbtuDynVesselGeomL_length", typeof(MMRCSTR_Dynam_Vessel_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.LENGTH"
		});

		public static readonly CxvPropertyDeclaration cboDynVesselGeom_MultiMap_Property = CxvPropertyDeclaration.Register("cboDynVesselGeom_MultiMap", typeof(MMRCSTR_Dynam_Vessel_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					// Each option's Values entries refer to this Name, so renaming it means
					// changing every matching Variable string below.
					Name = "cboDynVesselGeom_htype", 
					DataPath = "@main.Input.HTYPE"
				}
			}, 
			Options = 
			{
				new CxvMultiMapOption
				{
					// Display holds the caption and DisplayResourceKey names a resource entry for
					// it. The option's Value token is separate from ELLIPTICAL, the value actually
					// written.
					Display = "Elliptical", 
					DisplayResourceKey = "MMRCSTR_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Elliptical", 
					Value = "cboDynVesselGeom_MultiMapOption_1", 
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboDynVesselGeom_htype", 
							Value = "ELLIPTICAL"
						}
					}
				}, 
				new CxvMultiMapOption
				{
					Display = "Hemispherical", 
					DisplayResourceKey = "MMRCSTR_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Hemispherical", 
					Value = "cboDynVesselGeom_MultiMapOption_2", 
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboDynVesselGeom_htype", 
							Value = "HEMISPHERICAL"
						}
					}
				}, 
				new CxvMultiMapOption
				{
					Display = "Flat", 
					DisplayResourceKey = "MMRCSTR_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Flat", 
					Value = "cboDynVesselGeom_MultiMapOption_3", 
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboDynVesselGeom_htype", 
							Value = "FLAT"
						}
					}
				}
			}
		});

		/// <summary>
		/// Uses the same pattern as the geometry map: Horizontal writes HORIZONTAL and Vertical
		/// writes VERTICAL to VSTYPE.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboDynVesselType_MultiMap_Property = CxvPropertyDeclaration.Register("cboDynVesselType_MultiMap", typeof(MMRCSTR_Dynam_Vessel_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					Name = "cboDynVesselType_VSTYPE", 
					DataPath = "@main.Input.VSTYPE"
				}
			}, 
			Options = 
			{
				new CxvMultiMapOption
				{
					Display = "Horizontal", 
					DisplayResourceKey = "MMRCSTR_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Horizontal", 
					Value = "cboDynVesselType_MultiMapOption_1", 
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboDynVesselType_VSTYPE", 
							Value = "HORIZONTAL"
						}
					}
				}, 
				new CxvMultiMapOption
				{
					Display = "Vertical", 
					DisplayResourceKey = "MMRCSTR_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Vertical", 
					Value = "cboDynVesselType_MultiMapOption_2", 
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboDynVesselType_VSTYPE", 
							Value = "VERTICAL"
						}
					}
				}
			}
		});

		/// <summary>
		/// All five getters return object from GetValue for their declaration, and none of them has
		/// a setter.
		/// </summary>
		public object ChkDynLLF_llflon
		{
			get
			{
				return GetValue(ChkDynLLF_llflon_Property);
			}
		}

		public object lbtuDynVesselGeomD_diameter
		{
			get
			{
				return GetValue(lbtuDynVesselGeomD_diameter_Property);
			}
		}

		public object lbtuDynVesselGeomL_length
		{
			get
			{
				return GetValue(lbtuDynVesselGeomL_length_Property);
			}
		}

		public object cboDynVesselGeom_MultiMap
		{
			get
			{
				return GetValue(cboDynVesselGeom_MultiMap_Property);
			}
		}

		public object cboDynVesselType_MultiMap
		{
			get
			{
				return GetValue(cboDynVesselType_MultiMap_Property);
			}
		}
	}
}
