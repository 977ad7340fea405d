/*
 * Builds the view model for a Tasc form tab that edits longitudinal-baffle inputs, one field view
 * model per named variable. InitViewModel stores the app and builds the metadata database path,
 * then loads the tab label, then creates the fields. Four scalar notifiers watch ShlType, BafType,
 * ExchPosi and LocFrHd. Any change on one of them is passed on as a view-update request carrying
 * the app. Each field is created inside its own empty catch, so a field that fails to build stays
 * unset while the rest still load.
 */
using System;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;


namespace BelneLia.EDR.Modules.TascViews
{

    public class LongitudinalBafflesViewModel : FormTabViewModelBase
    {
        public LongitudinalBafflesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // The caption is fixed English text, set before InitViewModel runs.
            TabCaptionDefault = "Longitudinal Baffles";
        }


        /// <summary>
        /// Stays null until InitViewModel assigns it.
        /// </summary>
        public string MetaDBPath { get; private set; }

        public EDRPQEditListViewModel LongitBafFrWindLeng { get; private set; }

        public EDRPQEditListViewModel LongitBafReWindLeng { get; private set; }

        /// <summary>
        /// This is the only field here built as a plain edit model; the other five are PQ edit
        /// lists.
        /// </summary>
        public EDREditViewModel LongitBafLeakage { get; private set; }

        public EDRPQEditListViewModel LongitBafCenWindLeng { get; private set; }

        public EDRPQEditListViewModel LongitBafThk { get; private set; }

        public EDRPQEditListViewModel ClrLongBafBundle { get; private set; }

        private string _LongitudinalBaffle;
        /// <summary>
        /// The setter raises Notify on every assignment, even when the new value equals the old
        /// one.
        /// </summary>
        public string LongitudinalBaffle
        {
            get { return _LongitudinalBaffle; }
            set
            {
                _LongitudinalBaffle = value;
                Notify("LongitudinalBaffle");
            }
        }


        /// <summary>
        /// Order matters: App is set first, then the path, then labels, then the notifiers and
        /// fields.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;

            string sPath;
            string sSimType = "Tasc";

            // No separator is added between GetPath() and "DAT", so the path is only well formed
            // if the returned prefix already ends in one; sSimType makes the file name
            // Navigator_Tasc.mdb.
            sPath = ((IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_" + sSimType + ".mdb";
            MetaDBPath = sPath;
            // Runs before any field is built, so the LongitudinalBaffle label is set ahead of the
            // edit models.
            LoadLanguage(App);

            #region Fields
            #region ShlType
            try
            {
                EDRPropertyBag arg = new EDRPropertyBag();
                arg.WriteProperty("Variable", "ShlType");
                // Every notifier goes into the same field, so each block replaces the previous
                // reference. After all four, the field holds the LocFrHd notifier, but the handler
                // was attached to each notifier before it was replaced.
                _EDRScalarsNotify = new EDRScalarNotifyViewModel(pApp, arg);
                _EDRScalarsNotify.ItemChanged += _EDRScalarsNotify_ItemChanged;
            }
            catch { }
            #endregion


            #region BafType
            try
            {
                EDRPropertyBag arg = new EDRPropertyBag();
                arg.WriteProperty("Variable", "BafType");
                _EDRScalarsNotify = new EDRScalarNotifyViewModel(App, arg);
                _EDRScalarsNotify.ItemChanged += _EDRScalarsNotify_ItemChanged;
            }
            catch { }
            #endregion


            #region ExchPosi
            try
            {
                EDRPropertyBag arg = new EDRPropertyBag();
                arg.WriteProperty("Variable", "ExchPosi");
                _EDRScalarsNotify = new EDRScalarNotifyViewModel(App, arg);
                _EDRScalarsNotify.ItemChanged += _EDRScalarsNotify_ItemChanged;
            }
            catch { }
            #endregion
            #region LocFrHd
            try
            {
                EDRPropertyBag arg = new EDRPropertyBag();
                arg.WriteProperty("Variable", "LocFrHd");
                _EDRScalarsNotify = new EDRScalarNotifyViewModel(pApp, arg);
                _EDRScalarsNotify.ItemChanged += _EDRScalarsNotify_ItemChanged;
            }
            catch { }
            #endregion

            #endregion

            #region LongitBafLeakage
            try
            {
                EDRPropertyBag arg = new EDRPropertyBag();
                // Passing this ties the field to the tab, and ElementInArray 0 selects the first
                // element of the variable.
                arg.WriteProperty("TabViewModel", this);
                arg.WriteProperty("Variable", "LongitBafLeakage");
                arg.WriteProperty("ElementInArray", 0);
                arg.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                // If the factory throws, the empty catch leaves LongitBafLeakage at its earlier
                // value, which is null on the first call.
                LongitBafLeakage = EDREditViewModel.GetEDREditViewModel(pApp, arg);
            }
            catch { }
            #endregion

            #region LongitBafFrWindLeng
            try
            {
                EDRPropertyBag arg = new EDRPropertyBag();
                arg.WriteProperty("TabViewModel", this);
                arg.WriteProperty("Variable", "LongitBafFrWindLeng");
                arg.WriteProperty("ElementInArray", 0);
                arg.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                // Same argument set as the leakage field, but built with the PQ edit-list factory;
                // the next four blocks repeat this pattern with other variable names.
                LongitBafFrWindLeng = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, arg);
            }
            catch { }
            #endregion

            #region LongitBafReWindLeng
            try
            {
                EDRPropertyBag arg = new EDRPropertyBag();
                arg.WriteProperty("TabViewModel", this);
                arg.WriteProperty("Variable", "LongitBafReWindLeng");
                arg.WriteProperty("ElementInArray", 0);
                arg.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                LongitBafReWindLeng = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, arg);
            }
            catch { }
            #endregion

            #region LongitBafCenWindLeng
            try
            {
                EDRPropertyBag arg = new EDRPropertyBag();
                arg.WriteProperty("TabViewModel", this);
                arg.WriteProperty("Variable", "LongitBafCenWindLeng");
                arg.WriteProperty("ElementInArray", 0);
                arg.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                LongitBafCenWindLeng = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, arg);
            }
            catch { }
            #endregion

            #region LongitBafThk
            try
            {
                EDRPropertyBag arg = new EDRPropertyBag();
                arg.WriteProperty("TabViewModel", this);
                arg.WriteProperty("Variable", "LongitBafThk");
                arg.WriteProperty("ElementInArray", 0);
                arg.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                LongitBafThk = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, arg);
            }
            catch { }
            #endregion

            #region ClrLongBafBundle
            try
            {
                EDRPropertyBag arg = new EDRPropertyBag();
                arg.WriteProperty("TabViewModel", this);
                arg.WriteProperty("Variable", "ClrLongBafBundle");
                arg.WriteProperty("ElementInArray", 0);
                arg.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                ClrLongBafBundle = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, arg);
            }
            catch { }
            #endregion
        }

        /// <summary>
        /// Shared by all four notifier blocks in InitViewModel.
        /// </summary>
        EDRScalarNotifyViewModel _EDRScalarsNotify;
        /// <summary>
        /// Handles ItemChanged from any of the four watched scalars. It wraps the current App in a
        /// property bag under the key "App" and raises a view-update request.
        /// </summary>
        private void _EDRScalarsNotify_ItemChanged(object sender, EventArgs e)
        {
            EDRPropertyBag arg = new EDRPropertyBag();
            arg.WriteProperty("App", App);
            OnRequestViewUpdate(arg);
        }

        public override void LoadLanguage(IATVApp pApp)
        {
            base.LoadLanguage(pApp);
            // The base class loads its own labels first; the tab-specific label is skipped when
            // there is no app.
            if ((pApp == null))
            {
                return;
            }

            // The label is looked up by application name, key and current language.
            LongitudinalBaffle = ((IATVService)pApp.ATVService).GetLabel(pApp.Name, "LongitudinalBaffle", pApp.Language);
        }
    }
}
