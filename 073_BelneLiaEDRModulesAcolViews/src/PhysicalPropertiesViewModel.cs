/*
 * Backs the "Physical Properties" tab, whose only state is MetaDBPath, set by InitViewModel from
 * the path the app's service reports.
 */
using BelneLia.EDR.Infrastructure.BasicDataTypes ;
using BelneLia.EDR.Infrastructure ;
using BelneLia.EDR.Infrastructure.CommonViewModel ;
using Microsoft.Practices.Unity ;
using Microsoft.Practices.Composite.Presentation.Events ;
using Microsoft.Practices.Composite.Events ;
using BelneLia.EDR.Infrastructure.Events ;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class PhysicalPropertiesViewModel : FormTabViewModelBase
    {
        #region Members

        #endregion 

    #region Constructor

        public PhysicalPropertiesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Physical Properties";
        }

    #endregion

    #region Public Properties

        public string MetaDBPath { get; private set; } 

    #endregion

    #region Public Events

    #endregion

    #region Private/ Protected Methods

        /// <summary>
        /// Initializes ViewModel   
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            string DBName = "Tasc";

            // Builds GetPath() + "DAT\MDB\Navigator_" + DBName + ".mdb" without adding a
            // separator, so GetPath must end in a backslash. A null pApp, or an ATVService that is
            // not an IATVService, throws here.
            MetaDBPath = ((ATVInterfacesVB.IATVService)pApp.ATVService).GetPath() + @"DAT\MDB\Navigator_" + DBName + ".mdb";

        }
        
    #endregion

    }
}
