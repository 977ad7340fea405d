/*
 * Code-behind for one tab page: the constructor pairs it with MMRyield_Blocko_Simula_ViewModel by
 * type, then builds the controls declared in its XAML.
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
	[System.Runtime.InteropServices.ProgId("MMRYield.MMRyield_Blocko_Simula")]
	public partial class MMRyield_Blocko_Simula : MMTabPage
	{
		public MMRyield_Blocko_Simula() {
			ViewModelType = typeof(MMRyield_Blocko_Simula_ViewModel);
			this.InitializeComponent();
		}
	}
}
