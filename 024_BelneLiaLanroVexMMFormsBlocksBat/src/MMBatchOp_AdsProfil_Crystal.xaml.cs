/*
 * Tab page code-behind: the constructor records which view-model class backs the page, then loads
 * its XAML markup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
	[ProgId("MMBatchOp.MMBatchOp_AdsProfil_Crystal")]
	public partial class MMBatchOp_AdsProfil_Crystal
		: MMTabPage
	{
		public MMBatchOp_AdsProfil_Crystal()
			: base()
		{
			// The view-model type is assigned before the markup is loaded.
			ViewModelType = typeof(MMBatchOp_AdsProfil_Crystal_ViewModel);
			// Visual Studio-generated constructor call
			InitializeComponent();
		}
	}
}
