/*
 * Code-behind for a tab page. The constructor names MMRBatch_Setup_Contro_ViewModel as its
 * view-model type before InitializeComponent builds the XAML content, and binding is left to that
 * view model and the MMTabPage base.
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
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch {
	[ProgId("MMRbatch.MMRBatch_Setup_Contro")]
	public partial class MMRBatch_Setup_Contro : MMTabPage {
		public MMRBatch_Setup_Contro() {
			ViewModelType = typeof(MMRBatch_Setup_Contro_ViewModel);
			InitializeComponent();
		}
	}
}
