using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Collections.ObjectModel;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Data.Pure
{
	/// <summary>
	/// Defines the view model for the Setup tab in the pure component property data form.
	/// </summary>
	public class MMData_Pure_Input_Setup_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// The property declaration for <see cref="cboDatatype_MultiMap"/>.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboDatatype_MultiMap_Property;

		/// <summary>
		/// The property declaration for <see cref="lbtuPressure_var1"/>.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuPressure_var1_Property;

		/// <summary>
		/// The property declaration for <see cref="lbtuTemperature_var1"/>.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuTemperature_var1_Property;

		/// <summary>
		/// The property declaration for <see cref="cboComponent_cid"/>.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboComponent_cid_Property;

		/// <summary>
		/// The property declaration for <see cref="cboProperty_statespec"/>.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboProperty_statespec_Property;

		/// <summary>
		/// Creates the view model.
		/// </summary>
		public MMData_Pure_Input_Setup_ViewModel()
		{
		}

		static MMData_Pure_Input_Setup_ViewModel()
		{
			cboDatatype_MultiMap_Property = CxvPropertyDeclaration.Register(
				name: "cboDatatype_MultiMap",
				type: typeof(MMData_Pure_Input_Setup_ViewModel),
				property: new CxvMultiMapProperty()
				{
					Variables =
					{
						new CxvMultiMapVariable()
						{
							Name = "cboDatatype_datatype",
							DataPath = "@main.Input.DATATYPE1"
						},
					},
					Options =
					{
						new CxvMultiMapOption()
						{
							Display = "Phase equilibrium",
							DisplayResourceKey = "MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_Phase_equilibrium",
							Value = "cboDatatype_MultiMapOption_1",
							Values =
							{
								new CxvMultiMapValue()
								{
									Variable = "cboDatatype_datatype",
									Value = "EQUILIBRIUM"
								},
							},
						},
						new CxvMultiMapOption()
						{
							Display = "Thermodynamic",
							DisplayResourceKey = "MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_Thermodynamic",
							Value = "cboDatatype_MultiMapOption_2",
							Values =
							{
								new CxvMultiMapValue()
								{
									Variable = "cboDatatype_datatype",
									Value = "THERMODYNAMIC"
								},
							},
						},
						new CxvMultiMapOption()
						{
							Display = "Transport",
							DisplayResourceKey = "MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_Transport",
							Value = "cboDatatype_MultiMapOption_3",
							Values =
							{
								new CxvMultiMapValue()
								{
									Variable = "cboDatatype_datatype",
									Value = "TRANSPORT"
								},
							},
						},
						new CxvMultiMapOption()
						{
							Display = "User",
							DisplayResourceKey = "MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_User",
							Value = "cboDatatype_MultiMapOption_4",
							Values =
							{
								new CxvMultiMapValue()
								{
									Variable = "cboDatatype_datatype",
									Value = "USER"
								},
							},
						},
						new CxvMultiMapOption()
						{
							Display = "Generic",
							DisplayResourceKey = "MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_Generic",
							Value = "cboDatatype_MultiMapOption_5",
							Values =
							{
								new CxvMultiMapValue()
								{
									Variable = "cboDatatype_datatype",
									Value = "GENERIC"
								},
							},
						},
						new CxvMultiMapOption()
						{
							Display = "For estimation",
							DisplayResourceKey = "MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_For_estimation",
							Value = "cboDatatype_MultiMapOption_6",
							Values =
							{
								new CxvMultiMapValue()
								{
									Variable = "cboDatatype_datatype",
									Value = "PCES"
								},
							},
						},
						new CxvMultiMapOption()
						{
							Display = "All",
							DisplayResourceKey = "MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_All",
							Value = "cboDatatype_MultiMapOption_7",
							Values =
							{
								new CxvMultiMapValue()
								{
									Variable = "cboDatatype_datatype",
									Value = "ALL"
								},
							},
						},
					},
				}
			);
			lbtuPressure_var1_Property = CxvPropertyDeclaration.Register(
				name: "lbtuPressure_var1",
				type: typeof(MMData_Pure_Input_Setup_ViewModel),
				property: new CxvVariableProperty()
				{
					DataPath = "@main.Input.PRES"
				}
			);
			lbtuTemperature_var1_Property = CxvPropertyDeclaration.Register(
				name: "lbtuTemperature_var1",
				type: typeof(MMData_Pure_Input_Setup_ViewModel),
				property: new CxvVariableProperty()
				{
					DataPath = "@main.Input.TEMP"
				}
			);
			cboComponent_cid_Property = CxvPropertyDeclaration.Register(
				name: "cboComponent_cid",
				type: typeof(MMData_Pure_Input_Setup_ViewModel),
				property: new CxvVariableProperty()
				{
					ExposeAs = CxvVariableTypeCode.None,
					DataPath = "@main.Input.CID"
				}
			);
			cboProperty_statespec_Property = CxvPropertyDeclaration.Register(
				name: "cboProperty_statespec",
				type: typeof(MMData_Pure_Input_Setup_ViewModel),
				property: new CxvVariableProperty()
				{
					ExposeAs = CxvVariableTypeCode.None,
					DataPath = "@main.Input.STATESPEC"
				}
			);
		}

		/// <summary>
		/// Gets the property value for "cboDatatype_MultiMap".
		/// </summary>
		public object cboDatatype_MultiMap
		{
			get { return GetValue(cboDatatype_MultiMap_Property); }
		}

		/// <summary>
		/// Gets the property value for "lbtuPressure_var1".
		/// </summary>
		public object lbtuPressure_var1
		{
			get { return GetValue(lbtuPressure_var1_Property); }
		}

		/// <summary>
		/// Gets the property value for "lbtuTemperature_var1".
		/// </summary>
		public object lbtuTemperature_var1
		{
			get { return GetValue(lbtuTemperature_var1_Property); }
		}

		/// <summary>
		/// Gets the property value for "cboComponent_cid".
		/// </summary>
		public object cboComponent_cid
		{
			get { return GetValue(cboComponent_cid_Property); }
		}

		/// <summary>
		/// Gets the property value for "cboProperty_statespec".
		/// </summary>
		public object cboProperty_statespec
		{
			get { return GetValue(cboProperty_statespec_Property); }
		}
	}

	/// <summary>
	/// Represents the view for the Setup tab in the pure component property data form.
	/// </summary>
	[System.Runtime.InteropServices.ProgIdAttribute("MMData_Pure.MMData_Pure_Input_Setup")]
	public partial class MMData_Pure_Input_Setup : MMTabPage
	{
		/// <summary>
		/// Sets the view model type and loads the layout.
		/// </summary>
		public MMData_Pure_Input_Setup()
			  : base()
		{
			this.ViewModelType = typeof(MMData_Pure_Input_Setup_ViewModel);
			// This is required for any controls declared in the XAML file.
			this.InitializeComponent();
		}
	}
}
