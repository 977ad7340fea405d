/*
 * Code-behind for the array setup tab page: the constructor names MMUser2_Setup_Arrays_ViewModel
 * as the view model type before InitializeComponent loads the markup.
 */
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User2
{
	#region Control Partial Class
	/// <summary>
	///   MMUser2_Setup_Arrays form.
	///</summary>
	[ProgId("MMUser2.MMUser2_Setup_Arrays")]
	public partial class MMUser2_Setup_Arrays : BelneLia.LanroVex.MMControls.MMTabPage
	{
		#region Constructor
		public MMUser2_Setup_Arrays()
		{
			this.ViewModelType = typeof(MMUser2_Setup_Arrays_ViewModel);
			InitializeComponent();
		}
		#endregion
		#region Methods

		#endregion
		#region Data members

		#endregion
	}
	#endregion
}
