using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash2
{
	/// <summary>
	/// flash2_hcurve tab view
	/// </summary>
	[ProgId("MMFlash2.MMFlash2_Hcurve")]
	public partial class MMFlash2_Hcurve : MMTabTemplate
	{
		/// <summary>
		/// Initializes a new instance of the MMFlash2_Hcurve class
		/// </summary>
		public MMFlash2_Hcurve()
		{
			// The view model type is set before InitializeComponent so it is in place when the
			// XAML is loaded.
			this.ViewModelType = typeof(MMFlash2_Hcurve_ViewModel);
			this.InitializeComponent();
		}
	}
}
