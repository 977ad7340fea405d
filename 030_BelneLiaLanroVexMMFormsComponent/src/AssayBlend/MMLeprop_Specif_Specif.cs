/*
 * Code-behind for the tab page, registered under a COM ProgId. The constructor names the view
 * model class and then loads the markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Runtime.InteropServices;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;


namespace BelneLia.LanroVex.MMForms.Components.AssayBlend
{
	/// <summary>
	/// Interaction logic for mmleprop_specif_specif.xaml
	/// </summary>
	[ProgId("MMAssay.MMLeprop_Specif_Specif")]
	public partial class MMLeprop_Specif_Specif : MMTabPage
	{
		public MMLeprop_Specif_Specif ()
		{
			this.ViewModelType = typeof(MMLeprop_Specif_Specif_ViewModel);
			this.InitializeComponent();
			
		}
	}
}
