using BelneLia.LanroVex.Localization;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	#region MMRadfrac_Profil_Reacti class
	/// <summary>
	/// allows the user to view profiles of reaction rates.
	/// </summary>
	[ProgId("MMRadfrac.MMRadfrac_Profil_Reacti")]
	public partial class MMRadfrac_Profil_Reacti : MMTabPage
	{
		#region Constructor

		/// <summary>
		/// constructor
		/// </summary>
		public MMRadfrac_Profil_Reacti()
		{
			// The view model type is set before InitializeComponent so the page can create and
			// bind its view model when the XAML controls load.
			ViewModelType = typeof(MMRadfrac_Profil_Reacti_ViewModel);
			InitializeComponent();
		}
		#endregion

	}
	#endregion

}
