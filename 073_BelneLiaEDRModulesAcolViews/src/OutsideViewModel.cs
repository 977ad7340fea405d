/*
 * Backs the "Outside" tab: two localized group captions and a set of edit-box and combo-box view
 * models, each tied to one named input variable. InitViewModel stores the app, loads the captions
 * through LoadLanguage, and builds MetaDBPath. It then creates each control view model from its
 * own property bag inside a separate try block. An exception in one block is swallowed and leaves
 * only that property null, so the remaining controls are still built. Both caption setters call
 * Notify with the property's name, so captions set after construction are announced.
 */
using System.Linq;
using BelneLia.EDR.Infrastructure.BasicDataTypes ;
using BelneLia.EDR.Infrastructure ;
using BelneLia.EDR.Infrastructure.CommonViewModel ;
using Microsoft.Practices.Unity ;
using Microsoft.Practices.Composite.Presentation.Events ;
using Microsoft.Practices.Composite.Events ;
using BelneLia.EDR.Infrastructure.Events ;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class OutsideViewModel : FormTabViewModelBase
    {
        #region Members
        /// <summary>
        /// The initial text matches the key LoadLanguage looks up, and it stays in place if
        /// LoadLanguage returns early.
        /// </summary>
        private string _OutsideTubeOptionsCaption = "Outside Tube Options";
        private string _RadiationHeatTransferOptionsCaption = "Radiation Heat Transfer Options";
        #endregion 

    #region Constructor

        public OutsideViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Outside";
        }

    #endregion

    #region Public Properties

        /// <summary>
        /// Set in InitViewModel before any control is built, and outside every try block.
        /// </summary>
        public string MetaDBPath { get; private set; } 
        /// <summary>
        /// Each control property stays null if its try block in InitViewModel throws.
        /// </summary>
        public EDRComboBoxViewModel XSideHeatTransCorr { get; private set; } 
        public EDRComboBoxViewModel LowfinMethod { get; private set; } 
        public EDREditViewModel ExitRecovCoef { get; private set; } 
        public EDREditViewModel FanGuardLossCoef { get; private set; } 
        public EDREditViewModel FanSupptLossCoef { get; private set; } 
        public EDRComboBoxViewModel XSideHeatTransType { get; private set; } 
        public EDREditViewModel FlueGasRadiatingMoleFraction { get; private set; } 
        public EDREditViewModel FlueGasRadMoleFrac_CO2 { get; private set; } 
        public EDREditViewModel FlueGasRadMoleFrac_H2O { get; private set; } 
        public EDRComboBoxViewModel WetWallDesupOT { get; private set; }

        /// <summary>
        /// The setter calls Notify on every assignment, even when the value is unchanged.
        /// </summary>
        public string OutsideTubeOptionsCaption
        {
            get { return _OutsideTubeOptionsCaption; }
            set 
            { 
                _OutsideTubeOptionsCaption = value;
                Notify("OutsideTubeOptionsCaption");
            }
        }
        public string RadiationHeatTransferOptionsCaption
        {
            get { return _RadiationHeatTransferOptionsCaption; }
            set 
            {
                _RadiationHeatTransferOptionsCaption = value;
                Notify("RadiationHeatTransferOptionsCaption");
            }
        }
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

            // Stored on the base before LoadLanguage and the control factories run.
            App = pApp;
            // LoadLanguage tolerates a null app or service, but the MetaDBPath line below needs
            // both and throws without them.
            LoadLanguage(pApp);

            // GetPath() + "DAT\MDB\Navigator_" + DBName + ".mdb" is joined without adding a
            // separator, so GetPath must end in a backslash.
            MetaDBPath = ((ATVInterfacesVB.IATVService)pApp.ATVService).GetPath() + @"DAT\MDB\Navigator_" + DBName + ".mdb";

            try
            {
                EDRPropertyBag epbag = new EDRPropertyBag();
                // Every bag in this method passes this tab as TabViewModel, names one variable,
                // and sets ElementInArray to 0.
                epbag.WriteProperty("TabViewModel", this);
                epbag.WriteProperty("Variable", "XSideHeatTransCorr");
                epbag.WriteProperty("ElementInArray", 0);
                // CaptionWidth is 3515 for XSideHeatTransCorr and LowfinMethod and 4700 for every
                // other control built here.
                epbag.WriteProperty("CaptionWidth", 3515);
                epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                // The combo-box bags also set ImageHeight and ImageWidth to 0; the edit-box bags
                // set neither.
                epbag.WriteProperty("ImageHeight", 0);
                epbag.WriteProperty("ImageWidth", 0);
                // Combo boxes come from the static GetEDRComboBoxViewModel factory, which takes
                // the app and the bag.
                XSideHeatTransCorr = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epbag);
            }
            catch
            {
            }
            // Each block is independent, so an exception in the block above does not stop this
            // one.
            try
            {
                EDRPropertyBag epbag = new EDRPropertyBag();
                epbag.WriteProperty("TabViewModel", this);
                epbag.WriteProperty("Variable", "LowfinMethod");
                epbag.WriteProperty("ElementInArray", 0);
                epbag.WriteProperty("CaptionWidth", 3515);
                epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                epbag.WriteProperty("ImageHeight", 0);
                epbag.WriteProperty("ImageWidth", 0);
                LowfinMethod = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epbag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag epbag = new EDRPropertyBag();
                epbag.WriteProperty("TabViewModel", this);
                epbag.WriteProperty("Variable", "ExitRecovCoef");
                epbag.WriteProperty("ElementInArray", 0);
                epbag.WriteProperty("CaptionWidth", 4700);
                epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                // Edit boxes come from GetEDREditViewModel and receive only the variable and
                // caption settings.
                ExitRecovCoef = EDREditViewModel.GetEDREditViewModel(pApp, epbag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag epbag = new EDRPropertyBag();
                epbag.WriteProperty("TabViewModel", this);
                epbag.WriteProperty("Variable", "FanGuardLossCoef");
                epbag.WriteProperty("ElementInArray", 0);
                epbag.WriteProperty("CaptionWidth", 4700);
                epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                FanGuardLossCoef = EDREditViewModel.GetEDREditViewModel(pApp, epbag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag epbag = new EDRPropertyBag();
                epbag.WriteProperty("TabViewModel", this);
                epbag.WriteProperty("Variable", "FanSupptLossCoef");
                epbag.WriteProperty("ElementInArray", 0);
                epbag.WriteProperty("CaptionWidth", 4700);
                epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                FanSupptLossCoef = EDREditViewModel.GetEDREditViewModel(pApp, epbag);
            }
            catch
            {
            }
            // This one is a combo box, so its bag includes the zero image sizes like the other
            // combo boxes.
            try
            {
                EDRPropertyBag epbag = new EDRPropertyBag();
                epbag.WriteProperty("TabViewModel", this);
                epbag.WriteProperty("Variable", "WetWallDesupOT");
                epbag.WriteProperty("ElementInArray", 0);
                epbag.WriteProperty("CaptionWidth", 4700);
                epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                epbag.WriteProperty("ImageHeight", 0);
                epbag.WriteProperty("ImageWidth", 0);
                WetWallDesupOT = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epbag);
            }
            catch
            {
            }
            // XSideHeatTransType is built after WetWallDesupOT, and its caption is 4700 wide,
            // unlike XSideHeatTransCorr.
            try
            {
                EDRPropertyBag epbag = new EDRPropertyBag();
                epbag.WriteProperty("TabViewModel", this);
                epbag.WriteProperty("Variable", "XSideHeatTransType");
                epbag.WriteProperty("ElementInArray", 0);
                epbag.WriteProperty("CaptionWidth", 4700);
                epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                epbag.WriteProperty("ImageHeight", 0);
                epbag.WriteProperty("ImageWidth", 0);
                XSideHeatTransType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epbag);
            }
            catch
            {
            }
            // The last three blocks build edit boxes whose bags differ only in the variable name.
            try
            {
                EDRPropertyBag epbag = new EDRPropertyBag();
                epbag.WriteProperty("TabViewModel", this);
                epbag.WriteProperty("Variable", "FlueGasRadiatingMoleFraction");
                epbag.WriteProperty("ElementInArray", 0);
                epbag.WriteProperty("CaptionWidth", 4700);
                epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                FlueGasRadiatingMoleFraction = EDREditViewModel.GetEDREditViewModel(pApp, epbag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag epbag = new EDRPropertyBag();
                epbag.WriteProperty("TabViewModel", this);
                epbag.WriteProperty("Variable", "FlueGasRadMoleFrac_CO2");
                epbag.WriteProperty("ElementInArray", 0);
                epbag.WriteProperty("CaptionWidth", 4700);
                epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                FlueGasRadMoleFrac_CO2 = EDREditViewModel.GetEDREditViewModel(pApp, epbag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag epbag = new EDRPropertyBag();
                epbag.WriteProperty("TabViewModel", this);
                epbag.WriteProperty("Variable", "FlueGasRadMoleFrac_H2O");
                epbag.WriteProperty("ElementInArray", 0);
                epbag.WriteProperty("CaptionWidth", 4700);
                epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                FlueGasRadMoleFrac_H2O = EDREditViewModel.GetEDREditViewModel(pApp, epbag);
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// This function updates the language from the CommonShell database.
        /// </summary>
        /// <param name="pApp">Instance of the IATVApp</param>	
        public override void LoadLanguage(ATVInterfacesVB.IATVApp pApp)
        {
            // Leaves both captions at their initializer text when there is no app.
            if (pApp == null) return;
            // Uses as rather than a cast, so a service of another type ends the method instead of
            // throwing.
            ATVInterfacesVB.IATVService pService = pApp.ATVService as ATVInterfacesVB.IATVService;
            if (pService == null) return;

            // Each lookup passes the app name, the default caption text as the key, and the app
            // language; the setter then calls Notify.
            OutsideTubeOptionsCaption = pService.GetLabel(pApp.Name, "Outside Tube Options", pApp.Language);
            RadiationHeatTransferOptionsCaption = pService.GetLabel(pApp.Name, "Radiation Heat Transfer Options", pApp.Language);
        }

    #endregion

    }
}
