/*
 * Fan General tab that sets its caption and, on init, builds MetaDBPath from the ATV service path
 * followed directly by DAT\MDB\Navigator_Tasc.mdb.
 */
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.AcolViews
{
	public class FanGeneralViewModel : FormTabViewModelBase
	{
		public string MetaDBPath { get; private set; }

		public FanGeneralViewModel(IUnityContainer unityContainer) : base(unityContainer)
		{
			TabCaptionDefault = "Fan General";
		}

		public override void InitViewModel(IATVApp pApp)
		{
			string str = "Tasc";
			MetaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\Navigator_" + str + ".mdb";
		}
	}
}
