/*
 * Builds the view model for a tab of safety-factor inputs: three localized column labels plus
 * thirty edit-control view models, one per data variable. InitViewModel stores the application,
 * fills the labels through LoadLanguage, then creates each edit view model from a fresh
 * EDRPropertyBag. Each bag names this tab, the variable, element 0 and a short caption style.
 * Every creation sits in its own try with an empty catch, so one failing variable leaves only its
 * own property unassigned and the rest are still built. The label setters raise change
 * notifications; the edit view model properties have private setters and this class raises no
 * notification for them.
 */
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// ViewModel for CODAPSafetyFactorsView.
    /// </summary>
    public class CODAPSafetyFactorsViewModel : FormTabViewModelBase
    {
        #region Fields

        /// <summary>
        /// Backing field for LabelCS, which LoadLanguage fills from the "TubeSide" key.
        /// </summary>
        private string _LabelCS;
        /// <summary>
        /// Backing field for LabelHS, which LoadLanguage fills from the "ShellSide" key.
        /// </summary>
        private string _LabelHS;
        /// <summary>
        /// Backing field for TubeSht, which LoadLanguage fills from the "TubeSht" key.
        /// </summary>
        private string _TubeSht;
        /// <summary>
        /// These three keys are passed as the second argument to GetLabel in LoadLanguage:
        /// ShellSide feeds LabelHS, TubeSide feeds LabelCS and TubeSht feeds TubeSht.
        /// </summary>
        private readonly string CS_ShellSide = "ShellSide";
        private readonly string CS_TubeSht = "TubeSht";
        private readonly string CS_TubeSide = "TubeSide";
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the CODAPSafetyFactorsViewModel class.
        /// </summary>
        /// <param name="unityContainer">The System.Object that contains the information about the dependency injection.</param>
        public CODAPSafetyFactorsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // Default tab caption, held by the base class. Nothing else is set at construction, so
            // the labels and every edit view model stay null until LoadLanguage and InitViewModel
            // run.
            this.TabCaptionDefault = "CODAP Safety Factors";
        }
        #endregion

        #region Properties
        #region Shell and Tube Side properties
        /// <summary>
        /// Filled from the "ShellSide" label key. The setter calls Notify with the property's own
        /// name every time, even when the value is unchanged, so renaming the property means
        /// changing that string as well.
        /// </summary>
        public string LabelHS
        {
            get { return _LabelHS; }
            set { _LabelHS = value; this.Notify("LabelHS"); }
        }
        /// <summary>
        /// Filled from the "TubeSide" label key; its setter follows the same notify rule as
        /// LabelHS.
        /// </summary>
        public string LabelCS
        {
            get { return _LabelCS; }
            set { _LabelCS = value; this.Notify("LabelCS"); }
        }
        /// <summary>
        /// Tubesheet column label, filled from the "TubeSht" key; its setter follows the same
        /// notify rule.
        /// </summary>
        public string TubeSht
        {
            get { return _TubeSht; }
            set { _TubeSht = value; this.Notify("TubeSht"); }
        }
        #endregion
        #region CS Yield
        /// <summary>
        /// The EDR Edit control view SFYieldCSTS
        /// </summary>
        public EDREditViewModel SFYieldCSTS { get; private set; }
        /// <summary>
        /// The EDR Edit control view SFYieldCSSS
        /// </summary>
        public EDREditViewModel SFYieldCSSS { get; private set; }
        #endregion
        #region CS TS
        /// <summary>
        /// The EDR Edit control view SFTensCSSS
        /// </summary>
        public EDREditViewModel SFTensCSSS { get; private set; }
        #endregion
        #region Austenitic Steels Yield
        /// <summary>
        /// The EDR Edit control view SFYieldAustenSS
        /// </summary>
        public EDREditViewModel SFYieldAustenSS { get; private set; }
        #endregion

        #region Austenitic Steels TS
        /// <summary>
        /// The EDR Edit control view SFTensAustenSS
        /// </summary>
        public EDREditViewModel SFTensAustenSS { get; private set; }
        /// <summary>
        /// The EDR Edit control view SFTensCopperSS
        /// </summary>
        public EDREditViewModel SFTensCopperSS { get; private set; }
        /// <summary>
        /// The EDR Edit control view SFYieldNickelSS
        /// </summary>
        public EDREditViewModel SFYieldNickelSS { get; private set; }
        /// <summary>
        /// The EDR Edit control view SFTensNickelSS
        /// </summary>
        public EDREditViewModel SFTensNickelSS { get; private set; }
        /// <summary>
        /// The EDR Edit control view SFTensTitaniumSS
        /// </summary>
        public EDREditViewModel SFTensTitaniumSS { get; private set; }
        #endregion
        #region Carbon Steels Bolting Yield Tensile
        /// <summary>
        /// The EDR Edit control view SFYieldCSBoltSS
        /// </summary>
        public EDREditViewModel SFYieldCSBoltSS { get; private set; }
        /// <summary>
        /// The EDR Edit control view SFTensCSBoltSS
        /// </summary>
        public EDREditViewModel SFTensCSBoltSS { get; private set; }
        /// <summary>
        /// The EDR Edit control view SFTensAlloyBoltSS
        /// </summary>
        public EDREditViewModel SFTensAlloyBoltSS { get; private set; }
        #endregion

        #region CS Yield
        /// <summary>
        /// The EDR Edit control view SFYieldCSTsh
        /// </summary>
        public EDREditViewModel SFYieldCSTsh { get; private set; }
        #endregion
        #region CS TS
        /// <summary>
        /// The EDR Edit control view SFTensCSTS
        /// </summary>
        public EDREditViewModel SFTensCSTS { get; private set; }
        #endregion
        #region Austenitic Steels Yield
        /// <summary>
        /// The EDR Edit control view SFYieldAustenTS
        /// </summary>
        public EDREditViewModel SFYieldAustenTS { get; private set; }
        #endregion

        #region Austenitic Steels TS
        /// <summary>
        /// The EDR Edit control view SFTensAustenTS
        /// </summary>
        public EDREditViewModel SFTensAustenTS { get; private set; }
        /// <summary>
        /// The EDR Edit control view SFTensCopperTS
        /// </summary>
        public EDREditViewModel SFTensCopperTS { get; private set; }
        /// <summary>
        /// The EDR Edit control view SFYieldNickelTS
        /// </summary>
        public EDREditViewModel SFYieldNickelTS { get; private set; }
        /// <summary>
        /// The EDR Edit control view SFTensNickelTS
        /// </summary>
        public EDREditViewModel SFTensNickelTS { get; private set; }
        /// <summary>
        /// The EDR Edit control view SFTensTitaniumTS
        /// </summary>
        public EDREditViewModel SFTensTitaniumTS { get; private set; }
        #endregion
        #region Carbon Steels Bolting Yield Tensile
        /// <summary>
        /// The EDR Edit control view SFYieldCSBoltTS
        /// </summary>
        public EDREditViewModel SFYieldCSBoltTS { get; private set; }
        /// <summary>
        /// The EDR Edit control view SFTensCSBoltTS
        /// </summary>
        public EDREditViewModel SFTensCSBoltTS { get; private set; }
        /// <summary>
        /// The EDR Edit control view SFTensAlloyBoltTS
        /// </summary>
        public EDREditViewModel SFTensAlloyBoltTS { get; private set; }
        #endregion
        #region Tubesheet material

        #region CS TS
        /// <summary>
        /// The EDR Edit control view SFTensCSTsh
        /// </summary>
        public EDREditViewModel SFTensCSTsh { get; private set; }
        #endregion
        #region Austenitic Steels Yield
        /// <summary>
        /// The EDR Edit control view SFYieldAustenTsh
        /// </summary>
        public EDREditViewModel SFYieldAustenTsh { get; private set; }
        #endregion
        #region Austenitic Steels TS
        /// <summary>
        /// The EDR Edit control view SFTensAustenTsh
        /// </summary>
        public EDREditViewModel SFTensAustenTsh { get; private set; }
        /// <summary>
        /// The EDR Edit control view SFTensCopperTsh
        /// </summary>
        public EDREditViewModel SFTensCopperTsh { get; private set; }
        /// <summary>
        /// The EDR Edit control view SFYieldNickelTsh
        /// </summary>
        public EDREditViewModel SFYieldNickelTsh { get; private set; }
        /// <summary>
        /// The EDR Edit control view SFTensNickelTsh
        /// </summary>
        public EDREditViewModel SFTensNickelTsh { get; private set; }
        /// <summary>
        /// The EDR Edit control view SFTensTitaniumTsh
        /// </summary>
        public EDREditViewModel SFTensTitaniumTsh { get; private set; }
        #endregion
        #endregion
        #endregion

        #region Public Methods

        /// <summary>
        /// Looks up the three labels one after another with the application's name and language.
        /// Calling it again only overwrites the three labels and raises their notifications; it
        /// does not touch any edit view model.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            // A null application returns before any lookup, leaving all three labels as they were,
            // which is null on a fresh instance.
            if (pApp == null) return;

            // The as cast gives null when ATVService is not an IATVService, and GetLabel is then
            // called on null and throws. Nothing here catches that, so it propagates to the
            // caller. The cast is repeated for each label rather than stored once.
            this.LabelHS = (pApp.ATVService as IATVService).GetLabel(pApp.Name, this.CS_ShellSide, pApp.Language);
            this.LabelCS = (pApp.ATVService as IATVService).GetLabel(pApp.Name, this.CS_TubeSide, pApp.Language);
            // Set last, so if an earlier lookup throws, TubeSht keeps its old value.
            this.TubeSht = (pApp.ATVService as IATVService).GetLabel(pApp.Name, this.CS_TubeSht, pApp.Language);
        }

        /// <summary>
        /// Builds all thirty edit view models in a fixed order: twelve in the first group of
        /// regions, eleven in the second and seven under Tubesheet. Each property receives the view
        /// model for the variable of the same name, and every bag carries the same four entries
        /// apart from that name. Calling it again builds new instances and replaces every property
        /// whose block succeeds. A block that fails keeps whatever the property held before, which
        /// is null on the first call.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            // Stored before anything else, so App already holds pApp while the labels and edit
            // view models are built, even if a later step throws.
            this.App = pApp;
            // Runs outside any try, so an exception from a label lookup escapes InitViewModel and
            // none of the edit view models are created. A null pApp makes LoadLanguage return at
            // once, and the blocks below still run with pApp null, each inside its own try.
            this.LoadLanguage(pApp);

            // One local reused by every block. Each block assigns a new bag before writing to it,
            // so no entry carries over from the previous variable.
            EDRPropertyBag propertyBag;
            #region CS Yield
            // The catch is empty, so an exception from filling the bag or from GetEDREditViewModel
            // is dropped. The assignment is then skipped and the property keeps its previous
            // value.
            try
            {
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                // SFYieldCSTS is built here in the first group alongside the SS variables, not
                // among the TS variables further down.
                propertyBag.WriteProperty("Variable", "SFYieldCSTS"); // Shell and Tube Comparison
                // ElementInArray is 0 in every block of this method, so every control on this tab
                // is created for element 0 of its variable.
                propertyBag.WriteProperty("ElementInArray", 0);
                // CaptionVisibility is CBCaptionStyle.Short in every block; no control on this tab
                // requests another style.
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Short);
                this.SFYieldCSTS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            // Same pattern for SFYieldCSSS. The order of the blocks does not change the result,
            // because no block reads a property set by another; they share only pApp and this.
            try
            {
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SFYieldCSSS");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Short);
                this.SFYieldCSSS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            #endregion
            #region CS TS
            // The string written under Variable matches the property name, a convention every
            // block here follows. A mismatch would still compile and would quietly build the
            // control for the other variable into this property.
            try
            {
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SFTensCSSS");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Short);
                this.SFTensCSSS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            #endregion
            #region Austenitic Steels Yield
            // If this block fails, only SFYieldAustenSS is left unassigned and the blocks below
            // still run.
            try
            {
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SFYieldAustenSS");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Short);
                this.SFYieldAustenSS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            #endregion

            #region Austenitic Steels TS
            // This region holds five variables in the first group, the Austen, Copper, Nickel and
            // Titanium ones, each in its own try.
            try
            {
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SFTensAustenSS");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Short);
                this.SFTensAustenSS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            try
            {
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SFTensCopperSS");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Short);
                this.SFTensCopperSS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            // SFYieldNickelSS is a yield variable even though it sits in a region labelled TS.
            // Regions only group lines in the editor and change nothing at run time.
            try
            {
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SFYieldNickelSS");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Short);
                this.SFYieldNickelSS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            try
            {
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SFTensNickelSS");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Short);
                this.SFTensNickelSS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            try
            {
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SFTensTitaniumSS");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Short);
                this.SFTensTitaniumSS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            #endregion
            #region Carbon Steels Bolting Yield Tensile
            // These are the last three blocks of the first group. After SFTensAlloyBoltSS, the
            // second group starts again with a CS Yield region.
            try
            {
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SFYieldCSBoltSS");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Short);
                this.SFYieldCSBoltSS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            try
            {
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SFTensCSBoltSS");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Short);
                this.SFTensCSBoltSS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            try
            {
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SFTensAlloyBoltSS");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Short);
                this.SFTensAlloyBoltSS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            #endregion

            #region CS Yield
            // The second group begins here. SFYieldCSTsh is built among the TS variables, so the
            // Tubesheet region further down builds SFTensCSTsh but no yield CS variable.
            try
            {
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SFYieldCSTsh"); //TUBESHEET
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Short);
                this.SFYieldCSTsh = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            #endregion
            #region CS TS
            // SFYieldCSTS, which has the same suffix, was built back in the first group, not next
            // to this block.
            try
            {
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SFTensCSTS");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Short);
                this.SFTensCSTS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            #endregion
            #region Austenitic Steels Yield
            // From here the second group mirrors the first: the same Austen, Copper, Nickel,
            // Titanium and Bolt names in the same order, with TS in place of SS.
            try
            {
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SFYieldAustenTS");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Short);
                this.SFYieldAustenTS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            #endregion

            #region Austenitic Steels TS
            try
            {
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SFTensAustenTS");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Short);
                this.SFTensAustenTS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            try
            {
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SFTensCopperTS");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Short);
                this.SFTensCopperTS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            try
            {
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SFYieldNickelTS");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Short);
                this.SFYieldNickelTS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            try
            {
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SFTensNickelTS");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Short);
                this.SFTensNickelTS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            try
            {
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SFTensTitaniumTS");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Short);
                this.SFTensTitaniumTS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            #endregion
            #region Carbon Steels Bolting Yield Tensile
            // Bolt variables appear only in the first two groups; the Tubesheet region builds
            // none.
            try
            {
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SFYieldCSBoltTS");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Short);
                this.SFYieldCSBoltTS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            try
            {
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SFTensCSBoltTS");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Short);
                this.SFTensCSBoltTS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            try
            {
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SFTensAlloyBoltTS");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Short);
                this.SFTensAlloyBoltTS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            #endregion

            #region Tubesheet

            #region CS TS
            // The Tubesheet group holds seven variables with the Tsh suffix: SFTensCSTsh plus the
            // Austen, Copper, Nickel and Titanium ones. Together with SFYieldCSTsh above, all
            // eight Tsh properties are assigned somewhere in this method.
            try
            {
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SFTensCSTsh");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Short);
                this.SFTensCSTsh = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            #endregion

            #region Austenitic Steels Yield
            try
            {
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SFYieldAustenTsh"); //SS tubesheet 
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Short);
                this.SFYieldAustenTsh = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            #endregion

            #region Austenitic Steels TS

            try
            {
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SFTensAustenTsh"); //SS tubesheet
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Short);
                this.SFTensAustenTsh = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            try
            {
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SFTensCopperTsh"); //SS tubesheet 
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Short);
                this.SFTensCopperTsh = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            try
            {
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SFYieldNickelTsh"); //SS tubesheet
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Short);
                this.SFYieldNickelTsh = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            try
            {
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SFTensNickelTsh"); //SS tubesheet
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Short);
                this.SFTensNickelTsh = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            try
            {
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SFTensTitaniumTsh"); //SS tubesheet
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Short);
                // This is the last assignment in the method, so a failure here is swallowed and
                // InitViewModel returns normally with every earlier property already set.
                this.SFTensTitaniumTsh = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            #endregion
            #endregion
        }

        #endregion
    }
}
