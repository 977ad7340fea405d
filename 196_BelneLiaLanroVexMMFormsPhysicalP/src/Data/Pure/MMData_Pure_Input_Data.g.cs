using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.PhysicalProperties.Data.Mixture;
using System;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Data.Pure
{
	/// <summary>
	/// Defines the view model for the Input Data tab in the pure component property data form.
	/// </summary>
	public class MMData_Pure_Input_Data_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// The property declaration for <see cref="grdData_GridData"/>.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdData_GridData_Property;

		/// <summary>
		/// Creates the view model.
		/// </summary>
		public MMData_Pure_Input_Data_ViewModel()
		{
		}

		static MMData_Pure_Input_Data_ViewModel()
		{
			grdData_GridData_Property = CxvPropertyDeclaration.Register(
				name: "grdData_GridData",
				type: typeof(MMData_Pure_Input_Data_ViewModel),
				property: new CxvVectorProperty()
				{
					IndexBasis = new CxvChildCountIndexBasis()
					{
						Name = "y",
						DataPath = "@main.Input.VALUE",
						UseChildId = true,

					},
					ItemType = typeof(grdData_GridData_ItemTemplate),
					IsEnabledCondition = new CxvLogicalTest()
					{
						DataPath = "@main.CC Nodes.SETUPTAB"
					}
				}
			);
		}

		/// <summary>
		/// Gets the property value for "grdData_GridData".
		/// </summary>
		public object grdData_GridData
		{
			get { return GetValue(grdData_GridData_Property); }
		}

		/// <summary>
		/// Represents the view model for an item (template "grdData_GridData_ItemTemplate").
		/// </summary>
		public class grdData_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// The property declaration for <see cref="cboUsage_usage"/>.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboUsage_usage_Property;

			/// <summary>
			/// The property declaration for <see cref="inner"/>.
			/// </summary>
			public static readonly CxvPropertyDeclaration inner_Property;

			static grdData_GridData_ItemTemplate()
			{
				cboUsage_usage_Property = CxvPropertyDeclaration.Register(
					name: "cboUsage_usage",
					type: typeof(grdData_GridData_ItemTemplate),
					property: new CxvVariableProperty()
					{
						DataPath = "@main.Input.USE.@y"
					}
				);
				inner_Property = CxvPropertyDeclaration.Register(
					name: "inner",
					type: typeof(grdData_GridData_ItemTemplate),
					property: new CxvVectorProperty()
					{
						IndexBasis = new CxvChildCountIndexBasis()
						{
							Name = "z",
							DataPath = "@main.Input.VALUE.#0",
							UseChildId = true,

						},
						ItemType = typeof(grdData_GridData_ItemTemplate_inner_ItemTemplate),
						IsEnabledCondition = new CxvLogicalTest()
						{
							DataPath = "@main.CC Nodes.SETUPTAB"
						}
					}
				);
			}

			/// <summary>
			/// Gets the property value for "cboUsage_usage".
			/// </summary>
			public object cboUsage_usage
			{
				get { return GetValue(cboUsage_usage_Property); }
			}

			/// <summary>
			/// Gets the property value for "inner".
			/// </summary>
			public object inner
			{
				get { return GetValue(inner_Property); }
			}
		}

		/// <summary>
		/// Represents the view model for an item (template "grdData_GridData_ItemTemplate_inner_ItemTemplate").
		/// </summary>
		public class grdData_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// The property declaration for <see cref="cboHdr1_var1"/>.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboHdr1_var1_Property;

			/// <summary>
			/// The property declaration for <see cref="z"/>.
			/// </summary>
			public static readonly CxvPropertyDeclaration z_Property;

			/// <summary>
			/// The property declaration for <see cref="txtTemperature_value1"/>.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtTemperature_value1_Property;

			static grdData_GridData_ItemTemplate_inner_ItemTemplate()
			{
				cboHdr1_var1_Property = CxvPropertyDeclaration.Register(
					name: "cboHdr1_var1",
					type: typeof(grdData_GridData_ItemTemplate_inner_ItemTemplate),
					property: new CxvVariableProperty()
					{
						ExposeAs = CxvVariableTypeCode.Expression,
						DataPath = "@main.Input.VALUE.@y.@z.#0"
					}
				);
				z_Property = CxvPropertyDeclaration.Register(
					name: "z",
					type: typeof(grdData_GridData_ItemTemplate_inner_ItemTemplate),
					property: new CxvParameterProperty()
					{
						Parameter = "z"
					}
				);
				txtTemperature_value1_Property = CxvPropertyDeclaration.Register(
					name: "txtTemperature_value1",
					type: typeof(grdData_GridData_ItemTemplate_inner_ItemTemplate),
					property: new CxvVariableProperty()
					{
						DataPath = "@main.Input.VALUE.@y.@z.#0",
						Converter = typeof(PercentageValueConverter)
					}
				);
			}

			/// <summary>
			/// Gets the property value for "cboHdr1_var1".
			/// </summary>
			public object cboHdr1_var1
			{
				get { return GetValue(cboHdr1_var1_Property); }
			}

			/// <summary>
			/// Gets the property value for "z".
			/// </summary>
			public object z
			{
				get { return GetValue(z_Property); }
			}

			/// <summary>
			/// Gets the property value for "txtTemperature_value1".
			/// </summary>
			public object txtTemperature_value1
			{
				get { return GetValue(txtTemperature_value1_Property); }
			}
		}
	}

	/// <summary>
	/// Represents the view for the Input Data tab in the pure component property data form.
	/// </summary>
	[System.Runtime.InteropServices.ProgIdAttribute("MMData_Pure.MMData_Pure_Input_Data")]
	public partial class MMData_Pure_Input_Data : MMTabPage
	{
		/// <summary>
		/// Sets the view model type and loads the layout.
		/// </summary>
		public MMData_Pure_Input_Data()
			  : base()
		{
			this.ViewModelType = typeof(MMData_Pure_Input_Data_ViewModel);
			// This is required for any controls declared in the XAML file.
			this.InitializeComponent();
		}
	}
}
