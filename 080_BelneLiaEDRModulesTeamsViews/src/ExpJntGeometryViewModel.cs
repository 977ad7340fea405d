/*
 * Backs a form tab whose default caption is "Geometry". The tab shows localized "Inner" and
 * "Outer" labels, several edit, combo, material and physical-quantity controls, and two unit
 * selectors. InitViewModel stores the app, loads the labels, and then builds every child view
 * model through its type's static factory. Each factory gets a property bag that carries this tab
 * and either a variable name or a set of scalar variables. Each build runs in its own try block,
 * so a throwing factory leaves only that property null while the later controls are still created.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Tab view model whose child view model properties have private setters, so within this class
    /// they are only assigned in InitViewModel.
    /// </summary>
    public class ExpJntGeometryViewModel : FormTabViewModelBase
    {
        #region Fields

        /// <summary>
        /// Backing field for the localized "Inner" label; it stays null until LoadLanguage gets a
        /// non-null app.
        /// </summary>
        private string _Inner;
        private string _Outer;

        #endregion

        #region Constructors

        /// <summary>
        /// The Unity container goes to the base class; this constructor creates no controls, so
        /// every control property is null until InitViewModel runs.
        /// </summary>
        public ExpJntGeometryViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Geometry";
        }

        #endregion

        #region Properties
        public string Inner
        {
            get { return _Inner; }
            set
            {
                // The field is stored before Notify so that bindings that re-read Inner on the
                // notification get the new text.
                _Inner = value;
                this.Notify("Inner");
            }
        }

        public string Outer
        {
            get { return _Outer; }
            set
            {
                // Same store-then-notify order as Inner, under the property name "Outer".
                _Outer = value;
                this.Notify("Outer");
            }
        }

        /// <summary>
        /// Combo box bound to element 0 of variable "EJOutCylInd"; it is built with image height
        /// and width written as 0.
        /// </summary>
        public EDRComboBoxViewModel EJOutCylInd { get; private set; }

        /// <summary>
        /// Plain edit for element 0 of "EJthkMult".
        /// </summary>
        public EDREditViewModel EJthkMult { get; private set; }

        /// <summary>
        /// Material picker for element 0 of "EJMtl", created by EDRMaterialViewModel's own factory
        /// and not by the edit factory.
        /// </summary>
        public EDRMaterialViewModel EJMtl { get; private set; }

        /// <summary>
        /// Edit View Model for crown radius
        /// </summary>
        public EDREditViewModel EJCrownRad { get; private set; }

        /// <summary>
        /// Edit for "EJStrFlgLenOut"; its unit selector is UombSFL, whose scalar index collection
        /// lists this variable.
        /// </summary>
        public EDREditViewModel EJStrFlgLenOut { get; private set; }

        /// <summary>
        /// Edit for "EJStrFlgLenIn"; it shares UombSFL with EJStrFlgLenOut.
        /// </summary>
        public EDREditViewModel EJStrFlgLenIn { get; private set; }

        /// <summary>
        /// PQ Edit for Outer Cylinder Length to OD of Inner Pipe
        /// </summary>
        public EDRPQEditViewModel EJCylLen { get; private set; }

        /// <summary>
        /// Physical-quantity edit for "EJAnnPltThk"; like the other PQ edits, it also gets
        /// "Alignment" = 0.
        /// </summary>
        public EDRPQEditViewModel EJAnnPltThk { get; private set; }

        /// <summary>
        /// PQ Edit for outer shell plate thickness
        /// </summary>
        public EDRPQEditViewModel EJouterCylThk { get; private set; }

        /// <summary>
        /// PQ Edit View Model for shell diameter
        /// </summary>
        public EDRPQEditViewModel EJOD { get; private set; }

        /// <summary>
        /// Edit View Model for shell diameter multiplier
        /// </summary>
        public EDREditViewModel EJODMult { get; private set; }

        /// <summary>
        /// One unit selector whose scalar index collection holds both straight-flange variables,
        /// "EJStrFlgLenIn" and "EJStrFlgLenOut", each at element 0.
        /// </summary>
        public EDRUOMViewModel UombSFL { get; private set; }

        /// <summary>
        /// UOM combobox for knuckle radius
        /// </summary>
        public EDRUOMViewModel UombKR { get; private set; }

        /// <summary>
        /// Edit View Model for knuckle radius
        /// </summary>
        public EDREditViewModel EJKnuRad { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Reads both labels from the app's service for this app's name and current language. A
        /// null app returns early and leaves the old label values as they were.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            if (pApp == null)
            {
                return;
            }

            // Each assignment goes through the property setter, so bound views are notified once
            // per label.
            Inner = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Inner", pApp.Language);
            Outer = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Outer", pApp.Language);
        }

        /// <summary>
        /// Initializes the class variables for expansion joint geometry tab
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            // App is assigned before any child view model is created with this tab in its property
            // bag.
            this.App = pApp;

            // The labels are set before the controls are built, and the call uses the pApp
            // parameter rather than App.
            this.LoadLanguage(pApp);

            try
            {
                // The scalar index collection maps variable names to element indices; both
                // straight-flange lengths use index 0, so one selector serves the pair.
                ScalarIndexCollection _ScalarIdx = new ScalarIndexCollection();
                _ScalarIdx.Add("EJStrFlgLenIn", 0);
                _ScalarIdx.Add("EJStrFlgLenOut", 0);
                EDRPropertyBag _Props = new EDRPropertyBag();
                _Props.WriteProperty("TabViewModel", this);
                _Props.WriteProperty("ScalarIndexCollection", _ScalarIdx);
                this.UombSFL = EDRUOMViewModel.GetEDRUOMViewModel(pApp, _Props);
            }
            catch { }

            // UombKR gets the knuckle and crown radius variables, both at index 0, which are the
            // same variables behind EJKnuRad and EJCrownRad.
            try
            {
                ScalarIndexCollection _ScalarIdx = new ScalarIndexCollection();
                _ScalarIdx.Add("EJKnuRad", 0);
                _ScalarIdx.Add("EJCrownRad", 0);
                EDRPropertyBag _Props = new EDRPropertyBag();
                _Props.WriteProperty("TabViewModel", this);
                _Props.WriteProperty("ScalarIndexCollection", _ScalarIdx);
                this.UombKR = EDRUOMViewModel.GetEDRUOMViewModel(pApp, _Props);
            }
            catch { }

            // Every single-variable control gets "TabViewModel", "Variable", "ElementInArray" 0
            // and a left caption; the combo box also gets image height and width of 0.
            try
            {
                EDRPropertyBag _Props = new EDRPropertyBag();
                _Props.WriteProperty("TabViewModel", this);
                _Props.WriteProperty("Variable", "EJOutCylInd");
                _Props.WriteProperty("ElementInArray", 0);
                _Props.WriteProperty("CaptionVisibility", CBCaptionStyle.LEFT);
                _Props.WriteProperty("ImageHeight", 0);
                _Props.WriteProperty("ImageWidth", 0);
                this.EJOutCylInd = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, _Props);
            }
            catch { }

            // This is the first of the plain EDREditViewModel builds; the others are crown radius,
            // knuckle radius, both flange lengths and the diameter multiplier.
            try
            {
                EDRPropertyBag _Props = new EDRPropertyBag();
                _Props.WriteProperty("TabViewModel", this);
                _Props.WriteProperty("Variable", "EJthkMult");
                _Props.WriteProperty("ElementInArray", 0);
                _Props.WriteProperty("CaptionVisibility", CBCaptionStyle.LEFT);
                this.EJthkMult = EDREditViewModel.GetEDREditViewModel(pApp, _Props);
            }
            catch { }

            // The material control gets the same four keys as a plain edit, but a different
            // factory builds it.
            try
            {
                EDRPropertyBag _Props = new EDRPropertyBag();
                _Props.WriteProperty("TabViewModel", this);
                _Props.WriteProperty("Variable", "EJMtl");
                _Props.WriteProperty("ElementInArray", 0);
                _Props.WriteProperty("CaptionVisibility", CBCaptionStyle.LEFT);
                this.EJMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, _Props);
            }
            catch { }

            // Crown radius edit, which has its units in UombKR, built above.
            try
            {
                EDRPropertyBag _Props = new EDRPropertyBag();
                _Props.WriteProperty("TabViewModel", this);
                _Props.WriteProperty("Variable", "EJCrownRad");
                _Props.WriteProperty("ElementInArray", 0);
                _Props.WriteProperty("CaptionVisibility", CBCaptionStyle.LEFT);
                this.EJCrownRad = EDREditViewModel.GetEDREditViewModel(pApp, _Props);
            }
            catch { }

            // Knuckle radius edit, which shares UombKR with crown radius.
            try
            {
                EDRPropertyBag _Props = new EDRPropertyBag();
                _Props.WriteProperty("TabViewModel", this);
                _Props.WriteProperty("Variable", "EJKnuRad");
                _Props.WriteProperty("ElementInArray", 0);
                _Props.WriteProperty("CaptionVisibility", CBCaptionStyle.LEFT);
                this.EJKnuRad = EDREditViewModel.GetEDREditViewModel(pApp, _Props);
            }
            catch { }

            // Outer straight-flange edit, which has its units in UombSFL.
            try
            {
                EDRPropertyBag _Props = new EDRPropertyBag();
                _Props.WriteProperty("TabViewModel", this);
                _Props.WriteProperty("Variable", "EJStrFlgLenOut");
                _Props.WriteProperty("ElementInArray", 0);
                _Props.WriteProperty("CaptionVisibility", CBCaptionStyle.LEFT);
                this.EJStrFlgLenOut = EDREditViewModel.GetEDREditViewModel(pApp, _Props);
            }
            catch { }

            try
            {
                EDRPropertyBag _Props = new EDRPropertyBag();
                _Props.WriteProperty("TabViewModel", this);
                _Props.WriteProperty("Variable", "EJStrFlgLenIn");
                _Props.WriteProperty("ElementInArray", 0);
                _Props.WriteProperty("CaptionVisibility", CBCaptionStyle.LEFT);
                this.EJStrFlgLenIn = EDREditViewModel.GetEDREditViewModel(pApp, _Props);
            }
            catch { }

            // The four EDRPQEditViewModel builds (EJCylLen, EJAnnPltThk, EJouterCylThk, EJOD) add
            // "Alignment" = 0 to the usual keys.
            try
            {
                EDRPropertyBag _Props = new EDRPropertyBag();
                _Props.WriteProperty("TabViewModel", this);
                _Props.WriteProperty("Variable", "EJCylLen");
                _Props.WriteProperty("ElementInArray", 0);
                _Props.WriteProperty("CaptionVisibility", CBCaptionStyle.LEFT);
                _Props.WriteProperty("Alignment", 0);
                this.EJCylLen = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, _Props);
            }
            catch { }

            try
            {
                EDRPropertyBag _Props = new EDRPropertyBag();
                _Props.WriteProperty("TabViewModel", this);
                _Props.WriteProperty("Variable", "EJAnnPltThk");
                _Props.WriteProperty("ElementInArray", 0);
                _Props.WriteProperty("CaptionVisibility", CBCaptionStyle.LEFT);
                _Props.WriteProperty("Alignment", 0);
                this.EJAnnPltThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, _Props);
            }
            catch { }

            try
            {
                EDRPropertyBag _Props = new EDRPropertyBag();
                _Props.WriteProperty("TabViewModel", this);
                _Props.WriteProperty("Variable", "EJouterCylThk");
                _Props.WriteProperty("ElementInArray", 0);
                _Props.WriteProperty("CaptionVisibility", CBCaptionStyle.LEFT);
                _Props.WriteProperty("Alignment", 0);
                this.EJouterCylThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, _Props);
            }
            catch { }

            try
            {
                EDRPropertyBag _Props = new EDRPropertyBag();
                _Props.WriteProperty("TabViewModel", this);
                _Props.WriteProperty("Variable", "EJOD");
                _Props.WriteProperty("ElementInArray", 0);
                _Props.WriteProperty("CaptionVisibility", CBCaptionStyle.LEFT);
                _Props.WriteProperty("Alignment", 0);
                this.EJOD = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, _Props);
            }
            catch { }

            // The diameter multiplier is a plain edit; it is built last, after the PQ diameter
            // edit EJOD.
            try
            {
                EDRPropertyBag _Props = new EDRPropertyBag();
                _Props.WriteProperty("TabViewModel", this);
                _Props.WriteProperty("Variable", "EJODMult");
                _Props.WriteProperty("ElementInArray", 0);
                _Props.WriteProperty("CaptionVisibility", CBCaptionStyle.LEFT);
                this.EJODMult = EDREditViewModel.GetEDREditViewModel(pApp, _Props);
            }
            catch { }

        }

        #endregion
    }
}
