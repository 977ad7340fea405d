/*
 * Sets up a tab template whose view model is the spec-summary view model type, assigning that type
 * before the XAML markup is loaded.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	/// <summary>
	/// Interaction logic for MMRadfrac_SpecSummary.xaml
	/// </summary>
	[ProgId("MMRADFRAC.MMRADFRAC_SPECSUMMARY")]
	public partial class MMRadfrac_SpecSummary : MMTabTemplate
	{
		public MMRadfrac_SpecSummary()
		{
			this.ViewModelType = typeof(MMRadfrac_SpecSummary_ViewModel);
			InitializeComponent();
		}
	}
}
