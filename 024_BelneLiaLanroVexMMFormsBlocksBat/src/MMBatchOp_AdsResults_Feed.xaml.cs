/*
 * Tab page for the batch-operation ads results feed. Its constructor builds the XAML components
 * first, then names the view model type the page uses.
 */
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.Ads.Controls;

using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
	[ProgId("MMBatchOp.MMBatchOp_AdsResults_Feed")]
	public partial class MMBatchOp_AdsResults_Feed : MMTabPage
	{
		public MMBatchOp_AdsResults_Feed()
		{
			InitializeComponent();
			ViewModelType = typeof(MMBatchOp_AdsResults_Feed_ViewModel);
		}
	}
}
