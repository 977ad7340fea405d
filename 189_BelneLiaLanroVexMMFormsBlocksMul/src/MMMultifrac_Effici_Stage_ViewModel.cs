using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
	public partial class MMMultifrac_Effici_Stage_ViewModel: MMTabPageViewModel 
	{
	}
}
