/*
 * Defines the Moore Fan Details form tab. It sets its default caption and, in InitViewModel, only
 * fills MetaDBPath from the service path; no controls are created.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class MooreFanDetailsViewModel : FormTabViewModelBase
    {
        #region "constructors"
        public MooreFanDetailsViewModel(Microsoft.Practices.Unity.IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Moore Fan Details";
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
            // The result is GetPath() + DAT\MDB\Navigator_Tasc.mdb. GetPath must end with a
            // separator for a valid path, and a missing IATVService throws.
            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + @"DAT\MDB\" + "Navigator_" + mvarSegment + ".mdb";

        }//InitViewModel ends
    }
}
