/*
 * Tab page code-behind that sets ViewModelType to MMRadfrac_Proper_Proper_ViewModel before
 * InitializeComponent builds the XAML content. The ProgId attribute gives the class a fixed COM
 * ProgID.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	[ProgId("MMRadfrac.MMRadfrac_Proper_Proper")]
	public partial class MMRadfrac_Proper_Proper : MMTabPage
	{	
		/// <summary>
		/// Class constructor
		/// </summary>
		public MMRadfrac_Proper_Proper()
		{
			ViewModelType = typeof(MMRadfrac_Proper_Proper_ViewModel);
			InitializeComponent();
		}
	}
}
