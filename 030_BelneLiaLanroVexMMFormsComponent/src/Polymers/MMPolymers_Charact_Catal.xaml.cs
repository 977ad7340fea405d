/*
 * A tab page, exposed to COM under a ProgId, whose constructor names its view model type and then
 * loads the layout defined in its XAML markup.
 */
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using Unity_PKG = Microsoft.Practices.Unity;
using Events_PKG = Microsoft.Practices.Composite.Presentation.Events;
using CxSystemViewModel_PKG = BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Components.Polymers
{
	[ProgId("MMPolymers.MMPolymers_Charact_Catal")]
	public partial class MMPolymers_Charact_Catal : MMTabPage
	{
		#region Constructor 

		/// <summary>
		/// This constructor takes no arguments, which COM activation through the ProgId needs in
		/// order to create the page.
		/// </summary>
		public MMPolymers_Charact_Catal()
		{
			//Set the view model
			ViewModelType = typeof(MMPolymers_Charact_Catal_ViewModel);

			InitializeComponent();
		}

		#endregion

	}
}
