/*
 * Code-behind for a tab page: the constructor records MMFilter_Input_Conver_ViewModel as its
 * view-model type and then loads the XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Filter
{
	/// <summary> MMFilter_Input_Conver
	/// </summary>
	[ProgId("MMFilter.MMFilter_Input_Conver")]
	public partial class MMFilter_Input_Conver : MMTabPage
	{
		public MMFilter_Input_Conver()
		{
			// Set ahead of InitializeComponent, in the same order as in MMFilter_Input.
			ViewModelType = typeof(global::BelneLia.LanroVex.MMForms.Blocks.Solids.Filter.MMFilter_Input_Conver_ViewModel);
			InitializeComponent();
			
		}
	}
}
