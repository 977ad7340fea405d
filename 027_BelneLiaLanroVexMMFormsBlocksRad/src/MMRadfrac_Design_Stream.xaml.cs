/*
 * Tab page that sets MMRadfrac_Design_Stream_ViewModel as its view-model type and then builds its
 * XAML-defined content; it is exposed to COM under the ProgId in its attribute.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	using System.Windows;
	using System.Runtime.InteropServices;
	using Microsoft.Practices.Unity;
	using BelneLia.LanroVex.MMControls;
	using BelneLia.LanroVex.Localization;
	using BelneLia.CydaRa.CxsViewModel;

	/// <summary>
	/// Interaction logic for MMRadfrac.MMRadfrac_Design_Stream
	/// </summary>
	[ProgId("MMRadfrac.MMRadfrac_Design_Stream")]
	public partial class MMRadfrac_Design_Stream : MMTabPage
	{
		public MMRadfrac_Design_Stream() : base()
		{
			this.ViewModelType = typeof(MMRadfrac_Design_Stream_ViewModel);
			this.InitializeComponent();
		}
	}
}
