/*
 * Code-behind for a XAML tab page exposed under a COM ProgId; its constructor names
 * MMAnalysis_Gen_In_System_ViewModel as the page's view model type, then loads the markup.
 */
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using System.Windows;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.General
{
	[ProgId("MMAnalysis_Gen.MMAnalysis_Gen_In_System")]
	public partial class MMAnalysis_Gen_In_System
	{
		public MMAnalysis_Gen_In_System()
		{
			this.ViewModelType = typeof(MMAnalysis_Gen_In_System_ViewModel);
			InitializeComponent();
		}
	}
}
