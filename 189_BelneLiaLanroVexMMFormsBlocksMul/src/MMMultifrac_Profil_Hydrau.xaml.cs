/*
 * Tab page whose constructor records MMMultifrac_Profil_Hydrau_ViewModel as its view-model type,
 * then loads its markup through InitializeComponent.
 */
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite.Presentation.Commands;
using System.Runtime.InteropServices;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
	[ProgId("MMMultifrac.MMMultifrac_Profil_Hydrau")]
	public partial class MMMultifrac_Profil_Hydrau : MMTabPage
	{
		public MMMultifrac_Profil_Hydrau()
		{
			ViewModelType = typeof(MMMultifrac_Profil_Hydrau_ViewModel);
			InitializeComponent();
		}
	}
}
