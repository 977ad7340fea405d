/*
 * Provides a tab view model captioned "Weights/Volumes" whose InitViewModel only computes the
 * metadata database path and builds no controls.
 */
using System;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class WeightsVolumesViewModel : FormTabViewModelBase
    {
        #region Constructor

        public WeightsVolumesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Weights/Volumes";
        }

        #endregion

        public String MetaDBPath { get; private set; }
        public override void InitViewModel(IATVApp pApp)
        {
            string sAppName = "Tasc";
            // This uses the same concatenation as the walkways tab: GetPath must end with a
            // separator, and a failed cast throws out of InitViewModel.
            MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_" + sAppName + ".mdb";         
        }
    }
}
