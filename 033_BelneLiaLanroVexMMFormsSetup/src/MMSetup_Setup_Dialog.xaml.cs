/*
 * Code-behind for the tab page that carries the ProgId the diagnostics page opens; it only sets
 * MMSetup_Setup_Dialog_ViewModel and loads XAML.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Setup
{
	[ProgId("MMSetup.MMSetup_Setup_Dialog")]
	public partial class MMSetup_Setup_Dialog : MMTabPage
	{
		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public MMSetup_Setup_Dialog()
		{
			this.ViewModelType = typeof(MMSetup_Setup_Dialog_ViewModel);
			InitializeComponent();
		}
		#endregion
	}
	

}
