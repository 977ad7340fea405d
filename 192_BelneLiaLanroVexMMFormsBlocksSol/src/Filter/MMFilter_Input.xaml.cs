/*
 * Code-behind for a tab-template form: the constructor records MMFilter_Input_ViewModel as the
 * page's view-model type, then loads the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Filter
{
	/// <summary> MMFilter_Input
	/// </summary>
	[ProgId("MMFilter.MMFilter_Input")]
	public partial class MMFilter_Input : MMTabTemplate
	{
		public MMFilter_Input()
		{
			// Assigned before InitializeComponent runs.
			ViewModelType = typeof(global::BelneLia.LanroVex.MMForms.Blocks.Solids.Filter.MMFilter_Input_ViewModel);
			InitializeComponent();
			
		}
	}
}
