using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	/// <summary>
	/// Backs the two-tab estimates page; each tab's completion state is derived from the node paths
	/// registered below.
	/// </summary>
	public class MMPetrofrac_SEstim_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Each DataPath ends in ".@id", so values resolve against the current node id rather than
		/// a fixed node.
		/// </summary>
		public static readonly CxvPropertyDeclaration CPSTEST_Property = CxvPropertyDeclaration.Register(
			"CPSTEST",
			typeof(MMPetrofrac_SEstim_ViewModel),
			new CxvVariableProperty { DataPath = "@main.CC Nodes.CPSTEST.@id" });

		public static readonly CxvPropertyDeclaration CPSTEST2_Property = CxvPropertyDeclaration.Register(
			"CPSTEST2",
			typeof(MMPetrofrac_SEstim_ViewModel), // The class in which the property is being declared
			new CxvVariableProperty { // Metadata
				DataPath = "@main.CC Nodes.CPSTEST2.@id"
			});

		public static readonly CxvPropertyDeclaration UNSTEST_Property = CxvPropertyDeclaration.Register(
			"UNSTEST",
			typeof(MMPetrofrac_SEstim_ViewModel), // The class in which the property is being declared
			new CxvVariableProperty { // Metadata
				DataPath = "@main.CC Nodes.UNSTEST.@id"
			});

		public static readonly CxvPropertyDeclaration UNSVEST_Property = CxvPropertyDeclaration.Register(
			"UNSVEST",
			typeof(MMPetrofrac_SEstim_ViewModel), // The class in which the property is being declared
			new CxvVariableProperty { // Metadata
				DataPath = "@main.CC Nodes.UNSVEST.@id"
			});

		public static readonly CxvPropertyDeclaration UNSLEST_Property = CxvPropertyDeclaration.Register(
			"UNSLEST",
			typeof(MMPetrofrac_SEstim_ViewModel), // The class in which the property is being declared
			new CxvVariableProperty { // Metadata
				DataPath = "@main.CC Nodes.UNSLEST.@id"
			});

		public static readonly CxvPropertyDeclaration CPSVEST_Property = CxvPropertyDeclaration.Register(
			"CPSVEST",
			typeof(MMPetrofrac_SEstim_ViewModel), // The class in which the property is being declared
			new CxvVariableProperty { // Metadata
				DataPath = "@main.CC Nodes.CPSVEST.@id"
			});

		public static readonly CxvPropertyDeclaration CPSLEST_Property = CxvPropertyDeclaration.Register(
			"CPSLEST",
			typeof(MMPetrofrac_SEstim_ViewModel), // The class in which the property is being declared
			new CxvVariableProperty { // Metadata
				DataPath = "@main.CC Nodes.CPSLEST.@id"
			});

		public static readonly CxvPropertyDeclaration CPSVEST2_Property = CxvPropertyDeclaration.Register(
			"CPSVEST2",
			typeof(MMPetrofrac_SEstim_ViewModel), // The class in which the property is being declared
			new CxvVariableProperty { // Metadata
				DataPath = "@main.CC Nodes.CPSVEST2.@id"
			});

		public static readonly CxvPropertyDeclaration CPSLEST2_Property = CxvPropertyDeclaration.Register(
			"CPSLEST2",
			typeof(MMPetrofrac_SEstim_ViewModel), // The class in which the property is being declared
			new CxvVariableProperty { // Metadata
				DataPath = "@main.CC Nodes.CPSLEST2.@id"
			});

		/// <summary>
		/// The first tab is complete when both CPSTEST and CPSTEST2 are complete, and counts as
		/// entered when UNSTEST has input.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
			"tab0_var",
			typeof(MMPetrofrac_SEstim_ViewModel), // The class in which the property is being declared
			new CxvTabItemProperty { // Metadata
				CompleteDataPaths = { "@CPSTEST", "@CPSTEST2" },
				EnteredDataPaths = { "@UNSTEST" }
			});

		/// <summary>
		/// The second tab needs all four liquid and vapor composition paths complete; either
		/// UNSLEST or UNSVEST marks it as entered.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
			"tab1_var",
			typeof(MMPetrofrac_SEstim_ViewModel), // The class in which the property is being declared
			new CxvTabItemProperty { // Metadata
				CompleteDataPaths = { "@CPSLEST", "@CPSLEST2", "@CPSVEST", "@CPSVEST2" },
				EnteredDataPaths = { "@UNSLEST", "@UNSVEST" }
			});

		/// <summary>
		/// The getters are read-only; values change only through the bound data paths, not through
		/// these properties.
		/// </summary>
		public object CPSTEST
		{
			get { return GetValue(CPSTEST_Property); }
		}

		public object CPSTEST2
		{
			get { return GetValue(CPSTEST2_Property); }
		}

		public object UNSTEST
		{
			get { return GetValue(UNSTEST_Property); }
		}

		public object UNSVEST
		{
			get { return GetValue(UNSVEST_Property); }
		}

		public object UNSLEST
		{
			get { return GetValue(UNSLEST_Property); }
		}

		public object CPSVEST
		{
			get { return GetValue(CPSVEST_Property); }
		}

		public object CPSLEST
		{
			get { return GetValue(CPSLEST_Property); }
		}

		public object CPSVEST2
		{
			get { return GetValue(CPSVEST2_Property); }
		}

		public object CPSLEST2
		{
			get { return GetValue(CPSLEST2_Property); }
		}

		public object tab0_var
		{
			get { return GetValue(tab0_var_Property); }
		}

		public object tab1_var
		{
			get { return GetValue(tab1_var_Property); }
		}
	}
}
