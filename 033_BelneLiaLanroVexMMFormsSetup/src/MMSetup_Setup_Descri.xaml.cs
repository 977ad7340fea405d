/*
 * Code-behind for a tab page that only names MMSetup_Setup_Descri_ViewModel as its view model type
 * and then loads its XAML.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Setup
{
	[ProgId("MMSetup.MMSetup_Setup_Descri")]
	public partial class MMSetup_Setup_Descri : MMTabPage
	{
		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public MMSetup_Setup_Descri()
		{
			this.ViewModelType = typeof(MMSetup_Setup_Descri_ViewModel);
			InitializeComponent();
		}
		#endregion
	}
	

}
