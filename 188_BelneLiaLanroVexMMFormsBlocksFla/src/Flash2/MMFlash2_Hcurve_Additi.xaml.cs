using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash2
{
	/// <summary>
	/// Flash2_Hcurve_Additi view
	/// </summary>
	[ProgId("MMFlash2.MMFlash2_Hcurve_Additi")]
	public partial class MMFlash2_Hcurve_Additi : MMTabPage
	{
		/// <summary>
		/// Initializes a new instance of the MMFlash2_Hcurve_Additi class
		/// </summary>
		public MMFlash2_Hcurve_Additi()
		{
			// The view model type is set before InitializeComponent so it is in place when the
			// XAML is loaded.
			this.ViewModelType = typeof(MMFlash2_Hcurve_Additi_ViewModel);
			this.InitializeComponent();
		}
	}
}
