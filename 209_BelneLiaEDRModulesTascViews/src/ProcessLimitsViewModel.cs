/*
 * Builds the bindable models for a tab of velocity limits, nozzle pressure-drop targets, an
 * entrainment ratio and a local temperature-cross choice, each tied to a named variable of the
 * host application. InitViewModel must run first: it stores the app, computes MetaDBPath and loads
 * the localized labels. It then creates each edit or combo model from a property bag that names
 * its variable and caption layout. The two unit-of-measure models are built last, each given the
 * hot and cold side variables it governs. LoadLanguage refreshes three label properties whose
 * setters raise change notifications so bound text updates.
 */
using System;
using System.Windows.Controls;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Tab model whose App, Notify and caption handling come from FormTabViewModelBase; every
    /// control property stays null until InitViewModel builds it.
    /// </summary>
    public class ProcessLimitsViewModel : FormTabViewModelBase
    {
        public ProcessLimitsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Sets the tab's fallback caption text and its caption key at construction, before any
            // language or app is available.
            TabCaptionDefault = "Process Limits";
            TabCaptionKey = "ProcessLimits";
        }

        /// <summary>
        /// The navigator metadata database file name.
        /// </summary>
        public string MetaDBPath { get; private set; }

        // String resources
        private string _ProcessLimits;
        /// <summary>
        /// Backing fields for the label properties below; they stay null until LoadLanguage runs
        /// with a non-null app.
        /// </summary>
        private string _HotSide;
        private string _ColdSide;

        /// <summary>
        /// Unit selector shared by VelMinHS and VelMinCs; it is built after both edits, in
        /// InitViewModel.
        /// </summary>
        public EDRUOMViewModel UOMVelMin { get; private set; }

        //UOMVelMax
        public EDRUOMViewModel UOMVelMax { get; private set; }


        //VelMinHS
        public EDREditViewModel VelMinHS { get; private set; }

        //VelMaxHS
        public EDREditViewModel VelMaxHS { get; private set; }

        //VelMinCs
        public EDREditViewModel VelMinCs { get; private set; }

        //VelMaxCS
        public EDREditViewModel VelMaxCS { get; private set; }

        //TargetPercAllowPrDrNozHS
        public EDREditViewModel TargetPercAllowPrDrNozHS { get; private set; }

        //TargetPercAllowPrDrNozCS
        public EDREditViewModel TargetPercAllowPrDrNozCS { get; private set; }

        //EntrainmentRatio
        public EDREditViewModel EntrainmentRatio { get; private set; }

        //LocalTempCross
        public EDRComboBoxViewModel LocalTempCross { get; private set; }

        /// <summary>
        /// Any failure while building one control is swallowed by its own empty catch, so that
        /// property keeps its prior value (null on a first call) while the remaining controls are
        /// still built.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            // The path is plain concatenation with no separator inserted, so GetPath must end in
            // one: if it returned "C:\X\" the result is "C:\X\DAT\MDB\Navigator_Tasc.mdb". This
            // step sits outside every try block, so a failure here reaches the caller and no
            // controls get built.
            string ID_APP_TASC = "Tasc";
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + ID_APP_TASC + ".mdb";

            // Labels are loaded before the controls are created, so the tab text is in place
            // whichever controls later fail.
            LoadLanguage(pApp);

            // VelMinHS
            try
            {
                // TabViewModel links the control back to this tab, Variable names the app
                // variable, and ElementInArray 0 selects its first entry; hot-side edits use
                // caption width 4600.
                EDRPropertyBag edrBag = new EDRPropertyBag();
                edrBag.WriteProperty("TabViewModel", this);
                edrBag.WriteProperty("Variable", "VelMinHS");
                edrBag.WriteProperty("ElementInArray", 0);
                edrBag.WriteProperty("CaptionWidth", 4600);
                edrBag.WriteProperty("CaptionVisibility", CBCaptionStyle.AlwaysVisible);

                // On an exception the assignment is skipped, so VelMinHS stays as it was.
                VelMinHS = EDREditViewModel.GetEDREditViewModel(pApp, edrBag);
            }
            catch { }

            // VelMaxHS
            try
            {
                EDRPropertyBag edrBag = new EDRPropertyBag();
                edrBag.WriteProperty("TabViewModel", this);
                edrBag.WriteProperty("Variable", "VelMaxHS");
                edrBag.WriteProperty("ElementInArray", 0);
                edrBag.WriteProperty("CaptionWidth", 4600);
                edrBag.WriteProperty("CaptionVisibility", CBCaptionStyle.AlwaysVisible);

                VelMaxHS = EDREditViewModel.GetEDREditViewModel(pApp, edrBag);
            }
            catch { }
            // VelMinCs
            try
            {
                EDRPropertyBag edrBag = new EDRPropertyBag();
                edrBag.WriteProperty("TabViewModel", this);
                // The spelling "VelMinCs" must match the key added to the UOMVelMin index
                // collection exactly, or that unit selector would not cover this edit.
                edrBag.WriteProperty("Variable", "VelMinCs");
                edrBag.WriteProperty("ElementInArray", 0);
                // Cold-side edits use caption width 800, against 4600 on the hot side.
                edrBag.WriteProperty("CaptionWidth", 800);
                edrBag.WriteProperty("CaptionVisibility", CBCaptionStyle.AlwaysVisible);

                VelMinCs = EDREditViewModel.GetEDREditViewModel(pApp, edrBag);
            }
            catch { }

            // VelMaxCS
            try
            {
                EDRPropertyBag edrBag = new EDRPropertyBag();
                edrBag.WriteProperty("TabViewModel", this);
                edrBag.WriteProperty("Variable", "VelMaxCS");
                edrBag.WriteProperty("ElementInArray", 0);
                edrBag.WriteProperty("CaptionWidth", 800);
                edrBag.WriteProperty("CaptionVisibility", CBCaptionStyle.AlwaysVisible);

                VelMaxCS = EDREditViewModel.GetEDREditViewModel(pApp, edrBag);
            }
            catch { }

            // TargetPercAllowPrDrNozHS
            try
            {
                EDRPropertyBag edrBag = new EDRPropertyBag();
                edrBag.WriteProperty("TabViewModel", this);
                // The hot-side nozzle target follows the hot-side layout with caption width 4600.
                edrBag.WriteProperty("Variable", "TargetPercAllowPrDrNozHS");
                edrBag.WriteProperty("ElementInArray", 0);
                edrBag.WriteProperty("CaptionWidth", 4600);
                edrBag.WriteProperty("CaptionVisibility", CBCaptionStyle.AlwaysVisible);

                TargetPercAllowPrDrNozHS = EDREditViewModel.GetEDREditViewModel(pApp, edrBag);
            }
            catch { }
            // TargetPercAllowPrDrNozCS
            try
            {
                EDRPropertyBag edrBag = new EDRPropertyBag();
                edrBag.WriteProperty("TabViewModel", this);
                edrBag.WriteProperty("Variable", "TargetPercAllowPrDrNozCS");
                edrBag.WriteProperty("ElementInArray", 0);
                // Its cold-side partner uses the narrower width 800, matching the other cold-side
                // edits.
                edrBag.WriteProperty("CaptionWidth", 800);
                edrBag.WriteProperty("CaptionVisibility", CBCaptionStyle.AlwaysVisible);

                TargetPercAllowPrDrNozCS = EDREditViewModel.GetEDREditViewModel(pApp, edrBag);
            }
            catch { }

            // EntrainmentRatio
            try
            {
                EDRPropertyBag edrBag = new EDRPropertyBag();
                edrBag.WriteProperty("TabViewModel", this);
                edrBag.WriteProperty("Variable", "EntrainmentRatio");
                edrBag.WriteProperty("ElementInArray", 0);
                // The entrainment ratio edit gets the widest caption of the tab, 5750.
                edrBag.WriteProperty("CaptionWidth", 5750);
                edrBag.WriteProperty("CaptionVisibility", CBCaptionStyle.AlwaysVisible);

                EntrainmentRatio = EDREditViewModel.GetEDREditViewModel(pApp, edrBag);
            }
            catch { }

            // LocalTempCross
            try
            {
                EDRPropertyBag edrBag = new EDRPropertyBag();
                edrBag.WriteProperty("TabViewModel", this);
                edrBag.WriteProperty("Variable", "LocalTempCross");
                edrBag.WriteProperty("ElementInArray", 0);
                edrBag.WriteProperty("CaptionWidth", 5200);
                edrBag.WriteProperty("CaptionVisibility", CBCaptionStyle.AlwaysVisible);
                // Only the combo box bag sets image height and width, both to zero.
                edrBag.WriteProperty("ImageHeight", 0);
                edrBag.WriteProperty("ImageWidth", 0);

                // This is built by the combo box factory rather than the edit factory, with the
                // same variable, element and caption keys as the edits.
                LocalTempCross = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrBag);
            }
            catch { }

            // UOMVelMin
            try
            {
                // Each entry pairs a variable name with element 0, matching the ElementInArray
                // used by the edit it governs, so the chosen unit applies to exactly those
                // entries.
                ScalarIndexCollection indexes = new ScalarIndexCollection();
                indexes.Add("VelMinHS", 0);
                indexes.Add("VelMinCs", 0);
                EDRPropertyBag edrBag = new EDRPropertyBag();
                edrBag.WriteProperty("TabViewModel", this);
                edrBag.WriteProperty("ScalarIndexCollection", indexes);
                UOMVelMin = EDRUOMViewModel.GetEDRUOMViewModel(pApp, edrBag);
            }
            catch { }


            // UOMVelMax
            try
            {
                // Same pattern for the maximum velocities; "VelMaxCS" here uses the same
                // capitalization as its edit.
                ScalarIndexCollection indexes = new ScalarIndexCollection();
                indexes.Add("VelMaxHS", 0);
                indexes.Add("VelMaxCS", 0);
                EDRPropertyBag edrBag = new EDRPropertyBag();
                edrBag.WriteProperty("TabViewModel", this);
                edrBag.WriteProperty("ScalarIndexCollection", indexes);
                UOMVelMax = EDRUOMViewModel.GetEDRUOMViewModel(pApp, edrBag);
            }
            catch { }
        }

        /// <summary>
        /// The base class loads its part first; then each label is fetched by key under the app's
        /// name and current language, and assigning it through the property raises a notification.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            base.LoadLanguage(pApp);

            // A null app stops after the base call, leaving the three labels as they were.
            if (pApp == null)
            {
                return;
            }

            ProcessLimits = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "ProcessLimits", pApp.Language);
            HotSide = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "HotSide", pApp.Language);
            ColdSide = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "ColdSide", pApp.Language);
        }

        /// <summary>
        /// The setter notifies on every assignment, even when the value is unchanged.
        /// </summary>
        public string ProcessLimits
        {
            get
            {
                return _ProcessLimits;
            }
            set
            {
                _ProcessLimits = value;
                Notify("ProcessLimits");
            }
        }

        public string HotSide
        {
            get
            {
                return _HotSide;
            }
            set
            {
                _HotSide = value;
                Notify("HotSide");
            }
        }

        public string ColdSide
        {
            get
            {
                return _ColdSide;
            }
            set
            {
                _ColdSide = value;
                Notify("ColdSide");
            }
        }
    }
}
