/*
 * View model for an options tab made of five combo boxes bound to @main.Input settings. Four of
 * them are multi-maps: each maps a fixed list of displayed choices onto one value in the data. The
 * assay selector instead binds ASSAY_ID directly. Three of the multi-maps are enabled only when
 * the test on @main.CC Nodes.ENOCPCCHA holds. The data-source choice has no such condition. All
 * setup sits in the static declarations, and the properties only read them back.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
	#region View Model
	
	public class MMRyield_AssayA_Option_ViewModel : MMTabPageViewModel
	{
		#region Property declarations

		/// <summary>
		/// Chooses the data source. Each option pairs a display label with the value its mapped
		/// variable takes. For example, "User routine" maps DATA_SOURCE to "USER", and "Input" maps
		/// it to "INPUT". With no IsEnabledCondition, this combo has no enable test tied to the CC
		/// node.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox6_MultiMap_Property = CxvPropertyDeclaration.Register( "MMComboBox6_MultiMap", typeof( MMRyield_AssayA_Option_ViewModel ), new CxvMultiMapProperty
			{
				Variables =
				{
					new CxvMultiMapVariable
					{
						// Every CxvMultiMapValue.Variable in this declaration must equal this
						// Name, or an option's value would not point to this variable.
						Name = "MMComboBox6_var1",
						DataPath = "@main.Input.DATA_SOURCE",
					},
				},
				Options =
				{
					new CxvMultiMapOption
					{
						// The Display text sits next to a resource key that can look up the label.
						// Value is only the option's internal key, separate from the "INPUT"
						// written to the data.
						Display = "Input",
						DisplayResourceKey = "MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_Input",
						Value = "MMComboBox6_MultiMapOption_1",
						Values = 
						{ 
							new CxvMultiMapValue { Variable = "MMComboBox6_var1", Value = "INPUT" },
						},
					},
					new CxvMultiMapOption
					{
						Display = "User routine",
						DisplayResourceKey = "MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_User_routine",
						Value = "MMComboBox6_MultiMapOption_2",
						Values = 
						{ 
							new CxvMultiMapValue { Variable = "MMComboBox6_var1", Value = "USER" },
						},
					},
				},
			}
		);
		public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property = CxvPropertyDeclaration.Register( "MMComboBox4_MultiMap", typeof( MMRyield_AssayA_Option_ViewModel ), new CxvMultiMapProperty
			{
				Variables =
				{
					new CxvMultiMapVariable
					{
						Name = "MMComboBox4_var1",
						DataPath = "@main.Input.GRAV_TYPE",
					},
				},
				Options =
				{
					new CxvMultiMapOption
					{
						Display = "Specific gravity",
						DisplayResourceKey = "MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_Specific_gravity",
						Value = "MMComboBox4_MultiMapOption_1",
						Values = 
						{ 
							new CxvMultiMapValue { Variable = "MMComboBox4_var1", Value = "SG" },
						},
					},
					new CxvMultiMapOption
					{
						Display = "API gravity",
						DisplayResourceKey = "MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_API_gravity",
						Value = "MMComboBox4_MultiMapOption_2",
						Values = 
						{ 
							new CxvMultiMapValue { Variable = "MMComboBox4_var1", Value = "API" },
						},
					},
				},
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.ENOCPCCHA",
				},
			}
		);
		/// <summary>
		/// Chooses the true boiling point basis: "STDVOL" for liquid volume or "MASS" for weight in
		/// TBP_BASIS. It is gated by the same ENOCPCCHA test as the gravity and viscosity combos.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register( "MMComboBox3_MultiMap", typeof( MMRyield_AssayA_Option_ViewModel ), new CxvMultiMapProperty
			{
				Variables =
				{
					new CxvMultiMapVariable
					{
						Name = "MMComboBox3_var1",
						DataPath = "@main.Input.TBP_BASIS",
					},
				},
				Options =
				{
					new CxvMultiMapOption
					{
						Display = "True boiling point (liquid volume basis)",
						DisplayResourceKey = "MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_True_boiling_point__liquid_volume_basis_",
						Value = "MMComboBox3_MultiMapOption_1",
						Values = 
						{ 
							new CxvMultiMapValue { Variable = "MMComboBox3_var1", Value = "STDVOL" },
						},
					},
					new CxvMultiMapOption
					{
						Display = "True boiling point (weight basis)",
						DisplayResourceKey = "MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_True_boiling_point__weight_basis_",
						Value = "MMComboBox3_MultiMapOption_2",
						Values = 
						{ 
							new CxvMultiMapValue { Variable = "MMComboBox3_var1", Value = "MASS" },
						},
					},
				},
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.ENOCPCCHA",
				},
			}
		);
		/// <summary>
		/// A plain variable binding, not a multi-map, so no option list is declared here. ExposeAs
		/// marks ASSAY_ID as a combo variable for the combo box.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register( "MMComboBox1_var1", typeof( MMRyield_AssayA_Option_ViewModel ), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.ComboVar,
				DataPath = "@main.Input.ASSAY_ID"
			}
		);
		/// <summary>
		/// Chooses the viscosity type: "DYNAMIC" for absolute or "KINEMATIC" in VISC_TYPE. It has
		/// the same enable condition as the gravity and TBP basis combos.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox5_MultiMap_Property = CxvPropertyDeclaration.Register( "MMComboBox5_MultiMap", typeof( MMRyield_AssayA_Option_ViewModel ), new CxvMultiMapProperty
			{
				Variables =
				{
					new CxvMultiMapVariable
					{
						Name = "MMComboBox5_var1",
						DataPath = "@main.Input.VISC_TYPE",
					},
				},
				Options =
				{
					new CxvMultiMapOption
					{
						Display = "Absolute viscosity",
						DisplayResourceKey = "MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_Absolute_viscosity",
						Value = "MMComboBox5_MultiMapOption_1",
						Values = 
						{ 
							new CxvMultiMapValue { Variable = "MMComboBox5_var1", Value = "DYNAMIC" },
						},
					},
					new CxvMultiMapOption
					{
						Display = "Kinematic viscosity",
						DisplayResourceKey = "MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_Kinematic_viscosity",
						Value = "MMComboBox5_MultiMapOption_2",
						Values = 
						{ 
							new CxvMultiMapValue { Variable = "MMComboBox5_var1", Value = "KINEMATIC" },
						},
					},
				},
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.ENOCPCCHA",
				},
			}
		);

		#endregion

		#region Properties

		/// <summary>
		/// Read-only accessors. Each returns GetValue for its declaration, so the XAML binds to
		/// these names.
		/// </summary>
		public object MMComboBox6_MultiMap
		{
			get { return GetValue( MMComboBox6_MultiMap_Property ); }
		}
		public object MMComboBox4_MultiMap
		{
			get { return GetValue( MMComboBox4_MultiMap_Property ); }
		}
		public object MMComboBox3_MultiMap
		{
			get { return GetValue( MMComboBox3_MultiMap_Property ); }
		}
		public object MMComboBox1_var1
		{
			get { return GetValue( MMComboBox1_var1_Property ); }
		}
		public object MMComboBox5_MultiMap
		{
			get { return GetValue( MMComboBox5_MultiMap_Property ); }
		}

		#endregion

		#region Construction

		/// <summary>
		/// The constructor is empty. All property behaviour comes from the static registrations
		/// above.
		/// </summary>
		public MMRyield_AssayA_Option_ViewModel()
		{
		}

		#endregion
	}
	
	#endregion

}
