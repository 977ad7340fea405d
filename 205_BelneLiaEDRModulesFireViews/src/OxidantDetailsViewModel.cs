/*
 * Sets up the Oxidant Details tab, whose only state is MetaDBPath, built in InitViewModel from the
 * service path.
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
    public class OxidantDetailsViewModel : FormTabViewModelBase
    {
        public string MetaDBPath { get; private set; }

        public OxidantDetailsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            base.TabCaptionDefault = "Oxidant Details";
        }

        public override void InitViewModel(IATVApp pApp)
        {
            string useTranslation = "Tasc";

            // Appends DAT\MDB\Navigator_Tasc.mdb straight onto GetPath's result, so that result
            // needs a trailing separator.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + useTranslation + ".mdb";
        }
    }

}
