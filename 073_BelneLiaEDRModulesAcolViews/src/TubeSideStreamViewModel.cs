/*
 * Builds the view model behind a tab of editable fields, each child created from a property bag by
 * a static factory. The constructor only sets fallback captions, so InitViewModel must run next:
 * it stores the app, computes MetaDBPath, loads labels, creates a notifier and then the editors,
 * list editors and unit selectors. The notifier's ItemChanged event is wired to reload labels, and
 * UnRegisterEvents detaches that handler before the base clean-up.
 */
using System;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.AcolViews
{
    /// <summary>
    /// Exposes each child view model as a property with a private setter. A property stays null if
    /// its factory call threw, because every creation block swallows its exception.
    /// </summary>
    public class TubeSideStreamViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Holds the notifier whose ItemChanged event triggers a label reload. It is assigned only
        /// in InitViewModel and read again in UnRegisterEvents, so it is null before initialization
        /// or if its construction threw.
        /// </summary>
        private EDRScalarsNotifyViewModel _EDRScalarsNotify;
        private ATVInterfacesVB.IATVService mServer;

        /// <summary>
        /// Detaches the ItemChanged handler before the base clean-up runs. It dereferences
        /// _EDRScalarsNotify, so it relies on InitViewModel having created that notifier first.
        /// </summary>
        public override void UnRegisterEvents()
        {
            _EDRScalarsNotify.ItemChanged -= _EDRScalarsNotify_ItemChanged;
            base.UnRegisterEvents();
        }

        /// <summary>
        /// Sets English fallback captions. The tab caption goes through TabCaptionDefault in the
        /// base class, while the three section captions are plain properties that no code in this
        /// class overwrites.
        /// </summary>
        public TubeSideStreamViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Tube Side Stream";

            TubeSideCaption = "Tube Side";
            InCaption = "In";
            OutCaption = "Out";
        }

        /// <summary>
        /// Runs set-up in a fixed order: the path, the app and service references, the labels, the
        /// notifier, the editors, and finally the unit selectors that refer to the same variable
        /// names. Each child is built in its own try block, so a failure leaves only that property
        /// null and the later blocks still run.
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            string sMetaDBPath = "Tasc";
            // The service path is joined to the relative part with no separator, so GetPath must
            // end in one; a path of X:\Base\ gives X:\Base\DAT\MDB\Navigator_Tasc.mdb. This sits
            // outside any try block, so if the service is not an IATVService the call throws and
            // initialization stops.
            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() +
                             @"DAT\MDB\Navigator_" + sMetaDBPath + ".mdb";
            App = pApp;
            mServer = pApp.ATVService as ATVInterfacesVB.IATVService;

            // Called after App is assigned, so the inherited implementation receives the same app
            // that the ItemChanged handler later passes in.
            LoadLanguage(App);

            // The notifier is configured with this empty list under the ScalarsCollection key, and
            // no names are added to it.
            List<string> _scalarCollection = new List<string>();

            try
            {
                EDRPropertyBag propBag0 = new EDRPropertyBag();
                propBag0.WriteProperty(@"ScalarsCollection", _scalarCollection);
                _EDRScalarsNotify = new EDRScalarsNotifyViewModel(pApp, propBag0);
                // The handler is attached only after construction succeeds. If the constructor
                // throws, it is never attached and the field keeps its earlier value.
                _EDRScalarsNotify.ItemChanged += _EDRScalarsNotify_ItemChanged;
            }
            catch { }

            // Every editor block follows the same recipe: a fresh bag naming this tab as owner,
            // the variable name, element 0 of that variable and a hidden caption. The bag is
            // handed to the static factory, whose result becomes the property.
            try
            {
                EDRPropertyBag propBag1 = new EDRPropertyBag();
                propBag1.WriteProperty("TabViewModel", this);
                propBag1.WriteProperty("Variable", "HtLdTotal");
                propBag1.WriteProperty("ElementInArray", 0);
                propBag1.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                HtLdTotal = EDREditViewModel.GetEDREditViewModel(pApp, propBag1);
            }
            catch { }

            try
            {
                EDRPropertyBag propBag2 = new EDRPropertyBag();
                propBag2.WriteProperty("TabViewModel", this);
                propBag2.WriteProperty("Variable", "TempOutTS");
                propBag2.WriteProperty("ElementInArray", 0);
                propBag2.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                TempOutTS = EDREditViewModel.GetEDREditViewModel(pApp, propBag2);
            }
            catch { }
            try
            {
                EDRPropertyBag propBag3 = new EDRPropertyBag();
                propBag3.WriteProperty("TabViewModel", this);
                propBag3.WriteProperty("Variable", "PresOperInTS");
                propBag3.WriteProperty("ElementInArray", 0);
                propBag3.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                PresOperInTS = EDREditViewModel.GetEDREditViewModel(pApp, propBag3);
            }
            catch { }
            try
            {
                EDRPropertyBag propBag4 = new EDRPropertyBag();
                propBag4.WriteProperty("TabViewModel", this);
                propBag4.WriteProperty("Variable", "TempInTS");
                propBag4.WriteProperty("ElementInArray", 0);
                propBag4.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                TempInTS = EDREditViewModel.GetEDREditViewModel(pApp, propBag4);
            }
            catch { }
            try
            {
                EDRPropertyBag propBag5 = new EDRPropertyBag();
                propBag5.WriteProperty("TabViewModel", this);
                propBag5.WriteProperty("Variable", "FlRaTS");
                propBag5.WriteProperty("ElementInArray", 0);
                propBag5.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                FlRaTS = EDREditViewModel.GetEDREditViewModel(pApp, propBag5);
            }
            catch { }
            try
            {
                EDRPropertyBag propBag6 = new EDRPropertyBag();
                propBag6.WriteProperty("TabViewModel", this);
                propBag6.WriteProperty("Variable", "VapFrcOutTS");
                propBag6.WriteProperty("ElementInArray", 0);
                // CaptionWidth is written only for VapFrcOutTS, VapFrcInTS and FluidNameTS, each
                // with its own value, and is passed through as given.
                propBag6.WriteProperty("CaptionWidth", 800);
                propBag6.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                VapFrcOutTS = EDREditViewModel.GetEDREditViewModel(pApp, propBag6);
            }
            catch { }
            try
            {
                EDRPropertyBag propBag7 = new EDRPropertyBag();
                propBag7.WriteProperty("TabViewModel", this);
                propBag7.WriteProperty("Variable", "VapFrcInTS");
                propBag7.WriteProperty("ElementInArray", 0);
                propBag7.WriteProperty("CaptionWidth", 3575);
                propBag7.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                VapFrcInTS = EDREditViewModel.GetEDREditViewModel(pApp, propBag7);
            }
            catch { }
            try
            {
                EDRPropertyBag propBag8 = new EDRPropertyBag();
                propBag8.WriteProperty("TabViewModel", this);
                propBag8.WriteProperty("Variable", "FluidNameTS");
                propBag8.WriteProperty("ElementInArray", 0);
                propBag8.WriteProperty("CaptionWidth", 3600);
                propBag8.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                FluidNameTS = EDREditViewModel.GetEDREditViewModel(pApp, propBag8);
            }
            catch { }
            // These three blocks use the list-backed factory instead and add a List key.
            // PrDrAlloTS and EstPrDrTS both name PressureDrop, while FoulResTS names FoulingRes.
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "PrDrAlloTS");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                propBag.WriteProperty("List", @"PressureDrop");
                PrDrAlloTS = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, propBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "EstPrDrTS");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                propBag.WriteProperty("List", @"PressureDrop");
                EstPrDrTS = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, propBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "FoulResTS");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                propBag.WriteProperty("List", @"FoulingRes");
                FoulResTS = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, propBag);
            }
            catch { }
            // Each unit selector receives a ScalarIndexCollection of variable-name and element
            // pairs instead of a single Variable key. The names match those given to the editors
            // above.
            try
            {
                ScalarIndexCollection scalarCollection = new ScalarIndexCollection();

                scalarCollection.Add(@"FlRaTS", 0);
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("ScalarIndexCollection", scalarCollection);
                UOMFlRaTS = EDRUOMViewModel.GetEDRUOMViewModel(pApp, propBag);
            }
            catch { }
            try
            {
                ScalarIndexCollection scalarCollection = new ScalarIndexCollection();

                // Both temperatures go into one collection, so the single UOMTempTS selector is
                // built for TempInTS and TempOutTS together. Each of the other selectors holds one
                // pair.
                scalarCollection.Add(@"TempInTS", 0);
                scalarCollection.Add(@"TempOutTS", 0);
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("ScalarIndexCollection", scalarCollection);
                UOMTempTS = EDRUOMViewModel.GetEDRUOMViewModel(pApp, propBag);
            }
            catch { }
            try
            {
                ScalarIndexCollection scalarCollection = new ScalarIndexCollection();

                scalarCollection.Add(@"PresOperInTS", 0);
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("ScalarIndexCollection", scalarCollection);
                UOMPresOperTS = EDRUOMViewModel.GetEDRUOMViewModel(pApp, propBag);
            }
            catch { }
            try
            {
                ScalarIndexCollection scalarCollection = new ScalarIndexCollection();

                scalarCollection.Add(@"HtLdTotal", 0);
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("ScalarIndexCollection", scalarCollection);
                UOMHtldTotal = EDRUOMViewModel.GetEDRUOMViewModel(pApp, propBag);
            }
            catch { }
            try
            {
                ScalarIndexCollection scalarCollection = new ScalarIndexCollection();

                scalarCollection.Add(@"EstPrDrTS", 0);
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("ScalarIndexCollection", scalarCollection);
                UOMEstPrDrTS = EDRUOMViewModel.GetEDRUOMViewModel(pApp, propBag);
            }
            catch { }
            try
            {
                ScalarIndexCollection scalarCollection = new ScalarIndexCollection();

                scalarCollection.Add(@"PrDrAlloTS", 0);
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("ScalarIndexCollection", scalarCollection);
                UOMPrDrAlloTS = EDRUOMViewModel.GetEDRUOMViewModel(pApp, propBag);
            }
            catch { }
            try
            {
                ScalarIndexCollection scalarCollection = new ScalarIndexCollection();

                scalarCollection.Add(@"FoulResTS", 0);
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("ScalarIndexCollection", scalarCollection);
                UOMFoulResTS = EDRUOMViewModel.GetEDRUOMViewModel(pApp, propBag);
            }
            catch { }
        }

        /// <summary>
        /// Reloads labels from App whenever the notifier reports a change. App is set in
        /// InitViewModel before the subscription, so it is already available when the event fires.
        /// </summary>
        private void _EDRScalarsNotify_ItemChanged(object sender, EventArgs e)
        {
            LoadLanguage(App);
        }

        /// <summary>
        /// Set once in InitViewModel from the service path, and null until then.
        /// </summary>
        public string MetaDBPath { get; private set; }
        /// <summary>
        /// Unit selectors, each null if its factory call threw during InitViewModel.
        /// </summary>
        public EDRUOMViewModel UOMFlRaTS { get; private set; }
        public EDRUOMViewModel UOMTempTS { get; private set; }
        public EDRUOMViewModel UOMPresOperTS { get; private set; }
        public EDRUOMViewModel UOMHtldTotal { get; private set; }
        public EDRUOMViewModel UOMPrDrAlloTS { get; private set; }
        public EDRUOMViewModel UOMEstPrDrTS { get; private set; }
        public EDRUOMViewModel UOMFoulResTS { get; private set; }
        /// <summary>
        /// These are auto-properties with no change notification of their own, so this class does
        /// not announce values assigned after a view binds to them.
        /// </summary>
        public string TubeSideCaption { get; set; }
        public string InCaption { get; set; }
        public string OutCaption { get; set; }
        /// <summary>
        /// Scalar and list editors; their private setters mean only code in this class assigns
        /// them.
        /// </summary>
        public EDREditViewModel HtLdTotal { get; private set; }
        public EDREditViewModel TempOutTS { get; private set; }
        public EDREditViewModel PresOperInTS { get; private set; }
        public EDREditViewModel TempInTS { get; private set; }
        public EDREditViewModel FlRaTS { get; private set; }
        public EDRPQEditListViewModel FoulResTS { get; private set; }
        public EDRPQEditListViewModel PrDrAlloTS { get; private set; }
        public EDRPQEditListViewModel EstPrDrTS { get; private set; }
        public EDREditViewModel VapFrcOutTS { get; private set; }
        public EDREditViewModel VapFrcInTS { get; private set; }
        public EDREditViewModel FluidNameTS { get; private set; }
    }
}
