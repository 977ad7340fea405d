/*
 * Code-behind for a tab page whose constructor sets the view model type on the MMTabPage base
 * before it loads the layout defined in XAML.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Sqp
{
	/// <summary>
	/// Interaction logic for MMSqp_Input_Parame.xaml
	/// </summary>
	[ProgId("MMSqp.MMSqp_Input_Parame")]
	public partial class MMSqp_Input_Parame : MMTabPage
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public MMSqp_Input_Parame()
		{
		    this.ViewModelType = typeof(MMSqp_Input_Parame_ViewModel);
			InitializeComponent();
		}
	}
}
