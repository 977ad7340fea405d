/*
 * Builds the view model behind one form tab. The constructor sets a fixed default caption.
 * LoadLanguage fills five string label properties from the app's label service. InitViewModel
 * stores the app, reloads those labels and then creates one child view model per input variable
 * through static factory methods. Each factory receives an EDRPropertyBag carrying this tab, the
 * variable name, the array element and display settings; six unit-of-measure children instead
 * receive a ScalarIndexCollection naming two variables. Every factory call sits in its own try
 * block with an empty catch, so one failure leaves only that property unassigned while the rest
 * still build.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System.Windows;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Holds the tab's label strings and its child view models; App, Notify and TabCaptionDefault
    /// come from FormTabViewModelBase, which also receives the Unity container.
    /// </summary>
    public class DetailsPassPartitionsViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Backing fields for the five label properties; each stays null until LoadLanguage assigns
        /// it through the property setter.
        /// </summary>
        private string _Front;

        private string _LongBaff;

        private string _PassPart;

        private string _Rear;

        private string _TubeLayout;

        /// <summary>
        /// Only passes the container on and sets the caption; labels and child view models are not
        /// built here, so the tab has none until InitViewModel runs.
        /// </summary>
        public DetailsPassPartitionsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // This caption is a literal, unlike the five labels below, which are looked up by key
            // through the label service.
            base.TabCaptionDefault = "Details/Pass Partitions";
        }

        /// <summary>
        /// Label text for the tube layout area; LoadLanguage looks it up under the key
        /// "TubeLayout".
        /// </summary>
        public string TubeLayout
        {
            get
            {
                return _TubeLayout;
            }
            set
            {
                _TubeLayout = value;
                // The notification names the property by a string literal, so renaming the
                // property without changing this string stops bound targets from refreshing.
                base.Notify("TubeLayout");
            }
        }

        /// <summary>
        /// Label text filled by LoadLanguage under the key "PassPart"; the setter notifies under
        /// the same name.
        /// </summary>
        public string PassPart
        {
            get
            {
                return _PassPart;
            }
            set
            {
                _PassPart = value;
                // Raised on every assignment, even when the new text equals the old, because the
                // setter does not compare values.
                base.Notify("PassPart");
            }
        }

        /// <summary>
        /// Label text filled under the key "Front"; the key, the property name and the notified
        /// name are the same string.
        /// </summary>
        public string Front
        {
            get
            {
                return _Front;
            }
            set
            {
                _Front = value;
                base.Notify("Front");
            }
        }

        /// <summary>
        /// Label text filled under the key "Rear"; follows the same key-equals-name rule as the
        /// other labels.
        /// </summary>
        public string Rear
        {
            get
            {
                return _Rear;
            }
            set
            {
                _Rear = value;
                base.Notify("Rear");
            }
        }

        /// <summary>
        /// Label text filled under the key "LongBaff"; note the double f, which matches the key
        /// passed in LoadLanguage.
        /// </summary>
        public string LongBaff
        {
            get
            {
                return _LongBaff;
            }
            set
            {
                _LongBaff = value;
                base.Notify("LongBaff");
            }
        }

        /// <summary>
        /// Child view models can be read from outside but are set only in InitViewModel; each is
        /// null until then and stays null if its factory call throws on the first run.
        /// </summary>
        public EDREditViewModel PaPaHdFrRibLen { get; private set; }

        public EDREditViewModel PaPaHdFrRibWidth { get; private set; }

        public EDREditViewModel PaPaFrGaskWidth { get; private set; }

        /// <summary>
        /// PQEdit children come from EDRPQEditViewModel's factory, and their bags also carry an
        /// Alignment of 0, which plain edit bags do not.
        /// </summary>
        public EDRPQEditViewModel TubeMinUbendDia { get; private set; }

        /// <summary>
        /// Combo box children get ImageHeight and ImageWidth of 0 in their bags and no Alignment
        /// entry.
        /// </summary>
        public EDRComboBoxViewModel DegreeSym { get; private set; }

        public EDRComboBoxViewModel CleaningLanesYN { get; private set; }

        /// <summary>
        /// Built with the plain edit factory, not the PQEdit one, so its bag has no Alignment
        /// entry.
        /// </summary>
        public EDREditViewModel TubeMaxDevPass { get; private set; }

        public EDRPQEditViewModel TubShUnpAreaPP { get; private set; }

        public EDREditViewModel PPReDimb { get; private set; }

        public EDREditViewModel PPReDima { get; private set; }

        public EDREditViewModel PPFrDimb { get; private set; }

        public EDREditViewModel PPFrDima { get; private set; }

        public EDREditViewModel PaPaHdReRibWidth { get; private set; }

        public EDREditViewModel PaPaReGaskWidth { get; private set; }

        public EDREditViewModel PaPaHdReRibLen { get; private set; }

        /// <summary>
        /// Front and rear thickness are plain edit controls here, while the long baffle thickness
        /// below uses the PQEdit type.
        /// </summary>
        public EDREditViewModel PaPaReThk { get; private set; }

        public EDREditViewModel PaPaFrThk { get; private set; }

        public EDRPQEditViewModel PaPaLaneClr { get; private set; }

        public EDRPQEditViewModel PaPaCorrAll { get; private set; }

        public EDRPQEditViewModel PaPaGaskRibFactorY { get; private set; }

        public EDREditViewModel PaPaGaskRibFactorm { get; private set; }

        /// <summary>
        /// Material children are built from a bag holding only the tab, variable, element and
        /// caption style, with no alignment or image sizes.
        /// </summary>
        public EDRMaterialViewModel PaPaMtl { get; private set; }

        public EDRComboBoxViewModel LocCntTube { get; private set; }

        /// <summary>
        /// The property name uses underscores where the variable string in InitViewModel uses
        /// hyphens, "TEMATableRCB-9-132", because hyphens are not allowed in C# identifiers.
        /// </summary>
        public EDRComboBoxViewModel TEMATableRCB_9_132 { get; private set; }

        public EDRComboBoxViewModel TEMATableRCB_9_132Rh { get; private set; }

        public EDRMaterialViewModel PaPaMtlRe { get; private set; }

        public EDRPQEditViewModel PaPaAllPressDrop2 { get; private set; }

        public EDRPQEditViewModel PaPaAllPressDrop { get; private set; }

        /// <summary>
        /// Unit-of-measure children are not tied to one variable; each is built from a
        /// ScalarIndexCollection listing a front and a rear variable at element 0.
        /// </summary>
        public EDRUOMViewModel UombTeaPaPaThk { get; private set; }

        public EDRUOMViewModel UombTeaPaPaLen { get; private set; }

        public EDRUOMViewModel UombTeaPaPaWid { get; private set; }

        public EDRUOMViewModel UombTeaPaPaGaskWid { get; private set; }

        public EDRUOMViewModel UombTeaPaPaDima { get; private set; }

        public EDRUOMViewModel UombTeaPaPaDimb { get; private set; }

        /// <summary>
        /// The long baffle group is made entirely of PQEdit children plus one combo box and one
        /// material child.
        /// </summary>
        public EDRPQEditViewModel LongBafThk { get; private set; }

        public EDRPQEditViewModel LongBafRibWidth { get; private set; }

        public EDRPQEditViewModel LongBafDima { get; private set; }

        public EDRPQEditViewModel LongBafDimb { get; private set; }

        public EDRPQEditViewModel LongBafAllPressDrop { get; private set; }

        public EDRPQEditViewModel LongBafCorrAll { get; private set; }

        public EDRComboBoxViewModel TEMATableRCB_9_132LongBaf { get; private set; }

        public EDRMaterialViewModel BafLongMtl { get; private set; }

        /// <summary>
        /// Refreshes all five labels for the app's current language; calling it again after the
        /// language changes updates each label and raises one notification per label.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            // A null app leaves every label at its previous value, null on a first call, and
            // raises no notifications.
            if (pApp == null)
            {
                return;
            }
            // Each lookup is keyed by the app name, a label key equal to the property name, and
            // the language, and goes through the property setter so a change notification is
            // raised.
            TubeLayout = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "TubeLayout", pApp.Language);
            PassPart = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "PassPart", pApp.Language);
            Front = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Front", pApp.Language);
            Rear = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Rear", pApp.Language);
            LongBaff = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "LongBaff", pApp.Language);
        }

        /// <summary>
        /// Order matters: App is stored first, then the labels are loaded, then the children are
        /// built one by one. With a null pApp the labels are skipped and each factory still
        /// receives null, and any exception from that is swallowed by its own block.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            // Stored before any child is built, so App is already set when the children receive
            // this tab through their bags.
            base.App = pApp;
            // Called here so the labels are set before the children exist; the null check lives
            // inside LoadLanguage, not in this method.
            LoadLanguage(pApp);
            try
            {
                // Lists the front and rear thickness variables, each at element 0, for one shared
                // unit-of-measure view model.
                ScalarIndexCollection scalarIndex = default(ScalarIndexCollection);
                scalarIndex.Add("PaPaFrThk", 0);
                scalarIndex.Add("PaPaReThk", 0);
                // The bag's keys are plain strings read by the factory, so a misspelled key
                // compiles without error.
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                // Every bag carries this tab under "TabViewModel", so each child is created with a
                // reference back to this view model.
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("ScalarIndexCollection", scalarIndex);
                // If this call throws, the assignment never happens and the empty catch hides the
                // error, so the property keeps its earlier value.
                UombTeaPaPaThk = EDRUOMViewModel.GetEDRUOMViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                // Same pattern for rib length: the front and rear rib length variables share one
                // unit-of-measure view model.
                ScalarIndexCollection scalarIndex = default(ScalarIndexCollection);
                scalarIndex.Add("PaPaHdFrRibLen", 0);
                scalarIndex.Add("PaPaHdReRibLen", 0);
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("ScalarIndexCollection", scalarIndex);
                UombTeaPaPaLen = EDRUOMViewModel.GetEDRUOMViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                // Rib width pair, front then rear, each at element 0.
                ScalarIndexCollection scalarIndex = default(ScalarIndexCollection);
                scalarIndex.Add("PaPaHdFrRibWidth", 0);
                scalarIndex.Add("PaPaHdReRibWidth", 0);
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("ScalarIndexCollection", scalarIndex);
                UombTeaPaPaWid = EDRUOMViewModel.GetEDRUOMViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                // Gasket width pair; the two matching edit children are built later as
                // PaPaFrGaskWidth and PaPaReGaskWidth.
                ScalarIndexCollection scalarIndex = default(ScalarIndexCollection);
                scalarIndex.Add("PaPaFrGaskWidth", 0);
                scalarIndex.Add("PaPaReGaskWidth", 0);
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("ScalarIndexCollection", scalarIndex);
                UombTeaPaPaGaskWid = EDRUOMViewModel.GetEDRUOMViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                // Pairs the front and rear Dima variables; the edit children for them are built
                // further down.
                ScalarIndexCollection scalarIndex = default(ScalarIndexCollection);
                scalarIndex.Add("PPFrDima", 0);
                scalarIndex.Add("PPReDima", 0);
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("ScalarIndexCollection", scalarIndex);
                UombTeaPaPaDima = EDRUOMViewModel.GetEDRUOMViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                // Pairs the front and rear Dimb variables, like the Dima block above.
                ScalarIndexCollection scalarIndex = default(ScalarIndexCollection);
                scalarIndex.Add("PPFrDimb", 0);
                scalarIndex.Add("PPReDimb", 0);
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("ScalarIndexCollection", scalarIndex);
                UombTeaPaPaDimb = EDRUOMViewModel.GetEDRUOMViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                // From here on each block binds one child to a single named variable instead of a
                // pair.
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                // The "Variable" string names the input this child binds to; it matches the
                // property name except for the three names built with hyphens.
                edrpropertyBag.WriteProperty("Variable", "TubeMinUbendDia");
                // Element 0 selects the first entry of the variable; every child in this method
                // uses element 0.
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                // All children on this tab are built with the Normal caption style.
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                // Alignment 0 appears only in PQEdit bags; edit and material bags omit the key.
                edrpropertyBag.WriteProperty("Alignment", 0);
                TubeMinUbendDia = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("Variable", "DegreeSym");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                // Image sizes of 0 are sent in every combo box bag here; edit, PQEdit and material
                // bags never carry them.
                edrpropertyBag.WriteProperty("ImageHeight", 0);
                edrpropertyBag.WriteProperty("ImageWidth", 0);
                DegreeSym = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                // Combo box for the CleaningLanesYN variable, built with the same settings as
                // DegreeSym.
                edrpropertyBag.WriteProperty("Variable", "CleaningLanesYN");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                edrpropertyBag.WriteProperty("ImageHeight", 0);
                edrpropertyBag.WriteProperty("ImageWidth", 0);
                CleaningLanesYN = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("Variable", "TubeMaxDevPass");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                TubeMaxDevPass = EDREditViewModel.GetEDREditViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                // PQEdit child for TubShUnpAreaPP, built like TubeMinUbendDia with Alignment 0.
                edrpropertyBag.WriteProperty("Variable", "TubShUnpAreaPP");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                edrpropertyBag.WriteProperty("Alignment", 0);
                TubShUnpAreaPP = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                // The Dim edit children are built rear first, then front; each block is separate,
                // so a failure in one does not stop the next.
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("Variable", "PPReDimb");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                PPReDimb = EDREditViewModel.GetEDREditViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("Variable", "PPReDima");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                PPReDima = EDREditViewModel.GetEDREditViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("Variable", "PPFrDimb");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                PPFrDimb = EDREditViewModel.GetEDREditViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("Variable", "PPFrDima");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                PPFrDima = EDREditViewModel.GetEDREditViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                // The rear rib, gasket and thickness children are built here, ahead of their front
                // counterparts further down.
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("Variable", "PaPaHdReRibWidth");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                PaPaHdReRibWidth = EDREditViewModel.GetEDREditViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("Variable", "PaPaReGaskWidth");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                PaPaReGaskWidth = EDREditViewModel.GetEDREditViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("Variable", "PaPaHdReRibLen");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                PaPaHdReRibLen = EDREditViewModel.GetEDREditViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("Variable", "PaPaReThk");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                PaPaReThk = EDREditViewModel.GetEDREditViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                // Front thickness is built after rear thickness, though both were named together
                // in the first unit-of-measure block.
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("Variable", "PaPaFrThk");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                PaPaFrThk = EDREditViewModel.GetEDREditViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                // PaPaLaneClr, PaPaCorrAll and PaPaGaskRibFactorY are PQEdit children and carry
                // the Alignment entry.
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("Variable", "PaPaLaneClr");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                edrpropertyBag.WriteProperty("Alignment", 0);
                PaPaLaneClr = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("Variable", "PaPaCorrAll");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                edrpropertyBag.WriteProperty("Alignment", 0);
                PaPaCorrAll = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("Variable", "PaPaGaskRibFactorY");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                edrpropertyBag.WriteProperty("Alignment", 0);
                PaPaGaskRibFactorY = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                // PaPaGaskRibFactorm is a plain edit child, unlike PaPaGaskRibFactorY just above,
                // so its bag has no Alignment.
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("Variable", "PaPaGaskRibFactorm");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                PaPaGaskRibFactorm = EDREditViewModel.GetEDREditViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                // Material child for PaPaMtl; the rear counterpart PaPaMtlRe is built separately
                // below.
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("Variable", "PaPaMtl");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                PaPaMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                // Combo box child for LocCntTube, with image sizes of 0 like the other combo
                // boxes.
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("Variable", "LocCntTube");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                edrpropertyBag.WriteProperty("ImageHeight", 0);
                edrpropertyBag.WriteProperty("ImageWidth", 0);
                LocCntTube = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                // Hyphenated variable name; the property it fills uses underscores in their place.
                edrpropertyBag.WriteProperty("Variable", "TEMATableRCB-9-132");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                edrpropertyBag.WriteProperty("ImageHeight", 0);
                edrpropertyBag.WriteProperty("ImageWidth", 0);
                TEMATableRCB_9_132 = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                // Same table variable with an "Rh" suffix, stored in its own combo box property.
                edrpropertyBag.WriteProperty("Variable", "TEMATableRCB-9-132Rh");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                edrpropertyBag.WriteProperty("ImageHeight", 0);
                edrpropertyBag.WriteProperty("ImageWidth", 0);
                TEMATableRCB_9_132Rh = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                // Material child for the PaPaMtlRe variable, built independently of PaPaMtl.
                edrpropertyBag.WriteProperty("Variable", "PaPaMtlRe");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                PaPaMtlRe = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                // PaPaAllPressDrop2 is built before PaPaAllPressDrop; the two are separate
                // variables with separate properties.
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("Variable", "PaPaAllPressDrop2");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                edrpropertyBag.WriteProperty("Alignment", 0);
                PaPaAllPressDrop2 = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("Variable", "PaPaAllPressDrop");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                edrpropertyBag.WriteProperty("Alignment", 0);
                PaPaAllPressDrop = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                // The front rib length, rib width and gasket width children are built last in the
                // PaPa group.
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("Variable", "PaPaHdFrRibLen");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                PaPaHdFrRibLen = EDREditViewModel.GetEDREditViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("Variable", "PaPaHdFrRibWidth");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                PaPaHdFrRibWidth = EDREditViewModel.GetEDREditViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("Variable", "PaPaFrGaskWidth");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                PaPaFrGaskWidth = EDREditViewModel.GetEDREditViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                // The long baffle children follow; all six numeric ones use the PQEdit factory
                // with Alignment 0.
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("Variable", "LongBafThk");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                edrpropertyBag.WriteProperty("Alignment", 0);
                LongBafThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("Variable", "LongBafRibWidth");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                edrpropertyBag.WriteProperty("Alignment", 0);
                LongBafRibWidth = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("Variable", "LongBafDima");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                edrpropertyBag.WriteProperty("Alignment", 0);
                LongBafDima = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("Variable", "LongBafDimb");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                edrpropertyBag.WriteProperty("Alignment", 0);
                LongBafDimb = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("Variable", "LongBafAllPressDrop");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                edrpropertyBag.WriteProperty("Alignment", 0);
                LongBafAllPressDrop = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("Variable", "LongBafCorrAll");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                edrpropertyBag.WriteProperty("Alignment", 0);
                LongBafCorrAll = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                // Hyphenated variable with a "LongBaf" suffix, stored in
                // TEMATableRCB_9_132LongBaf.
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("Variable", "TEMATableRCB-9-132LongBaf");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                edrpropertyBag.WriteProperty("ImageHeight", 0);
                edrpropertyBag.WriteProperty("ImageWidth", 0);
                TEMATableRCB_9_132LongBaf = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
            try
            {
                // Last child built; like every other block, a failure here leaves only BafLongMtl
                // unset and the method returns normally.
                EDRPropertyBag edrpropertyBag = new EDRPropertyBag();
                edrpropertyBag.WriteProperty("TabViewModel", this);
                edrpropertyBag.WriteProperty("Variable", "BafLongMtl");
                edrpropertyBag.WriteProperty("ElementInArray", 0);
                edrpropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
                BafLongMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, edrpropertyBag);
            }
            catch
            {
            }
        }
    }
}
