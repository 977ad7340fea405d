/*
 * Code-behind for the options tab page. The constructor names its view model type, then loads the
 * XAML, and the designer partial's Connect assigns the named controls to fields.
 */
using System.Runtime.InteropServices;
using System.Windows.Markup;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms;
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{	
	/// <summary>
	/// Interaction logic for MMPetrofrac_TraRat_Option.xaml
	/// </summary>	
	[ProgId("MMPetrofrac.MMPetrofrac_TraRat_Option")]	
	public partial class MMPetrofrac_TraRat_Option : MMTabPage
	{		
		public MMPetrofrac_TraRat_Option() 
		{ 
			// The view model type is set first, so it is in place before InitializeComponent loads
			// the XAML.
			this.ViewModelType = typeof(MMPetrofrac_TraRat_Option_ViewModel);
			// A second call does nothing, because InitializeComponent returns early once
			// _contentLoaded is true.
			this.InitializeComponent();
		}

	}
}
