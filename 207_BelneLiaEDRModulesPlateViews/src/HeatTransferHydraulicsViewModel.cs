/*
 * Builds the heat transfer and hydraulics tab. InitViewModel stores the host app and its service
 * and loads four localized section captions. It then creates one edit view model for array
 * elements 1 and 2 of each of seven variables, plus one unit view model for each of the three heat
 * transfer coefficient variables. Every control is set up the same way: named entries are written
 * into an EDRPropertyBag, which is passed with the app to a static factory. Each creation runs in
 * its own try block, so a failure leaves only that property null while the rest are still built.
 */
using System;
using System.Linq;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.PlateViews
{
    /// <summary>
    /// Tab view model whose constructor only hands the container to FormTabViewModelBase and sets
    /// the default caption; all controls and captions are created later by InitViewModel.
    /// </summary>
    public class HeatTransferHydraulicsViewModel : FormTabViewModelBase
    {
        #region Constructors

        public HeatTransferHydraulicsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Fixed default tab text set before InitViewModel runs; unlike the four section
            // captions, this class never reads it from the service.
            TabCaptionDefault = "Heat Transfer/Hydraulics";
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Each EDREditViewModel property has a private setter and is assigned only in
        /// InitViewModel, so it stays null until then or when its factory call throws.
        /// </summary>
        public EDREditViewModel PressureDropMultiplier2 { get; private set; }
        public EDREditViewModel PressureDropMultiplier1 { get; private set; }
        
        /// <summary>
        /// Properties come in pairs bound to the same variable: suffix 1 is built with
        /// ElementInArray 1 and suffix 2 with ElementInArray 2.
        /// </summary>
        public EDREditViewModel LiquidHeatTrCoeff2 { get; private set; }
        public EDREditViewModel VaporHTCMultiplier2 { get; private set; }
        public EDREditViewModel VaporHTCMultiplier1 { get; private set; }
        public EDREditViewModel TwoPhaseHeatTrCoeff2 { get; private set; }
        public EDREditViewModel VaporHeatTrCoeff2 { get; private set; }
        public EDREditViewModel LiquidHTCMultiplier2 { get; private set; }
        public EDREditViewModel LiquidHTCMultiplier1 { get; private set; }
        public EDREditViewModel TwoPhaseHTCMultiplier2 { get; private set; }
        public EDREditViewModel TwoPhaseHTCMultiplier1 { get; private set; }
        public EDREditViewModel VaporHeatTrCoeff1 { get; private set; }
        public EDREditViewModel LiquidHeatTrCoeff1 { get; private set; }
        
        public EDREditViewModel TwoPhaseHeatTrCoeff1 { get; private set; }
        /// <summary>
        /// One unit view model per heat transfer coefficient variable, given a
        /// ScalarIndexCollection holding both elements 1 and 2 of that variable rather than one per
        /// element; the multiplier variables get no unit view model.
        /// </summary>
        public EDRUOMViewModel UOMVaporHeatTrCoeff { get; private set; }
        public EDRUOMViewModel UOMLiquidHeatTrCoeff { get; private set; }
        public EDRUOMViewModel UOMTwoPhaseHeatTrCoeff { get; private set; }

        #endregion

        private string _HeatTransferOptionsCaption;
        /// <summary>
        /// The setter stores the value and then calls Notify with the property name as a literal
        /// string, so renaming the property means updating that string too; the other three
        /// captions follow the same pattern.
        /// </summary>
        public string HeatTransferOptionsCaption
        {
            get
            {
                return _HeatTransferOptionsCaption;
            }
            set
            {
                _HeatTransferOptionsCaption = value;
                Notify("HeatTransferOptionsCaption");
            }
        }

        private string _PressureDropOptionsCaption;
        public string PressureDropOptionsCaption
        {
            get
            {
                return _PressureDropOptionsCaption;
            }
            set
            {
                _PressureDropOptionsCaption = value;
                Notify("PressureDropOptionsCaption");
            }
        }

        private string _HotSideCaption;
        public string HotSideCaption
        {
            get
            {
                return _HotSideCaption;
            }
            set
            {
                _HotSideCaption = value;
                Notify("HotSideCaption");
            }
        }

        private string _ColdSideCaption;
        public string ColdSideCaption
        {
            get
            {
                return _ColdSideCaption;
            }
            set
            {
                _ColdSideCaption = value;
                Notify("ColdSideCaption");
            }
        }

        /// <summary>
        /// Label keys passed to the service's GetLabel together with the app name and language;
        /// each key backs one of the four caption properties.
        /// </summary>
        private static readonly string HeatTransferOptionsKey = "HeatTransferOptions";
        private static readonly string PressureDropOptionsKey = "PressureDropOptions";
        private static readonly string HotSideKey = "HotSide";
        private static readonly string ColdSideKey = "ColdSide";
        
        /// <summary>
        /// Initializes the view model.
        /// </summary>
        /// <param name="pApp">The papp.</param>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            // App and _Service must be assigned before Initialize, because Initialize passes App
            // to LoadLanguage and LoadLanguage calls GetLabel on _Service. These lines sit outside
            // every try block, so an exception here ends InitViewModel before any control is
            // built.
            App = pApp;
            _Service = pApp.ATVService as IATVService;
            Initialize();

            try{
            // Every edit control gets the same entries: TabViewModel points back at this tab,
            // Variable names the data item, ElementInArray picks the element and CaptionVisibility
            // requests the long caption.
            EDRPropertyBag Liquid2 = new EDRPropertyBag();
            Liquid2.WriteProperty("TabViewModel", this);
            Liquid2.WriteProperty("Variable", "LiquidHeatTrCoeff");
            // Element 2 is built before element 1 for every paired variable; the order only
            // decides which factory call runs first, since each result goes to its own property.
            Liquid2.WriteProperty("ElementInArray",2);
            Liquid2.WriteProperty("CaptionVisibility", CBCaptionStyle.LongCaption);
            LiquidHeatTrCoeff2 = EDREditViewModel.GetEDREditViewModel(pApp, Liquid2);

            }
            catch (Exception ex)
            {              
            }
            // A separate try keeps element 1 independent of element 2, so this call still runs
            // when the one above has thrown.
            try
            {
                EDRPropertyBag Liquid1 = new EDRPropertyBag();
                Liquid1.WriteProperty("TabViewModel", this);
                Liquid1.WriteProperty("Variable", "LiquidHeatTrCoeff");
                Liquid1.WriteProperty("ElementInArray", 1);
                Liquid1.WriteProperty("CaptionVisibility", CBCaptionStyle.LongCaption);                
                LiquidHeatTrCoeff1 = EDREditViewModel.GetEDREditViewModel(pApp, Liquid1);

            }
            catch (Exception ex)
            {
            }
            try
            {
                // Both elements of LiquidHeatTrCoeff are added under the same variable name, so
                // one unit view model serves the pair; this bag carries only TabViewModel and the
                // collection, with no Variable, ElementInArray or CaptionVisibility.
                ScalarIndexCollection mLiquidHeatTrCoeff = new ScalarIndexCollection();
                mLiquidHeatTrCoeff.Add("LiquidHeatTrCoeff", 1);
                mLiquidHeatTrCoeff.Add("LiquidHeatTrCoeff", 2);
                var uomPropertyBag = new EDRPropertyBag();
                uomPropertyBag.WriteProperty("TabViewModel", this);
                uomPropertyBag.WriteProperty("ScalarIndexCollection", mLiquidHeatTrCoeff);

                UOMLiquidHeatTrCoeff = EDRUOMViewModel.GetEDRUOMViewModel(pApp, uomPropertyBag);
            }
            catch (Exception ex)
            {
            }

            try
            {
                // The two-phase coefficient repeats the liquid sequence: element 2, element 1,
                // then its unit view model over both elements.
                EDRPropertyBag TwoPhase2 = new EDRPropertyBag();
                TwoPhase2.WriteProperty("TabViewModel", this);
                TwoPhase2.WriteProperty("Variable", "TwoPhaseHeatTrCoeff");
                TwoPhase2.WriteProperty("ElementInArray", 2);
                TwoPhase2.WriteProperty("CaptionVisibility", CBCaptionStyle.LongCaption);       
                TwoPhaseHeatTrCoeff2 = EDREditViewModel.GetEDREditViewModel(pApp, TwoPhase2);
                
            }
            catch (Exception ex)
            {
            }
            try
            {
                EDRPropertyBag TwoPhase = new EDRPropertyBag();
                TwoPhase.WriteProperty("TabViewModel", this);
                TwoPhase.WriteProperty("Variable", "TwoPhaseHeatTrCoeff");
                TwoPhase.WriteProperty("ElementInArray", 1);
                TwoPhase.WriteProperty("CaptionVisibility", CBCaptionStyle.LongCaption);
                TwoPhaseHeatTrCoeff1 = EDREditViewModel.GetEDREditViewModel(pApp, TwoPhase);

            }
            catch (Exception ex)
            {
            }
            try
            {
                ScalarIndexCollection mTwoPhase = new ScalarIndexCollection();
                mTwoPhase.Add("TwoPhaseHeatTrCoeff", 1);
                mTwoPhase.Add("TwoPhaseHeatTrCoeff", 2);
                var uomPropertyBag = new EDRPropertyBag();
                uomPropertyBag.WriteProperty("TabViewModel", this);
                uomPropertyBag.WriteProperty("ScalarIndexCollection", mTwoPhase);

                UOMTwoPhaseHeatTrCoeff = EDRUOMViewModel.GetEDRUOMViewModel(pApp, uomPropertyBag);
            }
            catch (Exception ex)
            {
            }

            try{
            // The vapor coefficient pair and its unit view model follow the same three-step
            // sequence as the liquid and two-phase coefficients.
            EDRPropertyBag Vapor2 = new EDRPropertyBag();
            Vapor2.WriteProperty("TabViewModel", this);
            Vapor2.WriteProperty("Variable", "VaporHeatTrCoeff");
            Vapor2.WriteProperty("ElementInArray", 2);
            Vapor2.WriteProperty("CaptionVisibility", CBCaptionStyle.LongCaption);
            VaporHeatTrCoeff2 = EDREditViewModel.GetEDREditViewModel(pApp, Vapor2);
            
            }
            catch(Exception ex)
            {
            }

            try
            {
                EDRPropertyBag Vapor1 = new EDRPropertyBag();
                Vapor1.WriteProperty("TabViewModel", this);
                Vapor1.WriteProperty("Variable", "VaporHeatTrCoeff");
                Vapor1.WriteProperty("ElementInArray", 1);
                Vapor1.WriteProperty("CaptionVisibility", CBCaptionStyle.LongCaption);
                VaporHeatTrCoeff1 = EDREditViewModel.GetEDREditViewModel(pApp, Vapor1);

            }
            catch (Exception ex)
            {
            }

            try
            {
                ScalarIndexCollection mVapor = new ScalarIndexCollection();
                mVapor.Add("VaporHeatTrCoeff", 1);
                mVapor.Add("VaporHeatTrCoeff", 2);
                var uomPropertyBag = new EDRPropertyBag();
                uomPropertyBag.WriteProperty("TabViewModel", this);
                uomPropertyBag.WriteProperty("ScalarIndexCollection", mVapor);

                UOMVaporHeatTrCoeff = EDRUOMViewModel.GetEDRUOMViewModel(pApp, uomPropertyBag);
            }
            catch (Exception ex)
            {
            }

            try{
            // From here on, the multiplier variables get only their paired edit controls and no
            // unit view models.
            EDRPropertyBag LiquidMulti2 = new EDRPropertyBag();
            LiquidMulti2.WriteProperty("TabViewModel", this);
            LiquidMulti2.WriteProperty("Variable", "LiquidHTCMultiplier");
            LiquidMulti2.WriteProperty("ElementInArray",2);
            LiquidMulti2.WriteProperty("CaptionVisibility", CBCaptionStyle.LongCaption);
            LiquidHTCMultiplier2 = EDREditViewModel.GetEDREditViewModel(pApp, LiquidMulti2);
            
            }
            catch (Exception ex)
            {
            }
            try
            {
                EDRPropertyBag LiquidMulti1 = new EDRPropertyBag();
                LiquidMulti1.WriteProperty("TabViewModel", this);
                LiquidMulti1.WriteProperty("Variable", "LiquidHTCMultiplier");
                LiquidMulti1.WriteProperty("ElementInArray", 1);
                LiquidMulti1.WriteProperty("CaptionVisibility", CBCaptionStyle.LongCaption);
                LiquidHTCMultiplier1 = EDREditViewModel.GetEDREditViewModel(pApp, LiquidMulti1);

            }
            catch (Exception ex)
            {
            }
            try
            {
                EDRPropertyBag TwoMulti2 = new EDRPropertyBag();
                TwoMulti2.WriteProperty("TabViewModel", this);
                TwoMulti2.WriteProperty("Variable", "TwoPhaseHTCMultiplier");
                TwoMulti2.WriteProperty("ElementInArray", 2);
                TwoMulti2.WriteProperty("CaptionVisibility", CBCaptionStyle.LongCaption);
                TwoPhaseHTCMultiplier2 = EDREditViewModel.GetEDREditViewModel(pApp, TwoMulti2);
            }
            catch (Exception ex)
            {
            }

            try
            {
                EDRPropertyBag TwoMulti1 = new EDRPropertyBag();
                TwoMulti1.WriteProperty("TabViewModel", this);
                TwoMulti1.WriteProperty("Variable", "TwoPhaseHTCMultiplier");
                TwoMulti1.WriteProperty("ElementInArray", 1);
                TwoMulti1.WriteProperty("CaptionVisibility", CBCaptionStyle.LongCaption);
                TwoPhaseHTCMultiplier1 = EDREditViewModel.GetEDREditViewModel(pApp, TwoMulti1);
            }
            catch (Exception ex)
            {
            }

            try
            {
                EDRPropertyBag VaporMulti2 = new EDRPropertyBag();
                VaporMulti2.WriteProperty("TabViewModel", this);
                VaporMulti2.WriteProperty("Variable", "VaporHTCMultiplier");
                VaporMulti2.WriteProperty("ElementInArray", 2);
                VaporMulti2.WriteProperty("CaptionVisibility", CBCaptionStyle.LongCaption);
                VaporHTCMultiplier2 = EDREditViewModel.GetEDREditViewModel(pApp, VaporMulti2);
            }
            catch (Exception ex)
            {
            }

            try
            {
                EDRPropertyBag VaporMulti1 = new EDRPropertyBag();
                VaporMulti1.WriteProperty("TabViewModel", this);
                VaporMulti1.WriteProperty("Variable", "VaporHTCMultiplier");
                VaporMulti1.WriteProperty("ElementInArray", 1);
                VaporMulti1.WriteProperty("CaptionVisibility", CBCaptionStyle.LongCaption);
                VaporHTCMultiplier1 = EDREditViewModel.GetEDREditViewModel(pApp, VaporMulti1);
            }
            catch (Exception ex)
            {
            }
            // The pressure drop multiplier pair is built last; nothing runs after its try blocks.
            try
            {
                EDRPropertyBag PressureMulti2 = new EDRPropertyBag();
                PressureMulti2.WriteProperty("TabViewModel", this);
                PressureMulti2.WriteProperty("Variable", "PressureDropMultiplier");
                PressureMulti2.WriteProperty("ElementInArray", 2);
                PressureMulti2.WriteProperty("CaptionVisibility", CBCaptionStyle.LongCaption);
                PressureDropMultiplier2 = EDREditViewModel.GetEDREditViewModel(pApp, PressureMulti2);
            }
            catch (Exception ex)
            {
            }

            try
            {
                EDRPropertyBag PressureMulti1 = new EDRPropertyBag();
                PressureMulti1.WriteProperty("TabViewModel", this);
                PressureMulti1.WriteProperty("Variable", "PressureDropMultiplier");
                PressureMulti1.WriteProperty("ElementInArray", 1);
                PressureMulti1.WriteProperty("CaptionVisibility", CBCaptionStyle.LongCaption);
                PressureDropMultiplier1 = EDREditViewModel.GetEDREditViewModel(pApp, PressureMulti1);
            }
            catch (Exception ex)
            {
            }
            
        }

        #region Private Methods
        /// <summary>
        /// Reads the App property rather than a parameter, so App must already be set when this
        /// runs.
        /// </summary>
        private void Initialize()
        {
            LoadLanguage(App);
        }

        /// <summary>
        /// Loads the language captions from the Service
        /// </summary>
        /// <param name="pApp">The ATV app.</param>
        public override void LoadLanguage(IATVApp pApp)
        {
            // A null app leaves all four captions as they were, since every lookup needs the app's
            // name and language.
            if (pApp == null)
                return;

            // Each lookup takes app name, key and language. Assigning through the caption
            // properties calls Notify once per caption, four times per run.
            HeatTransferOptionsCaption = _Service.GetLabel(pApp.Name, HeatTransferOptionsKey, pApp.Language);
            PressureDropOptionsCaption = _Service.GetLabel(pApp.Name, PressureDropOptionsKey, pApp.Language);
            HotSideCaption = _Service.GetLabel(pApp.Name, HotSideKey, pApp.Language);
            ColdSideCaption = _Service.GetLabel(pApp.Name, ColdSideKey, pApp.Language);

        }
        #endregion

        #region Private Fields
        /// <summary>
        /// Service taken from the app's ATVService in InitViewModel and kept for LoadLanguage; it
        /// is null until InitViewModel runs.
        /// </summary>
        private IATVService _Service;
        #endregion
        
    }
}
