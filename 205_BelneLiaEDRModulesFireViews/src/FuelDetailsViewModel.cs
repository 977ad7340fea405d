/*
 * Backs the "Fuel Details" form tab, which has no editors: the constructor sets the default
 * caption and InitViewModel just stores the help metabase path built from the service path and the
 * Tasc product id.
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
    public class FuelDetailsViewModel : FormTabViewModelBase {
		public FuelDetailsViewModel(IUnityContainer unityContainer) : base(unityContainer) { TabCaptionDefault = "Fuel Details"; }
		#region Properties

        /// <summary>
        /// Metabase path for help
        /// </summary>
        public string MetaDBPath { get; private set; }
        #endregion

        public override void InitViewModel(IATVApp pApp)
        {
            string prodID = "Tasc";
            // Same path rule as the other tabs: the service path needs a trailing separator.
            MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + @"DAT\MDB\Navigator_" + prodID + ".mdb";
        }
    }
}
