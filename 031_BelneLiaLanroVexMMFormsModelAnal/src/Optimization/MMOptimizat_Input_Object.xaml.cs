/*
 * Tab page whose constructor records which view-model type it uses, then builds its XAML-defined
 * content; ProgId supplies the COM ProgID for the class.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.ModelAnalysis.Optimization;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Optimization
{
	/// <summary>
	/// Interaction logic for MMOptimizat_Input_Object.xaml
	/// </summary>
	[ProgId("MMOptimization.MMOptimizat_Input_Object")]
	public partial class MMOptimizat_Input_Object :MMTabPage
	{
		public MMOptimizat_Input_Object()
		{
			// Assigned before InitializeComponent, so the view-model type is already set while the
			// XAML content loads.
			ViewModelType = typeof (MMOptimizat_Input_Object_ViewModel);
			InitializeComponent();
		}
	}
}
