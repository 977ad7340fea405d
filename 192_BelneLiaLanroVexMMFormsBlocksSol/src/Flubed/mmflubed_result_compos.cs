/*
 * Builds a results tab that shows a composition table. Grid rows come from the children of
 * @main.Output.HEIGHT, indexed by y, and columns come from the children of compoutp, indexed by x.
 * Each cell reads @compoutp.@x.@y. The compoutp property switches between the mole-basis and
 * mass-basis composition outputs according to Basis_Selected, which the basis combo box writes.
 * All property declarations are registered statically, and the page class only names its view
 * model type before InitializeComponent.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Flubed
{
	using System.CodeDom.Compiler;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Windows;
	using System.Windows.Markup;

	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.MMControls;

	public class MMflubed_Result_Compos_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration grdX5_GridData_Property;
		public static readonly CxvPropertyDeclaration txtLengthUnit_var1_Property;

		public static CxvPropertyDeclaration Views_Selected_Property =
			CxvPropertyDeclaration.Register("Views_Selected", typeof(MMflubed_Result_Compos_ViewModel),
				new CxvParameterProperty
				{
					Parameter = "3comp"
				});

		public static CxvPropertyDeclaration Basis_Selected_Property =
			CxvPropertyDeclaration.Register("Basis_Selected", typeof(MMflubed_Result_Compos_ViewModel),
				new CxvParameterProperty
				{
					Parameter = "bcomp"
				});

		/// <summary>
		/// The combo lists Mole and Mass and writes the chosen item through SelectedItemBinding
		/// into Basis_Selected.Value. The Display texts match the strings that compoutp tests
		/// against, so renaming one side without the other stops the selector from matching.
		/// </summary>
		public static CxvPropertyDeclaration advcboBasis_AdvCollection_Property =
			CxvPropertyDeclaration.Register("advcboBasis_AdvCollection", typeof(MMflubed_Result_Compos_ViewModel),
				new CxvAdvCollectionProperty
				{
					UseItemsCollection = true,
					Items =
					{
						new CxvAdvCollectionItem { Display = "Mole", DisplayResourceKey = "MMflubed_Result_Compos_ViewModel__CxvAdvCollectionItem_Display_Mole" },
						new CxvAdvCollectionItem { Display = "Mass", DisplayResourceKey = "MMflubed_Result_Compos_ViewModel__CxvAdvCollectionItem_Display_Mass" },
					},
					SelectedItemBinding = "Basis_Selected.Value",
					IsCalculated = true,
				});

		public static CxvPropertyDeclaration compoutp_Property =
			CxvPropertyDeclaration.Register("compoutp", typeof(MMflubed_Result_Compos_ViewModel),
				new CxvPropertySelector()
				{
					Choices =
					{
						new CxvPropertyChoice
						{
							Conditions =
							{
								new CxvLogicalTest
								{
									PropertyPath = "Basis_Selected.Value",
									Value = "Mole",
								},
							},
							Operator = CxvLogicalOperator.Equal,
							Property = new CxvVariableProperty
							{
								DataPath = "@main.Output.GASCOMP_ML",
							},
						},
						new CxvPropertyChoice
						{
							Conditions =
							{
								new CxvLogicalTest
								{
									PropertyPath = "Basis_Selected.Value",
									Value = "Mass",
								},
							},
							Operator = CxvLogicalOperator.Equal,
							Property = new CxvVariableProperty
							{
								DataPath = "@main.Output.GASCOMP_MS",
							},
						},
					},
				});

		public object grdX5_GridData
		{
			get { return this.GetValue(grdX5_GridData_Property); }
		}

		public object txtLengthUnit_var1
		{
			get { return this.GetValue(txtLengthUnit_var1_Property); }
		}

		public object Views_Selected
		{
			get { return this.GetValue(Views_Selected_Property); }
		}

		public object Basis_Selected
		{
			get { return this.GetValue(Basis_Selected_Property); }
		}

		public object advcboBasis_AdvCollection
		{
			get { return this.GetValue(advcboBasis_AdvCollection_Property); }
		}

		public object compoutp
		{
			get { return this.GetValue(compoutp_Property); }
		}

		/// <summary>
		/// One row instance is created per child of HEIGHT, and the row's y index is available to
		/// its own properties and to the nested cells.
		/// </summary>
		public class grdX5_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtLength_var1_Property;
			public static readonly CxvPropertyDeclaration inner_Property;

			public object txtLength_var1
			{
				get { return this.GetValue(txtLength_var1_Property); }
			}

			public object inner
			{
				get { return this.GetValue(inner_Property); }
			}

			static grdX5_GridData_ItemTemplate()
			{
				// Reads the y-th child of HEIGHT, giving this row its height value.
				txtLength_var1_Property =
					CxvPropertyDeclaration.Register("txtLength_var1",
						typeof(grdX5_GridData_ItemTemplate),
						new CxvVariableProperty
						{
							DataPath = "@main.Output.HEIGHT.@y",
						});

				// Creates one cell per child of whichever composition output compoutp currently
				// resolves to, naming that index x for the cell template.
				inner_Property =
					CxvPropertyDeclaration.Register("inner",
						typeof(grdX5_GridData_ItemTemplate),
						new CxvVectorProperty
						{
							ItemType = typeof(MMflubed_Result_Compos_ViewModel.grdX5_GridData_ItemTemplate_inner_ItemTemplate),
							IndexBasis = new CxvChildCountIndexBasis
							{
								Name = "x",
								DataPath = "@compoutp",
								UseChildId = true,
							},
						});
			}
		}

		public class grdX5_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Exposes the cell's x index itself rather than any output value.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtDropletID_var1_Property =
				CxvPropertyDeclaration.Register("txtDropletID_var1",
					typeof(grdX5_GridData_ItemTemplate_inner_ItemTemplate),
					new CxvParameterProperty
					{
						Parameter = "x",
					});

			/// <summary>
			/// Combines both indices: x comes from the inner vector and y from the enclosing row.
			/// For example, with the Mole basis, x=2 and y=5 read child 2 of GASCOMP_ML and then
			/// child 5 of that.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtX5_1_var1_Property =
				CxvPropertyDeclaration.Register("txtX5_1_var1",
					typeof(grdX5_GridData_ItemTemplate_inner_ItemTemplate),
					new CxvVariableProperty
					{
						DataPath = "@compoutp.@x.@y",
					});

			public object txtDropletID_var1
			{
				get { return this.GetValue(txtDropletID_var1_Property); }
			}

			public object txtX5_1_var1
			{
				get { return this.GetValue(txtX5_1_var1_Property); }
			}
		}

		/// <summary>
		/// Registers the two readonly declarations. The grid has one row per child of HEIGHT, and
		/// that count of children drives how many rows appear. txtLengthUnit_var1 binds to the
		/// HEIGHT node itself rather than to one of its children.
		/// </summary>
		static MMflubed_Result_Compos_ViewModel()
		{
			grdX5_GridData_Property = CxvPropertyDeclaration.Register("grdX5_GridData",
				typeof(MMflubed_Result_Compos_ViewModel),
				new CxvVectorProperty
				{
					ItemType = typeof(grdX5_GridData_ItemTemplate),
					IndexBasis = new CxvChildCountIndexBasis
					{
						Name = "y",
						DataPath = "@main.Output.HEIGHT",
						UseChildId = true,
					},
				});

			txtLengthUnit_var1_Property = CxvPropertyDeclaration.Register("txtLengthUnit_var1",
				typeof(MMflubed_Result_Compos_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.Output.HEIGHT",
				});
		}
	}

	[ProgId("MMFlubed.MMflubed_Result_Compos")]
	public partial class MMflubed_Result_Compos : MMTabPage
	{
		/// <summary>
		/// Links the page to MMflubed_Result_Compos_ViewModel, whose statically registered
		/// properties supply the grid and basis selector; the type is set ahead of
		/// InitializeComponent.
		/// </summary>
		public MMflubed_Result_Compos()
		{
			ViewModelType = typeof(MMflubed_Result_Compos_ViewModel);

			InitializeComponent();
		}
	}
}
