/*
 * Creates the property-specification tab template and sets MMLeprop_Specif_ViewModel as its
 * view-model type before InitializeComponent loads the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components.AssayBlend
{
	[System.Runtime.InteropServices.ProgId("MMAssay.MMLeprop_Specif")]
	public partial class MMLeprop_Specif : MMTabTemplate
	{
		public MMLeprop_Specif() : base()
		{
			this.ViewModelType = typeof(MMLeprop_Specif_ViewModel);
			this.InitializeComponent();
		}
	}
}
