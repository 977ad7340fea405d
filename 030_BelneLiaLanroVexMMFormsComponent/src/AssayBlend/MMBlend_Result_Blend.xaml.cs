/*
 * Creates the blend result tab page and sets MMBlend_Result_Blend_ViewModel as its view-model type
 * before InitializeComponent loads the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components.AssayBlend
{
	[System.Runtime.InteropServices.ProgId("MMAssay.MMBlend_Result_Blend")]
	public partial class MMBlend_Result_Blend : MMTabPage
	{
		public MMBlend_Result_Blend() : base()
		{
			this.ViewModelType = typeof(MMBlend_Result_Blend_ViewModel);
			this.InitializeComponent();
		}
	}
}
