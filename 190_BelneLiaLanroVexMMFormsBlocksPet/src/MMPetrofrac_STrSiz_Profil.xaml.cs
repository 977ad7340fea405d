/*
 * Code-behind for a tab page: it sets MMPetrofrac_STrSiz_Profil_ViewModel as the view model type
 * first, then builds the XAML layout.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	/// <summary>
	/// Interaction logic for MMPetrofrac_STrSiz_Profil.xaml
	/// </summary>
	[ProgId("MMPetrofrac.MMPetrofrac_STrSiz_Profil")]
	public partial class MMPetrofrac_STrSiz_Profil : MMTabPage
	{
		#region Constructors
		public MMPetrofrac_STrSiz_Profil()
		{
			ViewModelType = typeof(MMPetrofrac_STrSiz_Profil_ViewModel);
			InitializeComponent();
		}
		#endregion

		#region Member functions
		#endregion

	}
}
