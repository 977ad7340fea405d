/*
 * View-model for a form tab that gathers bolt and gasket material inputs. The constructor only
 * sets the tab's default caption. InitViewModel must run before the view binds: it stores the app,
 * loads the two label strings through LoadLanguage, then builds six child view-models. Each child
 * is built from a property bag that names this tab, a variable name, element 0 and an automatic
 * caption style. Every creation has its own empty catch, so one failure leaves only that property
 * null and the remaining children are still built.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules
{
    /// <summary>
    /// Bolts/Gasket Materials View Model
    /// </summary>
    internal class IFHBoltsGasketViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Text for the bolts label, filled from the app's label service by LoadLanguage.
        /// </summary>
        private string _Bolts;
        private string _Gask;

        #region Ctor

        /// <summary>
        /// Ctor
        /// </summary>		
        /// <param name="container">Unity Container</param>
        public IFHBoltsGasketViewModel(IUnityContainer container)
            : base(container)
        {
            // Default caption; the base class may replace it with a caption from elsewhere.
            base.TabCaptionDefault = "Bolts/Gasket";
        }
        #endregion

        #region CommonViewModels
        /// <summary>
        /// Bound label text; the setter calls Notify so that bound controls refresh whenever
        /// LoadLanguage runs again.
        /// </summary>
        public string Bolts
        {
            get
            {
                return _Bolts;
            }

            set
            {
                _Bolts = value;
                Notify("Bolts");
            }
        }

        public string Gask
        {
            get
            {
                return _Gask;
            }

            set
            {
                _Gask = value;
                Notify("Gask");
            }
        }
        /// <summary>
        /// Child view-models have private setters, so only InitViewModel assigns them. Each one
        /// stays null until that method runs, and stays null if its factory threw.
        /// </summary>
        public EDRMaterialViewModel BoltMtl { private set; get; }
        public EDRPQEditViewModel AllStrBoltsVessDesTemp { private set; get; }
        public EDRPQEditViewModel AllStrBoltsVessAmbTemp { private set; get; }
        public EDRMaterialViewModel GaskMtlVess2 { private set; get; }
        public EDRPQEditViewModel FlgGasFacy { private set; get; }
        public EDREditViewModel GaskmFac { private set; get; }
        #endregion

        /// <summary>
        /// Loads the language strings for this tab.
        /// </summary>
        /// <param name="pApp"></param>
        public override void LoadLanguage(IATVApp pApp)
        {
            // With no app, the labels keep their previous values and no lookup is made.
            if (pApp == null)
                return;

            // The as-cast yields null when ATVService is not an IATVService, and the call would
            // then throw outside any catch. Labels are looked up by app name, key and language.
            Bolts = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Bolts", pApp.Language);
            Gask = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Gask", pApp.Language);

        }
        /// <summary>
        /// Setup Initial values to each viewmodels
        /// </summary>
        /// <param name="pApp"></param>
        /// <remarks></remarks>
        public override void InitViewModel(IATVApp pApp)
        {
            // Store this so that Notify Method can access
            App = pApp;

            // Setup Language Labels for controls of Formtab
            LoadLanguage(pApp);

            // ***EDRMaterialViewModel*** Bolt Material

            try
            {
                // A fresh bag for each control keeps the settings of one child from leaking into
                // the next. "Variable" carries the same name as the property that receives the
                // result.
                EDRPropertyBag ControlProperties = new EDRPropertyBag();
                ControlProperties.WriteProperty("TabViewModel", this);
                ControlProperties.WriteProperty("Variable", "BoltMtl");
                // Element 0 selects the first entry when the variable is an array.
                ControlProperties.WriteProperty("ElementInArray", 0);
                ControlProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.Auto);

                // An exception from the factory, including one caused by a null pApp, is swallowed
                // and BoltMtl keeps whatever value it had.
                BoltMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, ControlProperties);
            }
            catch
            {
            }

            // ***EDRPQEditViewModel*** Allowable Stress Bolts at Vessel Design Temperature
            try
            {
                EDRPropertyBag ControlProperties = new EDRPropertyBag();
                ControlProperties.WriteProperty("TabViewModel", this);
                ControlProperties.WriteProperty("Variable", "AllStrBoltsVessDesTemp");
                ControlProperties.WriteProperty("ElementInArray", 0);
                ControlProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.Auto);
                // Only the physical-quantity edit controls receive an Alignment entry. The
                // material and plain edit bags leave it out.
                ControlProperties.WriteProperty("Alignment", 0);

                AllStrBoltsVessDesTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, ControlProperties);
            }
            catch
            {
            }

            // ***EDRPQEditViewModel*** Allowable Stress Bolts at Ambient Temperature
            try
            {
                EDRPropertyBag ControlProperties = new EDRPropertyBag();
                ControlProperties.WriteProperty("TabViewModel", this);
                ControlProperties.WriteProperty("Variable", "AllStrBoltsVessAmbTemp");
                ControlProperties.WriteProperty("ElementInArray", 0);
                ControlProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.Auto);
                ControlProperties.WriteProperty("Alignment", 0);

                AllStrBoltsVessAmbTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, ControlProperties);
            }
            catch
            {
            }

            // ***EDRMaterialViewModel*** GasketMtlVess2 Vessel Flange Gasket Material
            try
            {
                EDRPropertyBag ControlProperties = new EDRPropertyBag();
                ControlProperties.WriteProperty("TabViewModel", this);
                ControlProperties.WriteProperty("Variable", "GaskMtlVess2");
                ControlProperties.WriteProperty("ElementInArray", 0);
                ControlProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.Auto);

                // Same material factory as BoltMtl, but it is bound to the vessel flange gasket
                // variable.
                GaskMtlVess2 = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, ControlProperties);
            }
            catch
            {
            }

            // ***EDRPQEditViewModel*** Flange Gasket Facing (m)
            try
            {
                EDRPropertyBag ControlProperties = new EDRPropertyBag();
                ControlProperties.WriteProperty("TabViewModel", this);
                ControlProperties.WriteProperty("Variable", "FlgGasFacy");
                ControlProperties.WriteProperty("ElementInArray", 0);
                ControlProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.Auto);
                ControlProperties.WriteProperty("Alignment", 0);

                FlgGasFacy = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, ControlProperties);
            }
            catch
            {
            }

            // ***EDREditViewModel*** Multiplier for Gasket Facing (For Ring Gasket Facing Factors)
            try
            {
                EDRPropertyBag ControlProperties = new EDRPropertyBag();
                ControlProperties.WriteProperty("TabViewModel", this);
                ControlProperties.WriteProperty("Variable", "GaskmFac");
                ControlProperties.WriteProperty("ElementInArray", 0);
                ControlProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.Auto);

                // Plain edit view-model rather than a physical-quantity one, so this value is
                // handled without units.
                GaskmFac = EDREditViewModel.GetEDREditViewModel(pApp, ControlProperties);
            }
            catch
            {
            }


        }
    }
}
