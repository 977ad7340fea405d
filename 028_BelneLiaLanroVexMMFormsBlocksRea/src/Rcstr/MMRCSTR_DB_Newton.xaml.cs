/*
 * Code-behind for a tab page exposed under a COM ProgId, which names MMRCSTR_DB_Newton_ViewModel
 * as its view-model type and then loads its XAML content.
 */
using System.Runtime.InteropServices;

using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
	[ProgId("MMRcstr.MMRCSTR_DB_Newton")]
	public partial class MMRCSTR_DB_Newton : MMTabPage
	{
		public MMRCSTR_DB_Newton()
		{
			ViewModelType = typeof(MMRCSTR_DB_Newton_ViewModel);
			this.InitializeComponent();
		}
	}
}
