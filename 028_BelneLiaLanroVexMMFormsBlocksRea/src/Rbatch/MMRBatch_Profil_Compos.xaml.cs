/*
 * Code-behind for a tab page control: the constructor sets its view model type before it builds
 * the content defined in XAML.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
	[ProgId("MMRbatch.MMRBatch_Profil_Compos")]
	public partial class MMRBatch_Profil_Compos : MMTabPage
	{
		public MMRBatch_Profil_Compos()
		{
			base.ViewModelType = typeof(MMRBatch_Profil_Compos_ViewModel);
			this.InitializeComponent();
		}
	}
}
