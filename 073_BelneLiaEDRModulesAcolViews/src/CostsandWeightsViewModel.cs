/*
 * Costs and Weights tab that sets its caption and, on init, builds MetaDBPath by appending
 * DAT\MDB\Navigator_Tasc.mdb directly onto the ATV service path, with no separator added.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.AcolViews
{
	public class CostsandWeightsViewModel : FormTabViewModelBase
	{
		public string MetaDBPath { get; private set; }

		public CostsandWeightsViewModel(IUnityContainer unityContainer) : base(unityContainer)
		{
			TabCaptionDefault = "Costs and Weights";
		}

		public override void InitViewModel(IATVApp pApp)
		{
			string str = "Tasc";
			MetaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\Navigator_" + str + ".mdb";
		}
	}
}
