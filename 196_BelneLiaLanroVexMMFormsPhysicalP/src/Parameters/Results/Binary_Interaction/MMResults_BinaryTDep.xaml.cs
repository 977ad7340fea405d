/*
 * Code-behind for a results tab that names MMResults_BinaryTDep_ViewModel as its view model and
 * builds its XAML components.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Binary_Interaction
{
	using System.Runtime.InteropServices;
	using BelneLia.LanroVex.MMControls;

	[ProgId("MMResultsBinary.MMResults_BinaryTDep")]
	public partial class MMResults_BinaryTDep : MMTabPage
	{
		public MMResults_BinaryTDep()
		{
			ViewModelType = typeof(MMResults_BinaryTDep_ViewModel);
			this.InitializeComponent();
			// Both grids exist only once InitializeComponent has run, so each is given its
			// ReadOnlyViewModelDataRetriever after that call.
			this.grdStatus.DataRetriever = new ReadOnlyViewModelDataRetriever();
			this.grdValues.DataRetriever = new ReadOnlyViewModelDataRetriever();
		}
	}
}
