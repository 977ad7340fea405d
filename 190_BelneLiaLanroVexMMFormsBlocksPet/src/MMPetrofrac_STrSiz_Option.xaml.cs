/*
 * Code-behind for a tab page: it sets MMPetrofrac_STrSiz_Option_ViewModel as the view model type
 * first, then builds the XAML layout.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	/// <summary>
	/// Interaction logic for MMPetrofrac_STrSiz_Option.xaml
	/// </summary>
	[ProgId("MMPetrofrac.MMPetrofrac_STrSiz_Option")]
	public partial class MMPetrofrac_STrSiz_Option : MMTabPage
	{
		#region Constructors
		public MMPetrofrac_STrSiz_Option()
		{
			ViewModelType = typeof(MMPetrofrac_STrSiz_Option_ViewModel);
			InitializeComponent();
		}
		#endregion

		#region Member functions
		#endregion

	}
}
