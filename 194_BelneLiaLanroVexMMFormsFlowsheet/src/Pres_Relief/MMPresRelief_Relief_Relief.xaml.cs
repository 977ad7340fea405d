/*
 * Code-behind for a tab page that binds itself to MMPresRelief_Relief_Relief_ViewModel through
 * ViewModelType.
 */
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Forms.Integration;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
	[ProgId("MMPresRelief.MMPresRelief_Relief_Relief")]
	public partial class MMPresRelief_Relief_Relief : MMTabPage
	{
		public MMPresRelief_Relief_Relief()
		{
			// The view model type is assigned first, and InitializeComponent then builds the
			// XAML-defined content.
			this.ViewModelType = typeof(MMPresRelief_Relief_Relief_ViewModel);

			InitializeComponent();
		}
	}
}
