using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
	/// <summary>
	/// View model for the packing rating sheet. Input properties read "CC Nodes" paths and result
	/// properties read "Output" paths. The tab item properties below refer back to these properties
	/// by "@" plus the property name.
	/// </summary>
	public class MMMultifrac_PacRat_ViewModel : MMTabPageViewModel
	{
		// PKRT1 variable, setup by ConvertToXAML do not insert any code @main.CC Nodes,PKRT1,@id parsed
		public static readonly CxvPropertyDeclaration
			PKRT1_Property = CxvPropertyDeclaration.Register ("PKRT1",
			typeof (MMMultifrac_PacRat_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PKRT1.@id" });

		/// <summary>
		/// Read-only; the value follows the data node at the DataPath registered above, so renaming
		/// the property alone does not change the data it shows.
		/// </summary>
		public object PKRT1
		{
			get
			{
				return GetValue (PKRT1_Property);
			}
		}

		// PKRT2 variable, setup by ConvertToXAML do not insert any code @main.CC Nodes,PKRT2,@id parsed
		public static readonly CxvPropertyDeclaration
			PKRT2_Property = CxvPropertyDeclaration.Register ("PKRT2",
			typeof (MMMultifrac_PacRat_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PKRT2.@id" });

		public object PKRT2
		{
			get
			{
				return GetValue (PKRT2_Property);
			}
		}

		// PKRT3 variable, setup by ConvertToXAML do not insert any code @main.CC Nodes,PKRT3,@id parsed
		public static readonly CxvPropertyDeclaration
			PKRT3_Property = CxvPropertyDeclaration.Register ("PKRT3",
			typeof (MMMultifrac_PacRat_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PKRT3.@id" });

		public object PKRT3
		{
			get
			{
				return GetValue (PKRT3_Property);
			}
		}

		// PKRT4 variable, setup by ConvertToXAML do not insert any code @main.CC Nodes,PKRT4,@id parsed
		public static readonly CxvPropertyDeclaration
			PKRT4_Property = CxvPropertyDeclaration.Register ("PKRT4",
			typeof (MMMultifrac_PacRat_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PKRT4.@id" });

		public object PKRT4
		{
			get
			{
				return GetValue (PKRT4_Property);
			}
		}

		// PROVER variable, setup by ConvertToXAML do not insert any code @main.CC Nodes,PROVER,@id parsed
		public static readonly CxvPropertyDeclaration
			PROVER_Property = CxvPropertyDeclaration.Register ("PROVER",
			typeof (MMMultifrac_PacRat_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PROVER.@id" });

		public object PROVER
		{
			get
			{
				return GetValue (PROVER_Property);
			}
		}

		// PRTROVER variable, setup by ConvertToXAML do not insert any code @main.CC Nodes,PRTROVER,@id parsed
		public static readonly CxvPropertyDeclaration PRTROVER_Property =
			CxvPropertyDeclaration.Register ("PRTROVER", typeof (MMMultifrac_PacRat_ViewModel),
			new CxvVariableProperty { DataPath = "@main.CC Nodes.PRTROVER.@id" });

		public object PRTROVER
		{
			get
			{
				return GetValue (PRTROVER_Property);
			}
		}

		// PRPSOVER variable, setup by ConvertToXAML do not insert any code @main.CC Nodes,PRPSOVER,@id parsed
		public static readonly CxvPropertyDeclaration
			PRPSOVER_Property = CxvPropertyDeclaration.Register ("PRPSOVER",
			typeof (MMMultifrac_PacRat_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PRPSOVER.@id" });

		public object PRPSOVER
		{
			get
			{
				return GetValue (PRPSOVER_Property);
			}
		}

		// UENTPRATPRES variable, setup by ConvertToXAML do not insert any code @main.CC Nodes,UENTPRATPRES,@id parsed
		public static readonly CxvPropertyDeclaration UENTPRATPRES_Property =
			CxvPropertyDeclaration.Register ("UENTPRATPRES", typeof (MMMultifrac_PacRat_ViewModel),
			new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTPRATPRES.@id" });

		public object UENTPRATPRES
		{
			get
			{
				return GetValue (UENTPRATPRES_Property);
			}
		}

		// HT_FROM_TOP variable, setup by ConvertToXAML do not insert any code @main.Output,HT_FROM_TOP,@id parsed
		public static readonly CxvPropertyDeclaration HT_FROM_TOP_Property =
			CxvPropertyDeclaration.Register ("HT_FROM_TOP", typeof (MMMultifrac_PacRat_ViewModel),
			new CxvVariableProperty { DataPath = "@main.Output.HT_FROM_TOP.@id" });

		/// <summary>
		/// Result value from the Output branch. It is listed only as accessible on tab4, so it does
		/// not count toward that tab's completion state.
		/// </summary>
		public object HT_FROM_TOP
		{
			get
			{
				return GetValue (HT_FROM_TOP_Property);
			}
		}

		// FLOOD_FAC variable, setup by ConvertToXAML do not insert any code @main.Output,FLOOD_FAC,@id parsed
		public static readonly CxvPropertyDeclaration
			FLOOD_FAC_Property = CxvPropertyDeclaration.Register ("FLOOD_FAC",
			typeof (MMMultifrac_PacRat_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FLOOD_FAC.@id" });

		public object FLOOD_FAC
		{
			get
			{
				return GetValue (FLOOD_FAC_Property);
			}
		}

		// START_STG2 variable, setup by ConvertToXAML do not insert any code @main.Output,START_STG2,@id parsed
		public static readonly CxvPropertyDeclaration START_STG2_Property =
			CxvPropertyDeclaration.Register ("START_STG2", typeof (MMMultifrac_PacRat_ViewModel),
			new CxvVariableProperty { DataPath = "@main.Output.START_STG2.@id" });

		/// <summary>
		/// START_STG2 and STOP_STG2 are result values shown together on tab3.
		/// </summary>
		public object START_STG2
		{
			get
			{
				return GetValue (START_STG2_Property);
			}
		}

		// STOP_STG2 variable, setup by ConvertToXAML do not insert any code @main.Output,STOP_STG2,@id parsed
		public static readonly CxvPropertyDeclaration STOP_STG2_Property =
			CxvPropertyDeclaration.Register ("STOP_STG2", typeof (MMMultifrac_PacRat_ViewModel),
			new CxvVariableProperty { DataPath = "@main.Output.STOP_STG2.@id" });

		public object STOP_STG2
		{
			get
			{
				return GetValue (STOP_STG2_Property);
			}
		}

		// UNPROPT variable, setup by ConvertToXAML do not insert any code @main.CC Nodes,UNPROPT,@id parsed
		public static readonly CxvPropertyDeclaration UNPROPT_Property =
			CxvPropertyDeclaration.Register ("UNPROPT", typeof (MMMultifrac_PacRat_ViewModel),
			new CxvVariableProperty { DataPath = "@main.CC Nodes.UNPROPT.@id" });

		/// <summary>
		/// UNPROPT and UNPROPT2 are listed only in tab1's EnteredDataPaths, so they affect that
		/// tab's entered state but not whether it is complete.
		/// </summary>
		public object UNPROPT
		{
			get
			{
				return GetValue (UNPROPT_Property);
			}
		}

		// CPPRAA variable, setup by ConvertToXAML do not insert any code @main.CC Nodes,CPPRAA,@id parsed
		public static readonly CxvPropertyDeclaration CPPRAA_Property =
			CxvPropertyDeclaration.Register ("CPPRAA", typeof (MMMultifrac_PacRat_ViewModel),
			new CxvVariableProperty { DataPath = "@main.CC Nodes.CPPRAA.@id" });

		public object CPPRAA
		{
			get
			{
				return GetValue (CPPRAA_Property);
			}
		}

		// CPPRBB variable, setup by ConvertToXAML do not insert any code @main.CC Nodes,CPPRBB,@id parsed
		public static readonly CxvPropertyDeclaration CPPRBB_Property =
			CxvPropertyDeclaration.Register ("CPPRBB", typeof (MMMultifrac_PacRat_ViewModel),
			new CxvVariableProperty { DataPath = "@main.CC Nodes.CPPRBB.@id" });

		public object CPPRBB
		{
			get
			{
				return GetValue (CPPRBB_Property);
			}
		}

		// CPPRCC variable, setup by ConvertToXAML do not insert any code @main.CC Nodes,CPPRCC,@id parsed
		public static readonly CxvPropertyDeclaration CPPRCC_Property =
			CxvPropertyDeclaration.Register ("CPPRCC", typeof (MMMultifrac_PacRat_ViewModel),
			new CxvVariableProperty { DataPath = "@main.CC Nodes.CPPRCC.@id" });

		public object CPPRCC
		{
			get
			{
				return GetValue (CPPRCC_Property);
			}
		}

		// CPPRAB variable, setup by ConvertToXAML do not insert any code @main.CC Nodes,CPPRAB,@id parsed
		public static readonly CxvPropertyDeclaration CPPRAB_Property =
			CxvPropertyDeclaration.Register ("CPPRAB", typeof (MMMultifrac_PacRat_ViewModel),
			new CxvVariableProperty { DataPath = "@main.CC Nodes.CPPRAB.@id" });

		public object CPPRAB
		{
			get
			{
				return GetValue (CPPRAB_Property);
			}
		}

		// UNPROPT2 variable, setup by ConvertToXAML do not insert any code @main.CC Nodes,UNPROPT2,@id parsed
		public static readonly CxvPropertyDeclaration UNPROPT2_Property =
			CxvPropertyDeclaration.Register ("UNPROPT2", typeof (MMMultifrac_PacRat_ViewModel),
			new CxvVariableProperty { DataPath = "@main.CC Nodes.UNPROPT2.@id" });

		public object UNPROPT2
		{
			get
			{
				return GetValue (UNPROPT2_Property);
			}
		}

		// tab0_var tab item, setup by ConvertToXAML do not insert any code
		public static readonly CxvPropertyDeclaration tab0_var_Property =
			CxvPropertyDeclaration.Register ("tab0_var", typeof (MMMultifrac_PacRat_ViewModel), new CxvTabItemProperty {
				CompleteDataPaths =
				{
					"@CPPRAA", "@CPPRAB", "@PKRT1", "@PKRT2", "@PKRT3", "@PKRT4", "@PROVER", "@PRPSOVER", "@PRTROVER"
				}
			});

		public object tab0_var
		{
			get
			{
				return GetValue (tab0_var_Property);
			}
		}

		// tab1_var tab item, setup by ConvertToXAML do not insert any code
		public static readonly CxvPropertyDeclaration tab1_var_Property =
			CxvPropertyDeclaration.Register ("tab1_var", typeof (MMMultifrac_PacRat_ViewModel),
			new CxvTabItemProperty { CompleteDataPaths = { "@CPPRAB", "@CPPRBB" }, EnteredDataPaths = { "@UNPROPT", "@UNPROPT2" } });

		public object tab1_var
		{
			get
			{
				return GetValue (tab1_var_Property);
			}
		}

		// tab2_var tab item, setup by ConvertToXAML do not insert any code
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register ("tab2_var",
			typeof (MMMultifrac_PacRat_ViewModel), new CxvTabItemProperty {
				CompleteDataPaths = { "@CPPRCC" },
				EnteredDataPaths = { "@UENTPRATPRES" },
				IsVisibleCondition = new CxvLogicalTest {
					DataPath = "@main.CC Nodes.GEPRSTICHLM.@id"
				}
			});

		public object tab2_var
		{
			get
			{
				return GetValue (tab2_var_Property);
			}
		}

		// tab3_var tab item, setup by ConvertToXAML do not insert any code
		public static readonly CxvPropertyDeclaration tab3_var_Property =
			CxvPropertyDeclaration.Register ("tab3_var", typeof (MMMultifrac_PacRat_ViewModel),
			new CxvTabItemProperty { AccessibleDataPaths = { "@START_STG2", "@STOP_STG2" } });

		public object tab3_var
		{
			get
			{
				return GetValue (tab3_var_Property);
			}
		}

		// tab4_var tab item, setup by ConvertToXAML do not insert any code
		public static readonly CxvPropertyDeclaration tab4_var_Property =
			CxvPropertyDeclaration.Register ("tab4_var", typeof (MMMultifrac_PacRat_ViewModel),
			new CxvTabItemProperty { AccessibleDataPaths = { "@FLOOD_FAC", "@HT_FROM_TOP" } });

		public object tab4_var
		{
			get
			{
				return GetValue (tab4_var_Property);
			}
		}
	}

	/// <summary>
	/// Interaction logic for MMMultifrac_PacRat.xaml
	/// </summary>

	[ProgId("MMMultifrac.MMMultifrac_PacRat")]
	public partial class MMMultifrac_PacRat : MMTabTemplate
	{
		/// <summary>
		/// Set ViewModelType before InitializeComponent so the five tab items in the XAML find this
		/// view model when they bind. Tab item names tab0 to tab4 pair with properties tab0_var to
		/// tab4_var.
		/// </summary>
		public MMMultifrac_PacRat ()
		{
			// StartCodeFragment - CxsBlockViewTemplate
			// Attach the viewmodel object's type with this control
			this.ViewModelType = typeof (MMMultifrac_PacRat_ViewModel);
			InitializeComponent ();
		}
	}
}
