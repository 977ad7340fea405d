/*
 * Creates the reactor setup tab page and tells it to use MMRCSTR_Setup_React_ViewModel as its view
 * model.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
	[ProgId("MMRcstr.MMRCSTR_Setup_React")]
	public partial class MMRCSTR_Setup_React : MMTabPage
	{
		public MMRCSTR_Setup_React()
		{
			// The view model type is set before InitializeComponent builds the XAML controls.
			this.ViewModelType = typeof(MMRCSTR_Setup_React_ViewModel);
			this.InitializeComponent();
		}
	}
}
