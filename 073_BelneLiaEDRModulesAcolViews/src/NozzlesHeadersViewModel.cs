/*
 * Defines the Nozzles/Headers form tab. It sets its default caption, and its InitViewModel only
 * records the metadata database path in MetaDBPath.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.AcolViews {
    public class NozzlesHeadersViewModel : FormTabViewModelBase
	{
		#region "constructors"
        public NozzlesHeadersViewModel(Microsoft.Practices.Unity.IUnityContainer unityContainer)
			: base(unityContainer) 
		{
			TabCaptionDefault = "Nozzles/Headers";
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
            // Gives the service path plus DAT\MDB\Navigator_Tasc.mdb, with no separator inserted.
            // The as cast makes a non-IATVService ATVService throw here.
            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + @"DAT\MDB\" + "Navigator_" + mvarSegment + ".mdb";
            
        }//InitViewModel ends
	}
}
