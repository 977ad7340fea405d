/*
 * Builds the Vaporization tab's view model, which holds one bound control model per application
 * variable on the tab. The constructor sets only the default caption. InitViewModel does the real
 * setup: it stores the app, builds MetaDBPath, loads the localized labels, and then creates seven
 * control models. Each control model comes from a property bag passed to a static factory.
 * LoadLanguage fills two caption strings from the application service. Their setters notify the
 * view, so a later call to LoadLanguage refreshes the bound text.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// This class implements the VM for the Vaporization tab.
    /// </summary>
    public class VaporizationViewModel : FormTabViewModelBase
    {
        #region constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unityContainer">IUnityContainer</param>
        public VaporizationViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // Only the fallback caption is set here, because the constructor has no app yet.
            // Everything that needs the app waits for InitViewModel.
            this.TabCaptionDefault = "Vaporization";
        }
        #endregion constructor

        #region properties
        /// <summary>
        /// Gets the Meta DB Path
        /// </summary>
        public string MetaDBPath { get; private set; }

        /// <summary>
        /// Gets the SubCooledBoiling
        /// </summary>
        public EDRComboBoxViewModel SubCooledBoiling { get; private set; }

        /// <summary>
        /// Gets the PostDryOutHtTr
        /// </summary>
        public EDRComboBoxViewModel PostDryOutHtTr { get; private set; }

        /// <summary>
        /// Gets the BoilCrvRefHtFlux
        /// </summary>
        public EDRPQEditViewModel BoilCrvRefHtFlux { get; private set; }

        /// <summary>
        /// Gets the BoilCrvRefDeltaT
        /// </summary>
        public EDRPQEditViewModel BoilCrvRefDeltaT { get; private set; }

        /// <summary>
        /// Gets the BoilCrvExp
        /// </summary>
        public EDREditViewModel BoilCrvExp { get; private set; }

        /// <summary>
        /// Gets the BoilingCurveCorrection
        /// </summary>
        public EDRComboBoxViewModel BoilingCurveCorrection { get; private set; }

        /// <summary>
        /// Gets the HeatTransFFEMeth
        /// </summary>
        public EDRComboBoxViewModel HeatTransFFEMeth { get; private set; }

        #endregion properties

        #region Define ViewModel Methods
        /// <summary>
        /// Initialize the ViewModel
        /// </summary>
        /// <param name="pApp">IATVApp</param>
        public override void InitViewModel(IATVApp pApp)
        {
            // App is stored before anything else so that members reading this.App during setup see
            // the current application.
            this.App = pApp;

            #region Construct Property Bags and Call Initialize Methods

            // The database type is fixed for this module. It becomes part of the file name built
            // on the next line.
            string dbType = "Tasc";
            // No separator is inserted before "DAT", so the value from GetPath is used as a prefix
            // exactly as returned. For a root of "R\" the result is
            // "R\DAT\MDB\Navigator_Tasc.mdb".
            this.MetaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\Navigator_" + dbType + ".mdb";


            // Labels are loaded before the controls are built, so the caption properties are
            // already filled when the controls exist.
            this.LoadLanguage(pApp);

            // SubCooledBoiling
            try
            {
                // Each control gets a fresh bag. "Variable" names the application variable to
                // bind, and ElementInArray 0 selects its first element. Because each block has its
                // own empty catch, a failure leaves only that property null and setup goes on to
                // the next control.
                EDRPropertyBag ePbag = new EDRPropertyBag();
                ePbag.WriteProperty("TabViewModel", this);
                ePbag.WriteProperty("Variable", "SubCooledBoiling");
                ePbag.WriteProperty("ElementInArray", 0);
                ePbag.WriteProperty("CaptionWidth", 120);
                ePbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                ePbag.WriteProperty("ImageHeight", 0);
                ePbag.WriteProperty("ImageWidth", 0);

                // The factory reads the bag and returns the combo box model that is bound to
                // SubCooledBoiling.
                SubCooledBoiling = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, ePbag);

            }
            catch { }
            // PostDryOutHtTr
            try
            {
                EDRPropertyBag ePbag = new EDRPropertyBag();
                ePbag.WriteProperty("TabViewModel", this);
                ePbag.WriteProperty("Variable", "PostDryOutHtTr");
                ePbag.WriteProperty("ElementInArray", 0);
                ePbag.WriteProperty("CaptionWidth", 120);
                ePbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                ePbag.WriteProperty("ImageHeight", 0);
                ePbag.WriteProperty("ImageWidth", 0);

                PostDryOutHtTr = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, ePbag);

            }
            catch { }
            // BoilCrvRefHtFlux
            try
            {
                // Physical-quantity edits take UomWidth and Alignment entries instead of the
                // ImageHeight and ImageWidth entries that the combo boxes use.
                EDRPropertyBag ePbag = new EDRPropertyBag();
                ePbag.WriteProperty("TabViewModel", this);
                ePbag.WriteProperty("Variable", "BoilCrvRefHtFlux");
                ePbag.WriteProperty("ElementInArray", 0);
                ePbag.WriteProperty("UomWidth", 80);
                ePbag.WriteProperty("CaptionWidth", 120);
                ePbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                ePbag.WriteProperty("Alignment", 0);

                // BoilCrvRefHtFlux and BoilCrvRefDeltaT are built from bags that match key for
                // key, except for the variable name.
                BoilCrvRefHtFlux = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, ePbag);

            }
            catch { }
            // BoilCrvRefDeltaT
            try
            {
                EDRPropertyBag ePbag = new EDRPropertyBag();
                ePbag.WriteProperty("TabViewModel", this);
                ePbag.WriteProperty("Variable", "BoilCrvRefDeltaT");
                ePbag.WriteProperty("ElementInArray", 0);
                ePbag.WriteProperty("UomWidth", 80);
                ePbag.WriteProperty("CaptionWidth", 120);
                ePbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                ePbag.WriteProperty("Alignment", 0);

                BoilCrvRefDeltaT = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, ePbag);

            }
            catch { }
            // BoilCrvExp
            try
            {
                // The plain edit bag has only the binding and caption entries, with no unit or
                // image settings.
                EDRPropertyBag ePbag = new EDRPropertyBag();
                ePbag.WriteProperty("TabViewModel", this);
                ePbag.WriteProperty("Variable", "BoilCrvExp");
                ePbag.WriteProperty("ElementInArray", 0);
                ePbag.WriteProperty("CaptionWidth", 4700);
                ePbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);

                BoilCrvExp = EDREditViewModel.GetEDREditViewModel(pApp, ePbag);

            }
            catch { }
            // BoilingCurveCorrection
            try
            {
                // BoilingCurveCorrection and HeatTransFFEMeth share the same caption width and
                // image settings. They differ only in the bound variable.
                EDRPropertyBag ePbag = new EDRPropertyBag();
                ePbag.WriteProperty("TabViewModel", this);
                ePbag.WriteProperty("Variable", "BoilingCurveCorrection");
                ePbag.WriteProperty("ElementInArray", 0);
                ePbag.WriteProperty("CaptionWidth", 3700);
                ePbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                ePbag.WriteProperty("ImageHeight", 0);
                ePbag.WriteProperty("ImageWidth", 0);

                BoilingCurveCorrection = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, ePbag);

            }
            catch { }
            // HeatTransFFEMeth
            try
            {
                EDRPropertyBag ePbag = new EDRPropertyBag();
                ePbag.WriteProperty("TabViewModel", this);
                ePbag.WriteProperty("Variable", "HeatTransFFEMeth");
                ePbag.WriteProperty("ElementInArray", 0);
                ePbag.WriteProperty("CaptionWidth", 3700);
                ePbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                ePbag.WriteProperty("ImageHeight", 0);
                ePbag.WriteProperty("ImageWidth", 0);

                HeatTransFFEMeth = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, ePbag);

            }
            catch { }
            #endregion Construct Property Bags and Call Initialize Methods

        }

        /// <summary>
        /// Method that returns the specific resource label values based on the selected language.
        /// </summary>
        /// <param name="pApp"></param>
        public override void LoadLanguage(IATVApp pApp)
        {
            // The base labels are loaded first, and the base is called even when pApp is null.
            // Only the two labels defined in this class are skipped for a null app.
            base.LoadLanguage(pApp);

            if (pApp == null)
                return;

            // Each label is looked up by the app's name, a fixed resource key and the app's
            // current language.
            this.VaporOptions = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "VaporOptions", pApp.Language);
            this.BoilingCurveCorrectionLabel = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "BoilingCurveCorrection", pApp.Language);
        }

        /// <summary>
        /// Implements VaporOptions property to display in UI.
        /// </summary>
        string _VaporOptions;
        /// <summary>
        /// The setter raises change notification, so a view bound to VaporOptions updates whenever
        /// LoadLanguage runs again.
        /// </summary>
        public string VaporOptions
        {
            get { return _VaporOptions; }
            set { _VaporOptions = value; Notify("VaporOptions"); }
        }

        /// <summary>
        /// Implements BoilingCurveCorrectionLabel property to display in UI.
        /// </summary>
        string _BoilingCurveCorrectionLabel;
        /// <summary>
        /// This label is kept separate from the BoilingCurveCorrection control model, which has the
        /// same key name but is a different member.
        /// </summary>
        public string BoilingCurveCorrectionLabel
        {
            get { return _BoilingCurveCorrectionLabel; }
            set { _BoilingCurveCorrectionLabel = value; Notify("BoilingCurveCorrectionLabel"); }
        }
        #endregion
    }

}
