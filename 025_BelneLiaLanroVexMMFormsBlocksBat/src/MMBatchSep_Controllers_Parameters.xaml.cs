/*
 * Code-behind for an input tab page whose constructor sets
 * MMBatchSep_Controllers_Parameters_ViewModel as its view model type and then builds the content
 * defined in XAML.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks.BatchSep;
using Infragistics.Windows.DataPresenter;
using System.Runtime.InteropServices;
namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep {
	/// <summary>
	/// Interaction logic for MMBatchSep_Controllers_Parameters.xaml
	/// </summary>
	[ProgId("MMBatchSep.MMBatchSep_Controllers_Parameters")]
	public partial class MMBatchSep_Controllers_Parameters : MMInputTabPage
	{
		public MMBatchSep_Controllers_Parameters() : base()
		{
			// The view model type is assigned before InitializeComponent, so it is already set
			// when the markup is loaded.
			ViewModelType = typeof(MMBatchSep_Controllers_Parameters_ViewModel);
            this.InitializeComponent();
		}
	}
}
