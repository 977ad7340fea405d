/*
 * Backs the "Fluxes+Temperatures" form tab, which holds no editors of its own: the constructor
 * sets the default caption and InitViewModel only records the path of the Navigator_Tasc metabase
 * used for help.
 */
using Microsoft.Practices.Unity;

using ATVInterfacesVB;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.FireViews {
    /// <summary>
    /// View Model
    /// </summary>
    public class FluxesTemperaturesViewModel : FormTabViewModelBase {
		public FluxesTemperaturesViewModel(IUnityContainer unityContainer) : base(unityContainer) { TabCaptionDefault = "Fluxes+Temperatures"; }
		#region Properties

        /// <summary>
        /// Metabase path for help
        /// </summary>
        public string MetaDBPath { get; private set; }
        #endregion

        public override void InitViewModel(IATVApp pApp)
        {
            string prodID = "Tasc";
            // GetPath's result is concatenated without a separator, so it must already end in one
            // for the path to be valid.
            MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + @"DAT\MDB\Navigator_" + prodID + ".mdb";
        }
    }
}
