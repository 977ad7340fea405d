/*
 * Builds the view model for a "Baffle Details" form tab. When the host calls InitViewModel, it
 * loads the tab's four caption strings and creates one editor view model for each baffle-related
 * variable. It then watches the "BafType" scalar so that changes to it update
 * IsNoTubeWindowEnabled. Each editor is built from a property bag that names this tab and the
 * variable, so the view can bind straight to the public properties. Visibility is worked out once
 * during initialisation and again on every scalar change, through the same handler.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Windows;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// The labels and the editors are only filled in by InitViewModel. Until the host calls it,
    /// every editor property is null and every caption is null.
    /// </summary>
    public class BaffleDetailsViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Backing fields for the caption strings. LoadLanguage writes them through the public
        /// setters so that bound labels are notified.
        /// </summary>
        private string _BaffleDetails;
        /// <summary>
        /// Kept in a field so the "BafType" change subscription stays referenced for as long as
        /// this view model exists. It stays null if creating it fails in InitViewModel.
        /// </summary>
        private EDRScalarsNotifyViewModel _EDRScalarsNotify;
        /// <summary>
        /// Starts as Collapsed, so the bound section stays hidden until HideBaf first runs during
        /// InitViewModel.
        /// </summary>
        private Visibility _IsNoTubeWindowEnabled = Visibility.Collapsed;
        private string _InterSuppNoTubeWind;
        private string _TubeUnsuppBuckCalc;
        private string _TubeUnSuppTherm;

        public BaffleDetailsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // The default tab caption is a fixed English string. It is not looked up through the
            // localized labels that LoadLanguage fetches.
            TabCaptionDefault = "Baffle Details";
        }

        public string BaffleDetails
        {
            get => _BaffleDetails;
            set
            {
                _BaffleDetails = value;
                // The name passed to Notify must match the property name exactly, or bound labels
                // will not refresh. The same holds for the other setters below.
                Notify("BaffleDetails");
            }
        }

        public string TubeUnsuppBuckCalc
        {
            get => _TubeUnsuppBuckCalc;
            set
            {
                _TubeUnsuppBuckCalc = value;
                Notify("TubeUnsuppBuckCalc");
            }
        }

        public string InterSuppNoTubeWind
        {
            get => _InterSuppNoTubeWind;
            set
            {
                _InterSuppNoTubeWind = value;
                Notify("InterSuppNoTubeWind");
            }
        }
        public string TubeUnSuppTherm
        {
            get => _TubeUnSuppTherm;
            set
            {
                _TubeUnSuppTherm = value;
                Notify("TubeUnSuppTherm");
            }
        }
        /// <summary>
        /// Despite the "Is" prefix this holds a WPF Visibility value, not a bool, so views can bind
        /// it straight to a Visibility property. It is set only by HideBaf.
        /// </summary>
        public Visibility IsNoTubeWindowEnabled
        {
            get => _IsNoTubeWindowEnabled;
            set
            {
                _IsNoTubeWindowEnabled = value;
                Notify("IsNoTubeWindowEnabled");
            }
        }

        #region anonymous view models
        /// <summary>
        /// The editor properties have private setters and are assigned once in InitViewModel. Any
        /// editor whose construction throws stays null, so bindings to it show nothing.
        /// </summary>
        public EDRPQEditViewModel MaxUnsuppLenBafBaf { get; private set; }
        public EDRPQEditViewModel MaxUnsuppLenBafEnd { get; private set; }

        public EDRPQEditViewModel MaxUnsuppLenUbend { get; private set; }

        /// <summary>
        /// EDREditViewModel properties are built without an "Alignment" entry in their bag. Only
        /// the EDRPQEditViewModel properties receive Alignment 0.
        /// </summary>
        public EDREditViewModel BafSupNumIn { get; private set; }

        public EDREditViewModel BafSupNumInterm { get; private set; }
        public EDREditViewModel BafSupNumOut { get; private set; }
        public EDREditViewModel BafSupNum { get; private set; }
        public EDREditViewModel UnSupTubeSpanFac_k { get; private set; }

        public EDREditViewModel SuppNumatCenHShl { get; private set; }
        public EDREditViewModel SuppNumCenNoz { get; private set; }
        public EDRPQEditViewModel UnSupTubeSpan { get; private set; }

        public EDRPQEditViewModel BafSpcOut { get; private set; }
        public EDRPQEditViewModel BafSpcIn { get; private set; }
        public EDRPQEditViewModel BafSpc { get; private set; }

        public EDREditViewModel BafNum { get; private set; }
        public EDREditViewModel BafCutPerc { get; private set; }
        public EDRPQEditViewModel BafDia { get; private set; }
        public EDRPQEditViewModel BafThk { get; private set; }
        public EDRPQEditViewModel BafTubeHoleDia { get; private set; }
        public EDRPQEditViewModel ClrBafTube { get; private set; }
        #endregion

        #region Overrides
        /// <summary>
        ///     Load the captions for the properties binded to the labels.
        /// </summary>
        /// <param name="pApp">Handle to the current ATV App.</param>
        public override void LoadLanguage(IATVApp pApp)
        {
            // With no app there is no service to ask for labels, so the captions keep their
            // current values.
            if (pApp == null)
                return;
            // Each caption is looked up by the app's name, a key equal to the property name, and
            // the app's current language. Calling LoadLanguage again after a language change
            // refreshes every bound label.
            BaffleDetails = ((IATVService)pApp.ATVService).GetLabel(pApp.Name, "BaffleDetails", pApp.Language);
            TubeUnsuppBuckCalc = ((IATVService)pApp.ATVService).GetLabel(pApp.Name, "TubeUnsuppBuckCalc", pApp.Language);
            InterSuppNoTubeWind = ((IATVService)pApp.ATVService).GetLabel(pApp.Name, "InterSuppNoTubeWind", pApp.Language);
            TubeUnSuppTherm = ((IATVService)pApp.ATVService).GetLabel(pApp.Name, "TubeUnSuppTherm", pApp.Language);
        }

        /// <summary>
        ///     Allows the anonymous controls in the views to see the app.
        /// </summary>
        /// <param name="pApp"></param>
        public override void InitViewModel(IATVApp pApp)
        {
            // App must be set before the scalar handler runs at the end of this method, because
            // the handler reads App.Scalars.
            App = pApp;
            LoadLanguage(pApp);

            // Each editor is created in its own try/catch. If one variable fails to build, only
            // that property stays null and the remaining editors are still created.
            try
            {
                // The bag passes this tab as the owner, the "Variable" string, element 0, and no
                // caption, because the tab supplies its own labels. The Variable string always
                // matches the name of the property it fills.
                var TubeWindowBundle = new EDRPropertyBag();
                TubeWindowBundle.WriteProperty("TabViewModel", this);
                TubeWindowBundle.WriteProperty("Variable", "MaxUnsuppLenBafBaf");
                TubeWindowBundle.WriteProperty("ElementInArray", 0);
                TubeWindowBundle.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                TubeWindowBundle.WriteProperty("Alignment", 0);
                // Editors for unit-bearing values use the EDRPQEditViewModel factory. Plain values
                // further down use EDREditViewModel instead.
                MaxUnsuppLenBafBaf = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, TubeWindowBundle);
            }
            catch
            {
            }

            try
            {
                var TubeWindowBundle = new EDRPropertyBag();
                TubeWindowBundle.WriteProperty("TabViewModel", this);
                TubeWindowBundle.WriteProperty("Variable", "MaxUnsuppLenBafEnd");
                TubeWindowBundle.WriteProperty("ElementInArray", 0);
                TubeWindowBundle.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                TubeWindowBundle.WriteProperty("Alignment", 0);
                MaxUnsuppLenBafEnd = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, TubeWindowBundle);
            }
            catch
            {
            }

            try
            {
                var TubeWindowBundle = new EDRPropertyBag();
                TubeWindowBundle.WriteProperty("TabViewModel", this);
                TubeWindowBundle.WriteProperty("Variable", "MaxUnsuppLenUbend");
                TubeWindowBundle.WriteProperty("ElementInArray", 0);
                TubeWindowBundle.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                TubeWindowBundle.WriteProperty("Alignment", 0);
                MaxUnsuppLenUbend = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, TubeWindowBundle);
            }
            catch
            {
            }

            // From here the bags omit Alignment, because these editors come from the
            // EDREditViewModel factory.
            try
            {
                var TubeWindowBundle = new EDRPropertyBag();
                TubeWindowBundle.WriteProperty("TabViewModel", this);
                TubeWindowBundle.WriteProperty("Variable", "BafSupNumIn");
                TubeWindowBundle.WriteProperty("ElementInArray", 0);
                TubeWindowBundle.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                // Every editor block follows the same pattern. To add a field to this tab, add a
                // property, a matching block with the same Variable string, and a binding in the
                // view.
                BafSupNumIn = EDREditViewModel.GetEDREditViewModel(pApp, TubeWindowBundle);
            }
            catch
            {
            }

            try
            {
                var TubeWindowBundle = new EDRPropertyBag();
                TubeWindowBundle.WriteProperty("TabViewModel", this);
                TubeWindowBundle.WriteProperty("Variable", "BafSupNumInterm");
                TubeWindowBundle.WriteProperty("ElementInArray", 0);
                TubeWindowBundle.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                BafSupNumInterm = EDREditViewModel.GetEDREditViewModel(pApp, TubeWindowBundle);
            }
            catch
            {
            }

            try
            {
                var TubeWindowBundle = new EDRPropertyBag();
                TubeWindowBundle.WriteProperty("TabViewModel", this);
                TubeWindowBundle.WriteProperty("Variable", "BafSupNumOut");
                TubeWindowBundle.WriteProperty("ElementInArray", 0);
                TubeWindowBundle.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                BafSupNumOut = EDREditViewModel.GetEDREditViewModel(pApp, TubeWindowBundle);
            }
            catch
            {
            }

            try
            {
                var TubeWindowBundle = new EDRPropertyBag();
                TubeWindowBundle.WriteProperty("TabViewModel", this);
                TubeWindowBundle.WriteProperty("Variable", "BafSupNum");
                TubeWindowBundle.WriteProperty("ElementInArray", 0);
                TubeWindowBundle.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                BafSupNum = EDREditViewModel.GetEDREditViewModel(pApp, TubeWindowBundle);
            }
            catch
            {
            }

            try
            {
                var TubeWindowBundle = new EDRPropertyBag();
                TubeWindowBundle.WriteProperty("TabViewModel", this);
                TubeWindowBundle.WriteProperty("Variable", "UnSupTubeSpanFac_k");
                TubeWindowBundle.WriteProperty("ElementInArray", 0);
                TubeWindowBundle.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                UnSupTubeSpanFac_k = EDREditViewModel.GetEDREditViewModel(pApp, TubeWindowBundle);
            }
            catch
            {
            }

            try
            {
                var TubeWindowBundle = new EDRPropertyBag();
                TubeWindowBundle.WriteProperty("TabViewModel", this);
                TubeWindowBundle.WriteProperty("Variable", "SuppNumCenNoz");
                TubeWindowBundle.WriteProperty("ElementInArray", 0);
                TubeWindowBundle.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                SuppNumCenNoz = EDREditViewModel.GetEDREditViewModel(pApp, TubeWindowBundle);
            }
            catch
            {
            }

            try
            {
                var TubeWindowBundle = new EDRPropertyBag();
                TubeWindowBundle.WriteProperty("TabViewModel", this);
                TubeWindowBundle.WriteProperty("Variable", "SuppNumatCenHShl");
                TubeWindowBundle.WriteProperty("ElementInArray", 0);
                TubeWindowBundle.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                SuppNumatCenHShl = EDREditViewModel.GetEDREditViewModel(pApp, TubeWindowBundle);
            }
            catch
            {
            }

            // UnSupTubeSpan goes back to the EDRPQEditViewModel factory, so its bag again includes
            // Alignment 0.
            try
            {
                var TubeWindowBundle = new EDRPropertyBag();
                TubeWindowBundle.WriteProperty("TabViewModel", this);
                TubeWindowBundle.WriteProperty("Variable", "UnSupTubeSpan");
                TubeWindowBundle.WriteProperty("ElementInArray", 0);
                TubeWindowBundle.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                TubeWindowBundle.WriteProperty("Alignment", 0);
                UnSupTubeSpan = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, TubeWindowBundle);
            }
            catch
            {
            }

            try
            {
                var TubeWindowBundle = new EDRPropertyBag();
                TubeWindowBundle.WriteProperty("TabViewModel", this);
                TubeWindowBundle.WriteProperty("Variable", "BafSpcOut");
                TubeWindowBundle.WriteProperty("ElementInArray", 0);
                TubeWindowBundle.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                TubeWindowBundle.WriteProperty("Alignment", 0);
                BafSpcOut = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, TubeWindowBundle);
            }
            catch
            {
            }

            try
            {
                var TubeWindowBundle = new EDRPropertyBag();
                TubeWindowBundle.WriteProperty("TabViewModel", this);
                TubeWindowBundle.WriteProperty("Variable", "BafSpcIn");
                TubeWindowBundle.WriteProperty("ElementInArray", 0);
                TubeWindowBundle.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                TubeWindowBundle.WriteProperty("Alignment", 0);
                BafSpcIn = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, TubeWindowBundle);
            }
            catch
            {
            }

            try
            {
                var TubeWindowBundle = new EDRPropertyBag();
                TubeWindowBundle.WriteProperty("TabViewModel", this);
                TubeWindowBundle.WriteProperty("Variable", "BafSpc");
                TubeWindowBundle.WriteProperty("ElementInArray", 0);
                TubeWindowBundle.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                TubeWindowBundle.WriteProperty("Alignment", 0);
                BafSpc = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, TubeWindowBundle);
            }
            catch
            {
            }

            // The baffle geometry editors follow. BafNum and BafCutPerc are plain editors, while
            // BafDia, BafThk, BafTubeHoleDia and ClrBafTube carry Alignment 0.
            try
            {
                var TubeWindowBundle = new EDRPropertyBag();
                TubeWindowBundle.WriteProperty("TabViewModel", this);
                TubeWindowBundle.WriteProperty("Variable", "BafNum");
                TubeWindowBundle.WriteProperty("ElementInArray", 0);
                TubeWindowBundle.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                BafNum = EDREditViewModel.GetEDREditViewModel(pApp, TubeWindowBundle);
            }
            catch
            {
            }

            try
            {
                var TubeWindowBundle = new EDRPropertyBag();
                TubeWindowBundle.WriteProperty("TabViewModel", this);
                TubeWindowBundle.WriteProperty("Variable", "BafCutPerc");
                TubeWindowBundle.WriteProperty("ElementInArray", 0);
                TubeWindowBundle.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                BafCutPerc = EDREditViewModel.GetEDREditViewModel(pApp, TubeWindowBundle);
            }
            catch
            {
            }

            try
            {
                var TubeWindowBundle = new EDRPropertyBag();
                TubeWindowBundle.WriteProperty("TabViewModel", this);
                TubeWindowBundle.WriteProperty("Variable", "BafDia");
                TubeWindowBundle.WriteProperty("ElementInArray", 0);
                TubeWindowBundle.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                TubeWindowBundle.WriteProperty("Alignment", 0);
                BafDia = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, TubeWindowBundle);
            }
            catch
            {
            }

            try
            {
                var TubeWindowBundle = new EDRPropertyBag();
                TubeWindowBundle.WriteProperty("TabViewModel", this);
                TubeWindowBundle.WriteProperty("Variable", "BafThk");
                TubeWindowBundle.WriteProperty("ElementInArray", 0);
                TubeWindowBundle.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                TubeWindowBundle.WriteProperty("Alignment", 0);
                BafThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, TubeWindowBundle);
            }
            catch
            {
            }

            try
            {
                var TubeWindowBundle = new EDRPropertyBag();
                TubeWindowBundle.WriteProperty("TabViewModel", this);
                TubeWindowBundle.WriteProperty("Variable", "BafTubeHoleDia");
                TubeWindowBundle.WriteProperty("ElementInArray", 0);
                TubeWindowBundle.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                TubeWindowBundle.WriteProperty("Alignment", 0);
                BafTubeHoleDia = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, TubeWindowBundle);
            }
            catch
            {
            }

            try
            {
                var TubeWindowBundle = new EDRPropertyBag();
                TubeWindowBundle.WriteProperty("TabViewModel", this);
                TubeWindowBundle.WriteProperty("Variable", "ClrBafTube");
                TubeWindowBundle.WriteProperty("ElementInArray", 0);
                TubeWindowBundle.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                TubeWindowBundle.WriteProperty("Alignment", 0);
                ClrBafTube = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, TubeWindowBundle);
            }
            catch
            {
            }

            // Only the "BafType" scalar is watched. Watching more scalars means adding their names
            // here and extending the handler.
            var scalars = new List<string> { "BafType" };
            try
            {
                var eventHandlerScalars = new EDRPropertyBag();
                eventHandlerScalars.WriteProperty("ScalarsCollection", scalars);
                // The notifier receives the list of scalar names through the "ScalarsCollection"
                // bag entry and raises ItemChanged on this tab's behalf.
                _EDRScalarsNotify = new EDRScalarsNotifyViewModel(pApp, eventHandlerScalars);
                // If construction or subscription throws, the exception is swallowed. Visibility
                // is then computed once below but never updated afterwards.
                _EDRScalarsNotify.ItemChanged += _EDRScalarsNotify_ItemChanged;
            }
            catch
            {
            }
            // Calling the handler directly with null arguments sets the initial visibility from
            // the current "BafType" value. The handler uses neither argument, so nulls are fine.
            _EDRScalarsNotify_ItemChanged(null, null);
        }
        #endregion
        /// <summary>
        /// Runs on every change the notifier reports and once from InitViewModel. It reads the
        /// scalar afresh each time rather than relying on the event arguments.
        /// </summary>
        private void _EDRScalarsNotify_ItemChanged(object sender, System.EventArgs e)
        {
            // If the app has no "BafType" scalar, the lookup yields null and visibility is left as
            // it was. On first load that means Collapsed.
            IATVScalar ScalarUnsuppLenBafBaf = App.Scalars["BafType"];
            if (ScalarUnsuppLenBafBaf != null)
            {
                // The TryParse result is ignored, so unparsable or empty text gives 0. For
                // example, szValue "5" yields 5, while "abc" yields 0 and falls to the default
                // case.
                int.TryParse(ScalarUnsuppLenBafBaf.szValue, out int suppunsuppBaftype);
                HideBaf(suppunsuppBaftype);
            }
        }
        /// <summary>
        /// Maps a numeric type code to the visibility of the bound section, then applies a
        /// command-line override that wins over the mapping.
        /// </summary>
        private void HideBaf(int BafType)
        {
            // Only code 5 shows the section. Codes 1–4 and 6–8 are listed explicitly but behave
            // the same as the default case, which collapses it.
            switch (BafType)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 6:
                case 7:
                case 8:
                    IsNoTubeWindowEnabled = Visibility.Collapsed;
                    break;
                // For example, "BafType" = "5" parses to 5 and lands here, making the bound
                // section Visible.
                case 5:
                    IsNoTubeWindowEnabled = Visibility.Visible;
                    break;
                // Covers 0, negative values, values above 8 and unparsable text, all of which
                // collapse the section.
                default:
                    IsNoTubeWindowEnabled = Visibility.Collapsed;
                    break;
            }

            // If the process command line contains Tab.validationGUID, matched case-insensitively,
            // the section is forced Visible whatever the type code is. Because this check comes
            // after the switch, it overrides the switch's result.
            if (Environment.CommandLine.IndexOf(Tab.validationGUID, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                IsNoTubeWindowEnabled = Visibility.Visible;
            }
        }
    }
}
