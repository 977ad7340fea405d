/*
 * Builds the view model for the open space and impingement plate tab. The constructor sets a
 * default caption. InitViewModel stores the app, loads two localized labels through LoadLanguage,
 * then creates fourteen editor view models, one per variable name. Each editor gets its own
 * property bag carrying this tab, the variable name, element 0 and caption style show_static. The
 * nine EDRPQEditViewModel editors also get Alignment 0. Every creation sits in its own try block,
 * so one failure leaves only that property null and the rest are still built.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// 管板开孔区及冲击挡板ViewModel
    /// </summary>
    public class OpenSpaceImpPlateViewModel : FormTabViewModelBase
    {
        #region 构造函数
        /// <summary>
        /// 管板开孔区及冲击挡板ViewModel
        /// </summary>
        /// <param name="unityContainer">IUnityContainer</param>
        public OpenSpaceImpPlateViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Fallback caption for the tab. LoadLanguage does not replace it, because LoadLanguage
            // only sets OpenDist and ImpingementProtection.
            TabCaptionDefault = "Open Space/Imp.Plate";
        }
        #endregion

        #region 属性定义
        /// <summary>
        /// Backing field of ImpingementProtection, declared here rather than beside that property.
        /// </summary>
        private string _ImpingementProtection;
        /// <summary>
        /// Localized label text, filled by LoadLanguage from the label key "OpenDist".
        /// </summary>
        public string OpenDist
        {
            get { return _OpenDist; }
            set
            {
                _OpenDist = value;
                // The string passed to Notify must match the property name exactly, or a rename
                // would leave the notification under the old name.
                this.Notify("OpenDist");
            }
        }

        /// <summary>
        /// Backing field of OpenDist, declared beside the ImpingementProtection property.
        /// </summary>
        private string _OpenDist;
        /// <summary>
        /// Localized label text, filled by LoadLanguage from the label key "ImpingementProtection".
        /// </summary>
        public string ImpingementProtection
        {
            get { return _ImpingementProtection; }
            set
            {
                _ImpingementProtection = value;
                this.Notify("ImpingementProtection");
            }
        }
        #endregion

        #region ViewModel
        /// <summary>
        /// Each editor stays null until InitViewModel builds it, and stays null if its factory call
        /// throws. Private setters mean only this class assigns them.
        /// </summary>
        public EDRPQEditViewModel ImpPltTks { get; private set; }
        public EDRPQEditViewModel ImpPltDist { get; private set; }
        /// <summary>
        /// Built by the EDREditViewModel factory rather than the PQ one, and without an Alignment
        /// entry, unlike its neighbours.
        /// </summary>
        public EDREditViewModel ImpPltPerfAreaPct { get; private set; }
        public EDRPQEditViewModel ImpPltWidth { get; private set; }
        public EDRPQEditViewModel ImpPltLeng { get; private set; }
        public EDRPQEditViewModel ImpPltDiam { get; private set; }
        public EDRPQEditViewModel ImpPltClr { get; private set; }
        /// <summary>
        /// These three distances are PQ editors like the plate sizes above, and each is created in
        /// its own try block in InitViewModel.
        /// </summary>
        public EDRPQEditViewModel DistInFromSides { get; private set; }
        public EDRPQEditViewModel DistUpFromBottom { get; private set; }
        public EDRPQEditViewModel DistDownFromTop { get; private set; }
        /// <summary>
        /// The three PC editors and TubShUnPerfFactorC use the EDREditViewModel factory and get no
        /// Alignment entry.
        /// </summary>
        public EDREditViewModel PCInFromSides { get; private set; }
        public EDREditViewModel PCUpFromBottom { get; private set; }
        public EDREditViewModel PCDownFromTop { get; private set; }
        public EDREditViewModel TubShUnPerfFactorC { get; private set; }
        #endregion

        #region LoadLanguage
        /// <summary>
        /// Looks up each label through the app's ATVService with the app name, the key and the app
        /// language. A null app returns at once and leaves both labels unchanged.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            if (pApp == null) return;
            // The as-cast yields null when ATVService is not an IATVService, so this line would
            // then throw. Nothing here catches it, and when called from InitViewModel it stops
            // that method before any editor is built.
            this.OpenDist = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "OpenDist", pApp.Language);
            this.ImpingementProtection = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "ImpingementProtection", pApp.Language);
        }
        #endregion

        #region InitViewModel
        /// <summary>
        /// Must run before the editor properties are read. App is assigned first, so it is already
        /// set while the labels and editors are created.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            // Stored even when pApp is null, since the assignment comes before any check.
            App = pApp;
            LoadLanguage(pApp);
            try
            {
                // A fresh bag per editor keeps one variable's settings out of the next. The keys
                // written here, plus the app, are all the factory receives.
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                // Hands this tab to the editor under the key TabViewModel.
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "ImpPltTks");
                // Element 0 is written for every editor in this tab.
                propertyBag.WriteProperty("ElementInArray", 0);
                // Every editor here uses caption style show_static.
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.show_static);
                // Alignment 0 is written only for the EDRPQEditViewModel editors.
                propertyBag.WriteProperty("Alignment", 0);
                this.ImpPltTks = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }
            // The same pattern repeats for each variable below. Only the variable name, the target
            // property and the factory differ.
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "ImpPltDist");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.show_static);
                propertyBag.WriteProperty("Alignment", 0);
                this.ImpPltDist = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "ImpPltPerfAreaPct");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.show_static);
                // Non-PQ factory, so no Alignment key was written for this bag.
                this.ImpPltPerfAreaPct = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "ImpPltWidth");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.show_static);
                propertyBag.WriteProperty("Alignment", 0);
                this.ImpPltWidth = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "ImpPltLeng");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.show_static);
                propertyBag.WriteProperty("Alignment", 0);
                this.ImpPltLeng = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "ImpPltDiam");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.show_static);
                propertyBag.WriteProperty("Alignment", 0);
                this.ImpPltDiam = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "ImpPltClr");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.show_static);
                propertyBag.WriteProperty("Alignment", 0);
                this.ImpPltClr = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "DistInFromSides");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.show_static);
                propertyBag.WriteProperty("Alignment", 0);
                // The three Dist editors share one setup and differ only in their variable name.
                this.DistInFromSides = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "DistUpFromBottom");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.show_static);
                propertyBag.WriteProperty("Alignment", 0);
                this.DistUpFromBottom = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "DistDownFromTop");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.show_static);
                propertyBag.WriteProperty("Alignment", 0);
                this.DistDownFromTop = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "PCInFromSides");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.show_static);
                // The PC editors follow the ImpPltPerfAreaPct pattern: EDREditViewModel factory
                // and no Alignment.
                this.PCInFromSides = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "PCUpFromBottom");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.show_static);
                this.PCUpFromBottom = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "PCDownFromTop");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.show_static);
                this.PCDownFromTop = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "TubShUnPerfFactorC");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.show_static);
                // If this last call throws, the exception is swallowed like the others.
                // InitViewModel then returns normally with TubShUnPerfFactorC left null.
                this.TubShUnPerfFactorC = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch { }
        }
        #endregion
    }
}
