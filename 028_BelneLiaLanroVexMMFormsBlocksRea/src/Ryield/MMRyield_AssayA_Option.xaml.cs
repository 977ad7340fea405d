/*
 * Code-behind for a tab page that names MMRyield_AssayA_Option_ViewModel as its view model type
 * before it builds the XAML content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
	#region User Interface
	
	/// <summary>
	/// Interaction logic for MMRyield_AssayA_Option.xaml
	/// </summary>
	[ProgId("MMRYield.MMRyield_AssayA_Option")]
	public partial class MMRyield_AssayA_Option : MMTabPage
	{
		public MMRyield_AssayA_Option()
		{
            // This is assigned before InitializeComponent, so the type is known once the XAML
            // content is created.
            this.ViewModelType = typeof( MMRyield_AssayA_Option_ViewModel );
			this.InitializeComponent();
		}
	}
	
	#endregion

}
