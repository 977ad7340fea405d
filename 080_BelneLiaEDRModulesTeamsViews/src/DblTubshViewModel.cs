/*
 * Backs a form tab whose fields are single-value editors for a set of model variables, grouped
 * under a geometry heading and a temperature heading. The constructor only sets the default tab
 * caption, so every editor property stays null until InitViewModel runs. InitViewModel stores the
 * application, loads the two heading labels through LoadLanguage, and then asks the EDR factories
 * for one editor per variable. Each editor gets its own property bag, which names this view model
 * as the owning tab and gives the variable the editor is tied to.
 */
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using System.Windows;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Inherits tab behaviour from FormTabViewModelBase and overrides only LoadLanguage and
    /// InitViewModel. Its state is the two heading strings and fifteen editor properties: fourteen
    /// quantity editors and one material selector.
    /// </summary>
    public class DblTubshViewModel : FormTabViewModelBase
    {
        public DblTubshViewModel( IUnityContainer unityContainer )
            : base( unityContainer )
        {
            // The default caption is a fixed literal and is not read from the language labels that
            // LoadLanguage fetches.
            TabCaptionDefault = "Dbl Tubsh";
        }

        /// <summary>
        /// Backing fields for the two group headings; they stay null until LoadLanguage runs with a
        /// non-null application.
        /// </summary>
        private string _Geometry;
        private string _Temperatures;
        public string Temperatures
        {
            get { return _Temperatures; }
            set
            {
                _Temperatures = value;
                // The property name is passed as a string literal, so it must be changed along
                // with the property if the property is renamed. The notification is raised on
                // every set, even when the value is unchanged.
                Notify( "Temperatures" );
            }
        }
        public string Geometry
        {
            get { return _Geometry; }
            set
            {
                _Geometry = value;
                // Same pattern as Temperatures: store the value, then notify using the literal
                // property name.
                Notify( "Geometry" );
            }
        }

        /// <summary>
        /// Geometry editors, each tied to the model variable of the same name. InitViewModel fills
        /// each one once. If a factory call throws, that property keeps its earlier value, which is
        /// null on the first run.
        /// </summary>
        public EDRPQEditViewModel DblTshGapThk { get; private set; }
        public EDRPQEditViewModel DblTshGapWidth { get; private set; }
        /// <summary>
        /// The only material selector in this tab; it is built by a different factory and with
        /// different bag settings from the quantity editors.
        /// </summary>
        public EDRMaterialViewModel DblTshElemMtl { get; private set; }
        public EDRPQEditViewModel TshFrThkSS { get; private set; }
        public EDRPQEditViewModel TshReThkSS { get; private set; }
        public EDRPQEditViewModel TshFrODSS { get; private set; }
        public EDRPQEditViewModel TshReODSS { get; private set; }
        public EDRPQEditViewModel DblTshGapID { get; private set; }

        /// <summary>
        /// Temperature editors, created with exactly the same bag settings as the geometry quantity
        /// editors.
        /// </summary>
        public EDRPQEditViewModel TshDesTempSS { get; private set; }
        public EDRPQEditViewModel TshDesTempTS { get; private set; }
        public EDRPQEditViewModel TshMeanTempSS { get; private set; }
        public EDRPQEditViewModel TshMeanTempTS { get; private set; }
        public EDRPQEditViewModel DblTshElemMeanTmp { get; private set; }
        public EDRPQEditViewModel DblTshElemDesignTmp { get; private set; }
        public EDRPQEditViewModel TubeMeanMetalTempDblTubSh { get; private set; }

        /// <summary>
        /// Fetches the two group headings from the application's service, keyed by the application
        /// name, the label key and the current language.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            // A null application leaves both headings unchanged and returns instead of throwing.
            if (pApp == null)
            {
                return;
            }
            // The label keys passed to GetLabel are the same words as the properties they set.
            Temperatures = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Temperatures", pApp.Language);
            Geometry = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Geometry", pApp.Language);
        }

        /// <summary>
        /// Call this before the view binds to the editors. The steps run in order: store the
        /// application on the base App property, refresh the headings, then create the editors one
        /// by one.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            // pApp is passed straight through, so a null argument skips the headings. The editor
            // blocks below still run, and each one swallows its own failure.
            LoadLanguage(pApp);

            #region EDRPQEditViewModel

            #region DblTshGapThk
            // Each editor block has its own empty catch, so a failing variable leaves only that
            // property unset and later editors are still created. Nothing is logged or reported.
            try
            {
                // A fresh bag per editor stops settings written for one control from carrying over
                // into the next.
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                // The Variable string selects the model variable. Here and in every block below it
                // is spelled exactly like the property being assigned.
                propBag.WriteProperty("Variable", "DblTshGapThk");
                // Every block in this method passes element 0.
                propBag.WriteProperty("ElementInArray", 0);
                // Every quantity editor places its caption with VisibilityRight and Alignment 0.
                // Only the material block differs.
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.VisibilityRight);
                propBag.WriteProperty("Alignment", 0);
                this.DblTshGapThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            { }
            #endregion

            #region DblTshGapWidth
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "DblTshGapWidth");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.VisibilityRight);
                propBag.WriteProperty("Alignment", 0);
                this.DblTshGapWidth = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            { }
            #endregion

            #region DblTshElemMtl
            // Unlike the other blocks, this one writes NumberWidth 70 instead of Alignment and
            // uses the material factory.
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();

                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "DblTshElemMtl");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.VisibilityRight);
                propBag.WriteProperty("NumberWidth", 70);
                this.DblTshElemMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, propBag);
            }
            catch
            { }
            #endregion

            #region TshFrThkSS
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "TshFrThkSS");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.VisibilityRight);
                propBag.WriteProperty("Alignment", 0);
                this.TshFrThkSS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            { }
            #endregion

            #region TshReThkSS
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "TshReThkSS");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.VisibilityRight);
                propBag.WriteProperty("Alignment", 0);
                this.TshReThkSS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            { }
            #endregion

            #region TshFrODSS
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "TshFrODSS");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.VisibilityRight);
                propBag.WriteProperty("Alignment", 0);
                this.TshFrODSS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            { }
            #endregion

            #region TshReODSS
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "TshReODSS");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.VisibilityRight);
                propBag.WriteProperty("Alignment", 0);
                this.TshReODSS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            { }
            #endregion

            #region DblTshGapID
            // Last geometry editor; the temperature editors follow.
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "DblTshGapID");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.VisibilityRight);
                propBag.WriteProperty("Alignment", 0);
                this.DblTshGapID = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            { }
            #endregion

            #region TshDesTempSS
            // First temperature editor; its bag settings match the geometry quantity editors.
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "TshDesTempSS");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.VisibilityRight);
                propBag.WriteProperty("Alignment", 0);
                this.TshDesTempSS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            { }
            #endregion

            #region TshDesTempTS
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "TshDesTempTS");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.VisibilityRight);
                propBag.WriteProperty("Alignment", 0);
                this.TshDesTempTS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            { }
            #endregion

            #region TshMeanTempSS
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "TshMeanTempSS");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.VisibilityRight);
                propBag.WriteProperty("Alignment", 0);
                this.TshMeanTempSS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            { }
            #endregion

            #region TshMeanTempTS
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "TshMeanTempTS");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.VisibilityRight);
                propBag.WriteProperty("Alignment", 0);
                this.TshMeanTempTS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            { }
            #endregion

            #region DblTshElemMeanTmp
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "DblTshElemMeanTmp");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.VisibilityRight);
                propBag.WriteProperty("Alignment", 0);
                this.DblTshElemMeanTmp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            { }
            #endregion

            #region DblTshElemDesignTmp
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "DblTshElemDesignTmp");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.VisibilityRight);
                propBag.WriteProperty("Alignment", 0);
                this.DblTshElemDesignTmp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            { }
            #endregion

            #region TubeMeanMetalTempDblTubSh
            // Last block. The method then returns without checking whether any editor was actually
            // created.
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "TubeMeanMetalTempDblTubSh");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.VisibilityRight);
                propBag.WriteProperty("Alignment", 0);
                this.TubeMeanMetalTempDblTubSh = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            { }
            #endregion

            #endregion
        }
    }
}
