/*
 * Builds a form tab that shows two localized label texts and six field view models, each bound to
 * a named application variable. InitViewModel stores the app, loads the labels through
 * LoadLanguage, then creates each field from a property bag that names this tab, the variable,
 * element 0 and a visible caption. Each creation runs in its own try block with an empty catch, so
 * one failure leaves that property null while the rest are still built. The label setters raise
 * change notifications by property name so bound views refresh.
 */
using System;
using System.Windows.Controls;

using ATVInterfacesVB;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamsViews
{

    public class DoubleTripleCutsViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Backing text for the BafDouble label; stays null until LoadLanguage runs with a non-null
        /// app.
        /// </summary>
        private string _BafDouble;
        private string _BafTriple;

        /// <summary>
        /// Double/Triple Cuts ViewModel Constructor
        /// </summary>
        /// <param name="unityContainer"></param>
        public DoubleTripleCutsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Double/Triple Cuts";
        }

        #region Properties

        /// <summary>
        /// The setter raises a "BafDouble" change notification on every assignment, even when the
        /// new text equals the old one.
        /// </summary>
        public string BafDouble
        {
            get { return _BafDouble; }
            set
            {
                _BafDouble = value;
                Notify("BafDouble");
            }
        }

        public string BafTriple
        {
            get { return _BafTriple; }
            set
            {
                _BafTriple = value;
                Notify("BafTriple");
            }
        }

        #endregion  Properties

        /// <summary>
        /// The five edit fields and the combo box are set only inside InitViewModel; each stays
        /// null if its factory call throws, so bindings and callers must tolerate null.
        /// </summary>
        public EDREditViewModel BafCut1TriSeg { get; private set; }

        public EDREditViewModel BafCut2TriSeg { get; private set; }

        public EDREditViewModel BafCut3TriSeg { get; private set; }

        public EDREditViewModel BafCut1DblSeg { get; private set; }

        public EDREditViewModel BafCut2DblSeg { get; private set; }

        public EDRComboBoxViewModel MultiSegBafStartBaffle { get; private set; }

        /// <summary>
        /// Reads both label texts from the app's service, by app name, label key and current
        /// language.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            // With no app there is no service to ask, so the labels keep their previous values.
            if (pApp == null)
                return;

            // The label key is the same text as the property name, and the lookup is scoped by the
            // app's Name and Language.
            BafDouble = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "BafDouble", pApp.Language);
            BafTriple = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "BafTriple", pApp.Language);
        }

        /// <summary>
        /// Stores the app, loads the labels, then builds six fields in a fixed order: three
        /// triple-segment edits, two double-segment edits, then the start-baffle combo box.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            LoadLanguage(pApp);

            // Each field has its own try with an empty catch, so a factory failure for one
            // variable is swallowed and the later fields are still created.
            try
            {
                EDRPropertyBag edrPropertyBag1 = new EDRPropertyBag();
                edrPropertyBag1.WriteProperty("TabViewModel", this);
                edrPropertyBag1.WriteProperty("Variable", "BafCut1TriSeg");
                // ElementInArray 0 selects the first element of the named variable, and
                // CaptionVisibility is set to Visible for every field on this tab.
                edrPropertyBag1.WriteProperty("ElementInArray", 0);
                edrPropertyBag1.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                BafCut1TriSeg = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag1);
            }
            catch { }
            try
            {
                EDRPropertyBag edrPropertyBag1 = new EDRPropertyBag();
                edrPropertyBag1.WriteProperty("TabViewModel", this);
                edrPropertyBag1.WriteProperty("Variable", "BafCut2TriSeg");
                edrPropertyBag1.WriteProperty("ElementInArray", 0);
                edrPropertyBag1.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                BafCut2TriSeg = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag1);
            }
            catch { }
            try
            {
                EDRPropertyBag edrPropertyBag1 = new EDRPropertyBag();
                edrPropertyBag1.WriteProperty("TabViewModel", this);
                edrPropertyBag1.WriteProperty("Variable", "BafCut3TriSeg");
                edrPropertyBag1.WriteProperty("ElementInArray", 0);
                edrPropertyBag1.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                BafCut3TriSeg = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag1);
            }
            catch { }
            try
            {
                EDRPropertyBag edrPropertyBag1 = new EDRPropertyBag();
                edrPropertyBag1.WriteProperty("TabViewModel", this);
                edrPropertyBag1.WriteProperty("Variable", "BafCut1DblSeg");
                edrPropertyBag1.WriteProperty("ElementInArray", 0);
                edrPropertyBag1.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                BafCut1DblSeg = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag1);
            }
            catch { }
            try
            {
                EDRPropertyBag edrPropertyBag1 = new EDRPropertyBag();
                edrPropertyBag1.WriteProperty("TabViewModel", this);
                edrPropertyBag1.WriteProperty("Variable", "BafCut2DblSeg");
                edrPropertyBag1.WriteProperty("ElementInArray", 0);
                edrPropertyBag1.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                BafCut2DblSeg = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag1);
            }
            catch { }
            // The combo box bag adds ImageHeight and ImageWidth, both 0, to the keys the edit
            // fields use.
            try
            {
                EDRPropertyBag edrPropertyBag1 = new EDRPropertyBag();
                edrPropertyBag1.WriteProperty("TabViewModel", this);
                edrPropertyBag1.WriteProperty("Variable", "MultiSegBafStartBaffle");
                edrPropertyBag1.WriteProperty("ElementInArray", 0);
                edrPropertyBag1.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                edrPropertyBag1.WriteProperty("ImageHeight", 0);
                edrPropertyBag1.WriteProperty("ImageWidth", 0);
                MultiSegBafStartBaffle = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrPropertyBag1);
            }
            catch { }
        }
    }
}
