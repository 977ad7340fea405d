/*
 * Creates the blend result tab template and sets MMBlend_Result_ViewModel as its view-model type
 * before InitializeComponent loads the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components.AssayBlend
{
	[System.Runtime.InteropServices.ProgId("MMAssay.MMBlend_Result")]
	public partial class MMBlend_Result : MMTabTemplate
	{
		public MMBlend_Result() : base()
		{
			this.ViewModelType = typeof(MMBlend_Result_ViewModel);
			this.InitializeComponent();
		}
	}
}
