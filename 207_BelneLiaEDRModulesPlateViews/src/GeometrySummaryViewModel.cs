/*
 * Backs a geometry summary tab. InitViewModel binds combo-box and edit view models to named app
 * variables, each chosen by variable name and array element, and then hooks the pass-channel edits
 * so five per-pass flags can be refreshed. Every child view model is built from a fresh property
 * bag that also carries this tab view model, and a failure leaves that property unset instead of
 * stopping the tab. Captions come from the service's label lookup, keyed by the app name, a fixed
 * key and the app language. InitViewModel must run first, because it stores the app and service
 * that LoadLanguage and the flags rely on.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.PlateViews
{
    /// <summary>
    /// Derives from FormTabViewModelBase, whose chain supplies App, TabCaptionDefault, Notify,
    /// NotifyPropertyChanged and the overridable InitViewModel and LoadLanguage used here.
    /// </summary>
    public class GeometrySummaryViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Label keys passed to GetLabel in LoadLanguage; the text shown is whatever the service
        /// returns for them in the app's language.
        /// </summary>
        private static readonly string ChannelsInEachPassKey = "ChannelsInEachPass";
        private static readonly string HotSideKey = "HotSide";
        private static readonly string ColdSideKey = "ColdSide";
        /// <summary>
        /// Caption backing fields. Three of them stay null until LoadLanguage runs, while
        /// _GeneralCaption starts as General and is never reloaded from the service.
        /// </summary>
        private string _ChannelsInEachPassCaption;
        private string _ColdSideCaption;
        private string _GeneralCaption = "General";
        private string _HotSideCaption;
        /// <summary>
        /// Set in InitViewModel through an as-cast on pApp.ATVService, so it is null when that
        /// object is not an IATVService. LoadLanguage reads it without a null check.
        /// </summary>
        private IATVService _Service;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unityContainer"></param>
        public GeometrySummaryViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // Default tab caption, set before InitViewModel runs and before any labels are loaded.
            TabCaptionDefault = "Geometry Summary";
        }
        /// <summary>
        /// Child view models bound to app variables. Each is assigned only inside InitViewModel and
        /// stays null on the first call if building it threw. A trailing 1 or 2 is the
        /// ElementInArray value used to create it; for example, InletPortPoint2 is variable
        /// InletPortPoint at element 2.
        /// </summary>
        public EDRComboBoxViewModel NumberOfPasses1{get; private set;}
        public EDRComboBoxViewModel NumberOfPasses2{get; private set;}
        public EDRComboBoxViewModel InletPortPoint1{get; private set;}
        public EDRComboBoxViewModel InletPortPoint2{get; private set;}
        public EDRComboBoxViewModel OutletPortPoint1{get; private set;}
        public EDRComboBoxViewModel OutletPortPoint2{get; private set;}
        public EDREditViewModel TotalNumberChannels1{get; private set;}
        public EDREditViewModel TotalNumberChannels2{get; private set;}
        public EDRComboBoxViewModel DoubleBankingOption{get; private set;}
        public EDREditViewModel ExchangerNumber{get; private set;}
        /// <summary>
        /// Named by pass and then element. NumberOfChannelsInPass32 binds variable
        /// NumberOfChannelsInPass3 at element 2, so each of the five passes has one field for
        /// element 1 and one for element 2.
        /// </summary>
        public EDREditViewModel NumberOfChannelsInPass11 {get; private set;}
        public EDREditViewModel NumberOfChannelsInPass21 {get; private set;}
        public EDREditViewModel NumberOfChannelsInPass31 {get; private set;}
        public EDREditViewModel NumberOfChannelsInPass41 {get; private set;}
        public EDREditViewModel NumberOfChannelsInPass51 {get; private set;}
        public EDREditViewModel NumberOfChannelsInPass12 {get; private set;}
        public EDREditViewModel NumberOfChannelsInPass22 {get; private set;}
        public EDREditViewModel NumberOfChannelsInPass32 {get; private set;}
        public EDREditViewModel NumberOfChannelsInPass42 {get; private set;}
        public EDREditViewModel NumberOfChannelsInPass52 {get; private set;}

        /// <summary>
        /// Each flag is true when either element of that pass is enabled; for example,
        /// IsPassEnabled03 is true if only NumberOfChannelsInPass32 is enabled. The getters read
        /// both fields directly, so both view models for the pass must exist before a binding
        /// evaluates the flag. Handle_PassChange announces the changes; these getters do not.
        /// </summary>
        public bool IsPassEnabled01 => NumberOfChannelsInPass11.Enabled || NumberOfChannelsInPass12.Enabled;
        public bool IsPassEnabled02 => NumberOfChannelsInPass21.Enabled || NumberOfChannelsInPass22.Enabled;
        public bool IsPassEnabled03 => NumberOfChannelsInPass31.Enabled || NumberOfChannelsInPass32.Enabled;
        public bool IsPassEnabled04 => NumberOfChannelsInPass41.Enabled || NumberOfChannelsInPass42.Enabled;
        public bool IsPassEnabled05 => NumberOfChannelsInPass51.Enabled || NumberOfChannelsInPass52.Enabled;

        /// <summary>
        /// The setter calls Notify with the property name on every set, even when the value is
        /// unchanged; the other three caption properties behave the same way.
        /// </summary>
        public string GeneralCaption
        {
            get => _GeneralCaption;
            set
            {
                _GeneralCaption = value;
                Notify("GeneralCaption");
            }
        }

        public string ChannelsInEachPassCaption
        {
            get => _ChannelsInEachPassCaption;
            set
            {
                _ChannelsInEachPassCaption = value;
                Notify("ChannelsInEachPassCaption");
            }
        }

        public string HotSideCaption
        {
            get => _HotSideCaption;
            set
            {
                _HotSideCaption = value;
                Notify("HotSideCaption");
            }
        }

        public string ColdSideCaption
        {
            get => _ColdSideCaption;
            set
            {
                _ColdSideCaption = value;
                Notify("ColdSideCaption");
            }
        }

        /// <summary>
        /// For initial view model
        /// </summary>
        /// <param name="pApp"></param>
        public override void InitViewModel(IATVApp pApp)
        {
            // App must be stored before Initialize, because Initialize passes App, not pApp, to
            // LoadLanguage.
            App = pApp;
            // pApp is dereferenced here, so InitViewModel needs a non-null app. The service has to
            // be in place before Initialize, since LoadLanguage calls GetLabel on it.
            _Service = pApp.ATVService as IATVService;
            Initialize();

            // Every block follows the same recipe: a fresh bag holding this tab, the variable
            // name, the array element and the caption layout, plus a zero image size for combo
            // boxes, handed to a factory with pApp. The empty catch means a variable that fails to
            // build leaves its property null while the remaining blocks still run.
            try //NumberOfPasses1
            {
                var pPropBag = new EDRPropertyBag();
                pPropBag.WriteProperty("TabViewModel", this);
                pPropBag.WriteProperty("Variable", "NumberOfPasses");
                pPropBag.WriteProperty("ElementInArray", 1);
                // CaptionWidth differs by block: 2000 for the pass and port combo boxes, 2500 for
                // element-1 edits, 3575 for element-2 edits and 3500 for the two element-0 fields.
                pPropBag.WriteProperty("CaptionWidth", 2000);
                pPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TextOnly);
                // Image height and width are written only into combo-box bags; the edit bags leave
                // them out.
                pPropBag.WriteProperty("ImageHeight", 0);
                pPropBag.WriteProperty("ImageWidth", 0);
                NumberOfPasses1 = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPropBag);
            }
            catch
            {
                // ignored
            }

            try //NumberOfPasses2
            {
                var pPropBag = new EDRPropertyBag();
                pPropBag.WriteProperty("TabViewModel", this);
                pPropBag.WriteProperty("Variable", "NumberOfPasses");
                // Same variable as NumberOfPasses1; only the element changes from 1 to 2.
                pPropBag.WriteProperty("ElementInArray", 2);
                pPropBag.WriteProperty("CaptionWidth", 2000);
                pPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TextOnly);
                pPropBag.WriteProperty("ImageHeight", 0);
                pPropBag.WriteProperty("ImageWidth", 0);
                NumberOfPasses2 = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPropBag);
            }
            catch
            {
                // ignored
            }

            try //InletPortPoint1
            {
                var pPropBag = new EDRPropertyBag();
                pPropBag.WriteProperty("TabViewModel", this);
                pPropBag.WriteProperty("Variable", "InletPortPoint");
                pPropBag.WriteProperty("ElementInArray", 1);
                pPropBag.WriteProperty("CaptionWidth", 2000);
                pPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TextOnly);
                pPropBag.WriteProperty("ImageHeight", 0);
                pPropBag.WriteProperty("ImageWidth", 0);
                InletPortPoint1 = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPropBag);
            }
            catch
            {
                // ignored
            }

            try //InletPortPoint2
            {
                var pPropBag = new EDRPropertyBag();
                pPropBag.WriteProperty("TabViewModel", this);
                pPropBag.WriteProperty("Variable", "InletPortPoint");
                pPropBag.WriteProperty("ElementInArray", 2);
                pPropBag.WriteProperty("CaptionWidth", 2000);
                pPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TextOnly);
                pPropBag.WriteProperty("ImageHeight", 0);
                pPropBag.WriteProperty("ImageWidth", 0);
                InletPortPoint2 = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPropBag);
            }
            catch
            {
                // ignored
            }

            try //OutletPortPoint1
            {
                var pPropBag = new EDRPropertyBag();
                pPropBag.WriteProperty("TabViewModel", this);
                pPropBag.WriteProperty("Variable", "OutletPortPoint");
                pPropBag.WriteProperty("ElementInArray", 1);
                pPropBag.WriteProperty("CaptionWidth", 2000);
                pPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TextOnly);
                pPropBag.WriteProperty("ImageHeight", 0);
                pPropBag.WriteProperty("ImageWidth", 0);
                OutletPortPoint1 = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPropBag);
            }
            catch
            {
                // ignored
            }

            try //OutletPortPoint2
            {
                var pPropBag = new EDRPropertyBag();
                pPropBag.WriteProperty("TabViewModel", this);
                pPropBag.WriteProperty("Variable", "OutletPortPoint");
                pPropBag.WriteProperty("ElementInArray", 2);
                pPropBag.WriteProperty("CaptionWidth", 2000);
                pPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TextOnly);
                pPropBag.WriteProperty("ImageHeight", 0);
                pPropBag.WriteProperty("ImageWidth", 0);
                OutletPortPoint2 = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPropBag);
            }
            catch
            {
                // ignored
            }

            try //TotalNumberChannels1
            {
                var pPropBag = new EDRPropertyBag();
                pPropBag.WriteProperty("TabViewModel", this);
                pPropBag.WriteProperty("Variable", "TotalNumberChannels");
                pPropBag.WriteProperty("ElementInArray", 1);
                // Edit bags carry no image settings and are built through GetEDREditViewModel
                // instead of the combo-box factory.
                pPropBag.WriteProperty("CaptionWidth", 2500);
                pPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TextOnly);
                TotalNumberChannels1 = EDREditViewModel.GetEDREditViewModel(pApp, pPropBag);
            }
            catch
            {
                // ignored
            }

            try //TotalNumberChannels2
            {
                var pPropBag = new EDRPropertyBag();
                pPropBag.WriteProperty("TabViewModel", this);
                pPropBag.WriteProperty("Variable", "TotalNumberChannels");
                pPropBag.WriteProperty("ElementInArray", 2);
                pPropBag.WriteProperty("CaptionWidth", 3575);
                pPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TextOnly);
                TotalNumberChannels2 = EDREditViewModel.GetEDREditViewModel(pApp, pPropBag);
            }
            catch
            {
                // ignored
            }

            try //DoubleBankingOption
            {
                var pPropBag = new EDRPropertyBag();
                pPropBag.WriteProperty("TabViewModel", this);
                pPropBag.WriteProperty("Variable", "DoubleBankingOption");
                // Element 0 is used here and for ExchangerNumber, the only two variables on this
                // tab bound without a 1 or 2 element.
                pPropBag.WriteProperty("ElementInArray", 0);
                pPropBag.WriteProperty("CaptionWidth", 3500);
                pPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TextOnly);
                pPropBag.WriteProperty("ImageHeight", 0);
                pPropBag.WriteProperty("ImageWidth", 0);
                DoubleBankingOption = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPropBag);
            }
            catch
            {
                // ignored
            }

            try //ExchangerNumber
            {
                var pPropBag = new EDRPropertyBag();
                pPropBag.WriteProperty("TabViewModel", this);
                pPropBag.WriteProperty("Variable", "ExchangerNumber");
                pPropBag.WriteProperty("ElementInArray", 0);
                pPropBag.WriteProperty("CaptionWidth", 3500);
                pPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TextOnly);
                ExchangerNumber = EDREditViewModel.GetEDREditViewModel(pApp, pPropBag);
            }
            catch
            {
                // ignored
            }

            try //NumberOfChannelsInPass11
            {
                var pPropBag = new EDRPropertyBag();
                pPropBag.WriteProperty("TabViewModel", this);
                // Pass 1, element 1. The five element-1 pass blocks differ only in the pass digit
                // of the variable name.
                pPropBag.WriteProperty("Variable", "NumberOfChannelsInPass1");
                pPropBag.WriteProperty("ElementInArray", 1);
                pPropBag.WriteProperty("CaptionWidth", 2500);
                pPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TextOnly);
                NumberOfChannelsInPass11 = EDREditViewModel.GetEDREditViewModel(pApp, pPropBag);
            }
            catch
            {
                // ignored
            }

            try //NumberOfChannelsInPass21
            {
                var pPropBag = new EDRPropertyBag();
                pPropBag.WriteProperty("TabViewModel", this);
                pPropBag.WriteProperty("Variable", "NumberOfChannelsInPass2");
                pPropBag.WriteProperty("ElementInArray", 1);
                pPropBag.WriteProperty("CaptionWidth", 2500);
                pPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TextOnly);
                NumberOfChannelsInPass21 = EDREditViewModel.GetEDREditViewModel(pApp, pPropBag);
            }
            catch
            {
                // ignored
            }

            try //NumberOfChannelsInPass31
            {
                var pPropBag = new EDRPropertyBag();
                pPropBag.WriteProperty("TabViewModel", this);
                pPropBag.WriteProperty("Variable", "NumberOfChannelsInPass3");
                pPropBag.WriteProperty("ElementInArray", 1);
                pPropBag.WriteProperty("CaptionWidth", 2500);
                pPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TextOnly);
                NumberOfChannelsInPass31 = EDREditViewModel.GetEDREditViewModel(pApp, pPropBag);
            }
            catch
            {
                // ignored
            }

            try //NumberOfChannelsInPass41
            {
                var pPropBag = new EDRPropertyBag();
                pPropBag.WriteProperty("TabViewModel", this);
                pPropBag.WriteProperty("Variable", "NumberOfChannelsInPass4");
                pPropBag.WriteProperty("ElementInArray", 1);
                pPropBag.WriteProperty("CaptionWidth", 2500);
                pPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TextOnly);
                NumberOfChannelsInPass41 = EDREditViewModel.GetEDREditViewModel(pApp, pPropBag);
            }
            catch
            {
                // ignored
            }

            try //NumberOfChannelsInPass51
            {
                var pPropBag = new EDRPropertyBag();
                pPropBag.WriteProperty("TabViewModel", this);
                pPropBag.WriteProperty("Variable", "NumberOfChannelsInPass5");
                pPropBag.WriteProperty("ElementInArray", 1);
                pPropBag.WriteProperty("CaptionWidth", 2500);
                pPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TextOnly);
                NumberOfChannelsInPass51 = EDREditViewModel.GetEDREditViewModel(pApp, pPropBag);
            }
            catch
            {
                // ignored
            }

            try //NumberOfChannelsInPass12
            {
                var pPropBag = new EDRPropertyBag();
                pPropBag.WriteProperty("TabViewModel", this);
                pPropBag.WriteProperty("Variable", "NumberOfChannelsInPass1");
                // Second element of the same pass variable. Together with
                // NumberOfChannelsInPass11, it feeds IsPassEnabled01.
                pPropBag.WriteProperty("ElementInArray", 2);
                pPropBag.WriteProperty("CaptionWidth", 3575);
                pPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TextOnly);
                NumberOfChannelsInPass12 = EDREditViewModel.GetEDREditViewModel(pApp, pPropBag);
            }
            catch
            {
                // ignored
            }

            try //NumberOfChannelsInPass22
            {
                var pPropBag = new EDRPropertyBag();
                pPropBag.WriteProperty("TabViewModel", this);
                pPropBag.WriteProperty("Variable", "NumberOfChannelsInPass2");
                pPropBag.WriteProperty("ElementInArray", 2);
                pPropBag.WriteProperty("CaptionWidth", 3575);
                pPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TextOnly);
                NumberOfChannelsInPass22 = EDREditViewModel.GetEDREditViewModel(pApp, pPropBag);
            }
            catch
            {
                // ignored
            }

            try //NumberOfChannelsInPass32
            {
                var pPropBag = new EDRPropertyBag();
                pPropBag.WriteProperty("TabViewModel", this);
                pPropBag.WriteProperty("Variable", "NumberOfChannelsInPass3");
                pPropBag.WriteProperty("ElementInArray", 2);
                pPropBag.WriteProperty("CaptionWidth", 3575);
                pPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TextOnly);
                NumberOfChannelsInPass32 = EDREditViewModel.GetEDREditViewModel(pApp, pPropBag);
            }
            catch
            {
                // ignored
            }

            try //NumberOfChannelsInPass42
            {
                var pPropBag = new EDRPropertyBag();
                pPropBag.WriteProperty("TabViewModel", this);
                pPropBag.WriteProperty("Variable", "NumberOfChannelsInPass4");
                pPropBag.WriteProperty("ElementInArray", 2);
                pPropBag.WriteProperty("CaptionWidth", 3575);
                pPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TextOnly);
                NumberOfChannelsInPass42 = EDREditViewModel.GetEDREditViewModel(pApp, pPropBag);
            }
            catch
            {
                // ignored
            }

            try //NumberOfChannelsInPass52
            {
                var pPropBag = new EDRPropertyBag();
                pPropBag.WriteProperty("TabViewModel", this);
                pPropBag.WriteProperty("Variable", "NumberOfChannelsInPass5");
                pPropBag.WriteProperty("ElementInArray", 2);
                pPropBag.WriteProperty("CaptionWidth", 3575);
                pPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TextOnly);
                NumberOfChannelsInPass52 = EDREditViewModel.GetEDREditViewModel(pApp, pPropBag);
            }
            catch
            {
                // ignored
            }

            // Runs after every block, so it sees which view models were actually created and
            // attaches handlers only to those.
            Subscribe();
        }

        /// <summary>
        /// Only the ten pass-channel edits are watched; the combo boxes, totals and other fields
        /// trigger nothing on this tab. The per-field null checks line up with the swallowed
        /// failures in InitViewModel.
        /// </summary>
        private void Subscribe()
        {
            if (NumberOfChannelsInPass11 != null) NumberOfChannelsInPass11.PropertyChanged += Handle_PassChange;
            if (NumberOfChannelsInPass21 != null) NumberOfChannelsInPass21.PropertyChanged += Handle_PassChange;
            if (NumberOfChannelsInPass31 != null) NumberOfChannelsInPass31.PropertyChanged += Handle_PassChange;
            if (NumberOfChannelsInPass41 != null) NumberOfChannelsInPass41.PropertyChanged += Handle_PassChange;
            if (NumberOfChannelsInPass51 != null) NumberOfChannelsInPass51.PropertyChanged += Handle_PassChange;

            if (NumberOfChannelsInPass12 != null) NumberOfChannelsInPass12.PropertyChanged += Handle_PassChange;
            if (NumberOfChannelsInPass22 != null) NumberOfChannelsInPass22.PropertyChanged += Handle_PassChange;
            if (NumberOfChannelsInPass32 != null) NumberOfChannelsInPass32.PropertyChanged += Handle_PassChange;
            if (NumberOfChannelsInPass42 != null) NumberOfChannelsInPass42.PropertyChanged += Handle_PassChange;
            if (NumberOfChannelsInPass52 != null) NumberOfChannelsInPass52.PropertyChanged += Handle_PassChange;
        }

        private void Handle_PassChange(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Ignores any sender that is not an edit view model and any property other than
            // Enabled, so changes to other properties do not re-raise the flags.
            if (!(sender is EDREditViewModel editViewModel) || e.PropertyName != nameof(editViewModel.Enabled)) return;
            // The pass is found by which property raised the event, so caption text and
            // localization do not affect which flag is refreshed.
            if (editViewModel == NumberOfChannelsInPass11 || editViewModel == NumberOfChannelsInPass12)
            {
                // Raised for either element of pass 1. A binding then re-reads IsPassEnabled01,
                // which ORs both Enabled values, so toggling NumberOfChannelsInPass12 alone still
                // refreshes the flag.
                NotifyPropertyChanged("IsPassEnabled01");
            }
            else if (editViewModel == NumberOfChannelsInPass21 || editViewModel == NumberOfChannelsInPass22)
            {
                NotifyPropertyChanged("IsPassEnabled02");
            }
            else if (editViewModel == NumberOfChannelsInPass31 || editViewModel == NumberOfChannelsInPass32)
            {
                NotifyPropertyChanged("IsPassEnabled03");
            }
            else if (editViewModel == NumberOfChannelsInPass41 || editViewModel == NumberOfChannelsInPass42)
            {
                NotifyPropertyChanged("IsPassEnabled04");
            }
            else if (editViewModel == NumberOfChannelsInPass51 || editViewModel == NumberOfChannelsInPass52)
            {
                // A sender that matches none of the ten fields falls through every branch and
                // raises nothing.
                NotifyPropertyChanged("IsPassEnabled05");
            }
        }

        /// <summary>
        /// Initialize
        /// </summary>
        private void Initialize()
        {
            // Language loading uses App, which InitViewModel sets just before this call.
            LoadLanguage(App);
        }

        /// <summary>
        /// As an override, this may be called apart from InitViewModel. A null app returns early
        /// and keeps the current captions; a non-null app relies on _Service having been set by
        /// InitViewModel.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            if (pApp == null)
            {
                return;
            }
            // Each caption is fetched with the app name, a fixed key and the app language, and
            // each setter raises its own change notification. GeneralCaption is not refreshed
            // here.
            ChannelsInEachPassCaption = _Service.GetLabel(pApp.Name, ChannelsInEachPassKey, pApp.Language);
            HotSideCaption = _Service.GetLabel(pApp.Name, HotSideKey, pApp.Language);
            ColdSideCaption = _Service.GetLabel(pApp.Name, ColdSideKey, pApp.Language);
        }
    }
}
