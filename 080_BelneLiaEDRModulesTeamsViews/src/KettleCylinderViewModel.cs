/*
 * Backs a tab for a kettle cylinder form by creating one child edit view model per input variable
 * and exposing four localized section captions for the view to bind to. InitViewModel builds each
 * child the same way: it fills a fresh EDRPropertyBag with this tab, the variable name, array
 * element 0 and display options, then hands the bag and the app to a static factory on the child's
 * type. Each creation sits in its own try/catch, so a factory that throws leaves only that
 * property null and the remaining children are still built. When all children exist, InitViewModel
 * calls LoadLanguage, which looks up the four captions by fixed keys through the app's service.
 * LoadLanguage can also be called on its own, for example to refresh captions, and does nothing
 * when given a null app.
 */
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using System.Windows;
using BelneLia.EDR.Infrastructure.Commands;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Tab view model whose children are created in InitViewModel rather than in the constructor,
    /// so every child property stays null until InitViewModel has run with an app instance.
    /// </summary>
    public class KettleCylinderViewModel : FormTabViewModelBase
    {
        #region Private Fields

        /// <summary>
        /// Label keys passed to the app service's GetLabel in LoadLanguage; each caption is fetched
        /// by one of these four keys together with the app name and language.
        /// </summary>
        private static readonly string DiametersCaptionKey = "Diameters";
        private static readonly string DetailsCaptionKey = "Details";
        private static readonly string StiffRingsCaptionKey = "StiffRings";
        private static readonly string MtlPropsCaptionKey = "MtlProps";
        /// <summary>
        /// Backing fields for the caption properties; they stay null until LoadLanguage runs with a
        /// non-null app.
        /// </summary>
        private string _DetailsCaption;
        private string _DiametersCaption;
        private string _StiffRingsCaption;
        private string _MtlPropsCaption;

        #endregion Private Fields

        #region Constructior

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unityContainer">The container</param>
        public KettleCylinderViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Fixed English tab title set at construction; unlike the section captions it is not
            // fetched through LoadLanguage here.
            this.TabCaptionDefault = "Kettle Cylinder";
        }
        #endregion

        /// <summary>
        /// Caption for the details section; the setter stores the value and then calls Notify with
        /// the property's own name.
        /// </summary>
        public string DetailsCaption
        {
            get { return _DetailsCaption; }
            set
            {
                _DetailsCaption = value;
                // The string passed to Notify must match the property name exactly, because it is
                // the only link between this setter and whatever listens for changes to
                // DetailsCaption.
                Notify("DetailsCaption");
            }
        }

        /// <summary>
        /// Caption for the stiffening rings section, set from the StiffRings label key in
        /// LoadLanguage.
        /// </summary>
        public string StiffRingsCaption
        {
            get { return _StiffRingsCaption; }
            set
            {
                _StiffRingsCaption = value;
                // As with the other captions, renaming the property without changing this string
                // would leave change notifications pointing at a name that no longer exists.
                Notify("StiffRingsCaption");
            }
        }

        /// <summary>
        /// Caption for the diameters section, filled from the Diameters label key.
        /// </summary>
        public string DiametersCaption
        {
            get { return _DiametersCaption; }
            set
            {
                _DiametersCaption = value;
                Notify("DiametersCaption");
            }
        }

        /// <summary>
        /// Caption for the material properties section, filled from the MtlProps label key.
        /// </summary>
        public string MtlPropsCaption
        {
            get { return _MtlPropsCaption; }
            set
            {
                _MtlPropsCaption = value;
                Notify("MtlPropsCaption");
            }
        }

        #region EditViewModel

        /// <summary>
        /// Gets the <see cref="KetlSRNum"/>.
        /// </summary>
        public EDREditViewModel KetlSRNum { get; private set; }

        /// <summary>
        /// Gets the <see cref="KetlSRBucklingDistance"/>.
        /// </summary>
        public EDRPQEditViewModel KetlSRBucklingDistance { get; private set; }

        /// <summary>
        /// Gets the <see cref="KetlSRMtl"/>.
        /// </summary>
        public EDRMaterialViewModel KetlSRMtl { get; private set; }

        /// <summary>
        /// Gets the <see cref="KetlSRThk"/>.
        /// </summary>
        public EDRPQEditViewModel KetlSRThk { get; private set; }

        /// <summary>
        /// Gets the <see cref="KetlSRHeight"/>.
        /// </summary>
        public EDRPQEditViewModel KetlSRHeight { get; private set; }

        /// <summary>
        /// Gets the <see cref="KetlStiffRngFacA"/>.
        /// </summary>
        public EDREditViewModel KetlStiffRngFacA { get; private set; }

        /// <summary>
        /// Gets the <see cref="KetlSRYN"/>.
        /// </summary>
        public EDRComboBoxViewModel KetlSRYN { get; private set; }

        /// <summary>
        /// Gets the <see cref="KetlStiffRngFacB"/>.
        /// </summary>
        public EDREditViewModel KetlStiffRngFacB { get; private set; }

        /// <summary>
        /// Gets the <see cref="KetlOD"/>.
        /// </summary>
        public EDRPQEditViewModel KetlOD { get; private set; }

        /// <summary>
        /// Gets the <see cref="KetlID"/>.
        /// </summary>
        public EDRPQEditViewModel KetlID { get; private set; }

        /// <summary>
        /// Gets the <see cref="KetlCylLWLoc"/>.
        /// </summary>
        public EDRPQEditViewModel KetlCylLWLoc { get; private set; }

        /// <summary>
        /// Gets the <see cref="KetlCylGWLoc"/>.
        /// </summary>
        public EDRPQEditViewModel KetlCylGWLoc { get; private set; }

        /// <summary>
        /// Gets the <see cref="KetlCylLenEP"/>.
        /// </summary>
        public EDRPQEditViewModel KetlCylLenEP { get; private set; }

        /// <summary>
        /// Gets the <see cref="KetlCylThk"/>.
        /// </summary>
        public EDRPQEditViewModel KetlCylThk { get; private set; }

        /// <summary>
        /// Gets the <see cref="KetlCylLen"/>.
        /// </summary>
        public EDRPQEditViewModel KetlCylLen { get; private set; }

        /// <summary>
        /// Gets the <see cref="KetlCylJE"/>.
        /// </summary>
        public EDREditLstViewModel KetlCylJE { get; private set; }        

        /// <summary>
        /// Gets the <see cref="KetlCylCldThk"/>.
        /// </summary>
        public EDRPQEditViewModel KetlCylCldThk { get; private set; }

        /// <summary>
        /// Gets the <see cref="KetlCylJE_Circ"/>.
        /// </summary>
        public EDREditLstViewModel KetlCylJE_Circ { get; private set; }

        /// <summary>
        /// Gets the <see cref="KetlCylAllowStr"/>.
        /// </summary>
        public EDRPQEditViewModel KetlCylAllowStr { get; private set; }

        /// <summary>
        /// Gets the <see cref="KetlCylYieldStr"/>.
        /// </summary>
        public EDRPQEditViewModel KetlCylYieldStr { get; private set; }

        /// <summary>
        /// Gets the <see cref="KetlCylModOfElast"/>.
        /// </summary>
        public EDRPQEditViewModel KetlCylModOfElast { get; private set; }

        /// <summary>
        /// Gets the <see cref="KetlCylThExpCoeff"/>.
        /// </summary>
        public EDRPQEditViewModel KetlCylThExpCoeff { get; private set; }

        /// <summary>
        /// Gets the <see cref="KetlCylPoissonRatio"/>.
        /// </summary>
        public EDREditViewModel KetlCylPoissonRatio { get; private set; }
        #endregion

        /// <summary>
        /// Creates every child view model in a fixed order and then loads the captions; pApp is
        /// passed to every factory and to LoadLanguage, and the same tab instance is placed in
        /// every bag so each child is tied back to this view model.
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {

            //KettleCylinder
            try
            {
                // A new bag is made for each child so options such as Alignment or List written
                // for one field never carry over into the next one.
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                // Stores this tab in the bag under TabViewModel, so the child created from this
                // bag is tied to this view model.
                propertyBag.WriteProperty("TabViewModel", this);
                // The Variable value names the input variable the child edits; it is a string key,
                // so a typo here is not caught at compile time.
                propertyBag.WriteProperty("Variable", "KetlSRNum");
                // Every child on this tab uses element 0, meaning each variable is treated as a
                // single value rather than an entry picked from an array.
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                // If the factory throws, the empty catch below swallows it and KetlSRNum keeps its
                // previous value, null on a first call.
                this.KetlSRNum = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "KetlSRBucklingDistance");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                // Alignment 0 is written only for the EDRPQEditViewModel children; the plain edit,
                // material, combo box and list children on this tab receive no Alignment entry.
                propertyBag.WriteProperty("Alignment", 0);
                // The buckling distance uses the PQ edit type, the same type as the thickness,
                // height, diameter, location, length and stress fields created further down.
                this.KetlSRBucklingDistance = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "KetlSRMtl");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                // NumberWidth 60 is written only for the material child and is read by
                // EDRMaterialViewModel, not by the other factories on this tab.
                propertyBag.WriteProperty("NumberWidth", 60);
                this.KetlSRMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "KetlSRThk");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                propertyBag.WriteProperty("Alignment", 0);
                // Stiffening ring thickness; built with the same option set as the buckling
                // distance above.
                this.KetlSRThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "KetlSRHeight");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                propertyBag.WriteProperty("Alignment", 0);
                // Stiffening ring height; like the other children, it is assigned only if the
                // factory returns without throwing.
                this.KetlSRHeight = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "KetlStiffRngFacA");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                // Factor A uses the plain edit type with only the four common entries, the same as
                // the ring count, factor B and Poisson ratio children.
                this.KetlStiffRngFacA = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "KetlSRYN");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                // ImageHeight and ImageWidth are both written as 0 for this combo box; they are
                // the only image options set anywhere on this tab.
                propertyBag.WriteProperty("ImageHeight", 0);
                propertyBag.WriteProperty("ImageWidth", 0);
                // The combo box child for KetlSRYN; it is the only EDRComboBoxViewModel on this
                // tab.
                this.KetlSRYN = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "KetlStiffRngFacB");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                // Factor B mirrors factor A exactly except for the variable name.
                this.KetlStiffRngFacB = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "KetlOD");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                propertyBag.WriteProperty("Alignment", 0);
                // Outside diameter; this block and the inside diameter block below differ only in
                // the variable name and the target property.
                this.KetlOD = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "KetlID");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                propertyBag.WriteProperty("Alignment", 0);
                this.KetlID = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "KetlCylLWLoc");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                propertyBag.WriteProperty("Alignment", 0);
                // Location field built with the common PQ option set; the next block is identical
                // apart from the variable name.
                this.KetlCylLWLoc = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "KetlCylGWLoc");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                propertyBag.WriteProperty("Alignment", 0);
                this.KetlCylGWLoc = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "KetlCylLenEP");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                propertyBag.WriteProperty("Alignment", 0);
                // Length field using the same PQ option set as the other dimensions.
                this.KetlCylLenEP = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "KetlCylThk");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                propertyBag.WriteProperty("Alignment", 0);
                this.KetlCylThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "KetlCylLen");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                propertyBag.WriteProperty("Alignment", 0);
                // Cylinder length; created after KetlCylThk, following the fixed order of this
                // method.
                this.KetlCylLen = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "KetlCylJE");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                // The List entry names the list the child offers; both joint efficiency children
                // on this tab use the same JointEff list.
                propertyBag.WriteProperty("List", "JointEff");
                this.KetlCylJE = EDREditLstViewModel.GetEDREditLstViewModel(pApp, propertyBag);
            }
            catch { }            

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "KetlCylCldThk");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                propertyBag.WriteProperty("Alignment", 0);
                // Cladding thickness field, created between the two joint efficiency list
                // children.
                this.KetlCylCldThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                // The variable key is written with a hyphen while the property uses an underscore,
                // because a hyphen is not allowed in a C# identifier; the string, not the property
                // name, is what reaches the factory.
                propertyBag.WriteProperty("Variable", "KetlCylJE-Circ");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                propertyBag.WriteProperty("List", "JointEff");
                // Second list child, fed the same JointEff list as KetlCylJE but bound to its own
                // variable key.
                this.KetlCylJE_Circ = EDREditLstViewModel.GetEDREditLstViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "KetlCylAllowStr");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                propertyBag.WriteProperty("Alignment", 0);
                // Allowable stress; this and the following yield, elasticity and thermal expansion
                // blocks use identical PQ options.
                this.KetlCylAllowStr = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "KetlCylYieldStr");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                propertyBag.WriteProperty("Alignment", 0);
                // Yield stress, built the same way as the allowable stress above.
                this.KetlCylYieldStr = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "KetlCylModOfElast");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                propertyBag.WriteProperty("Alignment", 0);
                // Modulus of elasticity, again using the common PQ option set.
                this.KetlCylModOfElast = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "KetlCylThExpCoeff");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                propertyBag.WriteProperty("Alignment", 0);
                // Thermal expansion coefficient, the last PQ child created in this method.
                this.KetlCylThExpCoeff = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "KetlCylPoissonRatio");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                // Poisson ratio is created with the plain edit type and no Alignment entry, unlike
                // the other material property fields around it.
                this.KetlCylPoissonRatio = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch { }
            //Load labels
            LoadLanguage(pApp);
        }

        /// <summary>
        /// Fetches the four section captions from the app service for the app's current name and
        /// language and assigns them through the caption setters, so every assignment calls Notify;
        /// InitViewModel calls it last, and it can be called again later to refresh the captions.
        /// </summary>
        public override void LoadLanguage(ATVInterfacesVB.IATVApp pApp)
        {
            // With a null app there is no service to ask, so the method returns and the captions
            // keep whatever values they already had.
            if (pApp == null) return;
            // The service is cast with as; if ATVService does not implement IATVService the cast
            // yields null and the GetLabel call throws NullReferenceException, which LoadLanguage
            // does not catch.
            DetailsCaption = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, DetailsCaptionKey, pApp.Language);
            StiffRingsCaption = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, StiffRingsCaptionKey, pApp.Language);
            // The four lookups run in a fixed order, and each is separate, so if one throws, the
            // captions assigned before it keep their new values while the rest stay unchanged.
            DiametersCaption = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, DiametersCaptionKey, pApp.Language);
            MtlPropsCaption = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, MtlPropsCaptionKey, pApp.Language);
        }
    }
}
