/*
 * Backs a convergence plot tab whose only setup is computing MetaDBPath from the application's
 * service path. It uses the same Navigator_Tasc.mdb suffix as CladdingGasketMaterialsViewModel,
 * but it neither stores App nor loads labels.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TascViews
{
    public class ConvergencePlotViewModel : FormTabViewModelBase
    {
        public ConvergencePlotViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Convergence Plot";
        }

        public string MetaDBPath { get; private set; }

        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            string type = "Tasc";
            this.MetaDBPath = ((ATVInterfacesVB.IATVService)pApp.ATVService).GetPath() + @"DAT\MDB\" + "Navigator_" + type + ".mdb";
 
        }
    }
}
