/*
 * A tab page, registered under a ProgId, that sets MMPolymers_Distrib_Distrib_ViewModel as its
 * view model type before loading its markup.
 */
using System.Windows;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Components.Polymers
{
	[System.Runtime.InteropServices.ProgId("MMPolymers.MMPolymers_Distrib_Distrib")] 
	public partial class MMPolymers_Distrib_Distrib : MMTabPage
	{
		public MMPolymers_Distrib_Distrib()
		{
			ViewModelType = typeof(MMPolymers_Distrib_Distrib_ViewModel);
			InitializeComponent();
		}
	}
}
