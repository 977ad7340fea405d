using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.PlateViews
{
    /// <summary>
    /// Advanced options tab of the plate form.
    /// </summary>
    public class AdvancedOptionsViewModel :  BelneLia.EDR.Infrastructure.FormTabViewModelBase
    {
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AdvancedOptionsViewModel"/> class.
        /// </summary>
        /// <param name="unityContainer">The unity container.</param>
        public AdvancedOptionsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Advanced Options";
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the path of the navigator database.
        /// </summary>
        /// <value>The path of the navigator database.</value>
        public string MetaDBPath { get; private set; }

        /// <summary>
        /// Gets the path to aspen reference file.
        /// </summary>
        /// <value>The path to aspen reference file.</value>
        public EDREditViewModel AspenReferenceFilename { get; private set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Inits the view model.
        /// </summary>
        /// <param name="pApp">The application.</param>
        public override void InitViewModel(IATVApp pApp)
        {
            // The navigator database path uses the "Tasc" name, not "Aple".
            var application = "Tasc";
            // GetPath is appended to directly, so it must end with a separator; the result is like
            // <path>DAT\MDB\Navigator_Tasc.mdb.
            MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_" + application + ".mdb";

            // Any failure here is swallowed, so AspenReferenceFilename stays null and binding code
            // must allow that.
            try
            {
                //Get the variable -  associated file which is associated to Aspen Reference location.
                var fileSelectorProperties = new EDRPropertyBag();
                fileSelectorProperties.WriteProperty("Variable", "AspenReferenceFilename");
                fileSelectorProperties.WriteProperty("ElementInArray", 0);
                fileSelectorProperties.WriteProperty("CaptionWidth", 2000);
                fileSelectorProperties.WriteProperty("CaptionVisibility", (CBCaptionStyle)0);
                this.AspenReferenceFilename = EDREditViewModel.GetEDREditViewModel(pApp, fileSelectorProperties);
            }
            catch
            {
            }
        }
        #endregion
    }
}
