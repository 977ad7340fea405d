/*
 * Tab page for the Radfrac pressure setup: the constructor names MMRadfrac_Setup_Pressu_ViewModel
 * as its view model type and then loads the page's XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Resources;
using Microsoft.Practices.Unity;
using System.Windows.Controls.Primitives;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	/// <summary>
	// Interaction logic for MMRadfrac_Setup_Pressu.xaml
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_Setup_Pressu")]
	public partial class MMRadfrac_Setup_Pressu : MMTabPage
	{
		public MMRadfrac_Setup_Pressu()
		{
			this.ViewModelType = typeof(MMRadfrac_Setup_Pressu_ViewModel);
			this.InitializeComponent();
		}
	}
}
