/*
 * Code-behind for the feed setup tab page. The constructor records MMRBatch_Setup_Feed_ViewModel
 * as the view-model type before InitializeComponent builds the XAML markup, and the MMTabPage base
 * handles the rest.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite.Presentation.Commands;
using Infragistics.Windows.Editors;
using BelneLia.CydaRa;
using BelneLia.LanroVex;
using System.Windows.Automation;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsSupport;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch {
	[ProgId("MMRbatch.MMRBatch_Setup_Feed")]
	public partial class MMRBatch_Setup_Feed : MMTabPage {
		public MMRBatch_Setup_Feed() {
			ViewModelType = typeof(MMRBatch_Setup_Feed_ViewModel);
			InitializeComponent();
		}
	}
}
