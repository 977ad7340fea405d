/*
 * Builds the view model behind the "Baffles" form tab. When the base class calls InitViewModel
 * with the application object, the method first computes a metadata database path. It then creates
 * six scalar-change notifiers and gives every one of them the same ItemChanged handler, which asks
 * the base class for a view update. Last, it creates one control view model per baffle variable
 * through static factory methods. Each factory gets a property bag that names the variable,
 * element 0, a caption style and this tab as owner. Every creation step has its own try block, so
 * one failure leaves only that member unset and initialization carries on.
 */
namespace BelneLia.EDR.Modules.TascViews
{
    using Infrastructure;
    using Infrastructure.BasicDataTypes;
    using Infrastructure.CommonViewModel;
    using Microsoft.Practices.Unity;
    using System;

    /// <summary>
    /// Description of the Baffles ViewModel class
    /// </summary>
    public class BafflesViewModel : FormTabViewModelBase
    {
        // The IATVApp Object
        private ATVInterfacesVB.IATVApp mApp;

        // for plot
        private EDRScalarNotifyViewModel _EDRScalarsNotify;

        /// <summary>
        /// Description of the BafflesViewModel constructor.
        /// </summary>
        /// <param name="unityContainer"></param>
        public BafflesViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // The Unity container goes to the base constructor, and only the default tab caption
            // is set here. No control exists until InitViewModel runs, so a binding that reads
            // these properties earlier sees null.
            TabCaptionDefault = "Baffles";
        }

        #region Properties

        /// <summary>
        /// Every control property has a private setter and is assigned only inside InitViewModel.
        /// Each property name matches the "Variable" string passed to its factory. A property stays
        /// null when its factory call throws, because the catch blocks below swallow the exception.
        /// </summary>
        public EDRComboBoxViewModel BafType { get; private set; }

        public EDRComboBoxViewModel TubesInBafWindow { get; private set; }

        public EDREditViewModel BafCutPercInner { get; private set; }

        public EDREditViewModel BafCutPerc { get; private set; }

        public EDREditViewModel BafCutPercInterm { get; private set; }

        public EDRComboBoxViewModel BafCutAlignment { get; private set; }

        public EDRComboBoxViewModel MultiSegBafStartBaffle { get; private set; }

        public EDRComboBoxViewModel BafOrie { get; private set; }

        /// <summary>
        /// BafThk, ClrBafShl and ClrBafTube come from the single-value EDRPQEditViewModel factory.
        /// The spacing and end-length properties below come from the list factory instead.
        /// </summary>
        public EDRPQEditViewModel BafThk { get; private set; }

        public EDRPQEditListViewModel BafSpcCC { get; private set; }

        public EDRPQEditListViewModel BafSpcIn { get; private set; }

        public EDRPQEditListViewModel BafSpcOut { get; private set; }

        /// <summary>
        /// BafNum and the three baffle-cut percentage properties come from EDREditViewModel rather
        /// than from a PQ edit type.
        /// </summary>
        public EDREditViewModel BafNum { get; private set; }

        public EDRPQEditListViewModel BafEndLngAtFrHd { get; private set; }

        public EDRPQEditListViewModel BafEndLngAtReHd { get; private set; }

        public EDRPQEditListViewModel BafSpcCenInOut { get; private set; }

        public EDRPQEditListViewModel BafSpcCenHShl { get; private set; }

        public EDRPQEditViewModel ClrBafShl { get; private set; }

        public EDRPQEditViewModel ClrBafTube { get; private set; }

        /// <summary>
        /// MetaDBPath is null until InitViewModel has run, and it is written only there.
        /// </summary>
        public string MetaDBPath { get; private set; }

        #endregion

        /// <summary>
        ///  This is Called by the base class
        /// </summary>
        /// <param name="pApp">IATVApp object</param>
        /// 
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            // The application object is kept in two places. The base class gets App, and mApp is
            // the copy that _EDRScalarsNotify_ItemChanged later puts into its update request.
            base.App = pApp;
            this.mApp = pApp;
            String ModuleName = "Tasc";
            // The parts are joined with no separator, so GetPath must already end in a backslash.
            // For example, if GetPath returns "C:\App\", the result is
            // "C:\App\DAT\MDB\Navigator_Tasc.mdb", with "Tasc" taken from ModuleName.
            MetaDBPath = ((ATVInterfacesVB.IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_" + ModuleName + ".mdb";

            #region For plot
            // Each of the six blocks builds a notifier for one variable name and subscribes the
            // shared handler. All six assign the same field, so after the region the field holds
            // only the notifier created last, for LocFrHd if that block succeeded. Each earlier
            // notifier has its handler subscribed before the field is overwritten. If a
            // constructor throws, that variable simply goes unwatched and the next block still
            // runs.
            try
            {
                EDRPropertyBag argReadBag1 = new EDRPropertyBag();
                argReadBag1.WriteProperty("Variable", "BafType");
                _EDRScalarsNotify = new EDRScalarNotifyViewModel(pApp, argReadBag1);
                // Every notifier uses this one handler, so a change to any watched variable
                // produces the same update request. The request does not say which variable
                // triggered it.
                _EDRScalarsNotify.ItemChanged += new EventHandler<System.EventArgs>(_EDRScalarsNotify_ItemChanged);
            }
            catch { }
            try
            {
                EDRPropertyBag argReadBag1 = new EDRPropertyBag();
                // ShlType, HdReType, EShlInNozLoc, ExchPosi and LocFrHd have no control on this
                // tab, yet they are watched here. A change to any of them also makes this tab
                // request a view update.
                argReadBag1.WriteProperty("Variable", "ShlType");
                _EDRScalarsNotify = new EDRScalarNotifyViewModel(pApp, argReadBag1);
                _EDRScalarsNotify.ItemChanged += new EventHandler<System.EventArgs>(_EDRScalarsNotify_ItemChanged);
            }
            catch { }
            try
            {
                EDRPropertyBag argReadBag1 = new EDRPropertyBag();
                argReadBag1.WriteProperty("Variable", "HdReType");
                _EDRScalarsNotify = new EDRScalarNotifyViewModel(pApp, argReadBag1);
                _EDRScalarsNotify.ItemChanged += new EventHandler<System.EventArgs>(_EDRScalarsNotify_ItemChanged);
            }
            catch { }
            try
            {
                EDRPropertyBag argReadBag1 = new EDRPropertyBag();
                argReadBag1.WriteProperty("Variable", "EShlInNozLoc");
                _EDRScalarsNotify = new EDRScalarNotifyViewModel(pApp, argReadBag1);
                _EDRScalarsNotify.ItemChanged += new EventHandler<System.EventArgs>(_EDRScalarsNotify_ItemChanged);
            }
            catch { }
            try
            {
                EDRPropertyBag argReadBag1 = new EDRPropertyBag();
                argReadBag1.WriteProperty("Variable", "ExchPosi");
                _EDRScalarsNotify = new EDRScalarNotifyViewModel(pApp, argReadBag1);
                _EDRScalarsNotify.ItemChanged += new EventHandler<System.EventArgs>(_EDRScalarsNotify_ItemChanged);
            }
            catch { }
            try
            {
                EDRPropertyBag argReadBag1 = new EDRPropertyBag();
                argReadBag1.WriteProperty("Variable", "LocFrHd");
                _EDRScalarsNotify = new EDRScalarNotifyViewModel(pApp, argReadBag1);
                _EDRScalarsNotify.ItemChanged += new EventHandler<System.EventArgs>(_EDRScalarsNotify_ItemChanged);
            }
            catch { }
            #endregion

            #region Normal Prop
            // Each block below fills a fresh property bag with the same keys: TabViewModel set to
            // this, Variable set to the property's own name, ElementInArray set to 0 and
            // CaptionVisibility set to RowInCommonColumn. The combo boxes may add image sizes. The
            // bag is then handed to the matching static factory.
            try
            {
                EDRPropertyBag argReadBag3 = new EDRPropertyBag();
                argReadBag3.WriteProperty("TabViewModel", this);
                argReadBag3.WriteProperty("Variable", "ClrBafTube");
                // Element 0 is requested for every control on this tab.
                argReadBag3.WriteProperty("ElementInArray", 0);
                argReadBag3.WriteProperty("CaptionVisibility", CBCaptionStyle.RowInCommonColumn);
                // If the factory throws, ClrBafTube stays null. The empty catch then lets the next
                // control be built.
                this.ClrBafTube = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, argReadBag3);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag argReadBag3 = new EDRPropertyBag();
                argReadBag3.WriteProperty("TabViewModel", this);
                argReadBag3.WriteProperty("Variable", "ClrBafShl");
                argReadBag3.WriteProperty("ElementInArray", 0);
                argReadBag3.WriteProperty("CaptionVisibility", CBCaptionStyle.RowInCommonColumn);
                this.ClrBafShl = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, argReadBag3);
            }
            catch
            {
            }



            try
            {
                EDRPropertyBag argReadBag3 = new EDRPropertyBag();
                argReadBag3.WriteProperty("TabViewModel", this);
                argReadBag3.WriteProperty("Variable", "BafSpcCenHShl");
                argReadBag3.WriteProperty("ElementInArray", 0);
                argReadBag3.WriteProperty("CaptionVisibility", CBCaptionStyle.RowInCommonColumn);
                // The list factory is used for the spacing and end-length variables, from here
                // through BafSpcCC.
                this.BafSpcCenHShl = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, argReadBag3);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag argReadBag3 = new EDRPropertyBag();
                argReadBag3.WriteProperty("TabViewModel", this);
                argReadBag3.WriteProperty("Variable", "BafSpcCenInOut");
                argReadBag3.WriteProperty("ElementInArray", 0);
                argReadBag3.WriteProperty("CaptionVisibility", CBCaptionStyle.RowInCommonColumn);
                this.BafSpcCenInOut = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, argReadBag3);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag argReadBag3 = new EDRPropertyBag();
                argReadBag3.WriteProperty("TabViewModel", this);
                argReadBag3.WriteProperty("Variable", "BafEndLngAtReHd");
                argReadBag3.WriteProperty("ElementInArray", 0);
                argReadBag3.WriteProperty("CaptionVisibility", CBCaptionStyle.RowInCommonColumn);
                this.BafEndLngAtReHd = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, argReadBag3);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag argReadBag3 = new EDRPropertyBag();
                argReadBag3.WriteProperty("TabViewModel", this);
                argReadBag3.WriteProperty("Variable", "BafEndLngAtFrHd");
                argReadBag3.WriteProperty("ElementInArray", 0);
                argReadBag3.WriteProperty("CaptionVisibility", CBCaptionStyle.RowInCommonColumn);
                this.BafEndLngAtFrHd = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, argReadBag3);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag argReadBag3 = new EDRPropertyBag();
                argReadBag3.WriteProperty("TabViewModel", this);
                argReadBag3.WriteProperty("Variable", "BafNum");
                argReadBag3.WriteProperty("ElementInArray", 0);
                argReadBag3.WriteProperty("CaptionVisibility", CBCaptionStyle.RowInCommonColumn);
                // BafNum is built with the plain edit factory, like the baffle-cut percentages
                // further down.
                this.BafNum = EDREditViewModel.GetEDREditViewModel(pApp, argReadBag3);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag argReadBag3 = new EDRPropertyBag();
                argReadBag3.WriteProperty("TabViewModel", this);
                argReadBag3.WriteProperty("Variable", "BafSpcOut");
                argReadBag3.WriteProperty("ElementInArray", 0);
                argReadBag3.WriteProperty("CaptionVisibility", CBCaptionStyle.RowInCommonColumn);
                this.BafSpcOut = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, argReadBag3);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag argReadBag3 = new EDRPropertyBag();
                argReadBag3.WriteProperty("TabViewModel", this);
                argReadBag3.WriteProperty("Variable", "BafSpcIn");
                argReadBag3.WriteProperty("ElementInArray", 0);
                argReadBag3.WriteProperty("CaptionVisibility", CBCaptionStyle.RowInCommonColumn);
                this.BafSpcIn = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, argReadBag3);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag argReadBag3 = new EDRPropertyBag();
                argReadBag3.WriteProperty("TabViewModel", this);
                argReadBag3.WriteProperty("Variable", "BafSpcCC");
                argReadBag3.WriteProperty("ElementInArray", 0);
                argReadBag3.WriteProperty("CaptionVisibility", CBCaptionStyle.RowInCommonColumn);
                this.BafSpcCC = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, argReadBag3);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag argReadBag3 = new EDRPropertyBag();
                argReadBag3.WriteProperty("TabViewModel", this);
                argReadBag3.WriteProperty("Variable", "BafThk");
                argReadBag3.WriteProperty("ElementInArray", 0);
                argReadBag3.WriteProperty("CaptionVisibility", CBCaptionStyle.RowInCommonColumn);
                // BafThk goes back to the single-value PQ edit factory used for the two clearance
                // controls.
                this.BafThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, argReadBag3);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag argReadBag2 = new EDRPropertyBag();
                argReadBag2.WriteProperty("TabViewModel", this);
                argReadBag2.WriteProperty("Variable", "BafOrie");
                argReadBag2.WriteProperty("ElementInArray", 0);
                argReadBag2.WriteProperty("CaptionVisibility", CBCaptionStyle.RowInCommonColumn);
                // Only BafOrie and BafType set both image dimensions, to 50 each.
                argReadBag2.WriteProperty("ImageHeight", 50);
                argReadBag2.WriteProperty("ImageWidth", 50);
                this.BafOrie = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, argReadBag2);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag argReadBag2 = new EDRPropertyBag();
                argReadBag2.WriteProperty("TabViewModel", this);
                argReadBag2.WriteProperty("Variable", "MultiSegBafStartBaffle");
                argReadBag2.WriteProperty("ElementInArray", 0);
                argReadBag2.WriteProperty("CaptionVisibility", CBCaptionStyle.RowInCommonColumn);
                // MultiSegBafStartBaffle and BafCutAlignment pass no image keys, so their bags
                // hold only the four common entries.
                this.MultiSegBafStartBaffle = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, argReadBag2);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag argReadBag2 = new EDRPropertyBag();
                argReadBag2.WriteProperty("TabViewModel", this);
                argReadBag2.WriteProperty("Variable", "BafCutAlignment");
                argReadBag2.WriteProperty("ElementInArray", 0);
                argReadBag2.WriteProperty("CaptionVisibility", CBCaptionStyle.RowInCommonColumn);
                this.BafCutAlignment = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, argReadBag2);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag argReadBag2 = new EDRPropertyBag();
                argReadBag2.WriteProperty("TabViewModel", this);
                argReadBag2.WriteProperty("Variable", "BafCutPercInterm");
                argReadBag2.WriteProperty("ElementInArray", 0);
                argReadBag2.WriteProperty("CaptionVisibility", CBCaptionStyle.RowInCommonColumn);
                // BafCutPercInterm, BafCutPerc and BafCutPercInner share the same bag layout and
                // factory. Only the variable name differs.
                this.BafCutPercInterm = EDREditViewModel.GetEDREditViewModel(pApp, argReadBag2);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag argReadBag2 = new EDRPropertyBag();
                argReadBag2.WriteProperty("TabViewModel", this);
                argReadBag2.WriteProperty("Variable", "BafCutPerc");
                argReadBag2.WriteProperty("ElementInArray", 0);
                argReadBag2.WriteProperty("CaptionVisibility", CBCaptionStyle.RowInCommonColumn);
                this.BafCutPerc = EDREditViewModel.GetEDREditViewModel(pApp, argReadBag2);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag argReadBag2 = new EDRPropertyBag();
                argReadBag2.WriteProperty("TabViewModel", this);
                argReadBag2.WriteProperty("Variable", "BafCutPercInner");
                argReadBag2.WriteProperty("ElementInArray", 0);
                argReadBag2.WriteProperty("CaptionVisibility", CBCaptionStyle.RowInCommonColumn);
                this.BafCutPercInner = EDREditViewModel.GetEDREditViewModel(pApp, argReadBag2);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag argReadBag2 = new EDRPropertyBag();
                argReadBag2.WriteProperty("TabViewModel", this);
                argReadBag2.WriteProperty("Variable", "TubesInBafWindow");
                argReadBag2.WriteProperty("ElementInArray", 0);
                argReadBag2.WriteProperty("CaptionVisibility", CBCaptionStyle.RowInCommonColumn);
                // TubesInBafWindow sets ImageHeight to 0 and gives no ImageWidth, unlike the other
                // two combo boxes that carry image sizes.
                argReadBag2.WriteProperty("ImageHeight", 0);
                this.TubesInBafWindow = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, argReadBag2);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag argReadBag2 = new EDRPropertyBag();
                argReadBag2.WriteProperty("TabViewModel", this);
                argReadBag2.WriteProperty("Variable", "BafType");
                argReadBag2.WriteProperty("ElementInArray", 0);
                argReadBag2.WriteProperty("CaptionVisibility", CBCaptionStyle.RowInCommonColumn);
                argReadBag2.WriteProperty("ImageHeight", 50);
                argReadBag2.WriteProperty("ImageWidth", 50);
                // BafType is built last. It is also the first variable watched by a notifier
                // above, so this variable has both a control and a change subscription on this
                // tab.
                this.BafType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, argReadBag2);
            }
            catch
            {
            }
            #endregion
        }

        /// <summary>
        /// ItemChanged event handler for plot buttons
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _EDRScalarsNotify_ItemChanged(object sender, System.EventArgs e)
        {
            // A new bag is built on every change. It carries only the "App" entry, read from mApp,
            // which was set in InitViewModel.
            EDRPropertyBag argReadBag2 = new EDRPropertyBag();
            argReadBag2.WriteProperty("App", mApp);
            // OnRequestViewUpdate is inherited from the base class. The sender and the event
            // arguments are ignored, so every watched variable leads to an identical request.
            OnRequestViewUpdate(argReadBag2);
        }
    }
}
