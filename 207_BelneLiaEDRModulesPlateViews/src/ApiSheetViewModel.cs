using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.PlateViews
{
    /// <summary>
    /// API sheet tab of the plate form.
    /// </summary>
    public class ApiSheetViewModel :  BelneLia.EDR.Infrastructure.FormTabViewModelBase
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiSheetViewModel"/> class.
        /// </summary>
        /// <param name="unityContainer">The unity container.</param>
        public ApiSheetViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "API Sheet";
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the path of the navigator database.
        /// </summary>
        /// <value>The path of the navigator database.</value>
        public string MetaDBPath { get; private set; }

        #endregion

        #region Public Methods
        /// <summary>
        /// Inits the view model.
        /// </summary>
        /// <param name="pApp">The application.</param>
        public override void InitViewModel(IATVApp pApp)
        {
            var application = "Tasc";
            // Builds the same "Tasc" navigator database path; GetPath must end with a separator.
            MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_" + application + ".mdb";
        }
        #endregion
    }
}
