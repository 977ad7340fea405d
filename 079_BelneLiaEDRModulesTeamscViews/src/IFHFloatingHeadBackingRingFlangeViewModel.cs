/*
 * A tab view model that holds three localized caption strings and nine child editors: three
 * material editors and six quantity editors. Each child is bound to one named variable.
 * InitViewModel must run before the children are used. It stores the app, fills the captions
 * through LoadLanguage, then builds each child from its own property bag. Every child is built
 * inside its own try block, so one failure does not stop the others. A failed child keeps whatever
 * value its property held before.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamscViews
{
    class IFHFloatingHeadBackingRingFlangeViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Backing fields for the three caption strings, written only through their properties so
        /// Notify is raised.
        /// </summary>
        string _BackFlng;
        string _FloatHeadFlange;
        string _FloatingHead;

        public IFHFloatingHeadBackingRingFlangeViewModel(IUnityContainer container)
            : base(container)
        {
            // Sets the base class's default tab caption when the view model is constructed, before
            // any language labels are loaded.
            TabCaptionDefault = "Floating Head/Backing Ring Flange";
        }

        /// <summary>
        /// Each setter passes Notify a literal that matches the property's own name, so rename both
        /// together.
        /// </summary>
        public string FloatHeadFlange
        {
            get { return _FloatHeadFlange; }
            set { _FloatHeadFlange = value; Notify("FloatHeadFlange"); }
        }
        public string BackFlng
        {
            get { return _BackFlng; }
            set { _BackFlng = value; Notify("BackFlng"); }
        }
        public string FloatingHead
        {
            get { return _FloatingHead; }
            set { _FloatingHead = value; Notify("FloatingHead"); }
        }
        /// <summary>
        /// Each child editor has a private setter and is assigned only in InitViewModel. It stays
        /// null until then, and also stays null if its first creation throws.
        /// </summary>
        public EDRMaterialViewModel FloHdFlgMtl { get; private set; }
        public EDRPQEditViewModel AllStrFloHdFlgDesTemp { get; private set; }
        public EDRPQEditViewModel AllStrFloHdFlgAmbTemp { get; private set; }
        public EDRMaterialViewModel BackFlgMtl { get; private set; }
        public EDRPQEditViewModel AllStrBckFlgDesTemp { get; private set; }
        public EDRPQEditViewModel AllStrBckFlgAmbTemp { get; private set; }
        public EDRMaterialViewModel FloHdMtl { get; private set; }
        public EDRPQEditViewModel AllStrFloHdDesTemp { get; private set; }
        public EDRPQEditViewModel AllStrFloHdAmbTemp { get; private set; }

        /// <summary>
        /// Looks up each caption with a key equal to the property name, plus the app's name and
        /// current language. A null app returns at once and leaves the existing captions unchanged.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            if (pApp == null) { return; }
            FloatHeadFlange = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "FloatHeadFlange", pApp.Language);
            BackFlng = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "BackFlng", pApp.Language);
            FloatingHead = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "FloatingHead", pApp.Language);
        }
        public override void InitViewModel(IATVApp pApp)
        {
            // App is stored before anything else, even when pApp is null, so base-class members
            // that read App see this instance.
            App = pApp;
            // Labels are loaded before the children are built, so the captions are set even if
            // every child creation fails.
            LoadLanguage(pApp);

            try
            {
                // Each bag hands the factory this tab as owner, the variable name the child binds
                // to, array element 0 and the caption style.
                var initBag = new EDRPropertyBag();
                initBag.WriteProperty("TabViewModel", this);
                initBag.WriteProperty("Variable", "FloHdFlgMtl");
                initBag.WriteProperty("ElementInArray", 0);
                initBag.WriteProperty("CaptionVisibility", CBCaptionStyle.EDR);
                FloHdFlgMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, initBag);
            }
            catch { }
            try
            {
                var initBag = new EDRPropertyBag();
                initBag.WriteProperty("TabViewModel", this);
                initBag.WriteProperty("Variable", "AllStrFloHdFlgDesTemp");
                initBag.WriteProperty("ElementInArray", 0);
                initBag.WriteProperty("CaptionVisibility", CBCaptionStyle.EDR);
                // Only the quantity editors get an Alignment entry. The material editors' bags
                // never set one.
                initBag.WriteProperty("Alignment", 0);
                AllStrFloHdFlgDesTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, initBag);
            }
            catch { }
            try
            {
                var initBag = new EDRPropertyBag();
                initBag.WriteProperty("TabViewModel", this);
                initBag.WriteProperty("Variable", "AllStrFloHdFlgAmbTemp");
                initBag.WriteProperty("ElementInArray", 0);
                initBag.WriteProperty("CaptionVisibility", CBCaptionStyle.EDR);
                initBag.WriteProperty("Alignment", 0);
                AllStrFloHdFlgAmbTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, initBag);
            }
            catch { }
            // The second group of three children binds the BackFlg-prefixed variables, in the same
            // material, design, ambient order as the first group.
            try
            {
                var initBag = new EDRPropertyBag();
                initBag.WriteProperty("TabViewModel", this);
                initBag.WriteProperty("Variable", "BackFlgMtl");
                initBag.WriteProperty("ElementInArray", 0);
                initBag.WriteProperty("CaptionVisibility", CBCaptionStyle.EDR);
                BackFlgMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, initBag);
            }
            catch { }
            try
            {
                var initBag = new EDRPropertyBag();
                initBag.WriteProperty("TabViewModel", this);
                initBag.WriteProperty("Variable", "AllStrBckFlgDesTemp");
                initBag.WriteProperty("ElementInArray", 0);
                initBag.WriteProperty("CaptionVisibility", CBCaptionStyle.EDR);
                initBag.WriteProperty("Alignment", 0);
                AllStrBckFlgDesTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, initBag);
            }
            catch { }
            try
            {
                var initBag = new EDRPropertyBag();
                initBag.WriteProperty("TabViewModel", this);
                initBag.WriteProperty("Variable", "AllStrBckFlgAmbTemp");
                initBag.WriteProperty("ElementInArray", 0);
                initBag.WriteProperty("CaptionVisibility", CBCaptionStyle.EDR);
                initBag.WriteProperty("Alignment", 0);
                AllStrBckFlgAmbTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, initBag);
            }
            catch { }
            // The third group binds the FloHd-prefixed variables, again in material, design,
            // ambient order.
            try
            {
                var initBag = new EDRPropertyBag();
                initBag.WriteProperty("TabViewModel", this);
                initBag.WriteProperty("Variable", "FloHdMtl");
                initBag.WriteProperty("ElementInArray", 0);
                initBag.WriteProperty("CaptionVisibility", CBCaptionStyle.EDR);
                FloHdMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, initBag);
            }
            catch { }
            try
            {
                var initBag = new EDRPropertyBag();
                initBag.WriteProperty("TabViewModel", this);
                initBag.WriteProperty("Variable", "AllStrFloHdDesTemp");
                initBag.WriteProperty("ElementInArray", 0);
                initBag.WriteProperty("CaptionVisibility", CBCaptionStyle.EDR);
                initBag.WriteProperty("Alignment", 0);
                AllStrFloHdDesTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, initBag);
            }
            catch { }
            try
            {
                var initBag = new EDRPropertyBag();
                initBag.WriteProperty("TabViewModel", this);
                initBag.WriteProperty("Variable", "AllStrFloHdAmbTemp");
                initBag.WriteProperty("ElementInArray", 0);
                initBag.WriteProperty("CaptionVisibility", CBCaptionStyle.EDR);
                initBag.WriteProperty("Alignment", 0);
                // This is the last child built. Nothing after it checks which creations succeeded,
                // so any property may still be null when InitViewModel returns.
                AllStrFloHdAmbTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, initBag);
            }
            catch { }
        }
    }
}
