/*
 * Code-behind for a tab page. The constructor names MMRyield_AssayA_MW_ViewModel as its view model
 * type before it builds the XAML content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
	#region User Interface
	
	/// <summary>
	/// Interaction logic for MMRyield_AssayA_MW.xaml
	/// </summary>
	[ProgId("MMRYield.MMRyield_AssayA_MW")]
	public partial class MMRyield_AssayA_MW : MMTabPage
	{
		public MMRyield_AssayA_MW()
		{
            // The view model type is set before InitializeComponent, so it is already in place
            // while the XAML content is built.
            this.ViewModelType = typeof( MMRyield_AssayA_MW_ViewModel );
			this.InitializeComponent();
		}
	}
	
	#endregion

}
