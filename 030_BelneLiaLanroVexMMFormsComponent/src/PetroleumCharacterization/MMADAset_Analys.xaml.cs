/*
 * A tab-template view whose constructor names MMADAset_Analys_ViewModel as its view model type
 * before it loads its markup.
 */
using System.Windows;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Components.PetroleumCharacterization 
{
	[System.Runtime.InteropServices.ProgId("MMADASet.MMADAset_Analys")] 
	public partial class MMADAset_Analys : MMTabTemplate
	{
		public MMADAset_Analys()
		{
			ViewModelType = typeof(MMADAset_Analys_ViewModel);
			InitializeComponent();
		}
	}
}
