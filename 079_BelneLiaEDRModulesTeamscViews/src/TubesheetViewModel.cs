/*
 * Builds the view model behind the Tubesheet tab: a caption string read from the app's label
 * service, plus fourteen editor view models, one per named variable. InitViewModel stores the app
 * and loads the caption through LoadLanguage. It then creates each editor in turn by filling a
 * fresh EDRPropertyBag and passing it, with the app, to a static factory on that editor's class.
 * Every bag carries this view model under "TabViewModel" and a "Variable" string that matches the
 * name of the property it fills. Each creation sits in its own empty catch, so a failing variable
 * leaves only that property null while the later ones still get built.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;

namespace BelneLia.EDR.Modules.TeamscViews
{
    public class TubesheetViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Hands the Unity container to the base class and sets the default tab caption; every
        /// editor property stays null until InitViewModel runs.
        /// </summary>
        public TubesheetViewModel(IUnityContainer container)
            : base(container)
        {
            TabCaptionDefault = "Tubesheet";
        }
        /// <summary>
        /// Backing field for the localized label; it stays null until LoadLanguage is called with a
        /// non-null app.
        /// </summary>
        private string _TubeSht;

        public string TubeSht
        {
            get
            {
                return _TubeSht;
            }
            set
            {
                _TubeSht = value;
                // The string passed to Notify is the property's own name, so renaming the property
                // means changing this literal too.
                Notify("TubeSht");
            }
        }

        #region Binding Properties       
        /// <summary>
        /// These private setters are assigned only inside InitViewModel, and each property stays
        /// null if its factory call throws.
        /// </summary>
        public EDRPQEditViewModel TubShOD { get; private set; }
        public EDRPQEditViewModel EquivDiaTubCen { get; private set; }
        public EDRPQEditViewModel FlgBoltLoadOper { get; private set; }
        public EDRPQEditViewModel FlgBoltLoadGaskSeat { get; private set; }
        public EDRPQEditViewModel TubShThk { get; private set; }
        public EDRPQEditViewModel PaPaLaneClr { get; private set; }
        public EDRPQEditViewModel FlgBCDia { get; private set; }
        public EDRPQEditViewModel TubShOTL { get; private set; }
        public EDRPQEditViewModel TubShUnpAreaPP { get; private set; }
        public EDRPQEditViewModel CorAllowTubShTS { get; private set; }
        public EDRPQEditViewModel CorAllowTubShSS { get; private set; }
        public EDRPQEditViewModel TubShGrooveWidth { get; private set; }
        public EDREditViewModel TubePasses { get; private set; }
        public EDRComboBoxViewModel TubePattern { get; private set; }
        #endregion
        #region language specific methods
        /// <summary>
        /// Fetches the label keyed "TubeSht" for the app's name and current language and stores it
        /// through the TubeSht setter.
        /// </summary>
        public override void LoadLanguage(ATVInterfacesVB.IATVApp pApp)
        {
            // With no app, the label keeps whatever value it already had.
            if (pApp == null) return;
            // The as cast gives null when the service does not implement IATVService, and the
            // GetLabel call on it then throws; nothing here catches that.
            TubeSht = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, "TubeSht", pApp.Language);
        }
        #endregion

        #region initialization methods
        /// <summary>
        /// Reassigns every editor property each time it runs, in the fixed order below.
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            // App is stored first, even when pApp is null, so the base class holds the same app
            // the editors are built from.
            App = pApp;
            // This call runs outside any try, so a failed label lookup ends initialization before
            // any editor is created.
            LoadLanguage(pApp);
            try
            {
                // A new bag per editor keeps settings from leaking between variables; for these
                // quantity editors the bag holds this tab, the variable name, ElementInArray 0, a
                // hidden caption and Alignment 0.
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "TubShOD");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                bag.WriteProperty("Alignment", 0);
                TubShOD = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch { }

            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "EquivDiaTubCen");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                bag.WriteProperty("Alignment", 0);
                EquivDiaTubCen = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch { }
            // This block differs from the other quantity editors only by the extra "List" entry
            // written into its bag.
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "FlgBoltLoadOper");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                bag.WriteProperty("List", "");
                bag.WriteProperty("Alignment", 0);
                FlgBoltLoadOper = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch { }
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "FlgBoltLoadGaskSeat");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                bag.WriteProperty("Alignment", 0);
                FlgBoltLoadGaskSeat = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch { }
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "TubShThk");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                bag.WriteProperty("Alignment", 0);
                TubShThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch { }
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "PaPaLaneClr");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                bag.WriteProperty("Alignment", 0);
                PaPaLaneClr = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch { }
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "FlgBCDia");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                bag.WriteProperty("Alignment", 0);
                FlgBCDia = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch { }
            // TubShOTL and the blocks after it follow the same bag layout, each naming its own
            // variable.
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "TubShOTL");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                bag.WriteProperty("Alignment", 0);
                TubShOTL = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch { }
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "TubShUnpAreaPP");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.None);

                bag.WriteProperty("Alignment", 0);
                TubShUnpAreaPP = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch { }
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "CorAllowTubShTS");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                bag.WriteProperty("Alignment", 0);
                CorAllowTubShTS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch { }
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "CorAllowTubShSS");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                bag.WriteProperty("Alignment", 0);
                CorAllowTubShSS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch { }
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "TubShGrooveWidth");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                bag.WriteProperty("Alignment", 0);
                TubShGrooveWidth = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch { }
            // TubePasses goes through the plain EDREditViewModel factory rather than the quantity
            // one, and its bag has no Alignment entry.
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "TubePasses");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                TubePasses = EDREditViewModel.GetEDREditViewModel(pApp, bag);
            }
            catch { }

            // TubePattern is the only combo box on this tab; its bag asks for ImageHeight and
            // ImageWidth of 50, the same values the first two combos on the Type tab use.
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "TubePattern");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                bag.WriteProperty("ImageHeight", 50);
                bag.WriteProperty("ImageWidth", 50);
                TubePattern = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
            }
            catch { }
        }
        #endregion
    }
}
