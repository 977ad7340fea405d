/*
 * Defines the MTD and Flux form tab. Its InitViewModel does nothing beyond storing the metadata
 * database path in MetaDBPath, and the tab has no control view models.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class MTDandFluxViewModel : FormTabViewModelBase
    {
        #region "constructors"
        public MTDandFluxViewModel(Microsoft.Practices.Unity.IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "MTD and Flux";
        }
        #endregion

        #region "Public Properties"

        public string MetaDBPath { get; private set; }

        #endregion

        /// <summary>
        /// Initialize the ViewModel 
        /// </summary>
        /// <param name="pApp"></param>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            //get the "Database Path" using IATVService
            var mvarSegment = "Tasc";
            // Appends DAT\MDB\Navigator_Tasc.mdb directly to GetPath's result. A non-IATVService
            // ATVService makes the as cast null, so this line throws.
            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + @"DAT\MDB\" + "Navigator_" + mvarSegment + ".mdb";

        }//InitViewModel ends
    }
}
