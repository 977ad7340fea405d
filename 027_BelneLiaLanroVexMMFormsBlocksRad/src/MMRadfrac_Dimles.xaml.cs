/*
 * Defines three Radfrac tab pages, each of which names its view-model class before building its
 * XAML content. The view models expose values through static property declarations: parameters,
 * output variables reached by '@main.Output' paths, tab items, option lists and grids. The first
 * view model puts the SCHMIDT, SHERWOOD and L_REYNOLDS outputs on three tabs and exposes the
 * parameters mphase, dphase, phased, SEGD and SEGM. The scalar grid shows several outputs at one
 * shared index for each child of L_REYNOLDS. The Schmidt page depends on order: a phase pick sets
 * phased, a stage pick under that phase sets SEGD, and the two together select the node whose
 * children fill a two-level grid.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	using System.Windows;
	using System.Runtime.InteropServices;
	using Microsoft.Practices.Unity;
	using BelneLia.LanroVex.MMControls;
	using BelneLia.LanroVex.Localization;
	using BelneLia.CydaRa.CxsViewModel;

	/// <summary>
	/// Interaction logic for MMRadfrac.MMRadfrac_Dimles
	/// </summary>
	public class MMRadfrac_Dimles_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Each getter in these classes only returns the value stored under its matching static
		/// declaration; where that value comes from is set by the declaration, not by the getter.
		/// </summary>
		public object mphase
		{
			get
			{
				return GetValue(mphase_Property);
			}
		}

		/// <summary>
		/// mphase, dphase, phased, SEGD and SEGM are each registered as a parameter of the same
		/// name; the Schmidt page's paths and combo boxes use phased and SEGD.
		/// </summary>
		public static readonly CxvPropertyDeclaration mphase_Property =
			CxvPropertyDeclaration.Register(
				"mphase",
				typeof(MMRadfrac_Dimles_ViewModel),
				new CxvParameterProperty() { Parameter = "mphase" });
		public object dphase
		{
			get
			{
				return GetValue(dphase_Property);
			}
		}

		public static readonly CxvPropertyDeclaration dphase_Property =
			CxvPropertyDeclaration.Register(
				"dphase",
				typeof(MMRadfrac_Dimles_ViewModel),
				new CxvParameterProperty() { Parameter = "dphase" });
		public object phased
		{
			get
			{
				return GetValue(phased_Property);
			}
		}

		public static readonly CxvPropertyDeclaration phased_Property =
			CxvPropertyDeclaration.Register(
				"phased",
				typeof(MMRadfrac_Dimles_ViewModel),
				new CxvParameterProperty() { Parameter = "phased" });
		public object SEGD
		{
			get
			{
				return GetValue(SEGD_Property);
			}
		}

		public static readonly CxvPropertyDeclaration SEGD_Property =
			CxvPropertyDeclaration.Register(
				"SEGD",
				typeof(MMRadfrac_Dimles_ViewModel),
				new CxvParameterProperty() { Parameter = "SEGD" });
		public object SEGM
		{
			get
			{
				return GetValue(SEGM_Property);
			}
		}

		public static readonly CxvPropertyDeclaration SEGM_Property =
			CxvPropertyDeclaration.Register(
				"SEGM",
				typeof(MMRadfrac_Dimles_ViewModel),
				new CxvParameterProperty() { Parameter = "SEGM" });
		public object SCHMIDTEX
		{
			get
			{
				return GetValue(SCHMIDTEX_Property);
			}
		}

		/// <summary>
		/// Reads the SCHMIDT output; the tab item below refers to this property by its registered
		/// name with an '@' prefix.
		/// </summary>
		public static readonly CxvPropertyDeclaration SCHMIDTEX_Property =
			CxvPropertyDeclaration.Register(
				"SCHMIDTEX",
				typeof(MMRadfrac_Dimles_ViewModel),
				new CxvVariableProperty() { DataPath = "@main.Output.SCHMIDT" });
		public object tab0_var
		{
			get
			{
				return GetValue(tab0_var_Property);
			}
		}

		public static readonly CxvPropertyDeclaration tab0_var_Property =
			CxvPropertyDeclaration.Register(
				"tab0_var",
				typeof(MMRadfrac_Dimles_ViewModel),
				new CxvTabItemProperty() 
				{ 
					AccessibleDataPaths = { 
						"@SCHMIDTEX", 
					},
				});
		public object SHERWOODEX
		{
			get
			{
				return GetValue(SHERWOODEX_Property);
			}
		}

		/// <summary>
		/// The second output and tab pair follows the same pattern for SHERWOOD.
		/// </summary>
		public static readonly CxvPropertyDeclaration SHERWOODEX_Property =
			CxvPropertyDeclaration.Register(
				"SHERWOODEX",
				typeof(MMRadfrac_Dimles_ViewModel),
				new CxvVariableProperty() { DataPath = "@main.Output.SHERWOOD" });
		public object tab1_var
		{
			get
			{
				return GetValue(tab1_var_Property);
			}
		}

		public static readonly CxvPropertyDeclaration tab1_var_Property =
			CxvPropertyDeclaration.Register(
				"tab1_var",
				typeof(MMRadfrac_Dimles_ViewModel),
				new CxvTabItemProperty() 
				{ 
					AccessibleDataPaths = { 
						"@SHERWOODEX", 
					},
				});
		public object L_REYNOLDSEX
		{
			get
			{
				return GetValue(L_REYNOLDSEX_Property);
			}
		}

		/// <summary>
		/// The third pair is for L_REYNOLDS, and the same output also sets the row count of the
		/// scalar grid.
		/// </summary>
		public static readonly CxvPropertyDeclaration L_REYNOLDSEX_Property =
			CxvPropertyDeclaration.Register(
				"L_REYNOLDSEX",
				typeof(MMRadfrac_Dimles_ViewModel),
				new CxvVariableProperty() { DataPath = "@main.Output.L_REYNOLDS" });
		public object tab2_var
		{
			get
			{
				return GetValue(tab2_var_Property);
			}
		}

		public static readonly CxvPropertyDeclaration tab2_var_Property =
			CxvPropertyDeclaration.Register(
				"tab2_var",
				typeof(MMRadfrac_Dimles_ViewModel),
				new CxvTabItemProperty() 
				{ 
					AccessibleDataPaths = { 
						"@L_REYNOLDSEX", 
					},
				});
	}

	[ProgId("MMRadfrac.MMRadfrac_Dimles")]
	public partial class MMRadfrac_Dimles : MMTabTemplate
	{
		/// <summary>
		/// Unlike the other two pages, this one derives from MMTabTemplate, but it still sets its
		/// view-model type before building the XAML content.
		/// </summary>
		public MMRadfrac_Dimles() : base()
		{
			this.ViewModelType = typeof(MMRadfrac_Dimles_ViewModel);
			this.InitializeComponent();
		}
	}
}

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	using System.Windows;
	using System.Runtime.InteropServices;
	using Microsoft.Practices.Unity;
	using BelneLia.LanroVex.MMControls;
	using BelneLia.LanroVex.Localization;
	using BelneLia.CydaRa.CxsViewModel;

	/// <summary>
	/// Interaction logic for MMRadfrac.MMRadfrac_Dimles_Scalar
	/// </summary>
	public class MMRadfrac_Dimles_Scalar_ViewModel : MMTabPageViewModel
	{
		public object MMScrollArea1_GridData
		{
			get
			{
				return GetValue(MMScrollArea1_GridData_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property =
			CxvPropertyDeclaration.Register(
				"MMScrollArea1_GridData",
				typeof(MMRadfrac_Dimles_Scalar_ViewModel),
				new CxvVectorProperty() { ItemType = typeof(MMRadfrac_Dimles_Scalar_ViewModel.MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "y", DataPath = "@main.Output.L_REYNOLDS", UseChildId = true, } });

		/// <summary>
		/// Each cell in a row reads a different output at the same y. Rows exist only for ids found
		/// under L_REYNOLDS, so entries that other outputs hold under other ids do not appear.
		/// </summary>
		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		{
			public object MMTextBox6_var1
			{
				get
				{
					return GetValue(MMTextBox6_var1_Property);
				}
			}

			public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property =
				CxvPropertyDeclaration.Register(
					"MMTextBox6_var1",
					typeof(MMRadfrac_Dimles_Scalar_ViewModel.MMScrollArea1_GridData_ItemTemplate),
					new CxvVariableProperty() { DataPath = "@main.Output.L_CAPILLARY.@y" });
			public object MMTextBox5_var1
			{
				get
				{
					return GetValue(MMTextBox5_var1_Property);
				}
			}

			public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property =
				CxvPropertyDeclaration.Register(
					"MMTextBox5_var1",
					typeof(MMRadfrac_Dimles_Scalar_ViewModel.MMScrollArea1_GridData_ItemTemplate),
					new CxvVariableProperty() { DataPath = "@main.Output.L_WEBBER.@y" });
			public object MMTextBox4_var1
			{
				get
				{
					return GetValue(MMTextBox4_var1_Property);
				}
			}

			public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property =
				CxvPropertyDeclaration.Register(
					"MMTextBox4_var1",
					typeof(MMRadfrac_Dimles_Scalar_ViewModel.MMScrollArea1_GridData_ItemTemplate),
					new CxvVariableProperty() { DataPath = "@main.Output.L_FROUDE.@y" });
			public object MMTextBox3_var1
			{
				get
				{
					return GetValue(MMTextBox3_var1_Property);
				}
			}

			/// <summary>
			/// Binds the same L_REYNOLDS entry as MMTextBox1_var1 below, but with ExposeAs set to
			/// Read.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property =
				CxvPropertyDeclaration.Register(
					"MMTextBox3_var1",
					typeof(MMRadfrac_Dimles_Scalar_ViewModel.MMScrollArea1_GridData_ItemTemplate),
					new CxvVariableProperty() 
					{ 
						ExposeAs = CxvVariableTypeCode.Read, 
						DataPath = "@main.Output.L_REYNOLDS.@y", 
					});
			public object MMTextBox1_var1
			{
				get
				{
					return GetValue(MMTextBox1_var1_Property);
				}
			}

			public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property =
				CxvPropertyDeclaration.Register(
					"MMTextBox1_var1",
					typeof(MMRadfrac_Dimles_Scalar_ViewModel.MMScrollArea1_GridData_ItemTemplate),
					new CxvVariableProperty() { DataPath = "@main.Output.L_REYNOLDS.@y" });
			public object MMTextBox2_var1
			{
				get
				{
					return GetValue(MMTextBox2_var1_Property);
				}
			}

			/// <summary>
			/// Applies the row's y to V_REYNOLDS, so the rows for this column still come from the
			/// children of L_REYNOLDS.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property =
				CxvPropertyDeclaration.Register(
					"MMTextBox2_var1",
					typeof(MMRadfrac_Dimles_Scalar_ViewModel.MMScrollArea1_GridData_ItemTemplate),
					new CxvVariableProperty() { DataPath = "@main.Output.V_REYNOLDS.@y" });
		}
	}

	[ProgId("MMRadfrac.MMRadfrac_Dimles_Scalar")]
	public partial class MMRadfrac_Dimles_Scalar : MMTabPage
	{
		public MMRadfrac_Dimles_Scalar() : base()
		{
			this.ViewModelType = typeof(MMRadfrac_Dimles_Scalar_ViewModel);
			this.InitializeComponent();
		}
	}
}

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	using System.Windows;
	using System.Runtime.InteropServices;
	using Microsoft.Practices.Unity;
	using BelneLia.LanroVex.MMControls;
	using BelneLia.LanroVex.Localization;
	using BelneLia.CydaRa.CxsViewModel;

	/// <summary>
	/// Interaction logic for MMRadfrac.MMRadfrac_Dimles_Schmid
	/// </summary>
	public class MMRadfrac_Dimles_Schmid_ViewModel : MMTabPageViewModel
	{
		public object advCbo_phase_var2
		{
			get
			{
				return GetValue(advCbo_phase_var2_Property);
			}
		}

		/// <summary>
		/// Stores the selected phase in the phased parameter; advCbo_phase_var1 reads and writes
		/// its selection through this property's Value.
		/// </summary>
		public static readonly CxvPropertyDeclaration advCbo_phase_var2_Property =
			CxvPropertyDeclaration.Register(
				"advCbo_phase_var2",
				typeof(MMRadfrac_Dimles_Schmid_ViewModel),
				new CxvParameterProperty() { Parameter = "phased" });
				
		public object advCbo_phase_var1
		{
			get
			{
				return GetValue(advCbo_phase_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration advCbo_phase_var1_Property =
			CxvPropertyDeclaration.Register(
				"advCbo_phase_var1",
				typeof(MMRadfrac_Dimles_Schmid_ViewModel),
				new CxvAdvCollectionProperty() 
				{ 
					DataPath = "@main.Output.SCHMIDT",
					SelectedItemBinding = "advCbo_phase_var2.Value", 
					CreateNewPrompt = "Phase:",  
					CreateNewPromptResourceKey = "MMRadfrac_Dimles_Schmid_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Phase_",
				});
		public object MMAdvCombo1_var2
		{
			get
			{
				return GetValue(MMAdvCombo1_var2_Property);
			}
		}

		/// <summary>
		/// Stores the selected stage in the SEGD parameter for the second combo box.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property =
			CxvPropertyDeclaration.Register(
				"MMAdvCombo1_var2",
				typeof(MMRadfrac_Dimles_Schmid_ViewModel),
				new CxvParameterProperty() { Parameter = "SEGD" });
				
		public object MMAdvCombo1_var1
		{
			get
			{
				return GetValue(MMAdvCombo1_var1_Property);
			}
		}

		/// <summary>
		/// Its choices are the children of SCHMIDT at the chosen phase, so the stage list depends
		/// on the phase pick made before it; the selection goes to SEGD.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property =
			CxvPropertyDeclaration.Register(
				"MMAdvCombo1_var1",
				typeof(MMRadfrac_Dimles_Schmid_ViewModel),
				new CxvAdvCollectionProperty() 
				{ 
					DataPath = "@main.Output.SCHMIDT.@phased",
					SelectedItemBinding = "MMAdvCombo1_var2.Value", 
					CreateNewPrompt = "Stage:",  
					CreateNewPromptResourceKey = "MMRadfrac_Dimles_Schmid_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stage_",
				});
		public object SchmidtOut
		{
			get
			{
				return GetValue(SchmidtOut_Property);
			}
		}

		/// <summary>
		/// Resolves SCHMIDT first by phase and then by stage. For example, phase P with stage 3
		/// gives the entry under P and then 3. The grid takes its rows from this node.
		/// </summary>
		public static readonly CxvPropertyDeclaration SchmidtOut_Property =
			CxvPropertyDeclaration.Register(
				"SchmidtOut",
				typeof(MMRadfrac_Dimles_Schmid_ViewModel),
				new CxvVariableProperty() { DataPath = "@main.Output.SCHMIDT.@phased.@SEGD" });
		public object grdSchmidt_GridData
		{
			get
			{
				return GetValue(grdSchmidt_GridData_Property);
			}
		}
		/// <summary>
		/// Builds one row for each child of SchmidtOut, using the index name y.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdSchmidt_GridData_Property =
			CxvPropertyDeclaration.Register(
				"grdSchmidt_GridData",
				typeof(MMRadfrac_Dimles_Schmid_ViewModel),
				new CxvVectorProperty() { ItemType = typeof(MMRadfrac_Dimles_Schmid_ViewModel.grdSchmidt_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "y", DataPath = "@SchmidtOut", UseChildId = true, } });

		public class grdSchmidt_GridData_ItemTemplate : MMViewModel
		{
			public object MMTextBox2_compy
			{
				get
				{
					return GetValue(MMTextBox2_compy_Property);
				}
			}

			/// <summary>
			/// Read-only row label that shows the SchmidtOut entry at y.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox2_compy_Property =
				CxvPropertyDeclaration.Register(
					"MMTextBox2_compy",
					typeof(MMRadfrac_Dimles_Schmid_ViewModel.grdSchmidt_GridData_ItemTemplate),
					new CxvVariableProperty() 
					{ 
						ExposeAs = CxvVariableTypeCode.Read, 
						DataPath = "@SchmidtOut.@y", 
					});
			public object inner
			{
				get
				{
					return GetValue(inner_Property);
				}
			}
			public static readonly CxvPropertyDeclaration inner_Property =
				CxvPropertyDeclaration.Register(
					"inner",
					typeof(MMRadfrac_Dimles_Schmid_ViewModel.grdSchmidt_GridData_ItemTemplate),
					new CxvVectorProperty() { ItemType = typeof(MMRadfrac_Dimles_Schmid_ViewModel.grdSchmidt_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "x", DataPath = "@SchmidtOut.#0", UseChildId = true, } });
		}

		/// <summary>
		/// Cell template nested inside each row; its paths use both the row's y and its own x.
		/// </summary>
		public class grdSchmidt_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			public object MMTextBox1_display
			{
				get
				{
					return GetValue(MMTextBox1_display_Property);
				}
			}

			/// <summary>
			/// Shows the value of the column index x itself rather than output data.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox1_display_Property =
				CxvPropertyDeclaration.Register(
					"MMTextBox1_display",
					typeof(MMRadfrac_Dimles_Schmid_ViewModel.grdSchmidt_GridData_ItemTemplate_inner_ItemTemplate),
					new CxvParameterProperty() { Parameter = "x" });
			public object MMTextBox3_display
			{
				get
				{
					return GetValue(MMTextBox3_display_Property);
				}
			}

			/// <summary>
			/// Cell value at row y and column x. For y=2 and x=1, it reads SchmidtOut, then its
			/// child 2, then that child's child 1.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox3_display_Property =
				CxvPropertyDeclaration.Register(
					"MMTextBox3_display",
					typeof(MMRadfrac_Dimles_Schmid_ViewModel.grdSchmidt_GridData_ItemTemplate_inner_ItemTemplate),
					new CxvVariableProperty() { DataPath = "@SchmidtOut.@y.@x" });
		}
	}

	[ProgId("MMRadfrac.MMRadfrac_Dimles_Schmid")]
	public partial class MMRadfrac_Dimles_Schmid : MMTabPage
	{
		public MMRadfrac_Dimles_Schmid() : base()
		{
			this.ViewModelType = typeof(MMRadfrac_Dimles_Schmid_ViewModel);
			this.InitializeComponent();
		}
	}
}
