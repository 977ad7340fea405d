/*
 * Backs the application options tab. It pulls three localized captions and builds five combo-box
 * view models, each bound to one input variable named in a property bag. InitViewModel stores the
 * app and calls LoadLanguage to fill the captions. It then creates the combo boxes one by one.
 * Each caption setter raises a change notice, so text bound to General, HotSide or ColdSide
 * follows the loaded labels. The combo-box properties stay null until InitViewModel runs with a
 * non-null app.
 */
using System;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using System.Resources;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Components.UtilityForms;

namespace BelneLia.EDR.Modules.PlateViews
{
    public class ApplicationOptionsViewModel : FormTabViewModelBase
    {
        #region private properties
        /// <summary>
        /// Label keys passed to GetLabel together with the app name and language. The returned text
        /// lands in General, HotSide and ColdSide.
        /// </summary>
        private readonly string CS_General = "General";
        private readonly string CS_HotSide = "HotSide";
        private readonly string CS_ColdSide = "ColdSide";
        /// <summary>
        /// Backing fields for the three captions; they stay null until LoadLanguage sets them.
        /// </summary>
        private string _General, _HotSide, _ColdSide;
        
        #endregion private properties

        #region construction

        /// <summary>
        /// Only sets the default tab caption; the combo boxes are built later in InitViewModel.
        /// </summary>
        public ApplicationOptionsViewModel(IUnityContainer unityContainer): base(unityContainer)
        {
            TabCaptionDefault = "Application Options";
        }

        #endregion construction
        /// <summary>
        /// ApplicationType1 and ApplicationType2 both bind the variable ApplicationType and pick
        /// elements 1 and 2 of it through ElementInArray.
        /// </summary>
        public EDRComboBoxViewModel ApplicationType2 { get; private set; }
        public EDRComboBoxViewModel ApplicationType1 { get; private set; }
        public EDRComboBoxViewModel PlateProgMode { get; private set; }
        public EDRComboBoxViewModel IncludeNozzDPCalc { get; private set; }
        public EDRComboBoxViewModel DesignCalcMethod { get; private set; }

        public String General
        {
            get { return _General; }
            set{
                _General = value;
                // The string must match the property name exactly, so renaming the property means
                // changing this literal too; the same holds for HotSide and ColdSide.
                Notify("General");
            }
        }
        public String HotSide
        {
            get { return _HotSide; }
            set
            {
                _HotSide = value;
                Notify("HotSide");
            }
        }
        public String ColdSide
        {
            get { return _ColdSide; }
            set
            {
                _ColdSide = value;
                Notify("ColdSide");
            }
        }

        #region public methods

        /// <summary>
        /// A null app leaves the captions unchanged. The hard cast means an ATVService that is not
        /// an IATVService throws InvalidCastException here, and nothing in this method catches it.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            if (pApp == null)
                return;

            General = (((IATVService)pApp.ATVService).GetLabel(pApp.Name, CS_General, pApp.Language));
            HotSide = (((IATVService)pApp.ATVService).GetLabel(pApp.Name, CS_HotSide, pApp.Language));
            ColdSide = (((IATVService)pApp.ATVService).GetLabel(pApp.Name, CS_ColdSide, pApp.Language));
            
        }

        public override void InitViewModel(IATVApp pApp)
        {
            if (pApp == null)
                return;

            App = pApp;
            // Captions come first. Because LoadLanguage is not inside a try, a failure there ends
            // InitViewModel before any combo box is built.
            LoadLanguage(pApp); 
            // Each combo box is built in its own try with an empty catch, so a failure leaves just
            // that property null and the remaining ones are still built.
            try
            {
                EDRPropertyBag variableParameters1 = new EDRPropertyBag();
                // The bag hands the combo box a reference to this tab, hides its caption and sets
                // a zero image height and width.
                variableParameters1.WriteProperty("TabViewModel", this);
                variableParameters1.WriteProperty("Variable", "PlateProgMode");
                variableParameters1.WriteProperty("CaptionVisibility", CBCaptionStyle.NONE);
                variableParameters1.WriteProperty("ImageHeight", 0);
                variableParameters1.WriteProperty("ImageWidth", 0);
                // Plate program mode comes from a different factory than the other four, but its
                // result must still be an EDRComboBoxViewModel to fit this property.
                PlateProgMode = RunModeEDRComboBoxViewModel.GetRunModeEDRComboBoxViewModel(pApp, variableParameters1);
            }
            catch { }
            try
            {
                EDRPropertyBag variableParameters1 = new EDRPropertyBag();
                variableParameters1.WriteProperty("TabViewModel", this);
                variableParameters1.WriteProperty("Variable", "DesignCalcMethod");
                variableParameters1.WriteProperty("CaptionVisibility", CBCaptionStyle.NONE);
                variableParameters1.WriteProperty("ImageHeight", 0);
                variableParameters1.WriteProperty("ImageWidth", 0);
                DesignCalcMethod = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, variableParameters1);
            }
            catch { }
            try
            {
                EDRPropertyBag variableParameters1 = new EDRPropertyBag();
                variableParameters1.WriteProperty("TabViewModel", this);
                variableParameters1.WriteProperty("Variable", "IncludeNozzDPCalc");
                variableParameters1.WriteProperty("CaptionVisibility", CBCaptionStyle.NONE);
                variableParameters1.WriteProperty("ImageHeight", 0);
                variableParameters1.WriteProperty("ImageWidth", 0);
                IncludeNozzDPCalc = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, variableParameters1);
            }
            catch { }
            try
            {
                EDRPropertyBag variableParameters1 = new EDRPropertyBag();
                variableParameters1.WriteProperty("TabViewModel", this);
                variableParameters1.WriteProperty("Variable", "ApplicationType");
                // ElementInArray 1 picks one element of the ApplicationType array; the next block
                // writes 2 for the second combo box over the same variable.
                variableParameters1.WriteProperty("ElementInArray", 1);
                variableParameters1.WriteProperty("CaptionVisibility", CBCaptionStyle.NONE);
                variableParameters1.WriteProperty("ImageHeight", 0);
                variableParameters1.WriteProperty("ImageWidth", 0);
                ApplicationType1 = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, variableParameters1);
            }
            catch { }
            try
            {
                EDRPropertyBag variableParameters1 = new EDRPropertyBag();
                variableParameters1.WriteProperty("TabViewModel", this);
                variableParameters1.WriteProperty("Variable", "ApplicationType");
                variableParameters1.WriteProperty("ElementInArray", 2);
                variableParameters1.WriteProperty("CaptionVisibility", CBCaptionStyle.NONE);
                variableParameters1.WriteProperty("ImageHeight", 0);
                variableParameters1.WriteProperty("ImageWidth", 0);
                ApplicationType2 = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, variableParameters1);
            }
            catch { }
        }

        #endregion public methods
    }
}
