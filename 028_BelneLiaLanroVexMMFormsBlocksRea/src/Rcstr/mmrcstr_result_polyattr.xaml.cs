/*
 * Hosts the polymer-attribute result tab under a COM ProgId. The constructor assigns
 * MMRCSTR_Result_PolyAttr_ViewModel as the view-model type before InitializeComponent runs.
 */
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
	[ProgId("MMRcstr.MMRCSTR_Result_PolyAttr")]
	public partial class MMRCSTR_Result_PolyAttr : MMTabPage
	{
		public MMRCSTR_Result_PolyAttr()
		{
			ViewModelType = typeof(MMRCSTR_Result_PolyAttr_ViewModel);
			InitializeComponent();
		}
	}
}
