/*
 * Code-behind for a tab-template view: the constructor records which view model class backs it,
 * then loads the layout defined in its XAML.
 */
#region Using directives

using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

#endregion

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
	[System.Runtime.InteropServices.ProgId("MMRYield.MMRyield_Blocko")]
	public partial class MMRyield_Blocko : MMTabTemplate
	{
		public MMRyield_Blocko() {
			ViewModelType = typeof(MMRyield_Blocko_ViewModel);
			this.InitializeComponent();
		}
	}
}
