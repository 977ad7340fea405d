/*
 * Sets the tab caption, then on initialization builds MetaDBPath by appending a fixed relative
 * file path to the service's base path, with no separator added.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.FireViews
{
	public class ProcessStreamViewModel : FormTabViewModelBase
	{
		public ProcessStreamViewModel(IUnityContainer unityContainer)
			: base(unityContainer)
		{
			TabCaptionDefault = "Process Stream";
		}

		public string MetaDBPath
		{
			get;
			private set;
		}

		public override void InitViewModel(IATVApp pApp)
		{
			string _ssProduct = "Tasc";
			MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_" + _ssProduct + ".mdb";
		}
	}
}
