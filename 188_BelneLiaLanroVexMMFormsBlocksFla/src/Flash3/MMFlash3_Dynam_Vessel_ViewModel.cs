using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash3
{
	/// <summary>
	/// This class was created to separate the ViewModel implementation from the View
	/// implementation.
	///
	/// The MMFlash3_Dynam_Vessel class should be contained in the "MMFlash3_Dynam_Vessel.xaml.cs".
	/// The MMFlash3_Dynam_Vessel_ViewModel class should be contained in the "MMFlash3_Dynam_Vessel_ViewModel.cs".
	/// </summary>
	public class MMFlash3_Dynam_Vessel_ViewModel : MMTabPageViewModel
	{
		// CXV Property Declarations
		/// <summary>
		/// This member returns the state of the control.
		/// </summary>
		public object fraDynVesselGeom_state { get { return this.GetValue(fraDynVesselGeom_state_Property); } }
		/// <summary>
		/// This member returns the interpreted value for the lbtuDynVesselDiam_diameter control.
		/// </summary>
		public object lbtuDynVesselDiam_diameter { get { return this.GetValue(lbtuDynVesselDiam_diameter_Property); } }
		/// <summary>
		/// This member returns the interpreted value for the lbtuDynVesselLength_length control.
		/// </summary>
		public object lbtuDynVesselLength_length { get { return this.GetValue(lbtuDynVesselLength_length_Property); } }
		/// <summary>
		/// This member returns the interpreted value for the cboDynVesselGeom_MultiMap control.
		/// </summary>
		public object cboDynVesselGeom_MultiMap { get { return this.GetValue(cboDynVesselGeom_MultiMap_Property); } }
		/// <summary>
		/// This member returns the interpreted value for the cboDynVesselType_MultiMap control.
		/// </summary>
		public object cboDynVesselType_MultiMap { get { return this.GetValue(cboDynVesselType_MultiMap_Property); } }

		/// <summary>
		/// Declaration for the fraDynVesselGeom_state property.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraDynVesselGeom_state_Property = CxvPropertyDeclaration.Register("fraDynVesselGeom_state", typeof(MMFlash3_Dynam_Vessel_ViewModel), new CxvGroupBoxProperty
		{
			IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.SHT0F1",
			}
		});


		/// <summary>
		/// Declaration for the lbtuDynVesselDiam_diameter property.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuDynVesselDiam_diameter_Property = CxvPropertyDeclaration.Register("lbtuDynVesselDiam_diameter", typeof(MMFlash3_Dynam_Vessel_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.DIAMETER",
		});


		/// <summary>
		/// Declaration for the lbtuDynVesselLength_length property.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuDynVesselLength_length_Property = CxvPropertyDeclaration.Register("lbtuDynVesselLength_length", typeof(MMFlash3_Dynam_Vessel_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.LENGTH",
		});


		/// <summary>
		/// Declaration for the cboDynVesselGeom_MultiMap property.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboDynVesselGeom_MultiMap_Property = CxvPropertyDeclaration.Register("cboDynVesselGeom_MultiMap", typeof(MMFlash3_Dynam_Vessel_ViewModel), new CxvMultiMapProperty
		{
			Variables =
									{
										new CxvMultiMapVariable()
										{
											// The Name is the key that each option's Values entry
											// refers to; renaming it here without changing lines
											// 95, 109 and 123 leaves those options writing to no
											// variable.
											Name="cboDynVesselGeom_HTYPE",
											DataPath="@main.Input.HTYPE",
										},
									},
			Options =
									{
										new CxvMultiMapOption()
										{
											// Display is the fallback text; the DisplayResourceKey
											// is looked up for the localized label, so both must
											// stay in step when an option is renamed.
											Display="Elliptical",
											DisplayResourceKey="MMFlash3_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Elliptical",
											Value="cboDynVesselGeom_MultiMapOption_1",
											Values =
												{
													new CxvMultiMapValue()
													{
														// Selecting this option writes ELLIPTICAL into
														// Input.HTYPE; the Value strings must match what the
														// block input accepts, as the combo maps in both
														// directions by exact string.
														Variable="cboDynVesselGeom_HTYPE",
														Value="ELLIPTICAL",
													},
												},
										},
										new CxvMultiMapOption()
										{
											Display="Hemispherical",
											DisplayResourceKey="MMFlash3_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Hemispherical",
											Value="cboDynVesselGeom_MultiMapOption_2",
											Values =
												{
													new CxvMultiMapValue()
													{
														// The option Value names are internal identifiers
														// for the combo entry, not data; only the
														// CxvMultiMapValue.Value reaches Input.HTYPE.
														Variable="cboDynVesselGeom_HTYPE",
														Value="HEMISPHERICAL",
													},
												},
										},
										new CxvMultiMapOption()
										{
											Display="Flat",
											DisplayResourceKey="MMFlash3_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Flat",
											Value="cboDynVesselGeom_MultiMapOption_3",
											Values =
												{
													new CxvMultiMapValue()
													{
														// If Input.HTYPE holds a string matching none of the
														// three values, no option corresponds to it.
														Variable="cboDynVesselGeom_HTYPE",
														Value="FLAT",
													},
												},
										},
									},
		});


		/// <summary>
		/// Declaration for the cboDynVesselType_MultiMap property.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboDynVesselType_MultiMap_Property = CxvPropertyDeclaration.Register("cboDynVesselType_MultiMap", typeof(MMFlash3_Dynam_Vessel_ViewModel), new CxvMultiMapProperty
		{
			Variables =
									{
										new CxvMultiMapVariable()
										{
											// Same pattern as the head-shape combo: this Name ties
											// the three options below to Input.VSTYPE.
											Name="cboDynVesselType_VSTYPE",
											DataPath="@main.Input.VSTYPE",
										},
									},
			Options =
									{
										new CxvMultiMapOption()
										{
											// Instantaneous is listed first as option 1; the
											// geometry group is enabled separately by the SHT0F1
											// node, not by this selection in this class.
											Display="Instantaneous",
											DisplayResourceKey="MMFlash3_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Instantaneous",
											Value="cboDynVesselType_MultiMapOption_1",
											Values =
												{
													new CxvMultiMapValue()
													{
														// Each of these strings is written verbatim to
														// Input.VSTYPE, so they must match the block's
														// accepted vessel type keywords.
														Variable="cboDynVesselType_VSTYPE",
														Value="INSTANTANEOUS",
													},
												},
										},
										new CxvMultiMapOption()
										{
											Display="Horizontal",
											DisplayResourceKey="MMFlash3_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Horizontal",
											Value="cboDynVesselType_MultiMapOption_2",
											Values =
												{
													new CxvMultiMapValue()
													{
														// The Value strings for the vessel type must stay
														// distinct, or two entries would map to the same
														// input.
														Variable="cboDynVesselType_VSTYPE",
														Value="HORIZONTAL",
													},
												},
										},
										new CxvMultiMapOption()
										{
											Display="Vertical",
											DisplayResourceKey="MMFlash3_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Vertical",
											Value="cboDynVesselType_MultiMapOption_3",
											Values =
												{
													new CxvMultiMapValue()
													{
														// Length and diameter have no enabling condition of
														// their own; they follow the enabled state of the
														// geometry group box.
														Variable="cboDynVesselType_VSTYPE",
														Value="VERTICAL",
													},
												},
										},
									},
		});

	}
}
