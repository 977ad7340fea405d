/*
 * Builds the view model for a tab of spacer and tie rod inputs: two label strings looked up per
 * language, plus eight child controls, each bound to one named variable. The constructor only sets
 * the default caption. InitViewModel stores the app, fills the labels through LoadLanguage, then
 * creates four spacer controls and four tie rod controls. Each control gets its own fresh property
 * bag and its own try block, so a control whose creation throws stays null while the rest are
 * still built, and a view binding to these properties must tolerate null.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class TubLayTieRodsSpacersViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Backing field for the localized spacer label; it stays null until LoadLanguage runs with
        /// a non-null app.
        /// </summary>
        private string _Spacers;
        public string Spacers
        {
            get
            {
                return _Spacers;
            }
            set
            {
                _Spacers = value;
                // Notify receives the property's own name as a string, so renaming the property
                // without this string would leave the two out of step.
                Notify("Spacers");
            }
        }
        private string _TieRods;
        public string TieRods
        {
            get
            {
                return _TieRods;
            }
            set
            {
                _TieRods = value;
                Notify("TieRods");
            }
        }

        /// <summary>
        /// Assigned only inside InitViewModel; null before that call, and also when this control's
        /// creation threw.
        /// </summary>
        public EDREditViewModel SpacerNum { get; private set; }
        public EDRPQEditViewModel SpacerDia { get; private set; }
        public EDRMaterialViewModel SpacerMtl { get; private set; }
        public EDRPQEditViewModel SpacerThk { get; private set; }
        public EDREditViewModel TieRodNum { get; private set; }
        public EDRPQEditViewModel TieRodDia { get; private set; }
        public EDRMaterialViewModel TieRodMtl { get; private set; }
        public EDRPQEditViewModel TieRodLen { get; private set; }

        public TubLayTieRodsSpacersViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Tie Rods/Spacers";
        }

        /// <summary>
        /// Reads both labels from the service for this app's name and current language, using the
        /// keys "TieRods" and "Spacers".
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            // A null app leaves both labels unchanged instead of throwing.
            if (pApp == null)
            {
                return;
            }
            // The as-cast yields null when ATVService is not an IATVService, and GetLabel then
            // throws NullReferenceException, which this method does not catch.
            TieRods = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "TieRods", pApp.Language);
            Spacers = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Spacers", pApp.Language);
        }

        public override void InitViewModel(IATVApp pApp)
        {
            // Stored before anything else, so App is already set on the base class while the
            // controls below are created.
            App = pApp;
            // Labels are loaded first here, before any child control exists; with a null app this
            // call does nothing.
            LoadLanguage(pApp);

            /* Start Spacer */
            try
            {
                // A new bag per control keeps one control's settings, such as Alignment, from
                // carrying over into the next.
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SpacerThk");
                // Index 0 selects the first element of the variable; every control on this tab
                // uses that element.
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                // Alignment is written only for the EDRPQEditViewModel controls; the edit and
                // material controls below get no Alignment key.
                propertyBag.WriteProperty("Alignment", EDRPQEditAlignment.LeftAlign);
                // If this throws, the empty catch discards the exception and SpacerThk keeps its
                // previous value, which is null on the first call.
                SpacerThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SpacerDia");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                propertyBag.WriteProperty("Alignment", EDRPQEditAlignment.LeftAlign);
                SpacerDia = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SpacerNum");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                SpacerNum = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SpacerMtl");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                SpacerMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, propertyBag);
            }
            catch { }
            /* End Spacer */

            /* Start Tie Rods */
            try
            {
                // Tie rod controls are created in the order material, length, diameter, count
                // rather than in declaration order; each block is self-contained, so only the
                // order of the assignments differs.
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "TieRodMtl");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                TieRodMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "TieRodLen");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                propertyBag.WriteProperty("Alignment", EDRPQEditAlignment.LeftAlign);
                TieRodLen = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "TieRodDia");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                propertyBag.WriteProperty("Alignment", EDRPQEditAlignment.LeftAlign);
                TieRodDia = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "TieRodNum");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                // Last control built; InitViewModel returns normally even if some controls above
                // were left unassigned.
                TieRodNum = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch { }
            /* End Tie Rods */
        }
    }
}
