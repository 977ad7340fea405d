/*
 * Backs the "Lift Lugs" form tab: it holds two localized label strings and one editor view model
 * per lift lug field. LoadLanguage reads the labels from the app's service using the app's name
 * and language. InitViewModel stores the app, loads the labels, then builds each editor from its
 * own property bag. Every editor is built inside its own try with an empty catch, so one failing
 * factory leaves only that property null. No editor property has a value until InitViewModel has
 * run.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
namespace BelneLia.EDR.Modules.TeamsViews
{
    public class LiftLugsViewModel : FormTabViewModelBase 
    {
        /// <summary>
        /// Backing fields for the label text that LoadLanguage fills. They stay null until a
        /// non-null app is loaded.
        /// </summary>
        private string _LiftLugMat;
        private string _LiftLugsLocAng;
        /// <summary>
        /// Only sets the default caption. The editors and labels wait for InitViewModel, because
        /// building them needs an IATVApp.
        /// </summary>
        public LiftLugsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Lift Lugs";
        }
        /// <summary>
        /// Localized label text for the location/angle heading. Setting it passes the property name
        /// to Notify even when the value is unchanged.
        /// </summary>
        public string LiftLugsLocAng
        {
            get { return _LiftLugsLocAng; }
            set
            {
                _LiftLugsLocAng = value;
                Notify("LiftLugsLocAng");
            }
        }
        /// <summary>
        /// Localized label for the material heading. The name differs from LiftLugsMtl below, which
        /// is an editor and not a label.
        /// </summary>
        public string LiftLugMat
        {
            get { return _LiftLugMat; }
            set { _LiftLugMat = value; Notify("LiftLugMat"); }
        }
        /// <summary>
        /// Angle editors A–F use the PQ edit view model, unlike the location editors below. They
        /// have private setters and are only assigned in InitViewModel. A property stays null if
        /// its factory throws.
        /// </summary>
        public EDRPQEditViewModel LiftLugsAngF
        {
            get;
            private set;
        }
        public EDRPQEditViewModel LiftLugsAngE
        {
            get;
            private set;
        }
        public EDRPQEditViewModel LiftLugsAngD
        {
            get;
            private set;
        }
        public EDRPQEditViewModel LiftLugsAngC
        {
            get;
            private set;
        }
        public EDRPQEditViewModel LiftLugsAngB
        {
            get;
            private set;
        }
        public EDRPQEditViewModel LiftLugsAngA
        {
            get;
            private set;
        }
        /// <summary>
        /// Location editors A–F are plain edit view models, each built from a bag that has no List
        /// entry.
        /// </summary>
        public EDREditViewModel LiftLugsLocF
        {
            get;
            private set;
        }
        public EDREditViewModel LiftLugsLocE
        {
            get;
            private set;
        }
        public EDREditViewModel LiftLugsLocD
        {
            get;
            private set;
        }
        public EDREditViewModel LiftLugsLocC
        {
            get;
            private set;
        }
        public EDREditViewModel LiftLugsLocB
        {
            get;
            private set;
        }
        public EDREditViewModel LiftLugsLocA
        {
            get;
            private set;
        }
        /// <summary>
        /// Lug type is the only combo box editor on this tab.
        /// </summary>
        public EDRComboBoxViewModel LiftLugsType
        {
            get;
            private set;
        }
        public EDREditViewModel LiftLugsNumUnit
        {
            get;
            private set;
        }
		/// <summary>
		/// Two material editors share the same setup. They are the only ones built with a
		/// NumberWidth entry.
		/// </summary>
		public EDRMaterialViewModel LiftLugsMtl
        {
            get;
            private set;
        }
        public EDRMaterialViewModel LiftLugsRePadMtl
        {
            get;
            private set;
        }
        /// <summary>
        /// Reads both labels by key. It does not touch the editors, so it can be called again to
        /// refresh the labels for a different language.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            if (pApp == null)
            { return; }
            // The "as" cast yields null if ATVService is not an IATVService. The next line would
            // then throw, and that throw is not caught here or in InitViewModel.
            var m_AppService = pApp.ATVService as IATVService;
            LiftLugsLocAng = m_AppService.GetLabel(pApp.Name, "LiftLugsLocAng", pApp.Language);
            LiftLugMat = m_AppService.GetLabel(pApp.Name, "LiftLugMat", pApp.Language);
        }
        public override void InitViewModel(IATVApp pApp)
        {
            // App is assigned before LoadLanguage, so the labels are read from the same app that
            // the editors are built with. A null pApp is still stored, and LoadLanguage then
            // returns early.
            App = pApp;
            LoadLanguage(App);
            // Each editor gets its own bag and its own try/catch. An exception from one factory is
            // swallowed, and building continues with the next editor.
            try
            {
                var b= new EDRPropertyBag();
                // The bag tells the factory which tab owns the editor (this), which variable it
                // binds ("LiftLugsAngF", the same name as the property it fills), element 0 of
                // that variable, and no caption.
                b.WriteProperty("TabViewModel", this);
                b.WriteProperty("Variable", "LiftLugsAngF");
                b.WriteProperty("ElementInArray", 0);
                b.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                // An empty List entry is written only for the six PQ angle editors.
                b.WriteProperty("List", "");
                LiftLugsAngF = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, b);
            }
            catch { }
            // The same bag pattern repeats for angles E through A. Only the Variable string and
            // the target property change.
            try
            {
                var b= new EDRPropertyBag();
                b.WriteProperty("TabViewModel", this);
                b.WriteProperty("Variable", "LiftLugsAngE");
                b.WriteProperty("ElementInArray", 0);
                b.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                b.WriteProperty("List", "");
                LiftLugsAngE = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, b);
            }
            catch { }
            try
            {
                var b= new EDRPropertyBag();
                b.WriteProperty("TabViewModel", this);
                b.WriteProperty("Variable", "LiftLugsAngD");
                b.WriteProperty("ElementInArray", 0);
                b.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                b.WriteProperty("List", "");
                LiftLugsAngD = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, b);
            }
            catch { }
            try
            {
                var b= new EDRPropertyBag();
                b.WriteProperty("TabViewModel", this);
                b.WriteProperty("Variable", "LiftLugsAngC");
                b.WriteProperty("ElementInArray", 0);
                b.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                b.WriteProperty("List", "");
                LiftLugsAngC = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, b);
            }
            catch { }
            try
            {
                var b= new EDRPropertyBag();
                b.WriteProperty("TabViewModel", this);
                b.WriteProperty("Variable", "LiftLugsAngB");
                b.WriteProperty("ElementInArray", 0);
                b.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                b.WriteProperty("List", "");
                LiftLugsAngB = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, b);
            }
            catch { }
            try
            {
                var b= new EDRPropertyBag();
                b.WriteProperty("TabViewModel", this);
                b.WriteProperty("Variable", "LiftLugsAngA");
                b.WriteProperty("ElementInArray", 0);
                b.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                b.WriteProperty("List", "");
                LiftLugsAngA = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, b);
            }
            catch { }
            // The location editors use the same keys as the angle editors minus List, and are
            // built by the plain edit factory.
            try
            {
                var b= new EDRPropertyBag();
                b.WriteProperty("TabViewModel", this);
                b.WriteProperty("Variable", "LiftLugsLocF");
                b.WriteProperty("ElementInArray", 0);
                b.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                LiftLugsLocF = EDREditViewModel.GetEDREditViewModel(pApp, b);
            }
            catch { }
            try
            {
                var b= new EDRPropertyBag();
                b.WriteProperty("TabViewModel", this);
                b.WriteProperty("Variable", "LiftLugsLocE");
                b.WriteProperty("ElementInArray", 0);
                b.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                LiftLugsLocE = EDREditViewModel.GetEDREditViewModel(pApp, b);
            }
            catch { }
            try
            {
                var b= new EDRPropertyBag();
                b.WriteProperty("TabViewModel", this);
                b.WriteProperty("Variable", "LiftLugsLocD");
                b.WriteProperty("ElementInArray", 0);
                b.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                LiftLugsLocD = EDREditViewModel.GetEDREditViewModel(pApp, b);
            }
            catch { }
            try
            {
                var b= new EDRPropertyBag();
                b.WriteProperty("TabViewModel", this);
                b.WriteProperty("Variable", "LiftLugsLocC");
                b.WriteProperty("ElementInArray", 0);
                b.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                LiftLugsLocC = EDREditViewModel.GetEDREditViewModel(pApp, b);
            }
            catch { }
            try
            {
                var b= new EDRPropertyBag();
                b.WriteProperty("TabViewModel", this);
                b.WriteProperty("Variable", "LiftLugsLocB");
                b.WriteProperty("ElementInArray", 0);
                b.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                LiftLugsLocB = EDREditViewModel.GetEDREditViewModel(pApp, b);
            }
            catch { }
            try
            {
                var b= new EDRPropertyBag();
                b.WriteProperty("TabViewModel", this);
                b.WriteProperty("Variable", "LiftLugsLocA");
                b.WriteProperty("ElementInArray", 0);
                b.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                LiftLugsLocA = EDREditViewModel.GetEDREditViewModel(pApp, b);
            }
            catch { }
            // The combo box bag uses the same four keys as the location editors.
            try
            {
                var b= new EDRPropertyBag();
                b.WriteProperty("TabViewModel", this);
                b.WriteProperty("Variable", "LiftLugsType");
                b.WriteProperty("ElementInArray", 0);
                b.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                LiftLugsType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, b);
            }
            catch { }
            // The number-of-units editor is built like the location editors.
            try
            {
                var b= new EDRPropertyBag();
                b.WriteProperty("TabViewModel", this);
                b.WriteProperty("Variable", "LiftLugsNumUnit");
                b.WriteProperty("ElementInArray", 0);
                b.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                LiftLugsNumUnit = EDREditViewModel.GetEDREditViewModel(pApp, b);
            }
            catch { }
            // The material bags add NumberWidth 60 to the common four keys. The variable is named
            // "property" here, but it plays the same role as "b" above.
            try
            {
                var property = new EDRPropertyBag();
                property.WriteProperty("TabViewModel", this);
                property.WriteProperty("Variable", "LiftLugsMtl");
                property.WriteProperty("ElementInArray", 0);
                property.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                property.WriteProperty("NumberWidth", 60);
                LiftLugsMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, property);
            }
            catch { }
            // This has the same setup as LiftLugsMtl, bound to the re-pad material variable.
            try
            {
                var property = new EDRPropertyBag();
                property.WriteProperty("TabViewModel", this);
                property.WriteProperty("Variable", "LiftLugsRePadMtl");
                property.WriteProperty("ElementInArray", 0);
                property.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                property.WriteProperty("NumberWidth", 60);
                LiftLugsRePadMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, property);
            }
            catch { }
        }
    }
}
