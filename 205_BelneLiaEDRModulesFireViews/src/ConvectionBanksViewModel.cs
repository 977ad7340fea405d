/*
 * Convection banks tab that sets only its caption and, in InitViewModel, MetaDBPath, made by
 * appending the Tasc navigator database file under DAT\MDB to the service path with no separator
 * added; it builds no edit models.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.FireViews
{
	public class ConvectionBanksViewModel : FormTabViewModelBase
	{
		public ConvectionBanksViewModel(IUnityContainer unityContainer) : base(unityContainer)
		{
			this.TabCaptionDefault = "Convection Banks";
		}

		public string MetaDBPath
		{
			get;
			private set;
		}
		
		public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
		{
			string NavigatorDBVersion = "Tasc";

			this.MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + @"DAT\MDB\Navigator_" + NavigatorDBVersion + ".mdb";
		}
	}
}
