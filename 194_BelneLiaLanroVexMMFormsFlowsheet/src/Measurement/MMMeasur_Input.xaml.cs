/*
 * Hosts the measurement input form in a tab template whose view model is MMMeasur_Input_ViewModel,
 * which the constructor names before the XAML is loaded.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using System.Windows.Threading;
using System.Windows.Controls.Primitives;
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Measurement
{
	/// <summary>
	/// Interaction logic for MMMeasur_Input.xaml
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMMeasur.MMMeasur_Input")]
	public partial class MMMeasur_Input : MMTabTemplate, System.Windows.Markup.IComponentConnector
	{
		//constructor
		public MMMeasur_Input()
		{
			// The view model type is assigned before InitializeComponent, so it is already set
			// while the XAML content is being created.
			this.ViewModelType = typeof(MMMeasur_Input_ViewModel);
			this.InitializeComponent();
		}
    }
}
