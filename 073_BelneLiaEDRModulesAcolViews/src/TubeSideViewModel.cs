/*
 * Builds the view model for a tab of option fields: four combo boxes and one numeric editor, each
 * made from a property bag by a static factory inside its own try block. It also holds a section
 * caption that is localized. InitViewModel stores the app, loads labels, computes MetaDBPath and
 * then creates the editors. Until LoadLanguage finds a label, the caption keeps its English
 * default.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class TubeSideViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Backing field for the caption. It starts as the English text and is replaced through the
        /// property setter so that each change is announced.
        /// </summary>
        private string _TubeSideOptionsCaption = @"Tube Side Options";

        public TubeSideViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Tube Side";
        }

        public string MetaDBPath { get; private set; }
        public EDRComboBoxViewModel WetWallDesup { get; private set; }
        public EDRComboBoxViewModel TubeSideFlowDist { get; private set; }
        public EDRComboBoxViewModel ViscTwoLiqPhase { get; private set; }
        public EDRComboBoxViewModel CondCorrel { get; private set; }
        public EDREditViewModel NumPerfPassPlates { get; private set; }

        /// <summary>
        /// The setter raises Notify with the property's own name on every assignment, even when the
        /// value is unchanged. The string must match the property name for listeners to recognize
        /// it.
        /// </summary>
        public string TubeSideOptionsCaption
        {
            get { return _TubeSideOptionsCaption; }
            set
            {
                _TubeSideOptionsCaption = value;
                Notify("TubeSideOptionsCaption");
            }
        }

        /// <summary>
        /// Labels are loaded before MetaDBPath is computed. If the path step throws, the caption is
        /// already localized but no editors are created.
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            string sMetaDBPath = "Tasc";

            App = pApp;
            LoadLanguage(pApp);

            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() +
                             @"DAT\MDB\Navigator_" + sMetaDBPath + ".mdb";

            // Each combo box bag adds ImageHeight and ImageWidth of 0 alongside the usual owner,
            // variable, element 0, hidden caption and a CaptionWidth passed through as given.
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "WetWallDesup");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 4700);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                propBag.WriteProperty("ImageHeight", 0);
                propBag.WriteProperty("ImageWidth", 0);
                WetWallDesup = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "TubeSideFlowDist");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 3800);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                propBag.WriteProperty("ImageHeight", 0);
                propBag.WriteProperty("ImageWidth", 0);
                TubeSideFlowDist = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "ViscTwoLiqPhase");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 3800);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                propBag.WriteProperty("ImageHeight", 0);
                propBag.WriteProperty("ImageWidth", 0);
                ViscTwoLiqPhase = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "CondCorrel");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 3800);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                propBag.WriteProperty("ImageHeight", 0);
                propBag.WriteProperty("ImageWidth", 0);
                CondCorrel = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBag);
            }
            catch { }
            // The only numeric editor here uses the plain edit factory, so its bag carries no
            // image keys.
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "NumPerfPassPlates");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 4800);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                NumPerfPassPlates = EDREditViewModel.GetEDREditViewModel(pApp, propBag);
            }
            catch { }
        }

        /// <summary>
        /// Overrides the inherited label loading without calling the base version, so only the
        /// options caption is refreshed here. A null app, or a service that is not an IATVService,
        /// returns early and leaves the caption as it was.
        /// </summary>
        public override void LoadLanguage(ATVInterfacesVB.IATVApp pApp)
        {
            if (pApp == null) { return; }
            ATVInterfacesVB.IATVService ATVServer = pApp.ATVService as ATVInterfacesVB.IATVService;
            if (ATVServer == null) { return; }

            // Looks the label up by application name, the TubeSideOptions key and the app's
            // current language. It assigns the result through the setter so that Notify is raised.
            TubeSideOptionsCaption = ATVServer.GetLabel(pApp.Name, @"TubeSideOptions", pApp.Language);
        }
    }
}
