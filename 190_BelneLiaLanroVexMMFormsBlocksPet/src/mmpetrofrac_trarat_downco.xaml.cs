/*
 * Code-behind for a tab page whose layout comes from XAML. The constructor names its view model
 * type and then loads that layout; the designer partial assigns the named controls to fields
 * through Connect.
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
	/// Interaction logic for MMPetrofrac_TraRat_Downco.xaml
	/// </summary>	
	[ProgId("MMPetrofrac.MMPetrofrac_TraRat_Downco")]	
	public partial class MMPetrofrac_TraRat_Downco : MMTabPage
	{		
		public MMPetrofrac_TraRat_Downco() 
		{ 
			// ViewModelType is assigned before InitializeComponent, so it is already set when the
			// XAML loads.
			this.ViewModelType = typeof(MMPetrofrac_TraRat_Downco_ViewModel);
			// InitializeComponent returns at once if the content has already loaded, so the XAML
			// loads only once per instance.
			this.InitializeComponent();
		}

	}
}
