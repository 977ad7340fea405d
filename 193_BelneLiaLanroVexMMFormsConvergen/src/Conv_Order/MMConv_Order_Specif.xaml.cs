/*
 * Tab page control that sets its view model type to the specification view model, then builds its
 * XAML with obsolete-member warning CS0618 suppressed.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Convergence.Conv_Order
{
	[ProgId("MMConvOrder.MMConv_Order_Specif")]
	public partial class MMConv_Order_Specif : MMControls.MMTabPage
	{
		public MMConv_Order_Specif()
		{
			ViewModelType = typeof(Conv_Order.MMConv_Order_Specif_ViewModel);
#pragma warning disable 0618
			InitializeComponent();
#pragma warning restore 0618
		}
	}
}
