/*
 * Tab view model whose initialisation only records, in MetaDBPath, the path to a
 * "Navigator_Tasc.mdb" database found under the service's data folder.
 */
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class PressureDropViewModel : FormTabViewModelBase
    {
        #region Constructor

        public PressureDropViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Pressure Drop";
        }
        #endregion

        #region Properties
        public string MetaDBPath { get; private set; }

        #endregion

        #region Instance voids

        public override void InitViewModel(IATVApp pApp)
        {
            #region Collect Path to MetaDatabase

            //Provide a path to the MDB database stored in the .dat folder 
            string sAppName = "Tasc";
            var service = pApp.ATVService as IATVService;
            var datPath = service.GetPath();
            // The path is built by plain concatenation, so GetPath must end with a separator: a
            // data folder "X\" yields "X\DAT\MDB\Navigator_Tasc.mdb".
            MetaDBPath = datPath + @"DAT\MDB\Navigator_" + sAppName + ".mdb";
            #endregion
        }
        #endregion
    }
}
