/*
 * Builds the view model behind the "TEMA Input" tab. InitViewModel stores the application and its
 * service, loads the side labels, and then creates one control view model per application scalar:
 * edit boxes, combo boxes, quantity edit lists, material pickers and unit selectors. Each control
 * is exposed through a read-only property for the view to bind, and each is built from an
 * EDRPropertyBag that names this tab, the scalar and the array element, so control and scalar stay
 * paired. Three scalar watchers react to changes: one reloads the labels, one asks the view to
 * refresh, and one recomputes Unumber from TubeNum before asking for a refresh. The constructor
 * only sets captions, so InitViewModel must run before any property, handler or label reload has
 * data to work with.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Tab view model that owns every control on the TEMA input form. It relies on its base for the
    /// captions, Notify, OnRequestViewUpdate and the InitViewModel/LoadLanguage overrides. It keeps
    /// the application object in a field so that event handlers raised long after initialisation
    /// can still call back into it.
    /// </summary>
    public class TemaInputViewModel : FormTabViewModelBase
    {
        #region attributes
        /// <summary>
        /// Application handle stored by InitViewModel. Every event handler passes it on, either to
        /// LoadLanguage, to a view-update property bag or to TascHelper.EnableLayout. It stays null
        /// if InitViewModel never ran or was given null, so all handlers depend on initialisation
        /// having happened first.
        /// </summary>
        private IATVApp mApp;
        /// <summary>
        /// Service used only by LoadLanguage to fetch the side labels. It comes from an "as" cast,
        /// so it is null when the app's ATVService object does not implement IATVService.
        /// InitViewModel sets it before its first LoadLanguage call, and that order has to be kept
        /// for the labels to load.
        /// </summary>
        private IATVService mServer;

        // Dynamic data
        EDRScalarsNotifyViewModel EDRScalarsNotify;
        /// <summary>
        /// Watcher for the single HdReType scalar. Its ItemChanged handler does not touch any label
        /// or value here; it only sends a view-update request carrying the stored app.
        /// </summary>
        EDRScalarNotifyViewModel _EDRScalarsNotify;
        /// <summary>
        /// Watcher for seven scalars: ShlType, HdReType, TubeType, LocFluidHS, TubeNum,
        /// NozSepLVOutHS and NozSepLVOutCS. A change to any one of them recomputes Unumber from
        /// TubeNum's current text and then requests a view update.
        /// </summary>
        EDRScalarsNotifyViewModel variablesToUpdate;

        /// <summary>
        /// Backing field for Unumber. It holds TubeNum's integer value halved with integer division
        /// and turned back into text, or an empty string when TubeNum's text is not a whole number.
        /// </summary>
        private string _unumber;
        /// <summary>
        /// Text shown for the HS column. LoadLanguage fills it with either the ShellSide or the
        /// TubeSide label, depending on LocFluidHS, or leaves it empty.
        /// </summary>
        private string _LabelHS;
        /// <summary>
        /// Counterpart of _LabelHS for the CS column. LoadLanguage always looks it up with the
        /// opposite key to the one it used for _LabelHS, and clears it in the same cases.
        /// </summary>
        private string _LabelCS;

        /// <summary>
        /// Label key passed to mServer.GetLabel. Which of the two label properties receives the
        /// result depends on the value of the LocFluidHS scalar.
        /// </summary>
        readonly string CS_ShellSide = "ShellSide";
        readonly string CS_TubeSide = "TubeSide";
        /// <summary>
        /// Name of the scalar that EDRScalarsNotify watches and LoadLanguage reads. The
        /// seven-scalar list in InitViewModel repeats the same name as a string literal, so
        /// renaming the scalar means changing both places.
        /// </summary>
        readonly string CS_LocFluidHS = "LocFluidHS";
        #endregion

        #region Constructors
        /// <summary>
        /// Does no scalar work itself: it hands the Unity container to the base and sets the tab
        /// caption and caption key to the same text. Every scalar-bound member stays null until
        /// InitViewModel runs.
        /// </summary>
        public TemaInputViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "TEMA Input";
            TabCaptionKey = "TEMA Input";
        }
        #endregion

        #region Methods

        // Initialization
        public override void InitViewModel(IATVApp pApp)
        {
            // A null app leaves the tab wholly uninitialised. mApp, mServer and every control
            // property stay null, and no watcher or handler is attached.
            if (pApp == null)
                return;

            mApp = pApp;

            // The "as" cast yields null instead of throwing when the service is of another type.
            // That null is only noticed later, when LoadLanguage calls GetLabel on it.
            mServer = pApp.ATVService as IATVService;

            // Runs before any watcher or control exists and outside every try block. An exception
            // thrown while loading the labels therefore ends InitViewModel before a single control
            // is built.
            LoadLanguage(mApp);

            // Scalars whose change makes the side labels out of date. LocFluidHS decides which
            // side each label names; HdReType is listed as well, although LoadLanguage reads only
            // LocFluidHS.
            List<string> items = new List<string>();
            items.Add(CS_LocFluidHS);
            items.Add("HdReType");

            // Each setup step from here on sits in its own try with an empty catch. A step that
            // throws leaves its member null, and the next step still runs; no error is reported or
            // logged, and the failure shows only as a missing control.
            try
            {
                EDRPropertyBag propertyBagScalar = new EDRPropertyBag();
                // The watcher receives its scalar names through the "ScalarsCollection" key of the
                // property bag, given as a list of strings.
                propertyBagScalar.WriteProperty("ScalarsCollection", items);
                EDRScalarsNotify = new EDRScalarsNotifyViewModel(pApp, propertyBagScalar);
                // Any change to either watched scalar re-runs LoadLanguage with the stored app, so
                // the HS and CS labels follow LocFluidHS while the tab is open.
                EDRScalarsNotify.ItemChanged += EDRScalarsNotify_ItemChanged;
            }
            catch
            { }

            try
            {
                EDRPropertyBag propertyBag5 = new EDRPropertyBag();
                // The single-scalar watcher takes its scalar name through the "Variable" key, the
                // same key the control view models use, rather than a list.
                propertyBag5.WriteProperty("Variable", "HdReType");
                _EDRScalarsNotify = new EDRScalarNotifyViewModel(pApp, propertyBag5);
                // This watcher's handler only forwards a view-update request. The label reload for
                // the same scalar comes from the first watcher, and the Unumber update comes from
                // the third.
                _EDRScalarsNotify.ItemChanged += _EDRScalarsNotify_ItemChanged;
            }
            catch
            { }

            try
            {
                // HdReType appears in all three watched lists and LocFluidHS in two. One change to
                // HdReType can therefore reach the label reload, the plain view update and the
                // Unumber recalculation.
                List<string> var = new List<string>();
                var.Add("ShlType");
                var.Add("HdReType");
                var.Add("TubeType");
                var.Add("LocFluidHS");
                var.Add("TubeNum");
                var.Add("NozSepLVOutHS");
                var.Add("NozSepLVOutCS");

                EDRPropertyBag updateBag = new EDRPropertyBag();
                updateBag.WriteProperty("ScalarsCollection", var);
                variablesToUpdate = new EDRScalarsNotifyViewModel(pApp, updateBag);
                // The handler recomputes Unumber from TubeNum on a change to any of the seven
                // scalars, not only TubeNum, and then requests a view update.
                variablesToUpdate.ItemChanged += variables_ItemChanged;
            }
            catch
            { }

            #region Property Binding
            // Every control below follows one recipe. A fresh property bag names this tab
            // ("TabViewModel"), the scalar ("Variable") and the element of that scalar's array
            // ("ElementInArray"), plus optional layout keys. A static factory on the control type
            // then builds the view model from the app and the bag.
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "ShlParNum");
                propertyBag1.WriteProperty("ElementInArray", 0);
                // Every scalar-bound edit, combo, edit list and material control in this method
                // gets the TextBefore caption style, except the five Heading editors, whose bags
                // carry no caption key at all.
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                // GetEDREditViewModel is a factory call, not a constructor. Its result goes into
                // the private-set property the view binds to, and this method is the only place
                // that property is assigned.
                ShlParNum = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }
            // ShlSerNum mirrors ShlParNum: same array element 0 and caption style, but a different
            // scalar.
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "ShlSerNum");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                ShlSerNum = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }
            // The five Heading editors bind to elements 1 to 5 of the same Heading array, one
            // editor per element. Element 0 gets no editor on this tab.
            try
            {
                EDRPropertyBag propertyBag7 = new EDRPropertyBag();
                propertyBag7.WriteProperty("TabViewModel", this);
                propertyBag7.WriteProperty("Variable", "Heading");
                propertyBag7.WriteProperty("ElementInArray", 1);
                // Heading1 takes element 1, so each HeadingN property maps to element N of the
                // Heading array.
                Heading1 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag7);
            }
            catch
            { }
            try
            {
                EDRPropertyBag propertyBag7 = new EDRPropertyBag();
                propertyBag7.WriteProperty("TabViewModel", this);
                propertyBag7.WriteProperty("Variable", "Heading");
                propertyBag7.WriteProperty("ElementInArray", 2);
                Heading2 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag7);
            }
            catch
            { }
            try
            {
                EDRPropertyBag propertyBag7 = new EDRPropertyBag();
                propertyBag7.WriteProperty("TabViewModel", this);
                propertyBag7.WriteProperty("Variable", "Heading");
                propertyBag7.WriteProperty("ElementInArray", 3);
                Heading3 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag7);
            }
            catch
            { }
            try
            {
                EDRPropertyBag propertyBag7 = new EDRPropertyBag();
                propertyBag7.WriteProperty("TabViewModel", this);
                propertyBag7.WriteProperty("Variable", "Heading");
                propertyBag7.WriteProperty("ElementInArray", 4);
                Heading4 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag7);
            }
            catch
            { }
            try
            {
                EDRPropertyBag propertyBag7 = new EDRPropertyBag();
                propertyBag7.WriteProperty("TabViewModel", this);
                propertyBag7.WriteProperty("Variable", "Heading");
                propertyBag7.WriteProperty("ElementInArray", 5);
                Heading5 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag7);
            }
            catch
            { }
            // Combo boxes with pictures pass 50 for both ImageHeight and ImageWidth. The nozzle
            // flange combos and TubeInsertType pass 0 for both instead, and several other combos
            // omit the two keys entirely.
            try
            {
                EDRPropertyBag propertyBag3 = new EDRPropertyBag();
                propertyBag3.WriteProperty("TabViewModel", this);
                propertyBag3.WriteProperty("Variable", "HdFrType");
                propertyBag3.WriteProperty("ElementInArray", 0);
                propertyBag3.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                //Image Resources
                propertyBag3.WriteProperty("ImageHeight", 50);
                propertyBag3.WriteProperty("ImageWidth", 50);
                HdFrType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag3);
            }
            catch
            { }
            try
            {
                EDRPropertyBag propertyBag3 = new EDRPropertyBag();
                propertyBag3.WriteProperty("TabViewModel", this);
                propertyBag3.WriteProperty("Variable", "HdReType");
                propertyBag3.WriteProperty("ElementInArray", 0);
                propertyBag3.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                //Image Resources
                propertyBag3.WriteProperty("ImageHeight", 50);
                propertyBag3.WriteProperty("ImageWidth", 50);
                HdReType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag3);
                // A selection change on this combo calls TascHelper.EnableLayout. This is separate
                // from the three scalar watchers, which also react to the HdReType scalar itself.
                HdReType.SelectionItemChanged += _HdReType_SelectionItemChanged;
            }
            catch
            { }
            try
            {
                EDRPropertyBag propertyBag3 = new EDRPropertyBag();
                propertyBag3.WriteProperty("TabViewModel", this);
                propertyBag3.WriteProperty("Variable", "ShlType");
                propertyBag3.WriteProperty("ElementInArray", 0);
                propertyBag3.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                //Image Resources
                propertyBag3.WriteProperty("ImageHeight", 50);
                propertyBag3.WriteProperty("ImageWidth", 50);

                ShlType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag3);
                // ShlType likewise calls EnableLayout on a selection change. ShlType is also in
                // the seven-scalar list, so the same change can recompute Unumber too.
                ShlType.SelectionItemChanged += _ShlType_SelectionItemChanged;
            }
            catch
            { }

            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "FluidNamHS");
                propertyBag1.WriteProperty("ElementInArray", 0);
                // CaptionWidth differs between the HS and CS controls of a pair: 3600 here against
                // 800 for FluidNamCS. The values are passed to the factory unchanged.
                propertyBag1.WriteProperty("CaptionWidth", 3600);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                FluidNamHS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }

            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "FluidNamCS");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 800);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                FluidNamCS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }

            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "FlRaHS");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 3600);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                FlRaHS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }

            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "FlRaCS");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 3150);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                FlRaCS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }

            // A unit selector binds to a set of scalars, each named together with its array
            // element in a ScalarIndexCollection. The names and indices here repeat the Variable
            // and ElementInArray of the FlRaHS and FlRaCS editors above: both at element 0.
            try
            {
                ScalarIndexCollection col = new ScalarIndexCollection();
                col.Add("FlRaHS", 0);
                col.Add("FlRaCS", 0);
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("ScalarIndexCollection", col);
                // Unit selector bags carry only TabViewModel and ScalarIndexCollection. They have
                // no Variable, caption or element key of their own.
                UOMMassFlowRate = EDRUOMViewModel.GetEDRUOMViewModel(pApp, propertyBag1);
            }
            catch
            { }
            // The four operating temperature editors take caption widths of 3600 and 2640 for the
            // inlets and 800 for both outlets.
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "TempInHS");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 3600);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                TempInHS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }

            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "TempInCS");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 2640);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                TempInCS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }

            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "TempOutHS");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 800);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                TempOutHS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }

            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "TempOutCS");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 800);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                TempOutCS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }

            // One unit selector covers all four temperature editors, inlet and outlet on both
            // sides, each at element 0.
            try
            {
                ScalarIndexCollection col = new ScalarIndexCollection();
                col.Add("TempInHS", 0);
                col.Add("TempOutHS", 0);
                col.Add("TempInCS", 0);
                col.Add("TempOutCS", 0);
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("ScalarIndexCollection", col);
                UOMTemp = EDRUOMViewModel.GetEDRUOMViewModel(pApp, propertyBag1);
            }
            catch
            { }

            // The operating pressure editors reuse the caption widths of the temperature row: 3600
            // for PresOperInHS, 2640 for PresOperInCS and 800 for both outlets.
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "PresOperInHS");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 3600);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                PresOperInHS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "PresOperOutHS");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 800);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                PresOperOutHS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }

            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "PresOperInCS");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 2640);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                PresOperInCS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "PresOperOutCS");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 800);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                PresOperOutCS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }
            // UOMOperatePres groups the four operating pressure editors in the same In/Out, HS/CS
            // order that UOMTemp uses for the temperatures.
            try
            {
                ScalarIndexCollection col = new ScalarIndexCollection();
                col.Add("PresOperInHS", 0);
                col.Add("PresOperOutHS", 0);
                col.Add("PresOperInCS", 0);
                col.Add("PresOperOutCS", 0);
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("ScalarIndexCollection", col);
                UOMOperatePres = EDRUOMViewModel.GetEDRUOMViewModel(pApp, propertyBag1);
            }
            catch
            { }
            // PrDrAlloHS is a quantity edit with a pick list. Its "List" key passes
            // "PressureDrop", the same value PrDrAlloCS passes, so both sides get the same list
            // key.
            try
            {
                EDRPropertyBag propertyBag3 = new EDRPropertyBag();
                propertyBag3.WriteProperty("TabViewModel", this);
                propertyBag3.WriteProperty("Variable", "PrDrAlloHS");
                propertyBag3.WriteProperty("ElementInArray", 0);
                propertyBag3.WriteProperty("CaptionWidth", 3600);
                propertyBag3.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                propertyBag3.WriteProperty("List", "PressureDrop");
                PrDrAlloHS = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, propertyBag3);
            }
            catch
            { }

            try
            {
                EDRPropertyBag propertyBag7 = new EDRPropertyBag();
                propertyBag7.WriteProperty("TabViewModel", this);
                propertyBag7.WriteProperty("Variable", "PrDrAlloCS");
                propertyBag7.WriteProperty("ElementInArray", 0);
                propertyBag7.WriteProperty("CaptionWidth", 3600);
                propertyBag7.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                propertyBag7.WriteProperty("List", "PressureDrop");
                PrDrAlloCS = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, propertyBag7);
            }
            catch
            { }

            // The allowed pressure drop selector lists the two edit-list scalars at element 0,
            // matching the elements of the PrDrAlloHS and PrDrAlloCS controls.
            try
            {
                ScalarIndexCollection col = new ScalarIndexCollection();
                col.Add("PrDrAlloHS", 0);
                col.Add("PrDrAlloCS", 0);
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("ScalarIndexCollection", col);
                UOMAllowPresDrop = EDRUOMViewModel.GetEDRUOMViewModel(pApp, propertyBag1);
            }
            catch
            { }
            // The fouling controls repeat the pressure-drop pattern: an edit list on each side
            // sharing the "FoulingRes" list key, then a unit selector for the pair.
            try
            {
                EDRPropertyBag propertyBag7 = new EDRPropertyBag();
                propertyBag7.WriteProperty("TabViewModel", this);
                propertyBag7.WriteProperty("Variable", "FoulResHS");
                propertyBag7.WriteProperty("ElementInArray", 0);
                propertyBag7.WriteProperty("CaptionWidth", 3600);
                propertyBag7.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                propertyBag7.WriteProperty("List", "FoulingRes");
                FoulResHS = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, propertyBag7);
            }
            catch
            { }

            try
            {
                EDRPropertyBag propertyBag7 = new EDRPropertyBag();
                propertyBag7.WriteProperty("TabViewModel", this);
                propertyBag7.WriteProperty("Variable", "FoulResCS");
                propertyBag7.WriteProperty("ElementInArray", 0);
                propertyBag7.WriteProperty("CaptionWidth", 3600);
                propertyBag7.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                propertyBag7.WriteProperty("List", "FoulingRes");
                FoulResCS = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, propertyBag7);
            }
            catch
            { }

            try
            {
                ScalarIndexCollection col = new ScalarIndexCollection();
                col.Add("FoulResHS", 0);
                col.Add("FoulResCS", 0);
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("ScalarIndexCollection", col);
                UOMFoulResist = EDRUOMViewModel.GetEDRUOMViewModel(pApp, propertyBag1);
            }
            catch
            { }
            // HtLdTotal is a single value with no HS/CS partner, so the unit selector built next
            // lists only this one scalar.
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "HtLdTotal");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 800);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                HtLdTotal = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }

            try
            {
                ScalarIndexCollection col = new ScalarIndexCollection();
                col.Add("HtLdTotal", 0);
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("ScalarIndexCollection", col);
                UOMHeatExchange = EDRUOMViewModel.GetEDRUOMViewModel(pApp, propertyBag1);
            }
            catch
            { }

            // The design pressure, vacuum, test, design temperature and minimum metal temperature
            // rows all give the HS editor a caption width of 3300 and the CS editor 800.
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "PresDsgnHS");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 3300);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                PresDsgnHS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "PresDsgnCS");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 800);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                PresDsgnCS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }
            try
            {
                ScalarIndexCollection col = new ScalarIndexCollection();
                col.Add("PresDsgnHS", 0);
                col.Add("PresDsgnCS", 0);
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("ScalarIndexCollection", col);
                UOMPresDsgn = EDRUOMViewModel.GetEDRUOMViewModel(pApp, propertyBag1);
            }
            catch
            { }
            // None of the ScalarIndexCollection lists in this method names PresVacDsgnHS,
            // PresVacDsgnCS, PresTestHS or PresTestCS.
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "PresVacDsgnHS");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 3300);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                PresVacDsgnHS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "PresVacDsgnCS");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 800);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                PresVacDsgnCS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }

            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "PresTestHS");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 3300);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                PresTestHS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "PresTestCS");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 800);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                PresTestCS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "TempDsgnHS");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 3300);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                TempDsgnHS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "TempDsgnCS");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 800);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                TempDsgnCS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "MinDesMetalTempHS");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 3300);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                MinDesMetalTempHS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "MinDesMetalTempCS");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 800);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                MinDesMetalTempCS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }
            // Design temperature and minimum metal temperature each get their own two-entry unit
            // selector, separate from UOMTemp for the operating temperatures.
            try
            {
                ScalarIndexCollection col = new ScalarIndexCollection();
                col.Add("TempDsgnHS", 0);
                col.Add("TempDsgnCS", 0);
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("ScalarIndexCollection", col);
                UOMTempDsgn = EDRUOMViewModel.GetEDRUOMViewModel(pApp, propertyBag1);
            }
            catch
            { }

            try
            {
                ScalarIndexCollection col = new ScalarIndexCollection();
                col.Add("MinDesMetalTempHS", 0);
                col.Add("MinDesMetalTempCS", 0);
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("ScalarIndexCollection", col);
                UOMMinDesgnMetTemp = EDRUOMViewModel.GetEDRUOMViewModel(pApp, propertyBag1);
            }
            catch
            { }
            // TubePassNum reports both a changed value and an emptied value. Both events go to
            // EnableLayout, so clearing the field takes the same path as editing it.
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "TubePassNum");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                TubePassNum = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
                TubePassNum.ValueChanged += _TubePassNum_ValueChanged;
                TubePassNum.ValueIsEmpty += _TubePassNum_ValueIsEmpty;
            }
            catch
            { }
            // The corrosion allowance pair follows the design-row widths of 3300 and 800, with its
            // own unit selector listing both scalars at element 0.
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "CorrHS");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 3300);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                CorrHS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "CorrCS");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 800);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                CorrCS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }
            try
            {
                ScalarIndexCollection col = new ScalarIndexCollection();
                col.Add("CorrHS", 0);
                col.Add("CorrCS", 0);
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("ScalarIndexCollection", col);
                UOMCorr = EDRUOMViewModel.GetEDRUOMViewModel(pApp, propertyBag1);
            }
            catch
            { }            
            // The nozzle diameter unit selector lists element 1 of NozNomDiamSS and NozNomDiamTS.
            // Those are the elements bound by the NozNomDiamSS and NozNomDiamTS editors.
            try
            {
                ScalarIndexCollection col = new ScalarIndexCollection();
                col.Add("NozNomDiamSS", 1);
                col.Add("NozNomDiamTS", 1);
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("ScalarIndexCollection", col);
                UOMNozDia = EDRUOMViewModel.GetEDRUOMViewModel(pApp, propertyBag1);
            }
            catch
            { }

            // Each side has three nozzle rows bound to elements 1, 2 and 3 of the count and
            // diameter arrays. A property without a suffix takes element 1, and the suffixes 2 and
            // 3 match their element numbers.
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "NozNumSS");
                propertyBag1.WriteProperty("ElementInArray", 1);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                NozNumSS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }

            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "NozNomDiamSS");
                propertyBag1.WriteProperty("ElementInArray", 1);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                NozNomDiamSS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }
            // The flange rating combo binds to element 0, while the nozzle count and diameter
            // editors start at element 1, so the two kinds of nozzle scalar are indexed
            // differently. Its image size is 0 by 0.
            try
            {
                EDRPropertyBag propertyBag3 = new EDRPropertyBag();
                propertyBag3.WriteProperty("TabViewModel", this);
                propertyBag3.WriteProperty("Variable", "NozFlgRatSS");
                propertyBag3.WriteProperty("ElementInArray", 0);
                propertyBag3.WriteProperty("CaptionWidth", 3500);
                propertyBag3.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                propertyBag3.WriteProperty("ImageHeight", 0);
                propertyBag3.WriteProperty("ImageWidth", 0);
                NozFlgRatSS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag3);
            }
            catch
            { }

            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "NozNumSS");
                propertyBag1.WriteProperty("ElementInArray", 2);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                NozNumSS2 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }

            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "NozNomDiamSS");
                propertyBag1.WriteProperty("ElementInArray", 2);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                NozNomDiamSS2 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }

            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "NozNumSS");
                propertyBag1.WriteProperty("ElementInArray", 3);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                NozNumSS3 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }

            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "NozNomDiamSS");
                propertyBag1.WriteProperty("ElementInArray", 3);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                NozNomDiamSS3 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }


            // Tube-side nozzles repeat the shell-side layout: NozNumTS and NozNomDiamTS at
            // elements 1 to 3, and NozFlgRatTS at element 0.
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "NozNumTS");
                propertyBag1.WriteProperty("ElementInArray", 1);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                NozNumTS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }

            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "NozNomDiamTS");
                propertyBag1.WriteProperty("ElementInArray", 1);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                NozNomDiamTS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }
            try
            {
                EDRPropertyBag propertyBag3 = new EDRPropertyBag();
                propertyBag3.WriteProperty("TabViewModel", this);
                propertyBag3.WriteProperty("Variable", "NozFlgRatTS");
                propertyBag3.WriteProperty("ElementInArray", 0);
                propertyBag3.WriteProperty("CaptionWidth", 3500);
                propertyBag3.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                propertyBag3.WriteProperty("ImageHeight", 0);
                propertyBag3.WriteProperty("ImageWidth", 0);
                NozFlgRatTS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag3);
            }
            catch
            { }

            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "NozNumTS");
                propertyBag1.WriteProperty("ElementInArray", 2);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                NozNumTS2 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }

            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "NozNomDiamTS");
                propertyBag1.WriteProperty("ElementInArray", 2);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                NozNomDiamTS2 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }
               
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "NozNumTS");
                propertyBag1.WriteProperty("ElementInArray", 3);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                NozNumTS3 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }

            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "NozNomDiamTS");
                propertyBag1.WriteProperty("ElementInArray", 3);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                NozNomDiamTS3 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }
            // TubeNum is built here and Unumber is set straight away, so the half value is present
            // from the start rather than only after a watched scalar changes.
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "TubeNum");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                TubeNum = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
                // Worked example: TubeNum text "25" parses to 25, and Unumber becomes "12" because
                // integer division drops the remainder. "-7" gives "-3". An empty string, "25.0"
                // or a number beyond int range fails to parse and gives an empty Unumber.
                int result;
                if (int.TryParse(TubeNum.ScalarData.szValue, out result))
                {
                    Unumber = (result / 2).ToString();
                }
                else
                {
                    Unumber = string.Empty;
                }
            }
            catch
            { }
            // TubeOD passes Alignment 0 and the list key "TubeOD". Its ValueChanged event is
            // routed to EnableLayout.
            try
            {
                EDRPropertyBag propertyBag2 = new EDRPropertyBag();
                propertyBag2.WriteProperty("TabViewModel", this);
                propertyBag2.WriteProperty("Variable", "TubeOD");
                propertyBag2.WriteProperty("ElementInArray", 0);
                propertyBag2.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                propertyBag2.WriteProperty("Alignment", 0);
                propertyBag2.WriteProperty("List", "TubeOD");
                TubeOD = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, propertyBag2);
                TubeOD.ValueChanged += _TubeOD_ValueChanged;
            }
            catch
            { }

            // TubeWallThk adds a UomWidth of 45 and its own list key; unlike TubeOD, no handler is
            // attached to it.
            try
            {
                EDRPropertyBag propertyBag6 = new EDRPropertyBag();
                propertyBag6.WriteProperty("TabViewModel", this);
                propertyBag6.WriteProperty("Variable", "TubeWallThk");
                propertyBag6.WriteProperty("ElementInArray", 0);
                propertyBag6.WriteProperty("UomWidth", 45);
                propertyBag6.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                propertyBag6.WriteProperty("Alignment", 0);
                propertyBag6.WriteProperty("List", "TubeWallThk");
                TubeWallThk = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, propertyBag6);
            }
            catch
            { }

            // TubeWallThkUnderFin uses the plain quantity editor with no "List" key, unlike
            // TubeWallThk, which is an edit list.
            try
            {
                EDRPropertyBag propertyBag6 = new EDRPropertyBag();
                propertyBag6.WriteProperty("TabViewModel", this);
                propertyBag6.WriteProperty("Variable", "TubeWallThkUnderFin");
                propertyBag6.WriteProperty("ElementInArray", 0);
                propertyBag6.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                propertyBag6.WriteProperty("Alignment", 0);
                TubeWallThkUnderFin = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag6);
            }
            catch
            { }

            // TubeLng is also a plain quantity editor with a UomWidth of 45. A separate unit
            // selector for it follows.
            try
            {
                EDRPropertyBag propertyBag6 = new EDRPropertyBag();
                propertyBag6.WriteProperty("TabViewModel", this);
                propertyBag6.WriteProperty("Variable", "TubeLng");
                propertyBag6.WriteProperty("ElementInArray", 0);
                propertyBag6.WriteProperty("UomWidth", 45);
                propertyBag6.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                propertyBag6.WriteProperty("Alignment", 0);
                TubeLng = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag6);
            }
            catch
            { }

            try
            {
                ScalarIndexCollection col = new ScalarIndexCollection();
                col.Add("TubeLng", 0);
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("ScalarIndexCollection", col);
                UOMTubeLng = EDRUOMViewModel.GetEDRUOMViewModel(pApp, propertyBag1);
            }
            catch
            { }

            // KetlID is an edit box at element 0. It shares the KettleUom unit selector built
            // next.
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "KetlID");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                KetlID = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }

            // KettleUom also lists KetlOD at element 0, although this method builds no KetlOD
            // editor.
            try
            {
                ScalarIndexCollection col = new ScalarIndexCollection();
                col.Add("KetlID", 0);
                col.Add("KetlOD", 0);
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("ScalarIndexCollection", col);
                KettleUom = EDRUOMViewModel.GetEDRUOMViewModel(pApp, propertyBag1);
            }
            catch
            { }
            // TubePitch passes a UomWidth of 15, narrower than the 45 used by TubeWallThk and
            // TubeLng, and its value change calls EnableLayout.
            try
            {
                EDRPropertyBag propertyBag6 = new EDRPropertyBag();
                propertyBag6.WriteProperty("TabViewModel", this);
                propertyBag6.WriteProperty("Variable", "TubePitch");
                propertyBag6.WriteProperty("ElementInArray", 0);
                propertyBag6.WriteProperty("UomWidth", 15);
                propertyBag6.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                propertyBag6.WriteProperty("Alignment", 0);
                propertyBag6.WriteProperty("List", "TubePitch");
                TubePitch = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, propertyBag6);
                TubePitch.ValueChanged += _TubePitch_ValueChanged; ;
            }
            catch
            { }
            // TubePattern is a picture combo (50 by 50) whose selection change calls EnableLayout.
            try
            {
                EDRPropertyBag propertyBag6 = new EDRPropertyBag();
                propertyBag6.WriteProperty("TabViewModel", this);
                propertyBag6.WriteProperty("Variable", "TubePattern");
                propertyBag6.WriteProperty("ElementInArray", 0);
                propertyBag6.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                propertyBag6.WriteProperty("ImageHeight", 50);
                propertyBag6.WriteProperty("ImageWidth", 50);
                TubePattern = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag6);
                TubePattern.SelectionItemChanged += _TubePattern_SelectionItemChanged;
            }
            catch
            { }
            // TubeType is a combo without image keys. TubeType is one of the seven watched
            // scalars, so a change to it also recomputes Unumber.
            try
            {
                EDRPropertyBag propertyBag6 = new EDRPropertyBag();
                propertyBag6.WriteProperty("TabViewModel", this);
                propertyBag6.WriteProperty("Variable", "TubeType");
                propertyBag6.WriteProperty("ElementInArray", 0);
                propertyBag6.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                TubeType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag6);
            }
            catch
            { }

            // Material pickers come from GetEDRMaterialViewModel; TubeMtl passes no CaptionWidth
            // or NumberWidth.
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "TubeMtl");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                TubeMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, propertyBag1);
            }
            catch
            { }

            // TubeInsertType passes 0 for both image dimensions, like the nozzle flange combos.
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "TubeInsertType");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                propertyBag1.WriteProperty("ImageHeight", 0);
                propertyBag1.WriteProperty("ImageWidth", 0);
                TubeInsertType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag1);
            }
            catch
            { }
            // ShlID routes both ValueChanged and ValueIsEmpty to EnableLayout, the same pair of
            // events wired for TubePassNum.
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "ShlID");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                ShlID = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
                ShlID.ValueChanged += _ShlID_ValueChanged;
                ShlID.ValueIsEmpty += _ShlID_ValueIsEmpty;
            }
            catch
            { }
            // ShlOD gets no handlers, so editing it does not call EnableLayout. It shares ShellUom
            // with ShlID.
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "ShlOD");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                ShlOD = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag1);
            }
            catch
            { }
            // ShellUom lists ShlID and ShlOD at element 0. This block names its bag propertyBag
            // instead of propertyBag1, with no other difference.
            try
            {
                ScalarIndexCollection col = new ScalarIndexCollection();
                col.Add("ShlID", 0);
                col.Add("ShlOD", 0);
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("ScalarIndexCollection", col);
                ShellUom = EDRUOMViewModel.GetEDRUOMViewModel(pApp, propertyBag);
            }
            catch
            { }
            // Material pickers here take a NumberWidth of 60. TshMtl's CaptionWidth of 100 is far
            // smaller than the 2600 used by the two cladding pickers that follow.
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "TshMtl");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 100);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                propertyBag1.WriteProperty("NumberWidth", 60);
                TshMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, propertyBag1);
            }
            catch
            { }
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "TshCldMtlHS");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 2600);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                propertyBag1.WriteProperty("NumberWidth", 60);
                TshCldMtlHS = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, propertyBag1);
            }
            catch
            { }
            try
            {

                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "TshCldMtlCS");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 2600);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                propertyBag1.WriteProperty("NumberWidth", 60);
                TshCldMtlCS = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, propertyBag1);
            }
            catch
            { }
            // ImpProtType and BafType are picture combos of 50 by 50 with no CaptionWidth.
            try
            {
                EDRPropertyBag propertyBag3 = new EDRPropertyBag();
                propertyBag3.WriteProperty("TabViewModel", this);
                propertyBag3.WriteProperty("Variable", "ImpProtType");
                propertyBag3.WriteProperty("ElementInArray", 0);
                propertyBag3.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                //Image Resources
                propertyBag3.WriteProperty("ImageHeight", 50);
                propertyBag3.WriteProperty("ImageWidth", 50);
                ImpProtType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag3);
            }
            catch
            { }
            try
            {
                EDRPropertyBag propertyBag3 = new EDRPropertyBag();
                propertyBag3.WriteProperty("TabViewModel", this);
                propertyBag3.WriteProperty("Variable", "BafType");
                propertyBag3.WriteProperty("ElementInArray", 0);
                propertyBag3.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                //Image Resources
                propertyBag3.WriteProperty("ImageHeight", 50);
                propertyBag3.WriteProperty("ImageWidth", 50);
                BafType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag3);
            }
            catch
            { }
            // BafSpcCC is an edit list built without a "List" key, unlike the other edit lists in
            // this method except BafSpcIn.
            try
            {
                EDRPropertyBag propertyBag7 = new EDRPropertyBag();
                propertyBag7.WriteProperty("TabViewModel", this);
                propertyBag7.WriteProperty("Variable", "BafSpcCC");
                propertyBag7.WriteProperty("ElementInArray", 0);
                propertyBag7.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                BafSpcCC = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, propertyBag7);
            }
            catch
            { }
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "BafMtl");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 2600);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                propertyBag1.WriteProperty("NumberWidth", 60);
                BafMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, propertyBag1);
            }
            catch
            { }
            // ExchMaterial uses a CaptionWidth of 2500, the only material picker here with that
            // value.
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "ExchMaterial");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 2500);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                propertyBag1.WriteProperty("NumberWidth", 60);
                ExchMaterial = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, propertyBag1);
            }
            catch
            { }
            try
            {
                EDRPropertyBag propertyBag7 = new EDRPropertyBag();
                propertyBag7.WriteProperty("TabViewModel", this);
                propertyBag7.WriteProperty("Variable", "BafSpcIn");
                propertyBag7.WriteProperty("ElementInArray", 0);
                propertyBag7.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                BafSpcIn = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, propertyBag7);
            }
            catch
            { }
            // SuppNumatUbend is a plain edit box at element 0 with no extra layout keys.
            try
            {
                EDRPropertyBag propertyBag5 = new EDRPropertyBag();
                propertyBag5.WriteProperty("TabViewModel", this);
                propertyBag5.WriteProperty("Variable", "SuppNumatUbend");
                propertyBag5.WriteProperty("ElementInArray", 0);
                propertyBag5.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                SuppNumatUbend = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag5);
            }
            catch
            { }
            // TubeToTshJntType is another picture combo of 50 by 50 whose selection is not wired
            // to any handler.
            try
            {
                EDRPropertyBag propertyBag3 = new EDRPropertyBag();
                propertyBag3.WriteProperty("TabViewModel", this);
                propertyBag3.WriteProperty("Variable", "TubeToTshJntType");
                propertyBag3.WriteProperty("ElementInArray", 0);
                propertyBag3.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                //Image Resources
                propertyBag3.WriteProperty("ImageHeight", 50);
                propertyBag3.WriteProperty("ImageWidth", 50);
                TubeToTshJntType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag3);
            }
            catch
            { }
            // CylMtlHS passes no CaptionWidth, while its partner CylMtlCS passes 2600.
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "CylMtlHS");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                propertyBag1.WriteProperty("NumberWidth", 60);
                CylMtlHS = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, propertyBag1);
            }
            catch
            { }
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "CylMtlCS");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 2600);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                propertyBag1.WriteProperty("NumberWidth", 60);
                CylMtlCS = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, propertyBag1);
            }
            catch
            { }
            // Both gasket material pickers take a CaptionWidth of 2600 and a NumberWidth of 60.
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "GaskMtlHS");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 2600);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                propertyBag1.WriteProperty("NumberWidth", 60);
                GaskMtlHS = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, propertyBag1);
            }
            catch
            { }
            try
            {
                EDRPropertyBag propertyBag1 = new EDRPropertyBag();
                propertyBag1.WriteProperty("TabViewModel", this);
                propertyBag1.WriteProperty("Variable", "GaskMtlCS");
                propertyBag1.WriteProperty("ElementInArray", 0);
                propertyBag1.WriteProperty("CaptionWidth", 2600);
                propertyBag1.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                propertyBag1.WriteProperty("NumberWidth", 60);
                GaskMtlCS = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, propertyBag1);
            }
            catch
            { }
            // CodeRequire and TEMAClass are combos with a CaptionWidth of 3300 and no image keys.
            try
            {
                EDRPropertyBag propertyBag3 = new EDRPropertyBag();
                propertyBag3.WriteProperty("TabViewModel", this);
                propertyBag3.WriteProperty("Variable", "CodeRequire");
                propertyBag3.WriteProperty("ElementInArray", 0);
                propertyBag3.WriteProperty("CaptionWidth", 3300);
                propertyBag3.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                CodeRequire = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag3);
            }
            catch
            { }
            try
            {
                EDRPropertyBag propertyBag3 = new EDRPropertyBag();
                propertyBag3.WriteProperty("TabViewModel", this);
                propertyBag3.WriteProperty("Variable", "TEMAClass");
                propertyBag3.WriteProperty("ElementInArray", 0);
                propertyBag3.WriteProperty("CaptionWidth", 3300);
                propertyBag3.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                TEMAClass = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag3);
            }
            catch
            { }
            // The three Remarks editors bind to elements 1 to 3 of one Remarks array. Remarks1
            // takes a CaptionWidth of 800 and the other two take 50.
            try
            {
                EDRPropertyBag propertyBag7 = new EDRPropertyBag();
                propertyBag7.WriteProperty("TabViewModel", this);
                propertyBag7.WriteProperty("Variable", "Remarks");
                propertyBag7.WriteProperty("ElementInArray", 1);
                propertyBag7.WriteProperty("CaptionWidth", 800);
                propertyBag7.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                Remarks1 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag7);
            }
            catch
            { }

            try
            {
                EDRPropertyBag propertyBag7 = new EDRPropertyBag();
                propertyBag7.WriteProperty("TabViewModel", this);
                propertyBag7.WriteProperty("Variable", "Remarks");
                propertyBag7.WriteProperty("ElementInArray", 2);
                propertyBag7.WriteProperty("CaptionWidth", 50);
                propertyBag7.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                Remarks2 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag7);
            }
            catch
            { }

            try
            {
                EDRPropertyBag propertyBag7 = new EDRPropertyBag();
                propertyBag7.WriteProperty("TabViewModel", this);
                propertyBag7.WriteProperty("Variable", "Remarks");
                propertyBag7.WriteProperty("ElementInArray", 3);
                propertyBag7.WriteProperty("CaptionWidth", 50);
                propertyBag7.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                Remarks3 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag7);
            }
            catch
            { }

            // The vapour fraction editors reuse the operating-row widths: the HS inlet 3600, the
            // CS inlet 2640, and both outlets 800, as in the temperature row.
            try
            {
                EDRPropertyBag propertyBag7 = new EDRPropertyBag();
                propertyBag7.WriteProperty("TabViewModel", this);
                propertyBag7.WriteProperty("Variable", "VapFrcOutHS");
                propertyBag7.WriteProperty("ElementInArray", 0);
                propertyBag7.WriteProperty("CaptionWidth", 800);
                propertyBag7.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                VapFrcOutHS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag7);
            }
            catch
            { }

            try
            {
                EDRPropertyBag propertyBag7 = new EDRPropertyBag();
                propertyBag7.WriteProperty("TabViewModel", this);
                propertyBag7.WriteProperty("Variable", "VapFrcInCS");
                propertyBag7.WriteProperty("ElementInArray", 0);
                propertyBag7.WriteProperty("CaptionWidth", 2640);
                propertyBag7.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                VapFrcInCS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag7);
            }
            catch
            { }

            try
            {
                EDRPropertyBag propertyBag7 = new EDRPropertyBag();
                propertyBag7.WriteProperty("TabViewModel", this);
                propertyBag7.WriteProperty("Variable", "VapFrcOutCS");
                propertyBag7.WriteProperty("ElementInArray", 0);
                propertyBag7.WriteProperty("CaptionWidth", 800);
                propertyBag7.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                VapFrcOutCS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag7);
            }
            catch
            { }

            try
            {
                EDRPropertyBag propertyBag7 = new EDRPropertyBag();
                propertyBag7.WriteProperty("TabViewModel", this);
                propertyBag7.WriteProperty("Variable", "VapFrcInHS");
                propertyBag7.WriteProperty("ElementInArray", 0);
                propertyBag7.WriteProperty("CaptionWidth", 3600);
                propertyBag7.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                VapFrcInHS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag7);
            }
            catch
            { }

            // ExchPosi is a combo with only the caption style set; its selection is not wired to
            // any handler.
            try
            {
                EDRPropertyBag propertyBag5 = new EDRPropertyBag();
                propertyBag5.WriteProperty("TabViewModel", this);
                propertyBag5.WriteProperty("Variable", "ExchPosi");
                propertyBag5.WriteProperty("ElementInArray", 0);
                propertyBag5.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                ExchPosi = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag5);
            }
            catch
            { }

            // The multiplier editors copy the CaptionWidth of the value they sit beside: 3600 like
            // FlRaHS, 3150 like FlRaCS, and 800 like HtLdTotal.
            try
            {
                EDRPropertyBag propertyBag7 = new EDRPropertyBag();
                propertyBag7.WriteProperty("TabViewModel", this);
                propertyBag7.WriteProperty("Variable", "FlRaHSMultiplier");
                propertyBag7.WriteProperty("ElementInArray", 0);
                propertyBag7.WriteProperty("CaptionWidth", 3600);
                propertyBag7.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                FlRaHSMultiplier = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag7);
            }
            catch
            { }

            try
            {
                EDRPropertyBag propertyBag7 = new EDRPropertyBag();
                propertyBag7.WriteProperty("TabViewModel", this);
                propertyBag7.WriteProperty("Variable", "FlRaCSMultiplier");
                propertyBag7.WriteProperty("ElementInArray", 0);
                propertyBag7.WriteProperty("CaptionWidth", 3150);
                propertyBag7.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                FlRaCSMultiplier = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag7);
            }
            catch
            { }

            try
            {
                EDRPropertyBag propertyBag7 = new EDRPropertyBag();
                propertyBag7.WriteProperty("TabViewModel", this);
                propertyBag7.WriteProperty("Variable", "HtLdTotalMultiplier");
                propertyBag7.WriteProperty("ElementInArray", 0);
                propertyBag7.WriteProperty("CaptionWidth", 800);
                propertyBag7.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.TextBefore);
                HtLdTotalMultiplier = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag7);
            }
            catch
            { }
            #endregion
        }

        /// <summary>
        /// Each control property is an auto-property with a private setter, assigned once by
        /// InitViewModel. It is null before that call and stays null if its factory call threw.
        /// </summary>
        public EDREditViewModel ShlParNum
        {
            get;
            private set;
        }
        /// <summary>
        /// Heading1 to Heading5 hold editors for elements 1 to 5 of the Heading scalar, in order.
        /// </summary>
        public EDREditViewModel Heading1
        {
            get;
            private set;
        }
        public EDREditViewModel Heading2
        {
            get;
            private set;
        }
        public EDREditViewModel Heading3
        {
            get;
            private set;
        }
        public EDREditViewModel Heading4
        {
            get;
            private set;
        }
        public EDREditViewModel Heading5
        {
            get;
            private set;
        }
        public EDRComboBoxViewModel HdFrType
        {
            get;
            private set;
        }
        /// <summary>
        /// Carries the selection handler attached in InitViewModel. Because only this class can
        /// assign the property, the subscription stays on the instance it was made on.
        /// </summary>
        public EDRComboBoxViewModel HdReType
        {
            get;
            private set;
        }
        public EDRComboBoxViewModel ShlType
        {
            get;
            private set;
        }
        public EDREditViewModel ShlSerNum
        {
            get;
            private set;
        }
        public EDREditViewModel FluidNamHS
        {
            get;
            private set;
        }
        public EDREditViewModel FluidNamCS
        {
            get;
            private set;
        }
        /// <summary>
        /// FlRaHS and FlRaCS are the two editors listed by UOMMassFlowRate, and their multipliers
        /// are separate properties further down.
        /// </summary>
        public EDREditViewModel FlRaHS
        {
            get;
            private set;
        }
        public EDREditViewModel FlRaCS
        {
            get;
            private set;
        }
        public EDREditViewModel TempInHS
        {
            get;
            private set;
        }
        public EDREditViewModel TempOutHS
        {
            get;
            private set;
        }
        public EDREditViewModel TempInCS
        {
            get;
            private set;
        }
        public EDREditViewModel TempOutCS
        {
            get;
            private set;
        }
        public EDREditViewModel PresOperInHS
        {
            get;
            private set;
        }
        public EDREditViewModel PresOperOutHS
        {
            get;
            private set;
        }
        public EDREditViewModel PresOperInCS
        {
            get;
            private set;
        }
        public EDREditViewModel PresOperOutCS
        {
            get;
            private set;
        }
        /// <summary>
        /// Unit selector for the four operating pressure editors, built after all four exist.
        /// </summary>
        public EDRUOMViewModel UOMOperatePres
        {
            get;
            private set;
        }
        public EDRPQEditListViewModel PrDrAlloHS
        {
            get;
            private set;
        }
        public EDRPQEditListViewModel PrDrAlloCS
        {
            get;
            private set;
        }
        public EDRUOMViewModel UOMAllowPresDrop
        {
            get;
            private set;
        }
        public EDRPQEditListViewModel FoulResHS
        {
            get;
            private set;
        }
        public EDRPQEditListViewModel FoulResCS
        {
            get;
            private set;
        }
        public EDRUOMViewModel UOMFoulResist
        {
            get;
            private set;
        }
        /// <summary>
        /// Single-value editor, listed alone in UOMHeatExchange.
        /// </summary>
        public EDREditViewModel HtLdTotal
        {
            get;
            private set;
        }
        public EDRUOMViewModel UOMHeatExchange
        {
            get;
            private set;
        }
        public EDREditViewModel PresDsgnHS
        {
            get;
            private set;
        }
        public EDREditViewModel PresDsgnCS
        {
            get;
            private set;
        }
        public EDRUOMViewModel UOMPresDsgn
        {
            get;
            private set;
        }
        public EDREditViewModel PresVacDsgnHS 
        {
            get;
            private set;
        }
        public EDREditViewModel PresVacDsgnCS
        {
            get;
            private set;
        }
        public EDREditViewModel PresTestHS
        {
            get;
            private set;
        }
        public EDREditViewModel PresTestCS
        {
            get;
            private set;
        }
        public EDREditViewModel TempDsgnHS
        {
            get;
            private set;
        }
        public EDREditViewModel TempDsgnCS
        {
            get;
            private set;
        }
        public EDREditViewModel MinDesMetalTempHS
        {
            get;
            private set;
        }
        public EDREditViewModel MinDesMetalTempCS
        {
            get;
            private set;
        }
        public EDRUOMViewModel UOMMinDesgnMetTemp
        {
            get;
            private set;
        }
        public EDRUOMViewModel UOMTempDsgn
        {
            get;
            private set;
        }
        /// <summary>
        /// Edit box whose changes and emptiness both call EnableLayout.
        /// </summary>
        public EDREditViewModel TubePassNum
        {
            get;
            private set;
        }
        public EDREditViewModel CorrHS
        {
            get;
            private set;
        }
        public EDREditViewModel CorrCS
        {
            get;
            private set;
        }
        public EDRUOMViewModel UOMCorr
        {
            get;
            private set; 
        }
        /// <summary>
        /// Count editor for the first shell-side nozzle row, at element 1 of NozNumSS.
        /// </summary>
        public EDREditViewModel NozNumSS
        {
            get;
            private set;
        }
        public EDREditViewModel NozNomDiamSS
        {
            get;
            private set;
        }
        public EDRComboBoxViewModel NozFlgRatSS
        {
            get;
            private set;
        }
        public EDREditViewModel NozNumSS2
        {
            get;
            private set;
        }
        public EDREditViewModel NozNomDiamSS2
        {
            get;
            private set;
        }
        public EDREditViewModel NozNumSS3
        {
            get;
            private set;
        }
        public EDREditViewModel NozNomDiamSS3
        {
            get;
            private set;
        }
        public EDREditViewModel NozNumTS
        {
            get;
            private set;
        }
        public EDREditViewModel NozNomDiamTS
        {
            get;
            private set;
        }
        public EDRComboBoxViewModel NozFlgRatTS
        {
            get;
            private set;
        }
        public EDREditViewModel NozNumTS2
        {
            get;
            private set;
        }
        public EDREditViewModel NozNomDiamTS2
        {
            get;
            private set;
        }
        public EDREditViewModel NozNumTS3
        {
            get;
            private set;
        }
        public EDREditViewModel NozNomDiamTS3
        {
            get;
            private set;
        }
        public EDRUOMViewModel UOMMassFlowRate
        {
            get;
            private set;
        }
        public EDRUOMViewModel UOMTemp
        {
            get;
            private set;
        }
        /// <summary>
        /// Unit selector for element 1 of the shell-side and tube-side nozzle diameter scalars.
        /// </summary>
        public EDRUOMViewModel UOMNozDia
        {
            get;
            private set;
        }
        public EDRUOMViewModel ShellUom
        {
            get;
            private set;
        }
        /// <summary>
        /// Read both by the initial Unumber computation in InitViewModel and by
        /// variables_ItemChanged through ScalarData.szValue.
        /// </summary>
        public EDREditViewModel TubeNum
        {
            get;
            private set;
        }
        public EDRPQEditListViewModel TubeOD
        {
            get;
            private set;
        }
        public EDRPQEditListViewModel TubeWallThk
        {
            get;
            private set;
        }
        /// <summary>
        /// TubeWallThkUnderFin and TubeLng are EDRPQEditViewModel, while the other tube dimensions
        /// are EDRPQEditListViewModel.
        /// </summary>
        public EDRPQEditViewModel TubeWallThkUnderFin
        {
            get;
            private set;
        }
        public EDRPQEditViewModel TubeLng
        {
            get;
            private set;
        }
        public EDRUOMViewModel UOMTubeLng
        {
            get;
            private set;
        }
        public EDREditViewModel KetlID
        {
            get;
            private set;
        }
        /// <summary>
        /// Unit selector that lists KetlID and KetlOD.
        /// </summary>
        public EDRUOMViewModel KettleUom
        {
            get;
            private set;
        }
        public EDRPQEditListViewModel TubePitch
        {
            get;
            private set;
        }
        public EDRComboBoxViewModel TubePattern
        {
            get;
            private set;
        }
        public EDRComboBoxViewModel TubeType
        {
            get;
            private set;
        }
        public EDRMaterialViewModel TubeMtl
        {
            get;
            private set;
        }
        public EDRComboBoxViewModel TubeInsertType
        {
            get;
            private set;
        }
        public EDREditViewModel ShlID
        {
            get;
            private set;
        }
        public EDREditViewModel ShlOD
        {
            get;
            private set;
        }
        public EDRMaterialViewModel TshMtl
        {
            get;
            private set;
        }
        public EDRMaterialViewModel TshCldMtlHS
        {
            get;
            private set;
        }
        public EDRMaterialViewModel TshCldMtlCS
        {
            get;
            private set;
        }
        public EDRComboBoxViewModel ImpProtType
        {
            get;
            private set;
        }
        public EDRComboBoxViewModel BafType
        {
            get;
            private set;
        }
        /// <summary>
        /// Edit list built without a "List" key.
        /// </summary>
        public EDRPQEditListViewModel BafSpcCC
        {
            get;
            private set;
        }
        public EDRMaterialViewModel BafMtl
        {
            get;
            private set;
        }
        public EDRMaterialViewModel ExchMaterial
        {
            get;
            private set;
        }
        public EDRPQEditListViewModel BafSpcIn
        {
            get;
            private set;
        }
        public EDREditViewModel SuppNumatUbend
        {
            get;
            private set;
        }
        public EDRComboBoxViewModel TubeToTshJntType
        {
            get;
            private set;
        }
        public EDRMaterialViewModel CylMtlHS
        {
            get;
            private set;
        }
        public EDRMaterialViewModel CylMtlCS
        {
            get;
            private set;
        }
        public EDRMaterialViewModel GaskMtlHS
        {
            get;
            private set;
        }
        public EDRMaterialViewModel GaskMtlCS
        {
            get;
            private set;
        }
        public EDRComboBoxViewModel CodeRequire
        {
            get;
            private set;
        }
        public EDRComboBoxViewModel TEMAClass
        {
            get;
            private set;
        }
        public EDREditViewModel Remarks1
        {
            get;
            private set;
        }
        public EDREditViewModel Remarks2
        {
            get;
            private set;
        }
        public EDREditViewModel Remarks3
        {
            get;
            private set;
        }
        public EDREditViewModel VapFrcOutHS
        {
            get;
            private set;
        }
        public EDREditViewModel VapFrcInCS
        {
            get;
            private set;
        }
        public EDREditViewModel VapFrcOutCS
        {
            get;
            private set;
        }
        public EDREditViewModel VapFrcInHS
        {
            get;
            private set;
        }
        public EDRComboBoxViewModel ExchPosi
        {
            get;
            private set;
        }
        public EDREditViewModel FlRaHSMultiplier
        {
            get;
            private set;
        }
        public EDREditViewModel FlRaCSMultiplier
        {
            get;
            private set;
        }
        public EDREditViewModel HtLdTotalMultiplier
        {
            get;
            private set;
        }
        #region    
        /// <summary>
        /// Unlike the control properties, Unumber has a public setter. InitViewModel and
        /// variables_ItemChanged both write it.
        /// </summary>
        public string Unumber
        {
            get { return _unumber; }
            // The string passed to Notify must equal the property name. Renaming the property
            // without changing the string leaves the notification naming the old property.
            set { _unumber = value; Notify("Unumber"); }
        }
        /// <summary>
        /// Side label for the HS column, written only by LoadLanguage; each write raises Notify.
        /// </summary>
        public string LabelHS
        {
            get { return _LabelHS; }
            set { _LabelHS = value; Notify("LabelHS"); }
        }
        /// <summary>
        /// Side label for the CS column, always written together with LabelHS.
        /// </summary>
        public string LabelCS
        {
            get { return _LabelCS; }
            set { _LabelCS = value; Notify("LabelCS"); }
        }
        #endregion

        #region ***************** Events *********************

        /// <summary>
        /// Handler for the LocFluidHS/HdReType watcher. It re-reads LocFluidHS through LoadLanguage
        /// with the stored app, so both labels are refreshed together.
        /// </summary>
        void EDRScalarsNotify_ItemChanged(object sender, System.EventArgs e)
        {
            LoadLanguage(mApp);
        }
        /// <summary>
        /// Handler for the HdReType-only watcher. It changes no state on this object; it only
        /// forwards a view-update request.
        /// </summary>
        void _EDRScalarsNotify_ItemChanged(object sender, System.EventArgs e)
        {
            EDRPropertyBag _propertyBag = new EDRPropertyBag();
            // The request bag carries the app under the "App" key, the same key
            // variables_ItemChanged uses.
            _propertyBag.WriteProperty("App", mApp);
            OnRequestViewUpdate(_propertyBag);
        }
        /// <summary>
        /// Handler for the seven-scalar watcher. It recomputes Unumber first and requests a view
        /// update second, so the request is made after Unumber already holds the new value.
        /// </summary>
        void variables_ItemChanged(object sender, System.EventArgs e)
        {
            int result;
            // Same parse as in InitViewModel: "30" gives "15", "31" also gives "15", and
            // non-integer text gives an empty string.
            if (int.TryParse(TubeNum.ScalarData.szValue, out result))
            {
                Unumber = (result / 2).ToString();
            }
            else
            {
                Unumber = string.Empty;
            }
            // A new bag is built on every call rather than reused, holding only the app.
            EDRPropertyBag _propertyBag = new EDRPropertyBag();
            _propertyBag.WriteProperty("App", mApp);
            OnRequestViewUpdate(_propertyBag);
        }

        /// <summary>
        /// This handler and the ones below ignore their event arguments and all do the same thing:
        /// call TascHelper.EnableLayout with the stored app. Which control changed is not passed
        /// on.
        /// </summary>
        void _ShlType_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            TascHelper.EnableLayout(mApp);
        }
        void _HdReType_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            TascHelper.EnableLayout(mApp);
        }
        /// <summary>
        /// An emptied TubePassNum takes the same path as a changed one, so clearing the field also
        /// calls EnableLayout.
        /// </summary>
        void _TubePassNum_ValueIsEmpty(object sender, EDREditViewModel.ValueIsEmptyEventArgs e)
        {
            TascHelper.EnableLayout(mApp);
        }
        void _TubePassNum_ValueChanged(object sender, EDREditViewModel.ValueChangedEventArgs e)
        {
            TascHelper.EnableLayout(mApp);
        }
        void _ShlID_ValueChanged(object sender, EDREditViewModel.ValueChangedEventArgs e)
        {
            TascHelper.EnableLayout(mApp);
        }
        /// <summary>
        /// Emptying ShlID calls EnableLayout just as a new value does.
        /// </summary>
        void _ShlID_ValueIsEmpty(object sender, EDREditViewModel.ValueIsEmptyEventArgs e)
        {
            TascHelper.EnableLayout(mApp);
        }
        /// <summary>
        /// Takes the namespace-level ValueChangedEventArgs raised by the edit list controls, not
        /// the type nested in EDREditViewModel, so these handlers cannot be swapped with the edit
        /// box handlers.
        /// </summary>
        void _TubeOD_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            TascHelper.EnableLayout(mApp);
        }
        /// <summary>
        /// Same signature as the TubeOD handler, for the TubePitch edit list.
        /// </summary>
        void _TubePitch_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            TascHelper.EnableLayout(mApp);
        }
        /// <summary>
        /// Selection handler for the TubePattern combo, with the same body as the ShlType and
        /// HdReType handlers.
        /// </summary>
        void _TubePattern_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            TascHelper.EnableLayout(mApp);
        }
        #endregion

        #region***************** Load Language *********************

        /// <summary>
        /// Chooses which side's label goes to the HS column and which to the CS column, based on
        /// the LocFluidHS scalar of the given app. InitViewModel and EDRScalarsNotify_ItemChanged
        /// both call it.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            // A null app returns before the labels are touched, so they keep whatever they held.
            if (pApp == null)
                return;

            // Clearing first means any LocFluidHS value other than "1" or "2", such as empty, "0"
            // or "3", leaves both labels empty. When a side matches, each label is set twice and
            // raises Notify twice.
            LabelHS = string.Empty;
            LabelCS = string.Empty;
            // Example: "1" gives LabelHS the ShellSide label and LabelCS the TubeSide label, and
            // "2" swaps them. The comparison is an exact string match, so " 1" or "01" falls
            // through to the empty labels.
            if (pApp.Scalars[CS_LocFluidHS].szValue == "1")
            {
                // Labels are looked up with the app's Name and Language. The pApp argument
                // supplies those, while mServer is the field set in InitViewModel, so a call made
                // before InitViewModel has no service to ask.
                LabelHS = mServer.GetLabel(pApp.Name, CS_ShellSide, pApp.Language);
                LabelCS = mServer.GetLabel(pApp.Name, CS_TubeSide, pApp.Language);
            }
            else if (pApp.Scalars[CS_LocFluidHS].szValue == "2")
            {
                // Same two lookups as the "1" branch with the keys exchanged, so the CS column
                // shows the ShellSide label.
                LabelHS = mServer.GetLabel(pApp.Name, CS_TubeSide, pApp.Language);
                LabelCS = mServer.GetLabel(pApp.Name, CS_ShellSide, pApp.Language);
            }
        }
        #endregion
        

        #endregion
    }
}
