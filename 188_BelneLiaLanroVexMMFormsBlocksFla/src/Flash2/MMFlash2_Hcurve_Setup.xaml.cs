using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash2
{
	/// <summary>
	/// flash2_hcurve_setup view
	/// </summary>
	[ProgId("MMFlash2.MMFlash2_Hcurve_Setup")]
	public partial class MMFlash2_Hcurve_Setup : MMTabPage
	{
		/// <summary>
		/// Initializes a new instance of the MMFlash2_Hcurve_Setup class
		/// </summary>
		public MMFlash2_Hcurve_Setup()
		{
			// The view model type is set before InitializeComponent so it is in place when the
			// XAML is loaded.
			this.ViewModelType = typeof(MMFlash2_Hcurve_Setup_ViewModel);
			this.InitializeComponent();
		}
	}
}
