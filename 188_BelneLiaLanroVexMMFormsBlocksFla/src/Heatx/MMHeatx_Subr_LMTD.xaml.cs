using BelneLia.CydaRa.CxsDialogs;
using BelneLia.CydaRa.CxsSupport;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Converters;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Runtime.InteropServices;

#region All Codes
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
	/// <summary>
	/// Interaction logic for MMHeatx_Subr_LMTD.xaml
	/// </summary>
	///
	[ProgId("MMHeatx.MMHeatx_Subr_LMTD")]
	public partial class MMHeatx_Subr_LMTD : MMTabPage
	{
		#region Public Methods
		/// <summary>
		/// Initialize a new instance of the MMHeatx_Subr_LMTD tab page
		/// </summary>
		public MMHeatx_Subr_LMTD()
		{
			// The view model type is set before InitializeComponent so that the bindings created
			// by the XAML resolve against this view model.
			this.ViewModelType = typeof(MMHeatx_Subr_LMTD_ViewModel);
			InitializeComponent();
		}
		#endregion Public Methods
	}
}
#endregion All Codes
