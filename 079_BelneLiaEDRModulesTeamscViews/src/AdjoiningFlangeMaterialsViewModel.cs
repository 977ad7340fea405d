/*
 * Builds a materials tab. Four captions are fetched from the application's label service, and
 * twelve editors are each bound to a named variable. InitViewModel stores the app, loads the
 * captions, then creates the editors in a fixed order. Each editor is described by a fresh
 * EDRPropertyBag holding this tab, the variable name, element index 0 and a visible caption, and
 * that bag is passed to a static factory. Four editors come from the material factory, seven from
 * the physical-quantity edit factory (which also get an Alignment entry), and one from the plain
 * edit factory.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;


namespace BelneLia.EDR.Modules.TeamscViews
{
    //ASME_2_13_Reverse_Flange
    class AdjoiningFlangeMaterialsViewModel : FormTabViewModelBase
    {
        #region 0. Constructors
        /// <summary>
        /// Passes the container to the base class and sets "Materials" as the default tab caption.
        /// No editors exist until InitViewModel runs.
        /// </summary>
        public AdjoiningFlangeMaterialsViewModel(IUnityContainer container) : base(container) { TabCaptionDefault = "Materials"; }
        #endregion

        #region 1. 国际化
        /// <summary>
        /// Each caption setter calls Notify with its property name on every assignment, even when
        /// the new value equals the old one.
        /// </summary>
        string _Vessel;
        public string Vessel { get { return _Vessel; } set { _Vessel = value; Notify("Vessel"); } }

        string _Flange;
        public string Flange { get { return _Flange; } set { _Flange = value; Notify("Flange"); } }

        string _Bolting;
        public string Bolting { get { return _Bolting; } set { _Bolting = value; Notify("Bolting"); } }

        string _Gasket;
        public string Gasket { get { return _Gasket; } set { _Gasket = value; Notify("Gasket"); } }

        /// <summary>
        /// Looks up each caption by the application's name, a fixed key and the current language,
        /// so these keys must match entries in the label service. InitViewModel calls this before
        /// it creates any editor.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            // With no application there is nothing to query, so all four captions keep their
            // previous values, which are null on a fresh instance.
            if (null == pApp)
            {
                return;
            }
            // The four lookups run independently in the order Vessel, Flange, Bolting, Gasket, and
            // each assignment raises its own notification.
            Vessel = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Vessel", pApp.Language);
            Flange = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Flange", pApp.Language);
            Bolting = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Bolting", pApp.Language);
            Gasket = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Gasket", pApp.Language);




        }

        #endregion

        #region 2. 一般属性
        /// <summary>
        /// The editor properties have private setters and are assigned only in InitViewModel. They
        /// stay null until it runs, and stay null if their factory call throws.
        /// </summary>
        public EDRMaterialViewModel VessFlgMtl { get; private set; }

        public EDRPQEditViewModel AllStrVessFlgDesTemp { get; private set; }

        public EDRPQEditViewModel AllStrVessFlgAmbTemp { get; private set; }

        public EDRMaterialViewModel BoltMtl { get; private set; }

        public EDRPQEditViewModel AllStrBoltsVessDesTemp { get; private set; }

        public EDRPQEditViewModel AllStrBoltsVessAmbTemp { get; private set; }

        public EDRPQEditViewModel AllStrVessDesTemp { get; private set; }

        public EDRMaterialViewModel VessMtl { get; private set; }

        public EDRPQEditViewModel AllStrVessAmbTemp { get; private set; }

        public EDRMaterialViewModel GaskMtlVess2 { get; private set; }

        public EDRPQEditViewModel FlgGasFacy { get; private set; }

        public EDREditViewModel GaskmFac { get; private set; }


        /// <summary>
        /// The app is stored first, then the captions are loaded, then the twelve editors are
        /// built. A second call replaces each editor whose factory call succeeds and leaves the
        /// others as they were.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            this.App = pApp;
            this.LoadLanguage(pApp);

            // Each editor is built in its own try block. An exception from one factory call leaves
            // that property unchanged, and the remaining editors are still created.
            try
            {
                // A new bag for every editor keeps entries from carrying over. For example, the
                // Alignment entry written for the temperature fields never reaches a material
                // editor.
                EDRPropertyBag p1 = new EDRPropertyBag();
                p1.WriteProperty("TabViewModel", this);
                // The Variable string decides what the editor binds to. Here it equals the
                // property name, but renaming the property does not change the binding; only this
                // string does.
                p1.WriteProperty("Variable", "VessFlgMtl");
                // Every editor in this tab uses element index 0 of its named variable.
                p1.WriteProperty("ElementInArray", 0);
                p1.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisibilityVisible);
                this.VessFlgMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, p1);

            }
            catch
            {

            }

            try
            {
                EDRPropertyBag p1 = new EDRPropertyBag();
                p1.WriteProperty("TabViewModel", this);
                p1.WriteProperty("Variable", "AllStrVessFlgDesTemp");
                p1.WriteProperty("ElementInArray", 0);
                p1.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisibilityVisible);
                // Alignment is written only for the physical-quantity edit boxes; the material and
                // plain edit factories get no such entry.
                p1.WriteProperty("Alignment", 0);
                this.AllStrVessFlgDesTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, p1);

            }
            catch
            {

            }

            try
            {
                EDRPropertyBag p1 = new EDRPropertyBag();
                p1.WriteProperty("TabViewModel", this);
                p1.WriteProperty("Variable", "AllStrVessFlgAmbTemp");
                p1.WriteProperty("ElementInArray", 0);
                p1.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisibilityVisible);
                p1.WriteProperty("Alignment", 0);
                this.AllStrVessFlgAmbTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, p1);

            }
            catch
            {

            }

            // The bolting material editor comes next, followed by the bolt design and ambient
            // temperature fields, built the same way as the flange fields above.
            try
            {
                EDRPropertyBag p1 = new EDRPropertyBag();
                p1.WriteProperty("TabViewModel", this);
                p1.WriteProperty("Variable", "BoltMtl");
                p1.WriteProperty("ElementInArray", 0);
                p1.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisibilityVisible);
                this.BoltMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, p1);

            }
            catch
            {

            }

            try
            {
                EDRPropertyBag p1 = new EDRPropertyBag();
                p1.WriteProperty("TabViewModel", this);
                p1.WriteProperty("Variable", "AllStrBoltsVessDesTemp");
                p1.WriteProperty("ElementInArray", 0);
                p1.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisibilityVisible);
                p1.WriteProperty("Alignment", 0);
                this.AllStrBoltsVessDesTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, p1);

            }
            catch
            {

            }

            try
            {
                EDRPropertyBag p1 = new EDRPropertyBag();
                p1.WriteProperty("TabViewModel", this);
                p1.WriteProperty("Variable", "AllStrBoltsVessAmbTemp");
                p1.WriteProperty("ElementInArray", 0);
                p1.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisibilityVisible);
                p1.WriteProperty("Alignment", 0);
                this.AllStrBoltsVessAmbTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, p1);
            }
            catch
            {

            }

            // The vessel editors are created in the order design temperature, material, ambient
            // temperature, which differs from the order the properties are declared.
            try
            {
                EDRPropertyBag p1 = new EDRPropertyBag();
                p1.WriteProperty("TabViewModel", this);
                p1.WriteProperty("Variable", "AllStrVessDesTemp");
                p1.WriteProperty("ElementInArray", 0);
                p1.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisibilityVisible);
                p1.WriteProperty("Alignment", 0);
                this.AllStrVessDesTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, p1);

            }
            catch
            {

            }

            try
            {
                EDRPropertyBag p1 = new EDRPropertyBag();
                p1.WriteProperty("TabViewModel", this);
                p1.WriteProperty("Variable", "VessMtl");
                p1.WriteProperty("ElementInArray", 0);
                p1.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisibilityVisible);
                this.VessMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, p1);

            }
            catch
            {

            }

            try
            {
                EDRPropertyBag p1 = new EDRPropertyBag();
                p1.WriteProperty("TabViewModel", this);
                p1.WriteProperty("Variable", "AllStrVessAmbTemp");
                p1.WriteProperty("ElementInArray", 0);
                p1.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisibilityVisible);
                p1.WriteProperty("Alignment", 0);
                this.AllStrVessAmbTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, p1);

            }
            catch
            {

            }

            try
            {
                EDRPropertyBag p1 = new EDRPropertyBag();
                p1.WriteProperty("TabViewModel", this);
                p1.WriteProperty("Variable", "GaskMtlVess2");
                p1.WriteProperty("ElementInArray", 0);
                p1.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisibilityVisible);
                this.GaskMtlVess2 = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, p1);

            }
            catch
            {

            }

            try
            {
                EDRPropertyBag p1 = new EDRPropertyBag();
                p1.WriteProperty("TabViewModel", this);
                p1.WriteProperty("Variable", "FlgGasFacy");
                p1.WriteProperty("ElementInArray", 0);
                p1.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisibilityVisible);
                p1.WriteProperty("Alignment", 0);
                this.FlgGasFacy = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, p1);

            }
            catch
            {

            }

            // GaskmFac is the only editor built with the plain edit factory, and like the material
            // editors it gets no Alignment entry.
            try
            {
                EDRPropertyBag p1 = new EDRPropertyBag();
                p1.WriteProperty("TabViewModel", this);
                p1.WriteProperty("Variable", "GaskmFac");
                p1.WriteProperty("ElementInArray", 0);
                p1.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisibilityVisible);
                this.GaskmFac = EDREditViewModel.GetEDREditViewModel(pApp, p1);

            }
            catch
            {

            }

        }

        #endregion




    }


}
