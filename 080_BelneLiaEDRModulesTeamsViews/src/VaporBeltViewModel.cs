/*
 * Builds the view model for a vapor belt tab: one localized label and eight child controls. These
 * are a drop-down, a material control and six EDRPQEditViewModel controls, each tied to one named
 * variable at element 0 with its caption hidden. InitViewModel creates each control from its own
 * fresh property bag inside its own try block, so a failed one stays null while the rest are made.
 * Only after all eight does it call LoadLanguage to fill the label. It does not store pApp in App,
 * and for a null app LoadLanguage leaves the label null.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class VaporBeltViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Backing field for the localized vapor belt label; it stays null until LoadLanguage runs
        /// with a non-null app.
        /// </summary>
        private string _VapBelt;
        public string VapBelt
        {
            get
            {
                return _VapBelt;
            }
            set
            {
                _VapBelt = value;
                // Notify gets the property's own name as a string, so renaming the property means
                // updating this string too.
                Notify("VapBelt");
            }
        }

        /// <summary>
        /// Each control property is set once per InitViewModel call and holds null if its creation
        /// threw.
        /// </summary>
        public EDRComboBoxViewModel VapBeltType { get; private set; }
        public EDRMaterialViewModel VapBeltMtl { get; private set; }
        public EDRPQEditViewModel VapBeltOD { get; private set; }
        public EDRPQEditViewModel VapBeltID { get; private set; }
        public EDRPQEditViewModel VapBeltThk { get; private set; }
        public EDRPQEditViewModel VapBeltLen { get; private set; }
        public EDRPQEditViewModel VapBeltSpRateNew { get; private set; }
        public EDRPQEditViewModel VapBeltCldThk { get; private set; }

        public VaporBeltViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Vapor Belt";
        }

        public override void InitViewModel(IATVApp pApp)
        {
            /* Start Vapor belt */
            try
            {
                // A fresh bag per block means keys such as ImageHeight or Alignment reach only the
                // control they are written for.
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "VapBeltType");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                // Zero image height and width are passed for this drop-down, as on the drop-downs
                // of the other tabs that set these keys.
                propertyBag.WriteProperty("ImageHeight", 0);
                propertyBag.WriteProperty("ImageWidth", 0);
                VapBeltType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "VapBeltMtl");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                // NumberWidth 60 is written only for this material control; the material controls
                // on the tie rod tab get no such key.
                propertyBag.WriteProperty("NumberWidth", 60);
                VapBeltMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "VapBeltOD");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                // All six EDRPQEditViewModel controls here are left aligned; the drop-down and
                // material controls get no Alignment key.
                propertyBag.WriteProperty("Alignment", EDRPQEditAlignment.LeftAlign);
                VapBeltOD = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "VapBeltID");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                propertyBag.WriteProperty("Alignment", EDRPQEditAlignment.LeftAlign);
                VapBeltID = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "VapBeltThk");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                propertyBag.WriteProperty("Alignment", EDRPQEditAlignment.LeftAlign);
                VapBeltThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "VapBeltLen");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                propertyBag.WriteProperty("Alignment", EDRPQEditAlignment.LeftAlign);
                VapBeltLen = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                // The string written under the Variable key carries the same "New" suffix as the
                // property, so a rename must change both together.
                propertyBag.WriteProperty("Variable", "VapBeltSpRateNew");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                propertyBag.WriteProperty("Alignment", EDRPQEditAlignment.LeftAlign);
                VapBeltSpRateNew = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "VapBeltCldThk");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                propertyBag.WriteProperty("Alignment", EDRPQEditAlignment.LeftAlign);
                VapBeltCldThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }
            /* End Vapor belt */
            LoadLanguage(pApp);
        }
        /// <summary>
        /// Looks up the single "VapBelt" label for the app's name and current language.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            // A null app leaves the label as it was instead of throwing.
            if (pApp == null)
            {
                return;
            }
            // If ATVService is not an IATVService, the as-cast gives null and GetLabel throws
            // NullReferenceException. That exception also escapes InitViewModel, since the call
            // there is not inside a try.
            VapBelt = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "VapBelt", pApp.Language);
        }
    }
}
