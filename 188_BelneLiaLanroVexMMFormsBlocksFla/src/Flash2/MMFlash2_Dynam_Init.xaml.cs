/*
 * Defines a view model that binds a tab page's controls to paths under "@main", plus a tab page
 * for the Init form. The static constructor registers five property declarations once per type,
 * before any instance is created or any static field is read: one group box with an enable test on
 * "@main.CC Nodes.SHT0F1", two variable fields on the DIAMETER and LENGTH inputs, and two
 * multi-map combos that write a string to HTYPE or VSTYPE. Each instance property passes its
 * matching static declaration to GetValue. The Init page sets its view model type before loading
 * its markup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;

using BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash2;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash2
{
	/// <summary>
	/// The instance getters depend on these static declarations, so each getter must keep pointing
	/// at the field its name pairs with.
	/// </summary>
	public class MMFlash2_Dynam_Vessel_ViewModel : MMTabPageViewModel
	{
		static MMFlash2_Dynam_Vessel_ViewModel()
		{
			// The group box has no DataPath of its own. Its IsEnabledCondition ties it to the
			// logical test at "@main.CC Nodes.SHT0F1".
			fraDynVesselGeom_state_Property = CxvPropertyDeclaration.Register("fraDynVesselGeom_state", typeof(MMFlash2_Dynam_Vessel_ViewModel), new CxvGroupBoxProperty
			{
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SHT0F1"
				}
			});
			// DataPath binds this field to the DIAMETER input. It has no enable condition, unlike
			// the wall fields on the VWall page.
			lbtuDynVesselDiam_diameter_Property = CxvPropertyDeclaration.Register("lbtuDynVesselDiam_diameter", typeof(MMFlash2_Dynam_Vessel_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.DIAMETER"
			});
			lbtuDynVesselLength_length_Property = CxvPropertyDeclaration.Register("lbtuDynVesselLength_length", typeof(MMFlash2_Dynam_Vessel_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.LENGTH"
			});
			// A multi-map pairs each displayed option with values for named variables. Choosing
			// the option whose Value is "cboDynVesselGeom_MultiMapOption_2" gives variable
			// cboDynVesselGeom_HTYPE the value "HEMISPHERICAL", and that variable is bound to
			// "@main.Input.HTYPE".
			cboDynVesselGeom_MultiMap_Property = CxvPropertyDeclaration.Register("cboDynVesselGeom_MultiMap", typeof(MMFlash2_Dynam_Vessel_ViewModel), new CxvMultiMapProperty
			{
				Variables = 
				{
					new CxvMultiMapVariable
					{
						// This Name is the key that each CxvMultiMapValue.Variable below refers
						// to. Renaming it means renaming all three references too.
						Name = "cboDynVesselGeom_HTYPE",
						DataPath = "@main.Input.HTYPE"
					}
				},
				Options = 
				{
					new CxvMultiMapOption
					{
						// Display holds the shown text, and DisplayResourceKey names a resource
						// entry for the same option.
						Display = "Elliptical",
						DisplayResourceKey = "MMFlash2_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Elliptical",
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
						DisplayResourceKey = "MMFlash2_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Hemispherical",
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
						DisplayResourceKey = "MMFlash2_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Flat",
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
			// Same pattern for VSTYPE. The option shown as "Vertical" writes "VERTICAL" through
			// cboDynVesselType_VSTYPE to "@main.Input.VSTYPE".
			cboDynVesselType_MultiMap_Property = CxvPropertyDeclaration.Register("cboDynVesselType_MultiMap", typeof(MMFlash2_Dynam_Vessel_ViewModel), new CxvMultiMapProperty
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
						Display = "Instantaneous",
						DisplayResourceKey = "MMFlash2_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Instantaneous",
						Value = "cboDynVesselType_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "cboDynVesselType_VSTYPE",
								Value = "INSTANTANEOUS"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Horizontal",
						DisplayResourceKey = "MMFlash2_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Horizontal",
						Value = "cboDynVesselType_MultiMapOption_2",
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
						DisplayResourceKey = "MMFlash2_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Vertical",
						Value = "cboDynVesselType_MultiMapOption_3",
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
		}

		/// <summary>
		/// These static readonly fields can only be assigned in the static constructor above.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraDynVesselGeom_state_Property;

		public static readonly CxvPropertyDeclaration lbtuDynVesselDiam_diameter_Property;

		public static readonly CxvPropertyDeclaration lbtuDynVesselLength_length_Property;

		public static readonly CxvPropertyDeclaration cboDynVesselGeom_MultiMap_Property;

		public static readonly CxvPropertyDeclaration cboDynVesselType_MultiMap_Property;

		/// <summary>
		/// Read-only wrapper: it returns whatever GetValue yields for the declaration, typed as
		/// object, and has no setter.
		/// </summary>
		public object fraDynVesselGeom_state
		{
			get
			{
				return this.GetValue(fraDynVesselGeom_state_Property);
			}
		}

		public object lbtuDynVesselDiam_diameter
		{
			get
			{
				return this.GetValue(lbtuDynVesselDiam_diameter_Property);
			}
		}

		public object lbtuDynVesselLength_length
		{
			get
			{
				return this.GetValue(lbtuDynVesselLength_length_Property);
			}
		}

		public object cboDynVesselGeom_MultiMap
		{
			get
			{
				return this.GetValue(cboDynVesselGeom_MultiMap_Property);
			}
		}

		public object cboDynVesselType_MultiMap
		{
			get
			{
				return this.GetValue(cboDynVesselType_MultiMap_Property);
			}
		}
	}
	[ProgId("MMFlash2.MMFlash2_Dynam_Init")]
	public partial class MMFlash2_Dynam_Init : MMTabPage
	{
		/// <summary>
		/// Note that the type assigned is MMFlash2_Dynam_Init_ViewModel, not the Vessel view model
		/// declared in this file.
		/// </summary>
		public MMFlash2_Dynam_Init()
		{
			this.ViewModelType = typeof(MMFlash2_Dynam_Init_ViewModel);
			// Runs after ViewModelType is set, so the type is already in place when the markup's
			// elements are created.
			this.InitializeComponent();
		}
	}
}
