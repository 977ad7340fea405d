/*
 * Code-behind for a tab page that only names MMSetup_Setup_Diagno_ViewModel as its view model type
 * and then loads its XAML.
 */
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Setup
{
	[ProgId("MMSetup.MMSetup_Setup_Diagno")]
	public partial class MMSetup_Setup_Diagno : MMTabPage
    {
		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public MMSetup_Setup_Diagno()
		{
			this.ViewModelType = typeof(MMSetup_Setup_Diagno_ViewModel);
			InitializeComponent();
		}
		#endregion
	}
	
}
