/*
 * Backs a WPF form tab captioned "Cover Details" by default. It exposes one editor view model per
 * host-application data item, plus localized section captions and visibility flags the view can
 * bind to. InitViewModel must run before any editor exists: it builds each editor from a property
 * bag that hands over this tab and names the data item, then calls LoadLanguage. LoadLanguage
 * fetches every caption from the host service in the app's current language. Caption and
 * visibility setters push change notifications through the base class's Notify, and within this
 * class the editor properties are written only inside InitViewModel.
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
    /// The class holds editor objects, caption strings and visibility flags only; the values being
    /// edited sit behind the editors created in InitViewModel, each tied to the data item whose
    /// name is written into its bag.
    /// </summary>
    public class HdReCoverDetailsViewModel : FormTabViewModelBase
    {
        #region ViewModelCaptions

        /// <summary>
        /// Lookup keys passed to GetLabel in LoadLanguage; the caption shown is whatever the host
        /// service returns for app name, key and language, so changing a key string changes which
        /// label text appears.
        /// </summary>
        private static readonly string DetailsKey = "Details";
        private static readonly string ConeElbowKey = "ConeElbow";
        private static readonly string TorisphericalKey = "Torispherical";
        private static readonly string EllipticalKey = "Elliptical";
        /// <summary>
        /// The key contains a hyphen where the field name has an underscore; the string, not the
        /// identifier, is what gets looked up, so the hyphen must be kept as written.
        /// </summary>
        private static readonly string Dished_onlyKey = "Dished-only";
        private static readonly string MtlPropsKey = "MtlProps";

        /// <summary>
        /// Backing fields for the bindable properties below; the caption strings stay null until
        /// LoadLanguage assigns them.
        /// </summary>
        private string _ConeElbowCaption;
        /// <summary>
        /// Visibility fields start as Visibility.Visible, the enum's default value, and keep that
        /// value until something assigns the public properties.
        /// </summary>
        private Visibility _ConeElbowVisibility;
        private Visibility _ConeVisibility;
        private string _DetailsCaption;
        private string _Dished_onlyCaption;
        private Visibility _Dished_onlyVisibility;
        private string _EllipticalCaption;
        private Visibility _EllipticalVisibility;
        private string _MtlPropsCaption;
        private string _StiffRings;
        private string _TorisphericalCaption;
        private Visibility _TorisphericalVisibility;
        #endregion

        /// <summary>
        /// Only forwards the container to the base and sets the default tab caption; no editors
        /// exist until InitViewModel is called with the host app.
        /// </summary>
        public HdReCoverDetailsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // TabCaptionDefault is a fixed English string set here; unlike the section captions it
            // is not looked up in LoadLanguage.
            this.TabCaptionDefault = "Cover Details";
        }

        #region ViewModelProperties

        /// <summary>
        /// Each caption setter stores the value and then calls Notify with the property's own name,
        /// with no equality check, so every assignment notifies; the string literal must track any
        /// rename of the property.
        /// </summary>
        public string Dished_onlyCaption
        {
            get { return _Dished_onlyCaption; }
            set
            { _Dished_onlyCaption = value; this.Notify("Dished_onlyCaption"); }
        }

        public string EllipticalCaption
        {
            get { return _EllipticalCaption; }
            set
            { _EllipticalCaption = value; this.Notify("EllipticalCaption"); }
        }

        public string TorisphericalCaption
        {
            get { return _TorisphericalCaption; }
            set
            { _TorisphericalCaption = value; this.Notify("TorisphericalCaption"); }
        }

        public string ConeElbowCaption
        {
            get { return _ConeElbowCaption; }
            set
            { _ConeElbowCaption = value; this.Notify("ConeElbowCaption"); }
        }

        public string DetailsCaption
        {
            get { return _DetailsCaption; }
            set
            { _DetailsCaption = value; this.Notify("DetailsCaption"); }
        }

        public string MtlPropsCaption
        {
            get { return _MtlPropsCaption; }
            set
            { _MtlPropsCaption = value; this.Notify("MtlPropsCaption"); }
        }

        /// <summary>
        /// Filled by LoadLanguage from the inline key "StiffRings" rather than from one of the
        /// static key fields above.
        /// </summary>
        public string StiffRings
        {
            get { return _StiffRings; }
            set
            { _StiffRings = value; this.Notify("StiffRings"); }
        }

        private string _CoverStiffRingsCaption;

        public string CoverStiffRingsCaption
        {
            get { return _CoverStiffRingsCaption; }
            set
            { _CoverStiffRingsCaption = value; this.Notify("CoverStiffRingsCaption"); }
        }

        #endregion ViewModelProperties

        /// <summary>
        /// Visibility setters follow the caption pattern: store, then notify by name, raising a
        /// notification on every assignment even if the value is unchanged.
        /// </summary>
        public Visibility ConeElbowVisibility
        {
            get { return _ConeElbowVisibility; }
            set
            { _ConeElbowVisibility = value; this.Notify("ConeElbowVisibility"); }
        }

        /// <summary>
        /// Separate from ConeElbowVisibility; each has its own backing field and its own
        /// notification name, so the two can be set independently.
        /// </summary>
        public Visibility ConeVisibility
        {
            get { return _ConeVisibility; }
            set
            { _ConeVisibility = value; this.Notify("ConeVisibility"); }
        }

        public Visibility TorisphericalVisibility
        {
            get { return _TorisphericalVisibility; }
            set
            { _TorisphericalVisibility = value; this.Notify("TorisphericalVisibility"); }
        }

        public Visibility EllipticalVisibility
        {
            get { return _EllipticalVisibility; }
            set
            { _EllipticalVisibility = value; this.Notify("EllipticalVisibility"); }
        }

        public Visibility Dished_onlyVisibility
        {
            get { return _Dished_onlyVisibility; }
            set
            { _Dished_onlyVisibility = value; this.Notify("Dished_onlyVisibility"); }
        }

        #region EDRPQEditViewModels

        /// <summary>
        /// Editor view models are assigned only in InitViewModel through their private setters;
        /// each stays null if its factory call throws, so any code reading one must allow for null.
        /// </summary>
        public EDRPQEditViewModel HdReCovAllowStr
        {
            get;
            private set;
        }

        public EDRPQEditViewModel HdReCovYieldStr
        {
            get;
            private set;
        }

        public EDRPQEditViewModel HdReCovModOfElast
        {
            get;
            private set;
        }

        public EDRPQEditViewModel HdReCovThExpCoeff
        {
            get;
            private set;
        }

        /// <summary>
        /// Built with EDREditViewModel, not EDRPQEditViewModel like the four material properties
        /// above, and its bag carries no Alignment entry.
        /// </summary>
        public EDREditViewModel HdReCovPoissonRatio
        {
            get;
            private set;
        }

        public EDRPQEditViewModel HdReCovDishRad
        {
            get;
            private set;
        }

        public EDRPQEditViewModel HdReCovKRad
        {
            get;
            private set;
        }

        /// <summary>
        /// IFHDishLeverArm and IFHDishOffset lack the HdReCov prefix, and their Variable strings in
        /// InitViewModel use the same unprefixed names.
        /// </summary>
        public EDRPQEditViewModel IFHDishLeverArm
        {
            get;
            private set;
        }

        public EDRPQEditViewModel IFHDishOffset
        {
            get;
            private set;
        }

        public EDREditViewModel HdReCovRatio
        {
            get;
            private set;
        }

        public EDRPQEditViewModel HdReCovStrFlgLen
        {
            get;
            private set;
        }

        public EDRPQEditViewModel HdReCovDepth
        {
            get;
            private set;
        }

        public EDREditViewModel HdReCovKRadPC
        {
            get;
            private set;
        }

        public EDREditViewModel HdReCovCRadPC
        {
            get;
            private set;
        }

        public EDRPQEditViewModel HdReCovThk
        {
            get;
            private set;
        }

        public EDRPQEditViewModel HdReCovID
        {
            get;
            private set;
        }

        public EDRPQEditViewModel HdReCovOD
        {
            get;
            private set;
        }

        /// <summary>
        /// A list-backed editor built by GetEDREditLstViewModel; the three EDREditLstViewModel
        /// properties in this class all receive the same list name.
        /// </summary>
        public EDREditLstViewModel HdReCovJE
        {
            get;
            private set;
        }

        public EDRPQEditViewModel HdReCovFormTol
        {
            get;
            private set;
        }

        public EDREditViewModel HdReCovFormPerCent
        {
            get;
            private set;
        }

        public EDRPQEditViewModel HdReCovCldThk
        {
            get;
            private set;
        }

        public EDRPQEditViewModel HdReCovDesTempEP
        {
            get;
            private set;
        }

        #endregion EDRPQEditViewModels

        // Shell support
        public EDRMaterialViewModel RHConeSRMtll
        {
            get;
            private set;
        }

        /// <summary>
        /// Combo box editor created with NumberWidth 60, like the material editors and the RH ring
        /// thickness and height editors built next to it.
        /// </summary>
        public EDRComboBoxViewModel RHConeNoLineofSupport
        {
            get;
            private set;
        }

        public EDRPQEditViewModel RHSRThk
        {
            get;
            private set;
        }

        public EDRPQEditViewModel RHSRHeight
        {
            get;
            private set;
        }

        public EDRPQEditViewModel RHSRBucklingDistance
        {
            get;
            private set;
        }

        public EDRPQEditViewModel HdReCovMinorOD
        {
            get;
            private set;
        }

        public EDRPQEditViewModel HdReCovMinorID
        {
            get;
            private set;
        }

        public EDRPQEditViewModel HdReCovConeAng
        {
            get;
            private set;
        }

        public EDRPQEditViewModel HdReCovElbowRad
        {
            get;
            private set;
        }

        public EDREditLstViewModel HdReCovJEConeE1
        {
            get;
            private set;
        }

        public EDREditLstViewModel HdReCovJEConeE2
        {
            get;
            private set;
        }

        /// <summary>
        /// A plain edit editor whose bag holds only the four entries every editor gets.
        /// </summary>
        public EDREditViewModel SRNum
        {
            get;
            private set;
        }

        public EDRPQEditViewModel SRBucklingDistance
        {
            get;
            private set;
        }

        /// <summary>
        /// Material editor produced by GetEDRMaterialViewModel, the same factory and NumberWidth
        /// setting used for RHConeSRMtll.
        /// </summary>
        public EDRMaterialViewModel SRMtl
        {
            get;
            private set;
        }

        public EDRPQEditViewModel SRThk
        {
            get;
            private set;
        }

        public EDRPQEditViewModel SRHeight
        {
            get;
            private set;
        }

        public EDREditViewModel StiffRngFacA
        {
            get;
            private set;
        }

        /// <summary>
        /// The only editor whose bag sets ImageHeight and ImageWidth, both to 0.
        /// </summary>
        public EDRComboBoxViewModel ShlSRYN
        {
            get;
            private set;
        }

        /// <summary>
        /// Builds every editor in a fixed sequence of independent blocks. Each block creates a
        /// fresh EDRPropertyBag, fills it, and passes it with pApp to the static factory of the
        /// property's type. The empty catch on each block means a failing editor leaves its
        /// property null while the rest are still built, and LoadLanguage still runs at the end.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            try
            {
                // A new bag per editor keeps entries from one block out of the next; reusing one
                // bag could carry, for example, a List or NumberWidth entry into an editor that
                // never sets it.
                var epp = new EDRPropertyBag();
                // Hands the owning tab to the editor; every block in this method writes this same
                // entry first.
                epp.WriteProperty("TabViewModel", this);
                // Variable names the host data item to edit; throughout this method it is spelled
                // the same as the property receiving the editor, e.g. "HdReCovAllowStr" for
                // HdReCovAllowStr.
                epp.WriteProperty("Variable", "HdReCovAllowStr");
                // Every editor in this method is built with ElementInArray 0.
                epp.WriteProperty("ElementInArray", 0);
                // Every editor in this method is built with CBCaptionStyle.NoCaption.
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                // Alignment 0 is written only for some PQ editors; others get List, NumberWidth or
                // image sizes instead, and the plain EDREditViewModel editors get none of these
                // extras.
                epp.WriteProperty("Alignment", 0);
                // The factory matches the property's declared type, and a mismatch would not
                // compile, so changing a property's type means changing its factory call too.
                this.HdReCovAllowStr = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "HdReCovYieldStr");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                epp.WriteProperty("Alignment", 0);
                this.HdReCovYieldStr = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "HdReCovModOfElast");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                epp.WriteProperty("Alignment", 0);
                this.HdReCovModOfElast = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "HdReCovThExpCoeff");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                epp.WriteProperty("Alignment", 0);
                this.HdReCovThExpCoeff = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "HdReCovPoissonRatio");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                // First of the plain edit editors; like every EDREditViewModel built here, its bag
                // stops after the four common entries.
                this.HdReCovPoissonRatio = EDREditViewModel.GetEDREditViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "IFHDishLeverArm");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                // An empty List entry is written for most PQ editors; IFHDishLeverArm gets it,
                // while its neighbour IFHDishOffset gets Alignment 0 instead.
                epp.WriteProperty("List", "");
                this.IFHDishLeverArm = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "IFHDishOffset");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                epp.WriteProperty("Alignment", 0);
                this.IFHDishOffset = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "HdReCovRatio");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                this.HdReCovRatio = EDREditViewModel.GetEDREditViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "HdReCovStrFlgLen");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                epp.WriteProperty("List", "");
                this.HdReCovStrFlgLen = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "HdReCovDepth");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                epp.WriteProperty("List", "");
                this.HdReCovDepth = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epp);
            }
            catch
            {
            }

            // HdReCovDishRad and HdReCovKRad are built after HdReCovDepth even though they are
            // declared earlier; the order of these blocks, not of the declarations, sets the order
            // of factory calls.
            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "HdReCovDishRad");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                epp.WriteProperty("List", "");
                this.HdReCovDishRad = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "HdReCovKRad");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                epp.WriteProperty("List", "");
                this.HdReCovKRad = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "HdReCovKRadPC");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                this.HdReCovKRadPC = EDREditViewModel.GetEDREditViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "HdReCovCRadPC");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                this.HdReCovCRadPC = EDREditViewModel.GetEDREditViewModel(pApp, epp);
            }
            catch
            {
            }

            // HdReCovThk, HdReCovID and HdReCovOD follow, each built as an EDRPQEditViewModel with
            // an empty List entry.
            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "HdReCovThk");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                epp.WriteProperty("List", "");
                this.HdReCovThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "HdReCovID");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                epp.WriteProperty("List", "");
                this.HdReCovID = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "HdReCovOD");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                epp.WriteProperty("List", "");
                this.HdReCovOD = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "HdReCovJE");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                // The list name JointEff is written here and again for HdReCovJEConeE1 and
                // HdReCovJEConeE2, so those three editors share one list name.
                epp.WriteProperty("List", "JointEff");
                this.HdReCovJE = EDREditLstViewModel.GetEDREditLstViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "HdReCovFormTol");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                epp.WriteProperty("List", "");
                this.HdReCovFormTol = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "HdReCovFormPerCent");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                this.HdReCovFormPerCent = EDREditViewModel.GetEDREditViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "HdReCovCldThk");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                epp.WriteProperty("List", "");
                this.HdReCovCldThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "HdReCovDesTempEP");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                epp.WriteProperty("List", "");
                this.HdReCovDesTempEP = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "RHConeSRMtll");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                // Material and RH ring editors in this part receive NumberWidth 60 instead of
                // Alignment or List.
                epp.WriteProperty("NumberWidth", 60);
                this.RHConeSRMtll = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "RHConeNoLineofSupport");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                epp.WriteProperty("NumberWidth", 60);
                // Combo box editors come from GetEDRComboBoxViewModel; this one shares the
                // NumberWidth setting of the ring editors around it.
                this.RHConeNoLineofSupport =
                 EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "RHSRThk");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                epp.WriteProperty("NumberWidth", 60);
                this.RHSRThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "RHSRHeight");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                epp.WriteProperty("NumberWidth", 60);
                this.RHSRHeight = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epp);
            }
            catch
            {
            }

            // Unlike RHSRThk and RHSRHeight just before it, this editor gets Alignment 0 rather
            // than NumberWidth 60.
            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "RHSRBucklingDistance");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                epp.WriteProperty("Alignment", 0);
                this.RHSRBucklingDistance = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epp);
            }
            catch
            {
            }

            // From here through HdReCovElbowRad, each editor is a PQ editor with an empty List
            // entry, like the wall dimension editors above.
            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "HdReCovMinorOD");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                epp.WriteProperty("List", "");
                this.HdReCovMinorOD = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "HdReCovMinorID");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                epp.WriteProperty("List", "");
                this.HdReCovMinorID = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "HdReCovConeAng");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                epp.WriteProperty("List", "");
                this.HdReCovConeAng = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "HdReCovElbowRad");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                epp.WriteProperty("List", "");
                this.HdReCovElbowRad = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epp);
            }
            catch
            {
            }

            // HdReCovJEConeE1 and HdReCovJEConeE2 are separate editors over separate variables,
            // built with the same list name.
            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "HdReCovJEConeE1");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                epp.WriteProperty("List", "JointEff");
                this.HdReCovJEConeE1 = EDREditLstViewModel.GetEDREditLstViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "HdReCovJEConeE2");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                epp.WriteProperty("List", "JointEff");
                this.HdReCovJEConeE2 = EDREditLstViewModel.GetEDREditLstViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "SRNum");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                this.SRNum = EDREditViewModel.GetEDREditViewModel(pApp, epp);
            }
            catch
            {
            }

            // SRBucklingDistance, SRThk and SRHeight get Alignment 0, whereas the RH-prefixed
            // RHSRThk and RHSRHeight get NumberWidth 60.
            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "SRBucklingDistance");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                epp.WriteProperty("Alignment", 0);
                this.SRBucklingDistance = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epp);
            }
            catch
            {
            }

            // SRMtl uses the same factory and NumberWidth as RHConeSRMtll, but names its own
            // variable.
            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "SRMtl");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                epp.WriteProperty("NumberWidth", 60);
                this.SRMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "SRThk");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                epp.WriteProperty("Alignment", 0);
                this.SRThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "SRHeight");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                epp.WriteProperty("Alignment", 0);
                this.SRHeight = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epp);
            }
            catch
            {
            }

            // StiffRngFacA is a plain edit editor with only the common entries.
            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "StiffRngFacA");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                this.StiffRngFacA = EDREditViewModel.GetEDREditViewModel(pApp, epp);
            }
            catch
            {
            }

            try
            {
                var epp = new EDRPropertyBag();
                epp.WriteProperty("TabViewModel", this);
                epp.WriteProperty("Variable", "ShlSRYN");
                epp.WriteProperty("ElementInArray", 0);
                epp.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                // Zero image height and width are written for this combo box only;
                // RHConeNoLineofSupport is given NumberWidth 60 instead.
                epp.WriteProperty("ImageHeight", 0);
                epp.WriteProperty("ImageWidth", 0);
                this.ShlSRYN = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epp);
            }
            catch
            {
            }

            // Captions are loaded after all editors are built, and they are loaded even if every
            // factory call failed, because the catches above absorb those exceptions.
            LoadLanguage(pApp);
        }

        /// <summary>
        /// Fills the seven caption properties from the host label service, each by app name, a key
        /// and the app's current language. Each assignment goes through a notifying setter, so
        /// calling this again with a new language re-assigns and re-notifies every caption.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            // A null app leaves every caption unchanged, which on the first call from
            // InitViewModel means they stay null.
            if (pApp == null)
            {
                return;
            }

            // The service is cast to IATVService on every line, and the same app name and language
            // go into each lookup; only the key differs.
            ConeElbowCaption = (pApp.ATVService as IATVService).GetLabel(pApp.Name, ConeElbowKey, pApp.Language);

            DetailsCaption = (pApp.ATVService as IATVService).GetLabel(pApp.Name, DetailsKey, pApp.Language);

            TorisphericalCaption = (pApp.ATVService as IATVService).GetLabel(pApp.Name, TorisphericalKey, pApp.Language);

            EllipticalCaption = (pApp.ATVService as IATVService).GetLabel(pApp.Name, EllipticalKey, pApp.Language);

            Dished_onlyCaption = (pApp.ATVService as IATVService).GetLabel(pApp.Name, Dished_onlyKey, pApp.Language);

            MtlPropsCaption = (pApp.ATVService as IATVService).GetLabel(pApp.Name, MtlPropsKey, pApp.Language);

            // StiffRings is the only caption looked up with an inline key string instead of a
            // static key field.
            StiffRings = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "StiffRings", pApp.Language);
        }
    }
}
