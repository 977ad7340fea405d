/*
 * Backs a form tab captioned "Bellows" that holds four localized label strings and a set of child
 * editor view models, one per named variable. The label setters call Notify with the property's
 * own name, so bindings refresh when LoadLanguage fills them. The editors exist only after
 * InitViewModel runs. That method stores the application, loads the labels, then builds each
 * editor from a fresh EDRPropertyBag naming this tab, the variable, array element 0 and the
 * default caption style. Each editor is created inside its own try block whose catch discards the
 * exception, so one failed creation leaves that property unassigned while the rest are still
 * built.
 */
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Inherits the App property, TabCaptionDefault and Notify from FormTabViewModelBase; this
    /// class adds only the labels, the editor properties and their setup.
    /// </summary>
    public class BellowsViewModel : FormTabViewModelBase
    {
        #region Fields & Properties 

        /// <summary>
        /// Backing field for the label that LoadLanguage fetches under key "BellMat"; every write
        /// goes through the setter, so each change raises a notification.
        /// </summary>
        private string _BellMat;
        public string BellMat
        {
            get { return _BellMat; }
            set 
            {
                _BellMat = value;
                // Notify receives the property's own name as a string; keep the two in step when
                // renaming.
                Notify("BellMat");
            }
        }
        
        private string _BellConv;
        public string BellConv
        {
            get { return _BellConv; }
            set 
            {
                _BellConv = value;
                Notify("BellConv");
            }
        }

        private string _BellGeoDet;
        public string BellGeoDet
        {
            get { return _BellGeoDet; }
            set 
            {
                _BellGeoDet = value;
                Notify("BellGeoDet");
            }
        }
		

        /// <summary>
        /// Same notifying pattern as the other three labels, filled from key "BellTor".
        /// </summary>
        private string _BellTor;
        public string BellTor
        {	 
	        get { return _BellTor;}
	        set { _BellTor = value; 
	                Notify("BellTor");
            }
        }

        /// <summary>
        /// Editor properties are assigned only inside InitViewModel. They are null until it runs,
        /// and on a first call a property stays null if its creation throws.
        /// </summary>
        public EDREditViewModel EJPlies { get; private set; }
        /// <summary>
        /// Material editors, this one and EJBellReinfMtl, come from EDRMaterialViewModel's factory
        /// and get no Alignment entry in their bags.
        /// </summary>
        public EDRMaterialViewModel EJBellCollarMtl { get; private set; }
        public EDREditViewModel EJConvNum { get; private set; }
        public EDRPQEditViewModel EJBellConvPitch { get; private set; }
        public EDRPQEditViewModel EJBellConvDepth { get; private set; }
        public EDRPQEditViewModel EJWidth { get; private set; }
        public EDRPQEditViewModel EJMeanRadius { get; private set; }
        public EDRPQEditViewModel EJRadRir { get; private set; }
        public EDRPQEditViewModel EJRadRic { get; private set; }
        public EDRPQEditViewModel EJBellLtDim { get; private set; }
        public EDRPQEditViewModel EJBellCollarThk { get; private set; }
        public EDRPQEditViewModel EJBellLcDim { get; private set; }
        public EDRComboBoxViewModel EJBellAnnAsFormed { get; private set; }
        public EDRMaterialViewModel EJBellReinfMtl { get; private set; }
        public EDRPQEditViewModel EJTorBellRad { get; private set; }
        public EDRPQEditViewModel EJTorBellLwDim { get; private set; }
        public EDRPQEditViewModel EJTorBellLdDim { get; private set; }
        public EDRPQEditViewModel EJBellDm { get; private set; }
        public EDRPQEditViewModel EJBellDb { get; private set; }
        public EDRPQEditViewModel TorBellCrossArea { get; private set; }
        public EDRPQEditViewModel BellEJReinfArea { get; private set; }
        public EDRPQEditViewModel EJTorBellLrtDim { get; private set; }
        public EDRPQEditViewModel EJTorBellAreaArt { get; private set; }

        #endregion

        #region Constructors
        /// <summary>
        /// Only sets the default caption; no labels or editors exist until InitViewModel is called
        /// with the application object.
        /// </summary>
        public BellowsViewModel(IUnityContainer unityContainer)
            :base(unityContainer)
        {
            TabCaptionDefault = "Bellows";
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Refills the four labels from the application's label service. Each lookup uses the
        /// application's name, a key equal to the property name, and the application's current
        /// language.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            // With no application object the labels keep whatever values they already had.
            if (pApp == null)
                return;
            
			// A direct cast: a null result gives a null label, and any non-string result throws
			// InvalidCastException, which nothing here catches.
			BellConv = (string)((IATVService)pApp.ATVService).GetLabel(pApp.Name, "BellConv", pApp.Language);
            BellGeoDet = (string)((IATVService)pApp.ATVService).GetLabel(pApp.Name,"BellGeoDet",pApp.Language);
            BellTor = (string)((IATVService)pApp.ATVService).GetLabel(pApp.Name, "BellTor", pApp.Language) ;
            BellMat = (string)((IATVService)pApp.ATVService).GetLabel(pApp.Name, "BellMat", pApp.Language);
        }

        /// <summary>
        /// Call this before the view reads any editor property. Calling it again replaces App,
        /// reloads the labels and replaces each editor, except where a creation throws; that
        /// property keeps its earlier instance.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            // A null pApp is stored as well, because the only null check is inside LoadLanguage.
            App = pApp;
            // Labels load before the editors. If pApp is null this returns at once, and the
            // factory calls below still run, each inside its own try.
            LoadLanguage(pApp);
            // Each editor gets its own try block and its own bag. An exception from one factory
            // call skips only that property, and no bag entry such as Alignment carries over into
            // the next editor's settings.
            try
            {
                //EJPlies
                EDRPropertyBag laPropertyBag = new EDRPropertyBag();
                // Hands this tab to the child editor under the key "TabViewModel".
                laPropertyBag.WriteProperty("TabViewModel", this);
                // The Variable value repeats the property's own name; keep both in step when
                // adding or renaming an editor.
                laPropertyBag.WriteProperty("Variable", "EJPlies");
                // Every editor on this tab uses array element 0.
                laPropertyBag.WriteProperty("ElementInArray", 0);
                // Every editor on this tab asks for CBCaptionStyle.Default.
                laPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);

                // The property is assigned only if the factory call returns without throwing.
                EJPlies = EDREditViewModel.GetEDREditViewModel(pApp, laPropertyBag);
            }
            catch{ }
            try
            {
                //EJBellCollarMtl
                EDRPropertyBag laPropertyBag= new EDRPropertyBag();
                laPropertyBag.WriteProperty("TabViewModel", this);
                laPropertyBag.WriteProperty("Variable", "EJBellCollarMtl");
                laPropertyBag.WriteProperty("ElementInArray", 0);
                laPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);

                // Built without an Alignment entry, unlike the EDRPQEditViewModel blocks.
                EJBellCollarMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, laPropertyBag);
            }
            catch{ }
            try
            {
                //EJConvNum
                EDRPropertyBag laPropertyBag= new EDRPropertyBag();
                laPropertyBag.WriteProperty("TabViewModel", this);
                laPropertyBag.WriteProperty("Variable", "EJConvNum");
                laPropertyBag.WriteProperty("ElementInArray", 0);
                laPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);

                EJConvNum = EDREditViewModel.GetEDREditViewModel(pApp, laPropertyBag);
            }
            catch{}
            try
            {
                //EJBellConvPitch
                EDRPropertyBag laPropertyBag= new EDRPropertyBag();
                laPropertyBag.WriteProperty("TabViewModel", this);
                laPropertyBag.WriteProperty("Variable", "EJBellConvPitch");
                laPropertyBag.WriteProperty("ElementInArray", 0);
                laPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                // EDRPQEditViewModel editors also receive Alignment 0; the two EDREditViewModel
                // blocks, EJPlies and EJConvNum, omit it.
                laPropertyBag.WriteProperty("Alignment", 0);

                EJBellConvPitch = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, laPropertyBag);
            }
            catch{}
            try
            {
                //EJBellConvDepth
                EDRPropertyBag laPropertyBag= new EDRPropertyBag();
                laPropertyBag.WriteProperty("TabViewModel", this);
                laPropertyBag.WriteProperty("Variable", "EJBellConvDepth");
                laPropertyBag.WriteProperty("ElementInArray", 0);
                laPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                laPropertyBag.WriteProperty("Alignment", 0);

                EJBellConvDepth = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, laPropertyBag);
            }
            catch{}
            try
            {
                //EJWidth
                EDRPropertyBag laPropertyBag= new EDRPropertyBag();
                laPropertyBag.WriteProperty("TabViewModel", this);
                laPropertyBag.WriteProperty("Variable", "EJWidth");
                laPropertyBag.WriteProperty("ElementInArray", 0);
                laPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                laPropertyBag.WriteProperty("Alignment", 0);

                EJWidth = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, laPropertyBag);
            }
            catch{}
            try
            {
                //EJRadRir
                EDRPropertyBag laPropertyBag= new EDRPropertyBag();
                laPropertyBag.WriteProperty("TabViewModel", this);
                laPropertyBag.WriteProperty("Variable", "EJRadRir");
                laPropertyBag.WriteProperty("ElementInArray", 0);
                laPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                laPropertyBag.WriteProperty("Alignment", 0);

                // Blocks need not follow declaration order: EJRadRir is created here before
                // EJMeanRadius.
                EJRadRir = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, laPropertyBag);
            }
            catch{}
            try
            {
                //EJMeanRadius
                EDRPropertyBag laPropertyBag= new EDRPropertyBag();
                laPropertyBag.WriteProperty("TabViewModel", this);
                laPropertyBag.WriteProperty("Variable", "EJMeanRadius");
                laPropertyBag.WriteProperty("ElementInArray", 0);
                laPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                laPropertyBag.WriteProperty("Alignment", 0);

                EJMeanRadius = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, laPropertyBag);
            }
            catch{}
            try
            {
                //EJRadRic
                EDRPropertyBag laPropertyBag= new EDRPropertyBag();
                laPropertyBag.WriteProperty("TabViewModel", this);
                laPropertyBag.WriteProperty("Variable", "EJRadRic");
                laPropertyBag.WriteProperty("ElementInArray", 0);
                laPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                laPropertyBag.WriteProperty("Alignment", 0);

                EJRadRic = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, laPropertyBag);
            }
            catch{}
            try
            {
                //EJBellLtDim
                EDRPropertyBag laPropertyBag= new EDRPropertyBag();
                laPropertyBag.WriteProperty("TabViewModel", this);
                laPropertyBag.WriteProperty("Variable", "EJBellLtDim");
                laPropertyBag.WriteProperty("ElementInArray", 0);
                laPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                laPropertyBag.WriteProperty("Alignment", 0);

                EJBellLtDim = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, laPropertyBag);
            }
            catch{}
            try
            {
                //EJBellCollarThk
                EDRPropertyBag laPropertyBag= new EDRPropertyBag();
                laPropertyBag.WriteProperty("TabViewModel", this);
                laPropertyBag.WriteProperty("Variable", "EJBellCollarThk");
                laPropertyBag.WriteProperty("ElementInArray", 0);
                laPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                laPropertyBag.WriteProperty("Alignment", 0);

                EJBellCollarThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, laPropertyBag);
            }
            catch{}
            try
            {
                //EJBellLcDim
                EDRPropertyBag laPropertyBag= new EDRPropertyBag();
                laPropertyBag.WriteProperty("TabViewModel", this);
                laPropertyBag.WriteProperty("Variable", "EJBellLcDim");
                laPropertyBag.WriteProperty("ElementInArray", 0);
                laPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                laPropertyBag.WriteProperty("Alignment", 0);

                EJBellLcDim = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, laPropertyBag);
            }
            catch{}
            try
            {
                //EJBellAnnAsFormed
                EDRPropertyBag laPropertyBag= new EDRPropertyBag();
                laPropertyBag.WriteProperty("TabViewModel", this);
                laPropertyBag.WriteProperty("Variable", "EJBellAnnAsFormed");
                laPropertyBag.WriteProperty("ElementInArray", 0);
                laPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                // The only combo box; its bag carries ImageHeight and ImageWidth of 0 in place of
                // Alignment.
                laPropertyBag.WriteProperty("ImageHeight", 0);
                laPropertyBag.WriteProperty("ImageWidth", 0);

                EJBellAnnAsFormed = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, laPropertyBag);
            }
            catch{}
            try
            {
                //EJBellReinfMtl
                EDRPropertyBag laPropertyBag= new EDRPropertyBag();
                laPropertyBag.WriteProperty("TabViewModel", this);
                laPropertyBag.WriteProperty("Variable", "EJBellReinfMtl");
                laPropertyBag.WriteProperty("ElementInArray", 0);
                laPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);

                // Second material editor, built the same way as EJBellCollarMtl.
                EJBellReinfMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, laPropertyBag);
            }
            catch{}
            try
            {
                //EJTorBellRad
                EDRPropertyBag laPropertyBag= new EDRPropertyBag();
                laPropertyBag.WriteProperty("TabViewModel", this);
                laPropertyBag.WriteProperty("Variable", "EJTorBellRad");
                laPropertyBag.WriteProperty("ElementInArray", 0);
                laPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                laPropertyBag.WriteProperty("Alignment", 0);

                EJTorBellRad = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, laPropertyBag);
            }
            catch{}
            try
            {
                //EJTorBellLwDim
                EDRPropertyBag laPropertyBag= new EDRPropertyBag();
                laPropertyBag.WriteProperty("TabViewModel", this);
                laPropertyBag.WriteProperty("Variable", "EJTorBellLwDim");
                laPropertyBag.WriteProperty("ElementInArray", 0);
                laPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                laPropertyBag.WriteProperty("Alignment", 0);

                EJTorBellLwDim = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, laPropertyBag);
            }
            catch{}
            try
            {
                //EJTorBellLdDim
                EDRPropertyBag laPropertyBag= new EDRPropertyBag();
                laPropertyBag.WriteProperty("TabViewModel", this);
                laPropertyBag.WriteProperty("Variable", "EJTorBellLdDim");
                laPropertyBag.WriteProperty("ElementInArray", 0);
                laPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                laPropertyBag.WriteProperty("Alignment", 0);

                EJTorBellLdDim = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, laPropertyBag);
            }
            catch{}
            try
            {
                //EJBellDm
                EDRPropertyBag laPropertyBag= new EDRPropertyBag();
                laPropertyBag.WriteProperty("TabViewModel", this);
                laPropertyBag.WriteProperty("Variable", "EJBellDm");
                laPropertyBag.WriteProperty("ElementInArray", 0);
                laPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                laPropertyBag.WriteProperty("Alignment", 0);

                EJBellDm = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, laPropertyBag);
            }
            catch{}
            try
            {
                //EJBellDb
                EDRPropertyBag laPropertyBag= new EDRPropertyBag();
                laPropertyBag.WriteProperty("TabViewModel", this);
                laPropertyBag.WriteProperty("Variable", "EJBellDb");
                laPropertyBag.WriteProperty("ElementInArray", 0);
                laPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                laPropertyBag.WriteProperty("Alignment", 0);

                EJBellDb = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, laPropertyBag);
            }
            catch{}
            try
            {
                //TorBellCrossArea
                EDRPropertyBag laPropertyBag= new EDRPropertyBag();
                laPropertyBag.WriteProperty("TabViewModel", this);
                laPropertyBag.WriteProperty("Variable", "TorBellCrossArea");
                laPropertyBag.WriteProperty("ElementInArray", 0);
                laPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                laPropertyBag.WriteProperty("Alignment", 0);

                // TorBellCrossArea and BellEJReinfArea do not follow the EJ prefix pattern, but
                // their Variable strings still match their property names exactly.
                TorBellCrossArea = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, laPropertyBag);
            }
            catch{}
            try
            {
                //BellEJReinfArea
                EDRPropertyBag laPropertyBag= new EDRPropertyBag();
                laPropertyBag.WriteProperty("TabViewModel", this);
                laPropertyBag.WriteProperty("Variable", "BellEJReinfArea");
                laPropertyBag.WriteProperty("ElementInArray", 0);
                laPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                laPropertyBag.WriteProperty("Alignment", 0);

                BellEJReinfArea = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, laPropertyBag);
            }
            catch{}
            try
            {
                //EJTorBellLrtDim
                EDRPropertyBag laPropertyBag= new EDRPropertyBag();
                laPropertyBag.WriteProperty("TabViewModel", this);
                laPropertyBag.WriteProperty("Variable", "EJTorBellLrtDim");
                laPropertyBag.WriteProperty("ElementInArray", 0);
                laPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                laPropertyBag.WriteProperty("Alignment", 0);

                EJTorBellLrtDim = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, laPropertyBag);
            }
            catch{}
            try
            {
                //EJTorBellAreaArt
                EDRPropertyBag laPropertyBag= new EDRPropertyBag();
                laPropertyBag.WriteProperty("TabViewModel", this);
                laPropertyBag.WriteProperty("Variable", "EJTorBellAreaArt");
                laPropertyBag.WriteProperty("ElementInArray", 0);
                laPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                laPropertyBag.WriteProperty("Alignment", 0);

                // Last editor. When InitViewModel returns after a first call, any property whose
                // block threw is still null.
                EJTorBellAreaArt = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, laPropertyBag);
            }
            catch{}
        }


        #endregion
    }
}
