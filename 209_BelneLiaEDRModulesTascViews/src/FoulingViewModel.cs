using System;
using System.Data.OleDb;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.ErrorReporter;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// UI port of the sheet UFouling in TASC
    /// </summary>
    public class FoulingViewModel : FormTabViewModelBase
    {
        ///private property value for property FoulingCalculations
        private string _FoulingCalculations;
        ///private property value for property HotSide
        private string _HotSide;
        ///private property value for property ColdSide
        private string _ColdSide;

        /// <summary>
        /// constructor of view model for the UI port of the sheet UFouling in TASC
        /// </summary>
        /// <param name="unityContainer">instance of IUnityContainer</param>
        public FoulingViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Fouling";
        }

        /// <summary>
        /// The meta db path 
        /// </summary>
        public string MetaDBPath { get; private set; }
        /// <summary>
        /// Foul Calc Option
        /// </summary>
        public EDRComboBoxViewModel FoulCalcOption { get; private set; }
        /// <summary>
        /// UOM Foul Thk
        /// </summary>
        public EDRUOMViewModel UOMFoulThk { get; private set; }
        /// <summary>
        /// UOM Foul Th Cond
        /// </summary>
        public EDRUOMViewModel UOMFoulThCond { get; private set; }
        /// <summary>
        /// FoulThCondCS
        /// </summary>
        public EDREditViewModel FoulThCondCS { get; private set; }
        /// <summary>
        /// FoulThCondHS
        /// </summary>
        public EDREditViewModel FoulThCondHS { get; private set; }
        /// <summary>
        /// FoulThk HS
        /// </summary>
        public EDREditViewModel FoulThkHS { get; private set; }
        /// <summary>
        /// FoulThkCS
        /// </summary>
        public EDREditViewModel FoulThkCS { get; private set; }

        /// <summary>
        /// Initialize view model
        /// </summary>
        /// <param name="pApp">The instance of ATVApp provided by ATV</param>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            string nexusName = "Tasc";

            // String of DatabasePath 
            MetaDBPath = (pApp.ATVService as IATVService).
                GetPath() + @"DAT\MDB\Navigator_" + nexusName + ".mdb";

            // Captions are loaded before the controls are built, so the bound heading properties
            // already hold their translated text when the first control appears.
            LoadLanguage(pApp);

            // Every control is built in its own try block with an empty catch, so one control that
            // fails to build leaves that property null and the rest of the tab still loads;
            // bindings to the null property show nothing.
            try
            {
                ScalarIndexCollection Scalars = new ScalarIndexCollection();
                // The name added here must match the Variable name given to the thickness edit
                // boxes further down, or the unit selector will not convert those boxes.
                Scalars.Add("FoulThkHS", 0);
                Scalars.Add("FoulThkCS", 0);

                // add configuration information into EDRPropertyBag
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("ScalarIndexCollection", Scalars);

                // create EDRUOMViewModel
                this.UOMFoulThk = EDRUOMViewModel.GetEDRUOMViewModel(pApp, propertyBag);
            }
            catch
            {
            }

            // The conductivity fields get their own unit selector because thickness and
            // conductivity use different unit families.
            try
            {
                ScalarIndexCollection Scalars = new ScalarIndexCollection();
                // These names must match the Variable names of the conductivity edit boxes further
                // down.
                Scalars.Add("FoulThCondHS", 0);
                Scalars.Add("FoulThCondCS", 0);

                // add configuration information into EDRPropertyBag
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("ScalarIndexCollection", Scalars);

                // create EDRUOMViewModel
                this.UOMFoulThCond = EDRUOMViewModel.GetEDRUOMViewModel(pApp, propertyBag);
            }
            catch
            {
            }

            // ComboBox FoulCalcOption
            try
            {
                // add configuration information into EDRPropertyBag
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "FoulCalcOption");
                propertyBag.WriteProperty("ElementInArray", 0);
                // Caption widths look like legacy sheet units rather than WPF pixels, since they
                // run to the thousands here while other tabs use values near a hundred.
                propertyBag.WriteProperty("CaptionWidth", 3200);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CB_CAPTION_LEFT);
                propertyBag.WriteProperty("ImageHeight", 0);
                propertyBag.WriteProperty("ImageWidth", 0);

                //create EDRComboBox
                FoulCalcOption = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch
            {
            }

            // EDREditViewModel FoulThkHS
            try
            {
                // add configuration information into EDRPropertyBag
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "FoulThkHS");
                propertyBag.WriteProperty("ElementInArray", 0);
                // The hot-side box carries the long caption and the cold-side box only a short
                // one, 4700 against 800, so the two sit side by side as one row.
                propertyBag.WriteProperty("CaptionWidth", 4700);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CB_CAPTION_LEFT);

                // create EDREditViewModel
                FoulThkHS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }

            // EDREditViewModel FoulThkCS
            try
            {
                // add configuration information into EDRPropertyBag
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "FoulThkCS");
                propertyBag.WriteProperty("ElementInArray", 0);
                // The narrow caption keeps the cold-side box beside the hot-side box under the
                // shared hot-side and cold-side headings.
                propertyBag.WriteProperty("CaptionWidth", 800);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CB_CAPTION_LEFT);

                // create EDREditViewModel
                FoulThkCS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }

            // EDREditViewModel FoulThcondHS
            try
            {
                // add configuration information into EDRPropertyBag
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                // The Variable name must be spelled exactly as in the scalar collection above,
                // with a capital C in FoulThCond, whatever the section comment says.
                propertyBag.WriteProperty("Variable", "FoulThCondHS");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionWidth", 4700);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CB_CAPTION_LEFT);

                // create EDREditViewModel
                FoulThCondHS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }

            // EDREditViewModel FoulThcondCS
            try
            {
                // add configuration information into EDRPropertyBag
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "FoulThCondCS");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionWidth", 800);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CB_CAPTION_LEFT);

                // create EDREditViewModel
                FoulThCondCS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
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
            // With no application there is nothing to look labels up in, so only the base captions
            // are set and the headings keep their previous values.
            if (pApp == null)
            {
                return;
            }
            IATVService atvService = pApp.ATVService as IATVService;
            // Each label is looked up by application name, key and language; the key must match an
            // entry in the label store for the text to show.
            FoulingCalculations = atvService.GetLabel(pApp.Name, "FoulingCalculations", pApp.Language);
            HotSide = atvService.GetLabel(pApp.Name, "HotSide", pApp.Language);
            ColdSide = atvService.GetLabel(pApp.Name, "ColdSide", pApp.Language);
        }

        /// <summary>
        /// FoulingCalculations
        /// </summary>
        public string FoulingCalculations
        {
            get
            {
                return _FoulingCalculations;
            }
            set
            {
                _FoulingCalculations = value;
                // Notify raises the change event so the bound caption updates when the language is
                // reloaded after the view is shown.
                Notify("FoulingCalculations");
            }
        }
        /// <summary>
        /// HotSide
        /// </summary>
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
        /// <summary>
        /// ColdSide
        /// </summary>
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
