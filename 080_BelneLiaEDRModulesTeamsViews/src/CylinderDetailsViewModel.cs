/*
 * Builds the view model for a cylinder details form tab. It loads three localised section
 * captions, then creates one edit view model per named application variable and exposes each as a
 * read-only property for the view to bind. InitViewModel drives the whole flow: it first fetches
 * the captions through LoadLanguage, then builds fifteen child view models from property bags that
 * all point back to this tab and to element 0 of their variable. Each child is built inside its
 * own try block with an empty catch, so a failing variable leaves only its own property unset
 * while the rest still load.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews
{
    #region CylinderDetailsViewModel
    public class CylinderDetailsViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Label keys passed to GetLabel together with the application name and language; the
        /// strings returned become the three section captions.
        /// </summary>
        private static readonly string DiametersKey = "Diameters";
        private static readonly string DetailsKey = "Details";
        private static readonly string MtlPropsKey = "MtlProps";

        /// <summary>
        /// Backing fields for the caption properties; they stay null until LoadLanguage runs with a
        /// non-null application.
        /// </summary>
        private string _DetailsCaption;
        private string _DiametersCaption;
        private string _MtlPropsCaption;
        public CylinderDetailsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // Fallback tab caption held by the base class; nothing in this class replaces it with
            // a localised label.
            TabCaptionDefault = "Cylinder Details";
        }

        /// <summary>
        /// These child view models are assigned only inside InitViewModel; a property whose factory
        /// call threw stays null, so bindings and callers must allow for a missing field.
        /// </summary>
        public EDRPQEditViewModel HdFrCylAllowStr { get; private set; }
        public EDRPQEditViewModel HdFrCylYieldStr { get; private set; }
        public EDRPQEditViewModel HdFrCylModOfElast { get; private set; }
        public EDRPQEditViewModel HdFrCylThExpCoeff { get; private set; }
        /// <summary>
        /// This is the only plain EDREditViewModel here; its property bag carries no Alignment
        /// entry.
        /// </summary>
        public EDREditViewModel HdFrCylPoissonRatio { get; private set; }
        public EDRPQEditViewModel HdFrCylOD { get; private set; }
        public EDRPQEditViewModel HdFrCylID { get; private set; }
        public EDRPQEditViewModel HdFrCylLWLoc { get; private set; }
        public EDRPQEditViewModel HdFrCylGWLoc { get; private set; }
        public EDRPQEditViewModel HdFrCylLenExtPres { get; private set; }
        public EDRPQEditViewModel HdFrCylThk { get; private set; }
        public EDRPQEditViewModel HdFrCylLen { get; private set; }
        /// <summary>
        /// List-style editors; both are built with a List entry naming JointEff instead of an
        /// alignment.
        /// </summary>
        public EDREditLstViewModel HdFrCylJE { get; private set; }
        public EDRPQEditViewModel HdFrCylCldThk { get; private set; }
        public EDREditLstViewModel HdFrCylJE_Circ { get; private set; }

        public string DiametersCaption
        {
            get { return _DiametersCaption; }
            set
            {
                _DiametersCaption = value;
                // Raising the change with the exact property name lets bound captions refresh when
                // LoadLanguage runs again; renaming the property without updating this string
                // leaves the view stale.
                Notify("DiametersCaption");
            }
        }

        public string DetailsCaption
        {
            get { return _DetailsCaption; }
            set
            {
                _DetailsCaption = value;
                Notify("DetailsCaption");
            }
        }
        public string MtlPropsCaption
        {
            get { return _MtlPropsCaption; }
            set
            {
                _MtlPropsCaption = value;
                Notify("MtlPropsCaption");
            }
        }

        public override void InitViewModel(IATVApp pApp)
        {
            // Captions are loaded first and outside any try block, so an exception from the label
            // service escapes InitViewModel before any child view model is built.
            Initialize(pApp);

            #region Details tab
            try
            {
                // Every bag carries the same settings: this tab as owner, the variable name,
                // element 0 of that variable, the caption placed above the field and alignment 0.
                // Only the variable name and the target property change between blocks.
                EDRPropertyBag ds = new EDRPropertyBag();
                ds.WriteProperty("TabViewModel", this);
                ds.WriteProperty("Variable", "HdFrCylAllowStr");
                ds.WriteProperty("ElementInArray", 0);
                ds.WriteProperty("CaptionVisibility", CBCaptionStyle.ABOVE);
                ds.WriteProperty("Alignment", 0);

                // The factory reads the bag and returns the editor. If it throws, the empty catch
                // drops the error and the property keeps its previous value, which is null on the
                // first call.
                HdFrCylAllowStr = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, ds);
            }
            catch { }

            try
            {
                EDRPropertyBag ds = new EDRPropertyBag();
                ds.WriteProperty("TabViewModel", this);
                ds.WriteProperty("Variable", "HdFrCylYieldStr");
                ds.WriteProperty("ElementInArray", 0);
                ds.WriteProperty("CaptionVisibility", CBCaptionStyle.ABOVE);
                ds.WriteProperty("Alignment", 0);

                HdFrCylYieldStr = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, ds);
            }
            catch { }

            try
            {
                EDRPropertyBag ds = new EDRPropertyBag();
                ds.WriteProperty("TabViewModel", this);
                ds.WriteProperty("Variable", "HdFrCylModOfElast");
                ds.WriteProperty("ElementInArray", 0);
                ds.WriteProperty("CaptionVisibility", CBCaptionStyle.ABOVE);
                ds.WriteProperty("Alignment", 0);

                HdFrCylModOfElast = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, ds);
            }
            catch { }

            try
            {
                EDRPropertyBag ds = new EDRPropertyBag();
                ds.WriteProperty("TabViewModel", this);
                ds.WriteProperty("Variable", "HdFrCylThExpCoeff");
                ds.WriteProperty("ElementInArray", 0);
                ds.WriteProperty("CaptionVisibility", CBCaptionStyle.ABOVE);
                ds.WriteProperty("Alignment", 0);

                HdFrCylThExpCoeff = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, ds);
            }
            catch { }

            try
            {
                EDRPropertyBag ds = new EDRPropertyBag();
                ds.WriteProperty("TabViewModel", this);
                // Built with the plain editor factory and without an Alignment entry, unlike the
                // editors around it.
                ds.WriteProperty("Variable", "HdFrCylPoissonRatio");
                ds.WriteProperty("ElementInArray", 0);
                ds.WriteProperty("CaptionVisibility", CBCaptionStyle.ABOVE);

                HdFrCylPoissonRatio = EDREditViewModel.GetEDREditViewModel(pApp, ds);
            }
            catch { }

            #endregion

            #region Diameters Tab
           
            // The remaining ten editors belong to the Diameters section and follow the same
            // pattern. A new field needs a property, a bag with its variable name and a call to
            // the matching factory.
            try
            {
                EDRPropertyBag ds = new EDRPropertyBag();
                ds.WriteProperty("TabViewModel", this);
                ds.WriteProperty("Variable", "HdFrCylOD");
                ds.WriteProperty("ElementInArray", 0);
                ds.WriteProperty("CaptionVisibility", CBCaptionStyle.ABOVE);
                ds.WriteProperty("Alignment", 0);

                HdFrCylOD = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, ds);
            }
            catch { }

            try
            {   
                EDRPropertyBag ds = new EDRPropertyBag();
                ds.WriteProperty("TabViewModel", this);
                ds.WriteProperty("Variable", "HdFrCylID");
                ds.WriteProperty("ElementInArray", 0);
                ds.WriteProperty("CaptionVisibility", CBCaptionStyle.ABOVE);
                ds.WriteProperty("Alignment", 0);

                HdFrCylID = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, ds);
            }
            catch { }

            try
            {
                EDRPropertyBag ds = new EDRPropertyBag();
                ds.WriteProperty("TabViewModel", this);
                ds.WriteProperty("Variable", "HdFrCylLWLoc");
                ds.WriteProperty("ElementInArray", 0);
                ds.WriteProperty("CaptionVisibility", CBCaptionStyle.ABOVE);
                ds.WriteProperty("Alignment", 0);

                HdFrCylLWLoc = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, ds);
            }
            catch { }

            try
            {
                EDRPropertyBag ds = new EDRPropertyBag();
                ds.WriteProperty("TabViewModel", this);
                ds.WriteProperty("Variable", "HdFrCylGWLoc");
                ds.WriteProperty("ElementInArray", 0);
                ds.WriteProperty("CaptionVisibility", CBCaptionStyle.ABOVE);
                ds.WriteProperty("Alignment", 0);

                HdFrCylGWLoc = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, ds);
            }
            catch { }

            try
            {
                EDRPropertyBag ds = new EDRPropertyBag();
                ds.WriteProperty("TabViewModel", this);
                ds.WriteProperty("Variable", "HdFrCylLenExtPres");
                ds.WriteProperty("ElementInArray", 0);
                ds.WriteProperty("CaptionVisibility", CBCaptionStyle.ABOVE);
                ds.WriteProperty("Alignment", 0);

                HdFrCylLenExtPres = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, ds);
            }
            catch { }

            try
            {
                EDRPropertyBag ds = new EDRPropertyBag();
                ds.WriteProperty("TabViewModel", this);
                ds.WriteProperty("Variable", "HdFrCylThk");
                ds.WriteProperty("ElementInArray", 0);
                ds.WriteProperty("CaptionVisibility", CBCaptionStyle.ABOVE);
                ds.WriteProperty("Alignment", 0);

                HdFrCylThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, ds);
            }
            catch { }

            try
            {
                EDRPropertyBag ds = new EDRPropertyBag();
                ds.WriteProperty("TabViewModel", this);
                ds.WriteProperty("Variable", "HdFrCylLen");
                ds.WriteProperty("ElementInArray", 0);
                ds.WriteProperty("CaptionVisibility", CBCaptionStyle.ABOVE);
                ds.WriteProperty("Alignment", 0);

                HdFrCylLen = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, ds);
            }
            catch { }

            try
            {
                EDRPropertyBag ds = new EDRPropertyBag();
                ds.WriteProperty("TabViewModel", this);
                ds.WriteProperty("Variable", "HdFrCylJE");
                ds.WriteProperty("ElementInArray", 0);
                ds.WriteProperty("CaptionVisibility", CBCaptionStyle.ABOVE);
                // The Alignment entry is replaced by a List entry naming JointEff, which is handed
                // to the list editor factory along with the variable.
                ds.WriteProperty("List", "JointEff");

                HdFrCylJE = EDREditLstViewModel.GetEDREditLstViewModel(pApp, ds);
            }
            catch { }

            try
            {
                EDRPropertyBag ds = new EDRPropertyBag();
                ds.WriteProperty("TabViewModel", this);
                ds.WriteProperty("Variable", "HdFrCylCldThk");
                ds.WriteProperty("ElementInArray", 0);
                ds.WriteProperty("CaptionVisibility", CBCaptionStyle.ABOVE);
                ds.WriteProperty("Alignment", 0);

                HdFrCylCldThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, ds);
            }
            catch { }

            try
            {
                EDRPropertyBag ds = new EDRPropertyBag();
                ds.WriteProperty("TabViewModel", this);
                // The variable name uses a hyphen while the property uses an underscore, because a
                // hyphen cannot appear in a C# identifier; the string, not the property name,
                // selects the variable.
                ds.WriteProperty("Variable", "HdFrCylJE-Circ");
                ds.WriteProperty("ElementInArray", 0);
                ds.WriteProperty("CaptionVisibility", CBCaptionStyle.ABOVE);
                ds.WriteProperty("List", "JointEff");

                HdFrCylJE_Circ = EDREditLstViewModel.GetEDREditLstViewModel(pApp, ds);
            }
            catch { }

            #endregion
        }

        /// <summary>
        /// Private step that InitViewModel calls before building any editors; it only forwards to
        /// LoadLanguage.
        /// </summary>
        private void Initialize(IATVApp pApp)
        {
            LoadLanguage(pApp);
        }
        /// <summary>
        /// Fetches each caption from the application's label service by application name, fixed key
        /// and current language. Because this is a public override, it can run again outside
        /// InitViewModel, and each assignment goes through a property setter so the view is
        /// notified.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            // A null application leaves the captions as they were instead of throwing.
            if (pApp == null)
                return;
            // The direct cast throws InvalidCastException if ATVService is not an IATVService, and
            // nothing here catches it.
            DiametersCaption = ((IATVService)pApp.ATVService).GetLabel(pApp.Name, DiametersKey, pApp.Language);
            DetailsCaption = ((IATVService)pApp.ATVService).GetLabel(pApp.Name, DetailsKey, pApp.Language);
            MtlPropsCaption = ((IATVService)pApp.ATVService).GetLabel(pApp.Name, MtlPropsKey, pApp.Language);
        }    
    }

    #endregion CylinderDetailsViewModel
}
