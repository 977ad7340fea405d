/*
 * Sets up the Optimization Path tab, whose only state is MetaDBPath, computed in InitViewModel.
 */
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Modules.Common;

namespace BelneLia.EDR.Modules.FireViews
{
    public class OptimizationPathViewModel : FormTabViewModelBase
    {
        public string MetaDBPath { get; private set; }

        public OptimizationPathViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            base.TabCaptionDefault = "Optimization Path";
        }

        public override void InitViewModel(IATVApp pApp)
        {
            string useTranslation = "Tasc";

            // GetPath's result is joined directly to the relative part, so it needs a trailing
            // separator; a base of X\ gives X\DAT\MDB\Navigator_Tasc.mdb.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + useTranslation + ".mdb";
        }
    }

}
