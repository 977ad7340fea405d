/*
 * Tab panel exposed through a COM ProgId, whose XAML content binds to MMAssay_BasicD_ViewModel.
 */
namespace BelneLia.LanroVex.MMForms.Components.AssayBlend
{
	using System.Runtime.InteropServices;
	using BelneLia.LanroVex.MMControls;

	/// <summary>
	/// assay data input panel.
	/// </summary>
	[ProgId("MMAssay.MMAssay_BasicD")]
	public partial class MMAssay_BasicD: MMTabTemplate
	{
		public MMAssay_BasicD()
		{
			// The view model type is set before InitializeComponent builds the XAML content.
			this.ViewModelType = typeof (MMAssay_BasicD_ViewModel);
			this.InitializeComponent();
		}
	}
}
