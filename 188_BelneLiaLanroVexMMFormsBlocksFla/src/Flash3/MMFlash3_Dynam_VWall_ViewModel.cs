using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash3
{
	/// <summary>
	/// This class was created to separate the ViewModel implementation from the View
	/// implementation.
	///
	/// The MMFlash3_Dynam_VWall class should be contained in the "MMFlash3_Dynam_VWall.xaml.cs".
	/// The MMFlash3_Dynam_VWall_ViewModel class should be contained in the "MMFlash3_Dynam_VWall_ViewModel.cs".
	/// </summary>
	public class MMFlash3_Dynam_VWall_ViewModel : MMTabPageViewModel
	{
		// CXV Property Declarations
		/// <summary>
		/// This member returns the state of the control.
		/// </summary>
		public object frmDynVWHT_state { get { return this.GetValue(frmDynVWHT_state_Property); } }
		/// <summary>
		/// This member returns the interpreted value for the lbtuDynVWL3_wallhtcdry control.
		/// </summary>
		public object lbtuDynVWL3_wallhtcdry { get { return this.GetValue(lbtuDynVWL3_wallhtcdry_Property); } }
		/// <summary>
		/// This member returns the interpreted value for the lbtuDynVWL2_wallhtcwet control.
		/// </summary>
		public object lbtuDynVWL2_wallhtcwet { get { return this.GetValue(lbtuDynVWL2_wallhtcwet_Property); } }
		/// <summary>
		/// This member returns the interpreted value for the lbtuDynVWL1_wallhtc control.
		/// </summary>
		public object lbtuDynVWL1_wallhtc { get { return this.GetValue(lbtuDynVWL1_wallhtc_Property); } }
		/// <summary>
		/// This member returns the interpreted value for the chkDynVWHT_wetht control.
		/// </summary>
		public object chkDynVWHT_wetht { get { return this.GetValue(chkDynVWHT_wetht_Property); } }

		/// <summary>
		/// Declaration for the frmDynVWHT_state property.
		/// </summary>
		public static readonly CxvPropertyDeclaration frmDynVWHT_state_Property = CxvPropertyDeclaration.Register("frmDynVWHT_state", typeof(MMFlash3_Dynam_VWall_ViewModel), new CxvGroupBoxProperty
		{
			IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.SHT4F1",
			}
		});


		/// <summary>
		/// Declaration for the lbtuDynVWL3_wallhtcdry property.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuDynVWL3_wallhtcdry_Property = CxvPropertyDeclaration.Register("lbtuDynVWL3_wallhtcdry", typeof(MMFlash3_Dynam_VWall_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.WALLHTCDRY",
			IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.SHT4L3",
			}
		});


		/// <summary>
		/// Declaration for the lbtuDynVWL2_wallhtcwet property.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuDynVWL2_wallhtcwet_Property = CxvPropertyDeclaration.Register("lbtuDynVWL2_wallhtcwet", typeof(MMFlash3_Dynam_VWall_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.WALLHTCWET",
			IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.SHT4L2",
			}
		});


		/// <summary>
		/// Declaration for the lbtuDynVWL1_wallhtc property.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuDynVWL1_wallhtc_Property = CxvPropertyDeclaration.Register("lbtuDynVWL1_wallhtc", typeof(MMFlash3_Dynam_VWall_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.WALLHTC",
			IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.SHT4L1",
			}
		});


		/// <summary>
		/// Declaration for the chkDynVWHT_wetht property.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkDynVWHT_wetht_Property = CxvPropertyDeclaration.Register("chkDynVWHT_wetht", typeof(MMFlash3_Dynam_VWall_ViewModel), new CxvBooleanProperty
		{
			DataPath = "@main.Input.WETHT",
			TrueValue = "YES",
			FalseValue = "NO",
		});

	}
}
