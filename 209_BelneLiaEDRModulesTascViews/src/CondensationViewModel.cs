/*
 * Sets up the Condensation form tab. InitViewModel stores the app, computes the navigator database
 * path and loads the localized caption. It then builds five combo box view models, each from a
 * property bag that names its variable and shares the same layout values. Each combo is built in
 * its own try block with an empty catch, so one failure leaves that property unassigned while the
 * rest are still built. LoadLanguage refreshes CondOptions from the service's label lookup.
 */
namespace BelneLia.EDR.Modules.TascViews
{
    using ATVInterfacesVB;
    using Microsoft.Practices.Unity;

    using BelneLia.EDR.Infrastructure;
    using BelneLia.EDR.Infrastructure.BasicDataTypes;
    using BelneLia.EDR.Infrastructure.CommonViewModel;

    public class CondensationViewModel : FormTabViewModelBase
    {
        #region Constructors

        public CondensationViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Condensation";
        }

        #endregion

        #region Public Properties

        public string MetaDBPath { get; private set; }

        /// <summary>
        /// These are assigned only in InitViewModel. Each stays null until then, or if building it
        /// threw.
        /// </summary>
        public EDRComboBoxViewModel DryWalDesup{ get; private set; }
        public EDRComboBoxViewModel HeatTransSubcMeth { get; private set; }
        public EDRComboBoxViewModel CondCorrel{ get; private set; }
        public EDRComboBoxViewModel CondVaporShearEnh { get; private set; }
        public EDRComboBoxViewModel PriorityOutletTemp { get; private set; }
        #endregion

        #region Public Methods

        public override void InitViewModel(IATVApp pApp)
        {
            base.App = pApp;

            string sApp = "Tasc";
            // The relative path is appended straight onto GetPath(), so the result is a valid path
            // only if GetPath ends with a separator.
            MetaDBPath = (((IATVService)pApp.ATVService).GetPath() + (@"DAT\MDB\Navigator_" + sApp + ".mdb"));

            LoadLanguage(pApp);

            // dry wall desup
            try
            {
                // All five bags use the same values apart from Variable: this tab, array element
                // 0, caption width 4000, the caption-on-mouse-over style and a 0 by 0 image.
                EDRPropertyBag pbDryWalDesup = new EDRPropertyBag();
                pbDryWalDesup.WriteProperty("TabViewModel", this);
                pbDryWalDesup.WriteProperty("Variable", "DryWalDesup");
                pbDryWalDesup.WriteProperty("ElementInArray", 0);
                pbDryWalDesup.WriteProperty("CaptionWidth", 4000);
                pbDryWalDesup.WriteProperty("CaptionVisibility", CBCaptionStyle.ComboboxCaptionDisapearAndVisibleOnMouseOver);
                pbDryWalDesup.WriteProperty("ImageHeight", 0);
                pbDryWalDesup.WriteProperty("ImageWidth", 0);
                // If the factory throws, the empty catch swallows the error and DryWalDesup keeps
                // its previous value, which is null on the first call.
                this.DryWalDesup = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pbDryWalDesup);
            }
            catch { }

            // HeatTransSubcMeth
            try
            {
                EDRPropertyBag pbHeatTransSubcMeth = new EDRPropertyBag();
                pbHeatTransSubcMeth.WriteProperty("TabViewModel", this);
                pbHeatTransSubcMeth.WriteProperty("Variable", "HeatTransSubcMeth");
                pbHeatTransSubcMeth.WriteProperty("ElementInArray", 0);
                pbHeatTransSubcMeth.WriteProperty("CaptionWidth", 4000);
                pbHeatTransSubcMeth.WriteProperty("CaptionVisibility", CBCaptionStyle.ComboboxCaptionDisapearAndVisibleOnMouseOver);
                pbHeatTransSubcMeth.WriteProperty("ImageHeight", 0);
                pbHeatTransSubcMeth.WriteProperty("ImageWidth", 0);
                this.HeatTransSubcMeth = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pbHeatTransSubcMeth);
            }
            catch { }

            //CondCorrel
            try
            {
                EDRPropertyBag pbCondCorrel = new EDRPropertyBag();
                pbCondCorrel.WriteProperty("TabViewModel", this);
                pbCondCorrel.WriteProperty("Variable", "CondCorrel");
                pbCondCorrel.WriteProperty("ElementInArray", 0);
                pbCondCorrel.WriteProperty("CaptionWidth", 4000);
                pbCondCorrel.WriteProperty("CaptionVisibility", CBCaptionStyle.ComboboxCaptionDisapearAndVisibleOnMouseOver);
                pbCondCorrel.WriteProperty("ImageHeight", 0);
                pbCondCorrel.WriteProperty("ImageWidth", 0);
                this.CondCorrel= EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pbCondCorrel);
            }
            catch { }

            // CondVaporShearEnh
            try
            {
                EDRPropertyBag pbCondVaporShearEnh = new EDRPropertyBag();
                pbCondVaporShearEnh.WriteProperty("TabViewModel", this);
                pbCondVaporShearEnh.WriteProperty("Variable", "CondVaporShearEnh");
                pbCondVaporShearEnh.WriteProperty("ElementInArray", 0);
                pbCondVaporShearEnh.WriteProperty("CaptionWidth", 4000);
                pbCondVaporShearEnh.WriteProperty("CaptionVisibility", CBCaptionStyle.ComboboxCaptionDisapearAndVisibleOnMouseOver);
                pbCondVaporShearEnh.WriteProperty("ImageHeight", 0);
                pbCondVaporShearEnh.WriteProperty("ImageWidth", 0);
                this.CondVaporShearEnh= EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pbCondVaporShearEnh);
            }
            catch { }

            // PriorityOutletTemp
            try
            {
                // This local has the same name as the property. The local shadows it, so the
                // `this.` prefix further down is needed to assign the property.
                EDRPropertyBag PriorityOutletTemp = new EDRPropertyBag();
                PriorityOutletTemp.WriteProperty("TabViewModel", this);
                PriorityOutletTemp.WriteProperty("Variable", "PriorityOutletTemp");
                PriorityOutletTemp.WriteProperty("ElementInArray", 0);
                PriorityOutletTemp.WriteProperty("CaptionWidth", 4000);
                PriorityOutletTemp.WriteProperty("CaptionVisibility", CBCaptionStyle.ComboboxCaptionDisapearAndVisibleOnMouseOver);
                PriorityOutletTemp.WriteProperty("ImageHeight", 0);
                PriorityOutletTemp.WriteProperty("ImageWidth", 0);
                this.PriorityOutletTemp = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, PriorityOutletTemp);
            }
            catch { }
        }

        /// <summary>
        /// Backing field for CondOptions. It is written only through the property setter.
        /// </summary>
        string _CondOptions;
        /// <summary>
        /// The base implementation runs even when pApp is null; only the label lookup is skipped.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            base.LoadLanguage(pApp);
            if (pApp == null)
            {
                return;
            }

            // The label is looked up by app name, the key "CondOptions" and the app's language. It
            // is assigned through the property so the view is notified.
            this.CondOptions = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "CondOptions", pApp.Language);
        }

        /// <summary>
        /// The setter notifies on every assignment, even when the value is unchanged.
        /// </summary>
        public string CondOptions
        {
            get { return _CondOptions; }
            set
            {
                _CondOptions = value;
                this.Notify("CondOptions");
            }
        }

        #endregion
    }
}
