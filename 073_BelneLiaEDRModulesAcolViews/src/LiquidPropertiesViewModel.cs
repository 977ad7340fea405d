/*
 * Defines the Liquid Properties form tab. It sets its default caption on construction, and
 * InitViewModel only composes the metadata database path into MetaDBPath without creating any
 * controls.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class LiquidPropertiesViewModel : FormTabViewModelBase
    {
        #region "constructors"
        public LiquidPropertiesViewModel(Microsoft.Practices.Unity.IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Liquid Properties";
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
            // Yields the service path followed by DAT\MDB\Navigator_Tasc.mdb with no separator
            // added. It throws if ATVService is not an IATVService.
            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + @"DAT\MDB\" + "Navigator_" + mvarSegment + ".mdb";
        }//InitViewModel ends
    }
}
