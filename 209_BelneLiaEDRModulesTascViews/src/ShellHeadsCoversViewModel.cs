/*
 * Builds the view model for a tab captioned "Shell/Heads", which exposes shell, front head, rear
 * head and kettle inputs to a bound view. InitViewModel stores the application object, builds the
 * path to the Tasc navigator database and loads the language labels. It then creates each child
 * view model by filling an EDRPropertyBag and passing it to a static factory. Each factory call
 * sits in its own try with an empty catch, so one failure leaves only that property null and the
 * rest still get built. LoadLanguage fills the label properties from the application's ATVService
 * and can be called again on its own to refresh them.
 */
using System.Windows;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonTools;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Shell/Heads Covers
    /// </summary>
    public class ShellHeadsCoversViewModel : FormTabViewModelBase
    {
        #region Define Variables

        /// <summary>
        /// Lookup keys for the label text. LoadLanguage passes them either to IATVService.GetLabel
        /// or to EDRControlHelper.GetLabelWithoutColon. They are per-instance readonly fields, not
        /// constants.
        /// </summary>
        readonly string CS_Fronthead = "FrontHead";
        readonly string CS_ID = "ID";
        readonly string CS_Kettle = "Kettle";
        readonly string CS_OD = "OD";
        readonly string CS_Parallel = "Parallel";
        readonly string CS_Rearhead = "Rearhead";
        readonly string CS_Series = "Series";
        readonly string CS_Shells = "Shell(s)";
        readonly string CS_Thickness = "Thickness";

        /// <summary>
        /// Backing fields for the label properties. They stay null until LoadLanguage reaches them,
        /// and keep their old values if LoadLanguage returns early.
        /// </summary>
        private string _Fronthead;
        private string _Kettle;
        private string _LabeID;
        private string _LabelParallel;
        private string _LabelSeries;
        private string _LabelShells;
        private string _LabelThickness;
        private string _LabeOD;
        private string _Rearhead;

        #endregion Define Variables

        #region Ctor

        /// <summary>
        /// Only passes the container to the base class and sets the default tab caption. No child
        /// view model exists until InitViewModel runs, so a view bound before then sees null for
        /// every one of them.
        /// </summary>
        public ShellHeadsCoversViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            base.TabCaptionDefault = "Shell/Heads";
        }

        #endregion Ctor

        #region Properties

        /// <summary>
        /// Kettle outside diameter editor. It is the first child built in InitViewModel, and its
        /// variable name also appears in KettleUom's index collection.
        /// </summary>
        public EDREditViewModel KetlOD { get; private set; }

        /// <summary>
        /// Unit-of-measure view models, one per part. Each gets a ScalarIndexCollection naming the
        /// variables it covers, all at element 0. The shell covers ShlID, ShlOD and ShlCylThk, the
        /// front head HdFrCylID, HdFrCylOD and HdFrCylThk, the rear head HdReCylID, HdReCylOD and
        /// HdReCylThk, and the kettle KetlID and KetlOD.
        /// </summary>
        public EDRUOMViewModel ShellUom { get; private set; }
        public EDRUOMViewModel FrontHeadUom { get; private set; }
        public EDRUOMViewModel RearHeadUom { get; private set; }
        public EDRUOMViewModel KettleUom { get; private set; }

        /// <summary>
        /// Shell thickness editor, built near the end of InitViewModel. It is listed in ShellUom's
        /// index collection.
        /// </summary>
        public EDREditViewModel ShlCylThk { get; private set; }

        /// <summary>
        /// Set once in InitViewModel by appending a fixed relative path to the service path. It is
        /// null before then.
        /// </summary>
        public string MetaDBPath { get; private set; }

        /// <summary>
        /// Rear head type selector. Like ShlType and HdFrType, it is created with a 50 by 50 image
        /// size.
        /// </summary>
        public EDRComboBoxViewModel HdReType { get; private set; }

        public EDRComboBoxViewModel ShlType { get; private set; }
        public EDRComboBoxViewModel HdFrType { get; private set; }
        /// <summary>
        /// These three selectors are created with ImageHeight 0, unlike the head and shell type
        /// selectors.
        /// </summary>
        public EDRComboBoxViewModel ExchPosi { get; private set; }
        public EDRComboBoxViewModel EShlInNozLoc { get; private set; }
        public EDRComboBoxViewModel LocFrHd { get; private set; }

        /// <summary>
        /// Diameter editors for the shell, the two heads and the kettle. Each is bound to the
        /// variable of the same name at element 0.
        /// </summary>
        public EDREditViewModel ShlID { get; private set; }
        public EDREditViewModel ShlOD { get; private set; }
        public EDREditViewModel HdFrCylID { get; private set; }
        public EDREditViewModel HdFrCylOD { get; private set; }
        public EDREditViewModel HdReCylID { get; private set; }
        public EDREditViewModel HdReCylOD { get; private set; }
        public EDREditViewModel KetlID { get; private set; }

        /// <summary>
        /// Editors for the number of shells in series and in parallel. Their captions come from
        /// LabelSeries and LabelParallel.
        /// </summary>
        public EDREditViewModel ShlSerNum { get; private set; }
        public EDREditViewModel ShlParNum { get; private set; }

        /// <summary>
        /// The only physical-quantity editor on the tab, created through EDRPQEditViewModel with
        /// left text alignment.
        /// </summary>
        public EDRPQEditViewModel ShellPitch { get; private set; }

        public EDREditViewModel HdFrCylThk { get; private set; }
        public EDREditViewModel HdReCylThk { get; private set; }
        /// <summary>
        /// These three selectors share a 4500 caption width and a zero image size, set in
        /// InitViewModel.
        /// </summary>
        public EDRComboBoxViewModel InletAtFrontHeadTS { get; private set; }

        public EDRComboBoxViewModel ShellFlow_1 { get; private set; }
        public EDRComboBoxViewModel ShellFlow_N { get; private set; }

        /// <summary>
        /// Label properties for the view. Every setter stores the value and then calls Notify with
        /// the property name. It does this even when the value is unchanged, so LoadLanguage raises
        /// one notification per assignment.
        /// </summary>
        public string LabeID
        {
            get { return _LabeID; }
            set
            {
                _LabeID = value;
                Notify("LabeID");
            }
        }

        public string LabeOD
        {
            get { return _LabeOD; }
            set
            {
                _LabeOD = value;
                Notify("LabeOD");
            }
        }

        /// <summary>
        /// LoadLanguage assigns this property twice when the label is non-empty: first the raw
        /// text, then the capitalised text. So bindings are notified twice.
        /// </summary>
        public string LabelSeries
        {
            get { return _LabelSeries; }
            set
            {
                _LabelSeries = value;
                Notify("LabelSeries");
            }
        }

        public string LabelParallel
        {
            get { return _LabelParallel; }
            set
            {
                _LabelParallel = value;
                Notify("LabelParallel");
            }
        }

        public string LabelThickness
        {
            get { return _LabelThickness; }
            set
            {
                _LabelThickness = value;
                Notify("LabelThickness");
            }
        }

        public string LabelShells
        {
            get { return _LabelShells; }
            set
            {
                _LabelShells = value;
                Notify("LabelShells");
            }
        }

        /// <summary>
        /// Fronthead, Rearhead and Kettle get their text through GetLabelWithoutColon rather than
        /// GetLabel.
        /// </summary>
        public string Fronthead
        {
            get { return _Fronthead; }
            set
            {
                _Fronthead = value;
                Notify("Fronthead");
            }
        }

        public string Rearhead
        {
            get { return _Rearhead; }
            set
            {
                _Rearhead = value;
                Notify("Rearhead");
            }
        }

        public string Kettle
        {
            get { return _Kettle; }
            set
            {
                _Kettle = value;
                Notify("Kettle");
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Needs a non-null pApp whose ATVService is an IATVService. The path lookup and the App
        /// assignment run outside any try, so a failure there stops initialisation before any child
        /// view model is created. Labels are loaded before the children are built. After that, each
        /// child is built independently, in the order the properties are listed here.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            this.App = pApp;
            
            // Unit name used only to pick the navigator database file.
            string strUnitName = "Tasc";
            // Joins the service path directly with "DAT\MDB\Navigator_Tasc.mdb" with no separator
            // added. GetPath must therefore return a path ending in a backslash, or the folder
            // name and "DAT" run together.
            this.MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + strUnitName +
                              ".mdb";
            // Load language
            LoadLanguage(this.App);

            // Kettle Outside Diameter

            try
            {
                // Pattern shared by the single-variable children. The bag carries this tab as
                // owner, the variable name, array element 0 and the caption style. If the factory
                // or any WriteProperty throws, the empty catch swallows it and the property keeps
                // its previous value, which is null on first initialisation.
                EDRPropertyBag oItemProperties = new EDRPropertyBag();

                oItemProperties.WriteProperty("TabViewModel", this);
                oItemProperties.WriteProperty("Variable", "KetlOD");
                oItemProperties.WriteProperty("ElementInArray", 0);
                oItemProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.ShowContGroup);

                this.KetlOD = EDREditViewModel.GetEDREditViewModel(pApp, oItemProperties);
            }
            catch
            {
            }


            // UOM
            try
            {
                // Unit-of-measure blocks use a different bag. Instead of a single Variable, they
                // pass a collection of variable names, each paired with element 0.
                ScalarIndexCollection ScalarIndices = new ScalarIndexCollection();
                ScalarIndices.Add("ShlID", 0);
                ScalarIndices.Add("ShlOD", 0);
                ScalarIndices.Add("ShlCylThk", 0);

                EDRPropertyBag ItemProperties = new EDRPropertyBag();
                ItemProperties.WriteProperty("TabViewModel", this);
                ItemProperties.WriteProperty("ScalarIndexCollection", ScalarIndices);

                // Built before ShlID, ShlOD and ShlCylThk themselves exist. The UOM view model
                // receives only their names and this tab, not the editor objects.
                this.ShellUom = EDRUOMViewModel.GetEDRUOMViewModel(pApp, ItemProperties);
            }
            catch
            {
            }

            try
            {
                // Front head group: the same three kinds of measurement as the shell group, using
                // the HdFr variable names.
                ScalarIndexCollection ScalarIndices = new ScalarIndexCollection();
                ScalarIndices.Add("HdFrCylID", 0);
                ScalarIndices.Add("HdFrCylOD", 0);
                ScalarIndices.Add("HdFrCylThk", 0);

                EDRPropertyBag ItemProperties = new EDRPropertyBag();
                ItemProperties.WriteProperty("TabViewModel", this);
                ItemProperties.WriteProperty("ScalarIndexCollection", ScalarIndices);

                this.FrontHeadUom = EDRUOMViewModel.GetEDRUOMViewModel(pApp, ItemProperties);
            }
            catch
            {
            }

            try
            {
                // Rear head group: the same three kinds of measurement, using the HdRe variable
                // names.
                ScalarIndexCollection ScalarIndices = new ScalarIndexCollection();
                ScalarIndices.Add("HdReCylID", 0);
                ScalarIndices.Add("HdReCylOD", 0);
                ScalarIndices.Add("HdReCylThk", 0);

                EDRPropertyBag ItemProperties = new EDRPropertyBag();
                ItemProperties.WriteProperty("TabViewModel", this);
                ItemProperties.WriteProperty("ScalarIndexCollection", ScalarIndices);

                this.RearHeadUom = EDRUOMViewModel.GetEDRUOMViewModel(pApp, ItemProperties);
            }
            catch
            {
            }

            try
            {
                // The kettle group has only two variables, inside and outside diameter, with no
                // thickness entry.
                ScalarIndexCollection ScalarIndices = new ScalarIndexCollection();
                ScalarIndices.Add("KetlID", 0);
                ScalarIndices.Add("KetlOD", 0);

                EDRPropertyBag ItemProperties = new EDRPropertyBag();
                ItemProperties.WriteProperty("TabViewModel", this);
                ItemProperties.WriteProperty("ScalarIndexCollection", ScalarIndices);

                this.KettleUom = EDRUOMViewModel.GetEDRUOMViewModel(pApp, ItemProperties);
            }
            catch
            {
            }

            // Rear Head Type
            try
            {
                EDRPropertyBag oItemProperties = new EDRPropertyBag();
                oItemProperties.WriteProperty("TabViewModel", this);
                oItemProperties.WriteProperty("Variable", "HdReType");
                oItemProperties.WriteProperty("ElementInArray", 0);
                oItemProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.ShowContGroup);
                // Head and shell type selectors request 50 by 50 images. The other selectors pass
                // zero sizes.
                oItemProperties.WriteProperty("ImageHeight", 50);
                oItemProperties.WriteProperty("ImageWidth", 50);

                this.HdReType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oItemProperties);
            }
            catch
            {
            }

            // Shell Type
            try
            {
                EDRPropertyBag oItemProperties = new EDRPropertyBag();

                oItemProperties.WriteProperty("TabViewModel", this);
                oItemProperties.WriteProperty("Variable", "ShlType");
                oItemProperties.WriteProperty("ElementInArray", 0);
                oItemProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.ShowContGroup);
                oItemProperties.WriteProperty("ImageHeight", 50);
                oItemProperties.WriteProperty("ImageWidth", 50);

                this.ShlType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oItemProperties);
            }
            catch
            {
            }
            //HdFrType
            try
            {
                EDRPropertyBag oItemProperties = new EDRPropertyBag();

                oItemProperties.WriteProperty("TabViewModel", this);
                oItemProperties.WriteProperty("Variable", "HdFrType");
                oItemProperties.WriteProperty("ElementInArray", 0);
                oItemProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.ShowContGroup);
                oItemProperties.WriteProperty("ImageHeight", 50);
                oItemProperties.WriteProperty("ImageWidth", 50);

                this.HdFrType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oItemProperties);
            }
            catch
            {
            }

            // Exchanger Position
            try
            {
                EDRPropertyBag oItemProperties = new EDRPropertyBag();

                oItemProperties.WriteProperty("TabViewModel", this);
                oItemProperties.WriteProperty("Variable", "ExchPosi");
                oItemProperties.WriteProperty("ElementInArray", 0);
                oItemProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.ShowContGroup);
                // Only ImageHeight is set here, with no ImageWidth entry, unlike
                // InletAtFrontHeadTS and the shell flow selectors, which set both to 0.
                oItemProperties.WriteProperty("ImageHeight", 0);

                this.ExchPosi = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oItemProperties);
            }
            catch
            {
            }
            //EShlInNozLoc
            try
            {
                EDRPropertyBag oItemProperties = new EDRPropertyBag();

                oItemProperties.WriteProperty("TabViewModel", this);
                oItemProperties.WriteProperty("Variable", "EShlInNozLoc");
                oItemProperties.WriteProperty("ElementInArray", 0);
                oItemProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.ShowContGroup);
                // Same settings as ExchPosi: ImageHeight 0 and no ImageWidth.
                oItemProperties.WriteProperty("ImageHeight", 0);

                this.EShlInNozLoc = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oItemProperties);
            }
            catch
            {
            }
            //LocFrHd
            try
            {
                EDRPropertyBag oItemProperties = new EDRPropertyBag();

                oItemProperties.WriteProperty("TabViewModel", this);
                oItemProperties.WriteProperty("Variable", "LocFrHd");
                oItemProperties.WriteProperty("ElementInArray", 0);
                oItemProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.ShowContGroup);
                // Same settings as ExchPosi and EShlInNozLoc.
                oItemProperties.WriteProperty("ImageHeight", 0);

                this.LocFrHd = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oItemProperties);
            }
            catch
            {
            }
            //Shell ID
            try
            {
                EDRPropertyBag oItemProperties = new EDRPropertyBag();

                oItemProperties.WriteProperty("TabViewModel", this);
                oItemProperties.WriteProperty("Variable", "ShlID");
                oItemProperties.WriteProperty("ElementInArray", 0);
                oItemProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.ShowContGroup);

                // ShlID and ShlOD are built the same way as KetlOD, with no extra bag entries
                // beyond the shared four.
                this.ShlID = EDREditViewModel.GetEDREditViewModel(pApp, oItemProperties);
            }
            catch
            {
            }
            //Shell OD
            try
            {
                EDRPropertyBag oItemProperties = new EDRPropertyBag();

                oItemProperties.WriteProperty("TabViewModel", this);
                oItemProperties.WriteProperty("Variable", "ShlOD");
                oItemProperties.WriteProperty("ElementInArray", 0);
                oItemProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.ShowContGroup);

                this.ShlOD = EDREditViewModel.GetEDREditViewModel(pApp, oItemProperties);
            }
            catch
            {
            }

            // Front Head Inside Dia
            try
            {
                EDRPropertyBag oItemProperties = new EDRPropertyBag();

                oItemProperties.WriteProperty("TabViewModel", this);
                oItemProperties.WriteProperty("Variable", "HdFrCylID");
                oItemProperties.WriteProperty("ElementInArray", 0);
                oItemProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.ShowContGroup);

                // Front head inside diameter editor. Its variable is also listed in FrontHeadUom.
                this.HdFrCylID = EDREditViewModel.GetEDREditViewModel(pApp, oItemProperties);
            }
            catch
            {
            }

            // Outside Diameter
            try
            {
                EDRPropertyBag oItemProperties = new EDRPropertyBag();

                oItemProperties.WriteProperty("TabViewModel", this);
                oItemProperties.WriteProperty("Variable", "HdFrCylOD");
                oItemProperties.WriteProperty("ElementInArray", 0);
                oItemProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.ShowContGroup);

                this.HdFrCylOD = EDREditViewModel.GetEDREditViewModel(pApp, oItemProperties);
            }
            catch
            {
            }

            // Rear Head Inside Dia
            try
            {
                EDRPropertyBag oItemProperties = new EDRPropertyBag();

                oItemProperties.WriteProperty("TabViewModel", this);
                oItemProperties.WriteProperty("Variable", "HdReCylID");
                oItemProperties.WriteProperty("ElementInArray", 0);
                oItemProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.ShowContGroup);

                // Rear head inside diameter editor. Its variable is also listed in RearHeadUom.
                this.HdReCylID = EDREditViewModel.GetEDREditViewModel(pApp, oItemProperties);
            }
            catch
            {
            }

            // Outside Diameter
            try
            {
                EDRPropertyBag oItemProperties = new EDRPropertyBag();

                oItemProperties.WriteProperty("TabViewModel", this);
                oItemProperties.WriteProperty("Variable", "HdReCylOD");
                oItemProperties.WriteProperty("ElementInArray", 0);
                oItemProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.ShowContGroup);

                this.HdReCylOD = EDREditViewModel.GetEDREditViewModel(pApp, oItemProperties);
            }
            catch
            {
            }
            // Kettle Inside Dia
            try
            {
                EDRPropertyBag oItemProperties = new EDRPropertyBag();

                oItemProperties.WriteProperty("TabViewModel", this);
                oItemProperties.WriteProperty("Variable", "KetlID");
                oItemProperties.WriteProperty("ElementInArray", 0);
                oItemProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.ShowContGroup);

                // Kettle inside diameter editor. It is paired with KetlOD in KettleUom.
                this.KetlID = EDREditViewModel.GetEDREditViewModel(pApp, oItemProperties);
            }
            catch
            {
            }
            //Shl(s) in Series
            try
            {
                EDRPropertyBag oItemProperties = new EDRPropertyBag();

                oItemProperties.WriteProperty("TabViewModel", this);
                oItemProperties.WriteProperty("Variable", "ShlSerNum");
                oItemProperties.WriteProperty("ElementInArray", 0);
                oItemProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.ShowContGroup);

                // Series count editor, bound to ShlSerNum at element 0.
                this.ShlSerNum = EDREditViewModel.GetEDREditViewModel(pApp, oItemProperties);
            }
            catch
            {
            }
            //Shl(s) in Parallel
            try
            {
                EDRPropertyBag oItemProperties = new EDRPropertyBag();

                oItemProperties.WriteProperty("TabViewModel", this);
                oItemProperties.WriteProperty("Variable", "ShlParNum");
                oItemProperties.WriteProperty("ElementInArray", 0);
                oItemProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.ShowContGroup);

                // Parallel count editor, bound to ShlParNum at element 0.
                this.ShlParNum = EDREditViewModel.GetEDREditViewModel(pApp, oItemProperties);
            }
            catch
            {
            }

            // pitch
            try
            {
                EDRPropertyBag oItemProperties = new EDRPropertyBag();

                oItemProperties.WriteProperty("TabViewModel", this);
                oItemProperties.WriteProperty("Variable", "ShellPitch");
                oItemProperties.WriteProperty("ElementInArray", 0);
                oItemProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.ShowContGroup);
                // The only bag in this method with an Alignment entry. It uses the System.Windows
                // TextAlignment enum.
                oItemProperties.WriteProperty("Alignment", TextAlignment.Left);

                // Uses the physical-quantity factory, so ShellPitch is typed EDRPQEditViewModel
                // rather than EDREditViewModel.
                this.ShellPitch = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, oItemProperties);
            }
            catch
            {
            }

            // Front Head Thickness
            try
            {
                EDRPropertyBag oItemProperties = new EDRPropertyBag();

                oItemProperties.WriteProperty("TabViewModel", this);
                oItemProperties.WriteProperty("Variable", "HdFrCylThk");
                oItemProperties.WriteProperty("ElementInArray", 0);
                oItemProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.ShowContGroup);

                // Front head thickness editor. Its variable is the third name in FrontHeadUom.
                this.HdFrCylThk = EDREditViewModel.GetEDREditViewModel(pApp, oItemProperties);
            }
            catch
            {
            }
            // Rear Head Thickness
            try
            {
                EDRPropertyBag oItemProperties = new EDRPropertyBag();

                oItemProperties.WriteProperty("TabViewModel", this);
                oItemProperties.WriteProperty("Variable", "HdReCylThk");
                oItemProperties.WriteProperty("ElementInArray", 0);
                oItemProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.ShowContGroup);

                // Rear head thickness editor. Its variable is the third name in RearHeadUom.
                this.HdReCylThk = EDREditViewModel.GetEDREditViewModel(pApp, oItemProperties);
            }
            catch
            {
            }

            // Shell thickness editor. It is built last among the thickness editors, but its
            // variable was already listed in ShellUom earlier.
            try
            {
                EDRPropertyBag oItemProperties = new EDRPropertyBag();

                oItemProperties.WriteProperty("TabViewModel", this);
                oItemProperties.WriteProperty("Variable", "ShlCylThk");
                oItemProperties.WriteProperty("ElementInArray", 0);
                oItemProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.ShowContGroup);

                this.ShlCylThk = EDREditViewModel.GetEDREditViewModel(pApp, oItemProperties);
            }
            catch
            {
            }
            // InletAtFrontHeadTS
            try
            {
                EDRPropertyBag oItemProperties = new EDRPropertyBag();

                oItemProperties.WriteProperty("TabViewModel", this);
                oItemProperties.WriteProperty("Variable", "InletAtFrontHeadTS");
                oItemProperties.WriteProperty("ElementInArray", 0);
                // Captions for the three flow and inlet selectors are given an explicit width of
                // 4500. The other children leave the width to the factory's default.
                oItemProperties.WriteProperty("CaptionWidth", 4500);
                oItemProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.ShowContGroup);
                oItemProperties.WriteProperty("ImageHeight", 0);
                oItemProperties.WriteProperty("ImageWidth", 0);

                // Selector for the InletAtFrontHeadTS variable, element 0, with images sized to
                // zero.
                this.InletAtFrontHeadTS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oItemProperties);
            }
            catch
            {
            }

            // ShellFlow_1
            try
            {
                EDRPropertyBag oItemProperties = new EDRPropertyBag();

                oItemProperties.WriteProperty("TabViewModel", this);
                oItemProperties.WriteProperty("Variable", "ShellFlow_1");
                oItemProperties.WriteProperty("ElementInArray", 0);
                oItemProperties.WriteProperty("CaptionWidth", 4500);
                oItemProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.ShowContGroup);
                oItemProperties.WriteProperty("ImageHeight", 0);
                oItemProperties.WriteProperty("ImageWidth", 0);

                // Selector for ShellFlow_1, configured the same way as InletAtFrontHeadTS.
                this.ShellFlow_1 = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oItemProperties);
            }
            catch
            {
            }

            // ShellFlow_N
            try
            {
                EDRPropertyBag oItemProperties = new EDRPropertyBag();

                oItemProperties.WriteProperty("TabViewModel", this);
                oItemProperties.WriteProperty("Variable", "ShellFlow_N");
                oItemProperties.WriteProperty("ElementInArray", 0);
                oItemProperties.WriteProperty("CaptionWidth", 4500);
                oItemProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.ShowContGroup);
                oItemProperties.WriteProperty("ImageHeight", 0);
                oItemProperties.WriteProperty("ImageWidth", 0);

                // Selector for ShellFlow_N, the last child built. A failure here is swallowed like
                // the others, and the method returns normally.
                this.ShellFlow_N = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oItemProperties);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Load the labels with the current language.
        /// </summary>
        /// <param name="App"></param>
        public override void LoadLanguage(IATVApp App)
        {
            //validate the app
            if (App == null)
            {
                // With no application there is no service to read from, so every label keeps its
                // current value, which is null if never loaded.
                return;
            }

            // Get hold of ATVService to read the language file
            IATVService objATVService = App.ATVService as IATVService;
            // The "as" cast yields null when ATVService is not an IATVService. The method then
            // returns without touching any label.
            if (objATVService == null)
            {
                return;
            }

            //Get the Page Heading Label 
            LabeID = objATVService.GetLabel(App.Name, CS_ID, App.Language);
            // Each GetLabel lookup uses the application's name as the section, the constant as the
            // key, and the application's current language. Changing App.Language and calling this
            // method again reloads the text.
            LabeOD = objATVService.GetLabel(App.Name, CS_OD, App.Language);
            LabelSeries = objATVService.GetLabel(App.Name, CS_Series, App.Language);
            // Only the first character is upper-cased and the rest is left as returned. For
            // example, "in series" becomes "In series". A null or empty label is skipped, so
            // Substring(1) is never reached on an empty string.
            if (!string.IsNullOrEmpty(LabelSeries))
            {
                // char.ToUpper without a culture argument uses the current culture's casing rules.
                LabelSeries = char.ToUpper(LabelSeries[0]) + LabelSeries.Substring(1);
            }
            LabelParallel = objATVService.GetLabel(App.Name, CS_Parallel, App.Language);
            if (!string.IsNullOrEmpty(LabelParallel))
            {
                // Same first-letter capitalisation as LabelSeries, applied to the parallel label.
                LabelParallel = char.ToUpper(LabelParallel[0]) + LabelParallel.Substring(1);
            }
            // LabelThickness is taken as returned, with no capitalisation step.
            LabelThickness = objATVService.GetLabel(App.Name, CS_Thickness, App.Language);
            // The shells label and the three part names come through
            // EDRControlHelper.GetLabelWithoutColon, given the application and the key, instead of
            // the direct service call used above.
            LabelShells = EDRControlHelper.GetLabelWithoutColon(App, CS_Shells);

            // Part names for the front head, rear head and kettle groups, fetched the same way as
            // LabelShells.
            Fronthead = EDRControlHelper.GetLabelWithoutColon(App, CS_Fronthead);
            Rearhead = EDRControlHelper.GetLabelWithoutColon(App, CS_Rearhead);
            Kettle = EDRControlHelper.GetLabelWithoutColon(App, CS_Kettle);
        }

        #endregion Methods
    }
}
