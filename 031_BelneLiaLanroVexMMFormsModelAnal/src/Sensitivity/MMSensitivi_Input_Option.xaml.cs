/*
 * Code-behind for a tab page. It carries a ProgId in the same dotted form that view models pass as
 * FormProgId when they open other forms.
 */
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Sensitivity
{
	/// <summary>
	/// Interaction logic for MMSensitivi_Input_Option.xaml
	/// </summary>
	[ProgId("MMSensitivity.MMSensitivi_Input_Option")]
	public partial class MMSensitivi_Input_Option : MMTabPage
	{
		#region Constructor
		public MMSensitivi_Input_Option()
		{
			// ViewModelType is set before InitializeComponent, so the type is already assigned
			// while the XAML loads.
			ViewModelType = typeof(MMSensitivi_Input_Option_ViewModel);
			InitializeComponent();
		}
		#endregion
	}
}
