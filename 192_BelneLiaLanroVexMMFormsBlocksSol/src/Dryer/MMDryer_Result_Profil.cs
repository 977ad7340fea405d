/*
 * Tab page that declares its view model type and passes each zoom change on to the data grids of
 * its seven profile scroll areas.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Dryer
{
	[ProgId("MMDryer.MMDryer_Result_Profil")]
	public partial class MMDryer_Result_Profil : MMTabPage
	{
		public MMDryer_Result_Profil()
		{
			// Set before InitializeComponent, so the type is already known while the page's markup
			// loads.
			base.ViewModelType = typeof(MMDryer_Result_Profil_ViewModel);
			InitializeComponent();
		}

		/// <summary>
		/// Every area gets the same factor, but the helper skips any area that cannot take it.
		/// </summary>
		protected override void ApplyZoomFactor(double zoomFactor)
		{
			InternalApplyZoomFactor(grdProfil, zoomFactor);
			InternalApplyZoomFactor(grdProfil2, zoomFactor);
			InternalApplyZoomFactor(grdProfil3, zoomFactor);
			InternalApplyZoomFactor(grdProfil4, zoomFactor);
			InternalApplyZoomFactor(grdProfil5, zoomFactor);
			InternalApplyZoomFactor(grdProfil6, zoomFactor);
			InternalApplyZoomFactor(grdProfil7, zoomFactor);
		}

		private void InternalApplyZoomFactor(MMScrollAreaMS sa, double zoomFactor)
		{
			// Null, hidden or collapsed areas, and areas without a DataGrid, keep their old zoom.
			if (sa != null && sa.Visibility == Visibility.Visible && sa.DataGrid != null)
			{
				sa.DataGrid.ZoomFactor = zoomFactor;
			}
		}
	}
}
