/*
 * Builds the view model for one form tab that holds gusset and bolt-hole inputs. InitViewModel
 * drives the setup in a fixed order. It first stores the app, then loads the localized section
 * labels through LoadLanguage and sets the picture path. Last, it creates fourteen editor view
 * models, one per named variable, each from its own property bag. Each editor is built inside its
 * own try with an empty catch, so a failing factory call leaves only that property null and the
 * remaining editors are still created.
 */
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Resources;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Tab view model whose editor properties stay null until InitViewModel runs; the constructor
    /// only sets the default caption.
    /// </summary>
    public class GussetsBoltsViewModel : FormTabViewModelBase
    {
        #region Public Properties

        /// <summary>
        /// The editor properties have private setters and are assigned only in InitViewModel; any
        /// whose factory call threw stays null, so bindings to it show nothing.
        /// </summary>
        public EDREditViewModel SupBoltHoleNum { get; private set; }
        public EDRPQEditViewModel SupBoltHoleSlotLen { get; private set; }
        public EDRPQEditViewModel SupBoltHoleCCDist { get; private set; }
        public EDRPQEditViewModel SupDistEdgeXAxis { get; private set; }
        public EDRPQEditViewModel SupBoltHoleDia { get; private set; }
        public EDRPQEditViewModel SupBoltArea { get; private set; }
        public EDRPQEditViewModel SupBoltDia { get; private set; }
        public EDRMaterialViewModel SadleBoltMtl { get; private set; }
        public EDRPQEditViewModel BoltAllowShearStress { get; private set; }
        public EDRComboBoxViewModel SupGusPosi { get; private set; }
        public EDRComboBoxViewModel SupGusNum { get; private set; }
        public EDRPQEditViewModel SupGusThk { get; private set; }
        public EDRPQEditViewModel SupWebThk { get; private set; }
        public EDRPQEditViewModel SaddleFilletWeldLeg { get; private set; }
        /// <summary>
        /// Backing fields for the two localized section labels and the picture path; they change
        /// only through the public setters, so every change raises a notification.
        /// </summary>
        private string _BoltHoless;
        private string _Gussets;
        private string _ImagePath_b_suphol;
        /// <summary>
        /// Localized section caption; it is filled by LoadLanguage, not by the constructor.
        /// </summary>
        public string Gussets
        {
            get
            {
                return _Gussets;
            }
            set
            {
                _Gussets = value;
                // The string passed to Notify must match the property name exactly, or bound
                // controls will not refresh.
                Notify("Gussets");
            }
        }
        public string BoltHoles
        {
            get
            {
                return _BoltHoless;
            }
            set
            {
                _BoltHoless = value;
                Notify("BoltHoles");
            }
        }
        /// <summary>
        /// Full path to the bolt-hole picture, built once in InitViewModel from the service's root
        /// path.
        /// </summary>
        public string ImagePath_b_suphol
        {
            get
            {
                return _ImagePath_b_suphol;
            }
            set
            {
                _ImagePath_b_suphol = value;
                Notify("ImagePath_b_suphol");
            }
        }
        #endregion

        #region Public Overriden Methods


        /// <summary>
        /// Looks up both section labels by app name, label key and the app's current language. A
        /// null app returns at once and leaves the existing label text as it is.
        /// </summary>
        public override  void LoadLanguage(ATVInterfacesVB.IATVApp pApp)
        {
            if ((pApp == null))
            {
                return;
            }
            // The as cast yields null when ATVService does not implement IATVService, and the
            // GetLabel call then throws; this method has no try around it.
            Gussets = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Gussets", pApp.Language);
            BoltHoles = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "BoltHoles", pApp.Language);
        }

        /// <summary>
        /// Needs a non-null pApp: LoadLanguage skips a null app, but the path line below
        /// dereferences pApp outside any try. App is set before LoadLanguage is called, so both the
        /// method and later code use the same app.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            LoadLanguage(App);
            // Plain string concatenation with no separator added, so GetPath must return a path
            // that ends in a backslash. For example, a root of "X:\Tool\" gives
            // "X:\Tool\Dat\Graphics\b_suphol.png".
            ImagePath_b_suphol = (pApp.ATVService as IATVService).GetPath() + "Dat\\Graphics\\b_suphol.png";

            //SupBoltHoleNum
            try
            {
                // Each editor gets a fresh bag, so no key carries over from one block to the next.
                // The bag links the editor back to this tab, names its variable, selects array
                // element 0 and fixes the caption style.
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty(PropertyConstants.TabViewModel, this);
                propBag.WriteProperty(PropertyConstants.Variable, "SupBoltHoleNum");
                propBag.WriteProperty(PropertyConstants.ElementInArray, 0);
                propBag.WriteProperty(PropertyConstants.CaptionVisibility, CBCaptionStyle.FixedCaption);
                // If this factory call throws, the empty catch swallows it, SupBoltHoleNum stays
                // null and setup goes on with the next block.
                SupBoltHoleNum = EDREditViewModel.GetEDREditViewModel(pApp, propBag);
            }
            catch
            {

            }

            //SupBoltHoleSlotLen
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty(PropertyConstants.TabViewModel, this);
                propBag.WriteProperty(PropertyConstants.Variable, "SupBoltHoleSlotLen");
                propBag.WriteProperty(PropertyConstants.ElementInArray, 0);
                propBag.WriteProperty(PropertyConstants.CaptionVisibility, CBCaptionStyle.FixedCaption);
                // Physical-quantity editors in this group get an empty List entry. The two
                // thickness-and-weld editors near the end get an Alignment entry instead.
                propBag.WriteProperty(PropertyConstants.List, "");
                SupBoltHoleSlotLen = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            {

            }

            //SupBoltHoleCCDist
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty(PropertyConstants.TabViewModel, this);
                propBag.WriteProperty(PropertyConstants.Variable, "SupBoltHoleCCDist");
                propBag.WriteProperty(PropertyConstants.ElementInArray, 0);
                propBag.WriteProperty(PropertyConstants.CaptionVisibility, CBCaptionStyle.FixedCaption);
                propBag.WriteProperty(PropertyConstants.List, "");
                SupBoltHoleCCDist = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            {

            }

            //SupDistEdgeXAxis
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty(PropertyConstants.TabViewModel, this);
                propBag.WriteProperty(PropertyConstants.Variable, "SupDistEdgeXAxis");
                propBag.WriteProperty(PropertyConstants.ElementInArray, 0);
                propBag.WriteProperty(PropertyConstants.CaptionVisibility, CBCaptionStyle.FixedCaption);
                propBag.WriteProperty(PropertyConstants.List, "");
                SupDistEdgeXAxis = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            {

            }

            //SupBoltHoleDia
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty(PropertyConstants.TabViewModel, this);
                propBag.WriteProperty(PropertyConstants.Variable, "SupBoltHoleDia");
                propBag.WriteProperty(PropertyConstants.ElementInArray, 0);
                propBag.WriteProperty(PropertyConstants.CaptionVisibility, CBCaptionStyle.FixedCaption);
                propBag.WriteProperty(PropertyConstants.List, "");
                SupBoltHoleDia = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            {

            }

            //SupBoltArea
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty(PropertyConstants.TabViewModel, this);
                propBag.WriteProperty(PropertyConstants.Variable, "SupBoltArea");
                propBag.WriteProperty(PropertyConstants.ElementInArray, 0);
                propBag.WriteProperty(PropertyConstants.CaptionVisibility, CBCaptionStyle.FixedCaption);
                propBag.WriteProperty(PropertyConstants.List, "");
                SupBoltArea = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            {

            }

            //SupBoltDia
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty(PropertyConstants.TabViewModel, this);
                propBag.WriteProperty(PropertyConstants.Variable, "SupBoltDia");
                propBag.WriteProperty(PropertyConstants.ElementInArray, 0);
                propBag.WriteProperty(PropertyConstants.CaptionVisibility, CBCaptionStyle.FixedCaption);
                propBag.WriteProperty(PropertyConstants.List, "");
                SupBoltDia = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            {

            }

            //SadleBoltMtl
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty(PropertyConstants.TabViewModel, this);
                propBag.WriteProperty(PropertyConstants.Variable, "SadleBoltMtl");
                propBag.WriteProperty(PropertyConstants.ElementInArray, 0);
                propBag.WriteProperty(PropertyConstants.CaptionVisibility, CBCaptionStyle.FixedCaption);
                // The material editor gets the same four keys as the plain edit box, with no List
                // entry.
                SadleBoltMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, propBag);
            }
            catch
            {

            }

            //BoltAllowShearStress
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty(PropertyConstants.TabViewModel, this);
                propBag.WriteProperty(PropertyConstants.Variable, "BoltAllowShearStress");
                propBag.WriteProperty(PropertyConstants.ElementInArray, 0);
                propBag.WriteProperty(PropertyConstants.CaptionVisibility, CBCaptionStyle.FixedCaption);
                propBag.WriteProperty(PropertyConstants.List, "");
                // BoltAllowShearStress is built like the other quantity editors above it: same
                // four keys plus an empty List.
                BoltAllowShearStress = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            {

            }

            //SupGusPosi
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty(PropertyConstants.TabViewModel, this);
                propBag.WriteProperty(PropertyConstants.Variable, "SupGusPosi");
                propBag.WriteProperty(PropertyConstants.ElementInArray, 0);
                propBag.WriteProperty(PropertyConstants.CaptionVisibility, CBCaptionStyle.FixedCaption);
                // Both combo boxes get only the four common keys. Whatever choice list they show
                // comes from their factory, not from this bag.
                SupGusPosi = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBag);
            }
            catch
            {

            }

            //SupGusNum
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty(PropertyConstants.TabViewModel, this);
                propBag.WriteProperty(PropertyConstants.Variable, "SupGusNum");
                propBag.WriteProperty(PropertyConstants.ElementInArray, 0);
                propBag.WriteProperty(PropertyConstants.CaptionVisibility, CBCaptionStyle.FixedCaption);
                SupGusNum = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBag);
            }
            catch
            {

            }

            // SupGusThk uses the same quantity-editor pattern as the bolt fields, including the
            // empty List entry.
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty(PropertyConstants.TabViewModel, this);
                propBag.WriteProperty(PropertyConstants.Variable, "SupGusThk");
                propBag.WriteProperty(PropertyConstants.ElementInArray, 0);
                propBag.WriteProperty(PropertyConstants.CaptionVisibility, CBCaptionStyle.FixedCaption);
                propBag.WriteProperty(PropertyConstants.List, "");
                SupGusThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            {

            }

            // SupWebThk and SaddleFilletWeldLeg differ from the other quantity editors: they set
            // vertical alignment Up and write no List key.
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty(PropertyConstants.TabViewModel, this);
                propBag.WriteProperty(PropertyConstants.Variable, "SupWebThk");
                propBag.WriteProperty(PropertyConstants.ElementInArray, 0);
                propBag.WriteProperty(PropertyConstants.CaptionVisibility, CBCaptionStyle.FixedCaption);
                propBag.WriteProperty(PropertyConstants.Alignment, EDRPQEditViewModel.VerticalAlignment.Up);
                SupWebThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            {

            }

            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty(PropertyConstants.TabViewModel, this);
                propBag.WriteProperty(PropertyConstants.Variable, "SaddleFilletWeldLeg");
                propBag.WriteProperty(PropertyConstants.ElementInArray, 0);
                propBag.WriteProperty(PropertyConstants.CaptionVisibility, CBCaptionStyle.FixedCaption);
                propBag.WriteProperty(PropertyConstants.Alignment, EDRPQEditViewModel.VerticalAlignment.Up);
                // Last editor created; if it fails, the method still returns normally with this
                // one property left null.
                SaddleFilletWeldLeg = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            {

            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Passes the container to the base class and sets the fallback tab caption. Callers must
        /// still call InitViewModel with the app before any editor property or label is usable.
        /// </summary>
        public GussetsBoltsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Gussets/Bolts";

        }
        #endregion
    }
}
