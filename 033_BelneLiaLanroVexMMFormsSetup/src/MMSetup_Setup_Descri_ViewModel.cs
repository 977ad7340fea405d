/*
 * View model with one read-only property, MMDescription1_var1. Its value comes through GetValue
 * from a description property registered on the data path @main.Description.Input.DESCRIP.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Setup
{
	public class MMSetup_Setup_Descri_ViewModel : MMTabPageViewModel
	{
		public MMSetup_Setup_Descri_ViewModel()
		{
		}
		

		public static readonly CxvPropertyDeclaration MMDescription1_var1_Property = CxvPropertyDeclaration.Register("MMDescription1_var1", typeof(MMSetup_Setup_Descri_ViewModel), new CxvDescriptionProperty {DataPath = "@main.Description.Input.DESCRIP"});
		public  object MMDescription1_var1 
		{ 
			get { return GetValue(MMDescription1_var1_Property); } 
		}
	}
}
