/*
 * Code-behind for the bubble and dew point form. The constructor names the view model type for the
 * base tab page and loads the XAML. It then hooks Loaded so that the run button can be tinted once
 * its visual tree exists.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using BelneLia.CydaRa.CxsViewModel;
using Infragistics.Windows;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Stream{
	/// <summary>
	/// The Interaction Logic for Form MMAnalysis_Stm_Bubble.
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMAnalysis_Stm.MMAnalysis_Stm_Bubble")]
	public partial class MMAnalysis_Stm_Bubble : MMTabPage
	{
		
		public MMAnalysis_Stm_Bubble()
		{
			this.ViewModelType = typeof(MMAnalysis_Stm_Bubble_ViewModel);
			InitializeComponent();
			this.Loaded += new RoutedEventHandler(this.MMAnalysis_Stm_Bubble_Loaded);

		}


		private void MMAnalysis_Stm_Bubble_Loaded(object sender, RoutedEventArgs e)
		{
			// PART_BUTTON is looked up inside the CmdRunAnalysis control's visual tree. If the
			// template has no such part, the cast yields null and the button keeps its default
			// look.
			System.Windows.Controls.Button widget = Infragistics.Windows.Utilities.GetDescendantFromName(CmdRunAnalysis, "PART_BUTTON") as System.Windows.Controls.Button;
			if (widget != null)
			{
				widget.Background = (System.Windows.Media.Brush)Brushes.LightGreen;
			}
		}
	}

}
