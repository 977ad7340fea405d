/*
 * Tab page code-behind whose constructor picks the view model that binds the COMP-ATTR output grid
 * and substream selector, then loads the XAML.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
	[ProgId("MMBatchOp.MMBatchOp_Profil_CompAt")]
	public partial class MMBatchOp_Profil_CompAt
		: MMTabPage
	{
		public MMBatchOp_Profil_CompAt()
			: base()
		{
			// Set before InitializeComponent, following the same order as the other tab page.
			ViewModelType = typeof(MMBatchOp_Profil_CompAt_ViewModel);
			// Visual Studio-generated constructor call
			InitializeComponent();
		}
	}
}
