using BelneLia.LanroVex.Localization;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	#region MMRadfrac_Profil_Kvalue class
	/// <summary>
	/// allows the user to view k-value profiles between two phases.
	/// </summary>
	[ProgId("MMRadfrac.MMRadfrac_Profil_Kvalue")]
	public partial class MMRadfrac_Profil_Kvalue : MMTabPage
	{
		#region Constructor

		/// <summary>
		/// constructor
		/// </summary>
		public MMRadfrac_Profil_Kvalue()
		{
			// The view model type is set before InitializeComponent so the page can create and
			// bind its view model when the XAML controls load.
			ViewModelType = typeof(MMRadfrac_Profil_Kvalue_ViewModel);
			InitializeComponent();
		}
		#endregion

	}
	#endregion

}
