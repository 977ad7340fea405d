/*
 * Builds the view model for one form tab. It holds localized caption strings as notifying
 * properties, plus a set of child control view models, each bound to one named variable at array
 * element 0. InitViewModel stores the app and loads the captions through LoadLanguage. It then
 * creates each child by filling a fresh EDRPropertyBag and passing it to a factory method or
 * constructor. Every child is built inside its own try with an empty catch, so one child that
 * throws leaves only that property null and the remaining children are still created.
 * Unit-of-measure selectors are given a ScalarIndexCollection that lists four related variable
 * names instead of a single Variable entry.
 */
namespace BelneLia.EDR.Modules.TeamsViews
{
    using ATVInterfacesVB;
    using BelneLia.EDR.Infrastructure;
    using BelneLia.EDR.Infrastructure.BasicDataTypes;
    using BelneLia.EDR.Infrastructure.CommonViewModel;
    using BelneLia.EDR.Infrastructure.CommonTools;
    using Microsoft.Practices.Unity;

    /// <summary>
    /// Tab view model whose caption strings stay null until LoadLanguage runs and whose child view
    /// models stay null until InitViewModel runs. Code that reads them earlier must expect null.
    /// </summary>
    public class RecessCorrAllowViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// The Unity container is passed straight to FormTabViewModelBase. The constructor only
        /// sets the default caption, so nothing here depends on an IATVApp yet.
        /// </summary>
        public RecessCorrAllowViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Sets the fallback tab caption as a literal. LoadLanguage does not overwrite it, so
            // this text is the same for every language.
            this.TabCaptionDefault = "Recess/Corr. Allow.";

        }

        #region local Variables
        /// <summary>
        /// Backing fields for the caption properties below. They are written only through the
        /// property setters in LoadLanguage, so each change also raises a notification.
        /// </summary>
        private string _ShellSide;
        private string _TubeSide;
        private string _Front;
        private string _Rear;
        private string _ReDepIDGasSurf;
        private string _ReDiaIDGasSurf;
        private string _ReDepODGasSurf;
        private string _ReDiaODGasSurf;
        private string _TubShCorr;
        private string _RecessDet;
        private string _BackFlng;
        #endregion

        #region Properties
        /// <summary>
        /// Each caption setter stores the value first and then calls Notify with the property's own
        /// name. The string passed to Notify must stay in step with the property name if either is
        /// renamed.
        /// </summary>
        public string ShellSide
        {
            get { return _ShellSide; }
            set
            {
                _ShellSide = value;
                Notify("ShellSide");

            }
        }
        public string TubeSide
        {
            get { return _TubeSide; }
            set
            {
                _TubeSide = value;
                Notify("TubeSide");
            }
        }
        public string Front
        {
            get { return _Front; }
            set
            {
                _Front = value;
                Notify("Front");
            }
        }
        public string Rear
        {
            get { return _Rear; }
            set
            {
                _Rear = value;
                Notify("Rear");
            }
        }
        /// <summary>
        /// The four gas-surface caption properties are filled through
        /// EDRControlHelper.GetLabelWithoutColon rather than straight from the label service like
        /// the other captions.
        /// </summary>
        public string ReDepIDGasSurf
        {
            get { return _ReDepIDGasSurf; }
            set
            {
                _ReDepIDGasSurf = value;
                Notify("ReDepIDGasSurf");

            }
        }
        public string ReDiaIDGasSurf
        {
            get { return _ReDiaIDGasSurf; }
            set
            {
                _ReDiaIDGasSurf = value;
                Notify("ReDiaIDGasSurf");
            }
        }
        public string ReDepODGasSurf
        {
            get { return _ReDepODGasSurf; }
            set
            {
                _ReDepODGasSurf = value;
                Notify("ReDepODGasSurf");
            }
        }
        public string ReDiaODGasSurf
        {
            get { return _ReDiaODGasSurf; }
            set
            {
                _ReDiaODGasSurf = value;
                Notify("ReDiaODGasSurf");
            }
        }
        public string TubShCorr
        {
            get { return _TubShCorr; }
            set
            {
                _TubShCorr = value;
                Notify("TubShCorr");
            }
        }
        public string RecessDet
        {
            get { return _RecessDet; }
            set
            {
                _RecessDet = value;
                Notify("RecessDet");
            }
        }
        public string BackFlng
        {
            get { return _BackFlng; }
            set
            {
                _BackFlng = value;
                Notify("BackFlng");
            }
        }
        /// <summary>
        /// Child control view models. Private setters mean only this class assigns them, and
        /// InitViewModel is the only place that does. Any of them can be null if its construction
        /// threw.
        /// </summary>
        public EDRMaterialViewModel FlgFrBkRngMtl { get; private set; }
        /// <summary>
        /// The two PQ edit children are the only ones whose bag also carries an Alignment entry
        /// (0).
        /// </summary>
        public EDRPQEditViewModel TshTSCorAll { get; private set; }
        public EDRPQEditViewModel TshSSCorAll { get; private set; }
        public EDREditViewModel TshFrSSRec1Depth { get; private set; }
        public EDREditViewModel TshReSSRec1Depth { get; private set; }
        public EDREditViewModel TshFrTSRec1Depth { get; private set; }
        public EDREditViewModel TshFrSSRec1Dia { get; private set; }
        public EDREditViewModel TshReSSRec1Dia { get; private set; }
        public EDREditViewModel TshFrTSRec1Dia { get; private set; }
        public EDREditViewModel TshFrSSRec2Depth { get; private set; }
        public EDREditViewModel TshReSSRec2Depth { get; private set; }
        public EDREditViewModel TshFrTSRec2Depth { get; private set; }
        public EDREditViewModel TshFrSSRec2Dia { get; private set; }
        public EDREditViewModel TshReSSRec2Dia { get; private set; }
        public EDREditViewModel TshFrTSRec2Dia { get; private set; }
        /// <summary>
        /// The two check box children are created with the EDRCheckBoxViewModel constructor instead
        /// of a static factory, and their bags carry no CaptionVisibility entry.
        /// </summary>
        public EDRCheckBoxViewModel TshTapped { get; private set; }
        public EDRCheckBoxViewModel FlgBkRngTshYN { get; private set; }
        public EDRMaterialViewModel FlgReBkRngMtl { get; private set; }
        /// <summary>
        /// Each unit-of-measure selector gets a collection of four variables sharing a suffix: the
        /// recess-1 depths here, the recess-1 diameters in UombTeaIDRecDia, and the recess-2 depths
        /// and diameters in the two OD properties.
        /// </summary>
        public EDRUOMViewModel UombTeaIDRecDep { get; private set; }
        public EDRUOMViewModel UombTeaIDRecDia { get; private set; }
        public EDRUOMViewModel UombTeaODRecDep { get; private set; }
        public EDRUOMViewModel UombTeaODRecDia { get; private set; }
        /// <summary>
        /// These four rear tube-side edits are created early in InitViewModel, each right after the
        /// unit selector whose collection names it. The other edit boxes are created later.
        /// </summary>
        public EDREditViewModel TshReTSRec2Dia { get; private set; }
        public EDREditViewModel TshReTSRec2Depth { get; private set; }
        public EDREditViewModel TshReTSRec1Dia { get; private set; }
        public EDREditViewModel TshReTSRec1Depth { get; private set; }

        #endregion
        #region Methods
        /// <summary>
        /// Reads every caption from the label service by key, using the app's name and current
        /// language. A null app returns at once and leaves any previous captions untouched.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            // The guard matters because InitViewModel calls this before any other use of pApp.
            if (pApp == null)
                return;

            // The lookup key for each caption is the same text as the property it fills. A new
            // caption needs both a key known to the label service and a matching setter call here.
            ShellSide = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "ShellSide", pApp.Language);
            TubeSide = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "TubeSide", pApp.Language);
            Front = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Front", pApp.Language);
            Rear = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Rear", pApp.Language);
            
            // Only four caption properties are bound to the gas-surface helper; all other captions
            // come from the raw GetLabel result.
            TubShCorr= (pApp.ATVService as IATVService).GetLabel(pApp.Name, "TubShCorr", pApp.Language);
            RecessDet = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "RecessDet", pApp.Language);
            BackFlng = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "BackFlng", pApp.Language);
            // The helper is given the whole app instead of the service, name and language that the
            // GetLabel calls above receive.
            ReDepIDGasSurf = EDRControlHelper.GetLabelWithoutColon(pApp, "ReDepIDGasSurf");
            ReDiaIDGasSurf = EDRControlHelper.GetLabelWithoutColon(pApp, "ReDiaIDGasSurf");
            ReDepODGasSurf = EDRControlHelper.GetLabelWithoutColon(pApp, "ReDepODGasSurf");
            ReDiaODGasSurf = EDRControlHelper.GetLabelWithoutColon(pApp, "ReDiaODGasSurf");


        }


        /// <summary>
        /// Sets up the whole tab in a fixed order: store the app, load captions, then create
        /// children one by one. Nothing here reports failure to the caller, so a partly built tab
        /// looks the same as a fully built one from outside.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            // App is stored before any child is built, so it is already set when this tab is
            // handed to each child through the "TabViewModel" bag entry.
            App = pApp;

            // Captions are loaded before the children are created. With a null app, LoadLanguage
            // returns early but construction still continues with the null app passed to every
            // factory.
            LoadLanguage(pApp);

            // Each child has its own try block with an empty catch, so an exception from one
            // factory skips only that assignment. The property then keeps its previous value,
            // which is null on first initialization.
            try
            {
                // Every name is added with index 0, the same element the matching edit boxes
                // select through ElementInArray 0. For example, TshReTSRec2Dia appears here at
                // index 0 and again below as element 0.
                ScalarIndexCollection collection = new ScalarIndexCollection();
                collection.Add("TshFrSSRec2Dia", 0);
                collection.Add("TshReSSRec2Dia", 0);
                collection.Add("TshFrTSRec2Dia", 0);
                collection.Add("TshReTSRec2Dia", 0);

                EDRPropertyBag propertiesBag = new EDRPropertyBag();
                propertiesBag.WriteProperty("TabViewModel", this);
                propertiesBag.WriteProperty("ScalarIndexCollection", collection);
                // The bag carries only the tab and the collection, with no Variable entry. This is
                // the one shape used for all four unit selectors.
                UombTeaODRecDia = EDRUOMViewModel.GetEDRUOMViewModel(pApp, propertiesBag);
            }
            catch { }

            try
            {
                // A new bag is made for every child, so entries written for one child cannot carry
                // over into the next.
                EDRPropertyBag propertiesBag = new EDRPropertyBag();
                propertiesBag.WriteProperty("TabViewModel", this);
                propertiesBag.WriteProperty("Variable", "TshReTSRec2Dia");
                propertiesBag.WriteProperty("ElementInArray", 0);
                // The caption is hidden for all edit, PQ edit and material children built here.
                // The check boxes below do not set this entry.
                propertiesBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);

                // Stored only if the factory returns without throwing.
                TshReTSRec2Dia = EDREditViewModel.GetEDREditViewModel(pApp, propertiesBag);
            }
            catch { }

            try
            {
                // Same unit-selector setup as above, this time for the four recess-2 depth
                // variables, again each at index 0.
                ScalarIndexCollection collection = new ScalarIndexCollection();
                collection.Add("TshFrSSRec2Depth", 0);
                collection.Add("TshReSSRec2Depth", 0);
                collection.Add("TshFrTSRec2Depth", 0);
                collection.Add("TshReTSRec2Depth", 0);

                EDRPropertyBag propertiesBag = new EDRPropertyBag();
                propertiesBag.WriteProperty("TabViewModel", this);
                propertiesBag.WriteProperty("ScalarIndexCollection", collection);
                UombTeaODRecDep = EDRUOMViewModel.GetEDRUOMViewModel(pApp, propertiesBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertiesBag = new EDRPropertyBag();
                propertiesBag.WriteProperty("TabViewModel", this);
                propertiesBag.WriteProperty("Variable", "TshReTSRec2Depth");
                propertiesBag.WriteProperty("ElementInArray", 0);
                propertiesBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);

                TshReTSRec2Depth = EDREditViewModel.GetEDREditViewModel(pApp, propertiesBag);
            }
            catch { }

            try
            {
                // Unit selector for the four recess-1 diameter variables.
                ScalarIndexCollection collection = new ScalarIndexCollection();
                collection.Add("TshFrSSRec1Dia", 0);
                collection.Add("TshReSSRec1Dia", 0);
                collection.Add("TshFrTSRec1Dia", 0);
                collection.Add("TshReTSRec1Dia", 0);

                EDRPropertyBag propertiesBag = new EDRPropertyBag();
                propertiesBag.WriteProperty("TabViewModel", this);
                propertiesBag.WriteProperty("ScalarIndexCollection", collection);
                UombTeaIDRecDia = EDRUOMViewModel.GetEDRUOMViewModel(pApp, propertiesBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertiesBag = new EDRPropertyBag();
                propertiesBag.WriteProperty("TabViewModel", this);
                propertiesBag.WriteProperty("Variable", "TshReTSRec1Dia");
                propertiesBag.WriteProperty("ElementInArray", 0);
                propertiesBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);

                // Built right after UombTeaIDRecDia, which lists this same variable name in its
                // collection.
                TshReTSRec1Dia = EDREditViewModel.GetEDREditViewModel(pApp, propertiesBag);
            }
            catch { }

            try
            {
                // Unit selector for the four recess-1 depth variables, the last of the four unit
                // selectors.
                ScalarIndexCollection collection = new ScalarIndexCollection();
                collection.Add("TshFrSSRec1Depth", 0);
                collection.Add("TshReSSRec1Depth", 0);
                collection.Add("TshFrTSRec1Depth", 0);
                collection.Add("TshReTSRec1Depth", 0);

                EDRPropertyBag propertiesBag = new EDRPropertyBag();
                propertiesBag.WriteProperty("TabViewModel", this);
                propertiesBag.WriteProperty("ScalarIndexCollection", collection);
                UombTeaIDRecDep = EDRUOMViewModel.GetEDRUOMViewModel(pApp, propertiesBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertiesBag = new EDRPropertyBag();
                propertiesBag.WriteProperty("TabViewModel", this);
                propertiesBag.WriteProperty("Variable", "TshReTSRec1Depth");
                propertiesBag.WriteProperty("ElementInArray", 0);
                propertiesBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);

                TshReTSRec1Depth = EDREditViewModel.GetEDREditViewModel(pApp, propertiesBag);
            }
            catch { }

            try
            {
                // Material picker for FlgFrBkRngMtl. FlgReBkRngMtl at the end of this method gets
                // the same bag contents apart from the variable name.
                EDRPropertyBag propertiesBag = new EDRPropertyBag();
                propertiesBag.WriteProperty("TabViewModel", this);
                propertiesBag.WriteProperty("Variable", "FlgFrBkRngMtl");
                propertiesBag.WriteProperty("ElementInArray", 0);
                propertiesBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);

                FlgFrBkRngMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, propertiesBag);
            }
            catch { }

            // PQ edit for TshTSCorAll. Its bag differs from an edit box bag only by the added
            // Alignment entry.
            try
            {
                EDRPropertyBag propertiesBag = new EDRPropertyBag();
                propertiesBag.WriteProperty("TabViewModel", this);
                propertiesBag.WriteProperty("Variable", "TshTSCorAll");
                propertiesBag.WriteProperty("ElementInArray", 0);
                propertiesBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                // Alignment is written as the plain integer 0 rather than a named value.
                propertiesBag.WriteProperty("Alignment", 0);

                TshTSCorAll = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertiesBag);
            }
            catch { }

            // Same PQ edit setup as above for TshSSCorAll.
            try
            {
                EDRPropertyBag propertiesBag = new EDRPropertyBag();
                propertiesBag.WriteProperty("TabViewModel", this);
                propertiesBag.WriteProperty("Variable", "TshSSCorAll");
                propertiesBag.WriteProperty("ElementInArray", 0);
                propertiesBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                propertiesBag.WriteProperty("Alignment", 0);

                TshSSCorAll = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertiesBag);
            }
            catch { }

            // From here on, each remaining edit box uses an identical bag and differs only in its
            // variable name. The variable name matches the property that receives the result.
            try
            {
                EDRPropertyBag propertiesBag = new EDRPropertyBag();
                propertiesBag.WriteProperty("TabViewModel", this);
                propertiesBag.WriteProperty("Variable", "TshFrSSRec1Depth");
                propertiesBag.WriteProperty("ElementInArray", 0);
                propertiesBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);

                TshFrSSRec1Depth = EDREditViewModel.GetEDREditViewModel(pApp, propertiesBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertiesBag = new EDRPropertyBag();
                propertiesBag.WriteProperty("TabViewModel", this);
                propertiesBag.WriteProperty("Variable", "TshReSSRec1Depth");
                propertiesBag.WriteProperty("ElementInArray", 0);
                propertiesBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);

                TshReSSRec1Depth = EDREditViewModel.GetEDREditViewModel(pApp, propertiesBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertiesBag = new EDRPropertyBag();
                propertiesBag.WriteProperty("TabViewModel", this);
                propertiesBag.WriteProperty("Variable", "TshFrTSRec1Depth");
                propertiesBag.WriteProperty("ElementInArray", 0);
                propertiesBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);

                TshFrTSRec1Depth = EDREditViewModel.GetEDREditViewModel(pApp, propertiesBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertiesBag = new EDRPropertyBag();
                propertiesBag.WriteProperty("TabViewModel", this);
                propertiesBag.WriteProperty("Variable", "TshFrSSRec1Dia");
                propertiesBag.WriteProperty("ElementInArray", 0);
                propertiesBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);

                TshFrSSRec1Dia = EDREditViewModel.GetEDREditViewModel(pApp, propertiesBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertiesBag = new EDRPropertyBag();
                propertiesBag.WriteProperty("TabViewModel", this);
                propertiesBag.WriteProperty("Variable", "TshReSSRec1Dia");
                propertiesBag.WriteProperty("ElementInArray", 0);
                propertiesBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);

                TshReSSRec1Dia = EDREditViewModel.GetEDREditViewModel(pApp, propertiesBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertiesBag = new EDRPropertyBag();
                propertiesBag.WriteProperty("TabViewModel", this);
                propertiesBag.WriteProperty("Variable", "TshFrTSRec1Dia");
                propertiesBag.WriteProperty("ElementInArray", 0);
                propertiesBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);

                TshFrTSRec1Dia = EDREditViewModel.GetEDREditViewModel(pApp, propertiesBag);
            }
            catch { }

            // The recess-2 edit boxes follow the same pattern. Their rear tube-side members were
            // already created near the top of this method.
            try
            {
                EDRPropertyBag propertiesBag = new EDRPropertyBag();
                propertiesBag.WriteProperty("TabViewModel", this);
                propertiesBag.WriteProperty("Variable", "TshFrSSRec2Depth");
                propertiesBag.WriteProperty("ElementInArray", 0);
                propertiesBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);

                TshFrSSRec2Depth = EDREditViewModel.GetEDREditViewModel(pApp, propertiesBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertiesBag = new EDRPropertyBag();
                propertiesBag.WriteProperty("TabViewModel", this);
                propertiesBag.WriteProperty("Variable", "TshReSSRec2Depth");
                propertiesBag.WriteProperty("ElementInArray", 0);
                propertiesBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);

                TshReSSRec2Depth = EDREditViewModel.GetEDREditViewModel(pApp, propertiesBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertiesBag = new EDRPropertyBag();
                propertiesBag.WriteProperty("TabViewModel", this);
                propertiesBag.WriteProperty("Variable", "TshFrTSRec2Depth");
                propertiesBag.WriteProperty("ElementInArray", 0);
                propertiesBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);

                TshFrTSRec2Depth = EDREditViewModel.GetEDREditViewModel(pApp, propertiesBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertiesBag = new EDRPropertyBag();
                propertiesBag.WriteProperty("TabViewModel", this);
                propertiesBag.WriteProperty("Variable", "TshFrSSRec2Dia");
                propertiesBag.WriteProperty("ElementInArray", 0);
                propertiesBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);

                TshFrSSRec2Dia = EDREditViewModel.GetEDREditViewModel(pApp, propertiesBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertiesBag = new EDRPropertyBag();
                propertiesBag.WriteProperty("TabViewModel", this);
                propertiesBag.WriteProperty("Variable", "TshReSSRec2Dia");
                propertiesBag.WriteProperty("ElementInArray", 0);
                propertiesBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);

                TshReSSRec2Dia = EDREditViewModel.GetEDREditViewModel(pApp, propertiesBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertiesBag = new EDRPropertyBag();
                propertiesBag.WriteProperty("TabViewModel", this);
                propertiesBag.WriteProperty("Variable", "TshFrTSRec2Dia");
                propertiesBag.WriteProperty("ElementInArray", 0);
                propertiesBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);

                TshFrTSRec2Dia = EDREditViewModel.GetEDREditViewModel(pApp, propertiesBag);
            }
            catch { }
            // The check box is created through its constructor. TabViewModel is passed in the bag
            // and also assigned on the object afterwards.
            try
            {
                EDRPropertyBag propertiesBag = new EDRPropertyBag();
                propertiesBag.WriteProperty("TabViewModel", this);
                propertiesBag.WriteProperty("Variable", "TshTapped");
                propertiesBag.WriteProperty("ElementInArray", 0);

                EDRCheckBoxViewModel checkBox = new EDRCheckBoxViewModel(pApp, propertiesBag);
                checkBox.TabViewModel = this;
                // The property is assigned last, so if the constructor or the TabViewModel
                // assignment throws, TshTapped is left unset rather than half configured.
                TshTapped = checkBox;
            }
            catch { }

            // Same check box setup for FlgBkRngTshYN, again with no CaptionVisibility entry.
            try
            {
                EDRPropertyBag propertiesBag = new EDRPropertyBag();
                propertiesBag.WriteProperty("TabViewModel", this);
                propertiesBag.WriteProperty("Variable", "FlgBkRngTshYN");
                propertiesBag.WriteProperty("ElementInArray", 0);

                EDRCheckBoxViewModel checkBox = new EDRCheckBoxViewModel(pApp, propertiesBag);
                checkBox.TabViewModel = this;
                FlgBkRngTshYN = checkBox;
            }
            catch { }

            // Last child: the second material picker, built like FlgFrBkRngMtl. A failure here
            // leaves only FlgReBkRngMtl null, and the method simply returns.
            try
            {
                EDRPropertyBag propertiesBag = new EDRPropertyBag();
                propertiesBag.WriteProperty("TabViewModel", this);
                propertiesBag.WriteProperty("Variable", "FlgReBkRngMtl");
                propertiesBag.WriteProperty("ElementInArray", 0);
                propertiesBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);

                FlgReBkRngMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, propertiesBag);
            }
            catch { }
        }
        #endregion Methods
    }
}
