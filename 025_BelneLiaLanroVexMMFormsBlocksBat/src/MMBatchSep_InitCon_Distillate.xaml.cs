/*
 * Code-behind for an input tab page that sets its view model type and then builds its XAML
 * content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
	/// <summary>
	/// Interaction logic for MMBatchSep_InitCon_Distillate.xaml
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMBatchSep.MMBatchSep_InitCon_Distillate")]
	public partial class MMBatchSep_InitCon_Distillate : MMInputTabPage
	{
		public MMBatchSep_InitCon_Distillate()
		{
			// Assigned ahead of InitializeComponent, so the type is already set while the XAML
			// content is built.
			this.ViewModelType = typeof(MMBatchSep_InitCon_Distillate_ViewModel);
			this.InitializeComponent();
		}
	}
}
