using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// TascViews has main tab view for Plot -- 
    /// Page 4 -- Page 5 Plots
    /// </summary>
    internal class OutDetTSViewModel : FormTabViewModelBase
    {
        #region Constructor

        public OutDetTSViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Plots";
        }

        #endregion

        #region Public members

        public string MetaDBPath { get; private set; }

        #endregion

        /// <summary>
        /// Sets only the plot metadata path; no grid is built for this tab.
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            App = pApp;

            // Create meta database path for the output plot
            string moduleName = "Tasc";
            // The returned service path must end in a separator, since the relative part is joined
            // without one.
            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + "DAT\\MDB\\Navigator_" + moduleName + ".mdb";
        }
    }
}
