/*
 * Builds the view model behind the "General" tab. InitViewModel first stores the app, builds the
 * metadata database path and loads the two group labels. It then creates seven control view
 * models: one physical-quantity edit, one plain edit and five combo boxes. Each control gets its
 * own property bag that names its variable, array element 0, a caption width and a left caption.
 * LoadLanguage can run again later, and the label setters notify the bound view so it shows the
 * new text.
 */
using System;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.ErrorReporter;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// UI port of the sheet UGeneral in TASC
    /// </summary>
    public class GeneralViewModel : FormTabViewModelBase
    {
        ///private property value for property PressureDropOptions
        private string _PressureDropOptions;
        ///private property value for property VibrationAnalysisOptions
        private string _VibrationAnalysisOptions;

        /// <summary>
        /// constructor of view model for the UI port of the sheet UGeneral in TASC
        /// </summary>
        /// <param name="unityContainer">instance of IUnityContainer</param>
        public GeneralViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // This default caption is set at construction, so the tab has a title before
            // InitViewModel runs.
            this.TabCaptionDefault = "General";
        }

        /// <summary>
        /// The meta db path 
        /// </summary>
        public string MetaDBPath { get; private set; }

        /// <summary>
        /// TubeAxialStress
        /// </summary>
        public EDRPQEditViewModel TubeAxialStress { get; private set; }
        /// <summary>
        /// EffCrossFlowFrac
        /// </summary>
        public EDREditViewModel EffCrossFlowFrac { get; private set; }
        /// <summary>
        /// VibrationAnalysis
        /// </summary>
        public EDRComboBoxViewModel VibrationAnalysis { get; private set; }
        /// <summary>
        /// LowFinMethod
        /// </summary>
        public EDRComboBoxViewModel LowFinMethod { get; private set; }
        /// <summary>
        /// ViscTwoLiqPhase
        /// </summary>
        public EDRComboBoxViewModel ViscTwoLiqPhase { get; private set; }
        /// <summary>
        /// HeatTransSingPhMethTS
        /// </summary>
        public EDRComboBoxViewModel HeatTransSingPhMethTS { get; private set; }
        /// <summary>
        /// FlowToUseForShellsideVelocity
        /// </summary>
        public EDRComboBoxViewModel FlowToUseForShellsideVelocity { get; private set; }

        /// <summary>
        /// Initialize view model
        /// </summary>
        /// <param name="pApp">The instance of ATVApp provided by ATV</param>
        public override void InitViewModel(IATVApp pApp)
        {
            // App is assigned before LoadLanguage and the control factories are called, so they
            // can use it.
            App = pApp;
            // The name is spliced into the database file name. No separator is added after
            // GetPath(), so that path must already end with one. For example, "C:\EDR\" gives
            // "C:\EDR\DAT\MDB\Navigator_Tasc.mdb".
            string nexusName = "Tasc";

            // String of DatabasePath 
            MetaDBPath = (pApp.ATVService as IATVService).
                GetPath() + @"DAT\MDB\Navigator_" + nexusName + ".mdb";

            // Labels are loaded before any control view model is built, so the group captions are
            // set by the time the controls are created.
            LoadLanguage(pApp);

            // All seven controls are created inside one try. If one factory throws, the controls
            // after it are not created and their properties stay null. Controls created before the
            // failure are kept.
            try
            {
                // add configuration information into EDRPropertyBag
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                // Each bag passes this tab view model to the factory along with the control
                // settings.
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "TubeAxialStress");
                // Element 0 selects the first entry of the named variable. The same index is used
                // for every control here.
                propertyBag.WriteProperty("ElementInArray", 0);
                // Only the physical-quantity edit gets a unit-of-measure width, and only it gets
                // an alignment setting.
                propertyBag.WriteProperty("UomWidth", 80);
                propertyBag.WriteProperty("CaptionWidth", 120);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CB_CAPTION_LEFT);
                propertyBag.WriteProperty("Alignment", 0);

                // create EDRPQEditViewModel
                TubeAxialStress = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);

                // A fresh bag is made for each control, so UomWidth and Alignment from the
                // previous bag do not carry over to this plain edit.
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "EffCrossFlowFrac");
                propertyBag.WriteProperty("ElementInArray", 0);
                // Caption widths are plain numbers handed to the factory. This control gets a
                // wider caption than the combo boxes below, which all use 4500.
                propertyBag.WriteProperty("CaptionWidth", 5800);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CB_CAPTION_LEFT);

                // create EDREditViewModel
                EffCrossFlowFrac = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);

                // add configuration information into EDRPropertyBag
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "VibrationAnalysis");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionWidth", 4500);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CB_CAPTION_LEFT);

                // create EDRComboBox
                VibrationAnalysis = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);

                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                // This variable string is passed as written, with its own letter case, and is
                // independent of the property it is stored in.
                propertyBag.WriteProperty("Variable", "LowfinMethod");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionWidth", 4500);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CB_CAPTION_LEFT);

                // create EDRComboBox
                LowFinMethod = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);

                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "ViscTwoLiqPhase");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionWidth", 4500);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CB_CAPTION_LEFT);

                // create EDRComboBox
                ViscTwoLiqPhase = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);

                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "HeatTransSingPhMethTS");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionWidth", 4500);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CB_CAPTION_LEFT);

                // create EDRComboBox
                HeatTransSingPhMethTS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);

                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "FlowToUseForShellsideVelocity");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionWidth", 4500);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CB_CAPTION_LEFT);

                // create EDRComboBox
                FlowToUseForShellsideVelocity = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch (Exception ex)
            {
                // Any exception from the creation block is reported here instead of being
                // rethrown, so the tab still opens with whichever controls were built.
                ErrorReporter.ReportError(ex, false, false, true);
            }
        }

        /// <summary>
        /// Load ATV language
        /// </summary>
        /// <param name="pApp">The ATV app</param>
        public override void LoadLanguage(IATVApp pApp)
        {
            // Call base class
            base.LoadLanguage(pApp);
            // The base-class language loading has already run at this point. With no app there is
            // no service to ask, so the two labels keep their current values.
            if (pApp == null)
            {
                return;
            }
            // Each label is looked up by application name, label key and the app's current
            // language.
            IATVService atvService = pApp.ATVService as IATVService;
            // These assignments go through the property setters, so a language change also
            // notifies the view.
            PressureDropOptions = atvService.GetLabel(pApp.Name, "PressureDropOptions", pApp.Language);
            VibrationAnalysisOptions = atvService.GetLabel(pApp.Name, "VibrationAnalysisOptions", pApp.Language);
        }

        /// <summary>
        /// PressureDropOptions
        /// </summary>
        public string PressureDropOptions
        {
            get
            {
                return _PressureDropOptions;
            }
            set
            {
                _PressureDropOptions = value;
                // The change notification is raised on every assignment, even when the value has
                // not changed.
                Notify("PressureDropOptions");
            }
        }
        /// <summary>
        /// VibrationAnalysisOptions
        /// </summary>
        public string VibrationAnalysisOptions
        {
            get
            {
                return _VibrationAnalysisOptions;
            }
            set
            {
                _VibrationAnalysisOptions = value;
                // This is the same notification pattern as PressureDropOptions, keyed by this
                // property's name.
                Notify("VibrationAnalysisOptions");
            }
        }
    }
}
