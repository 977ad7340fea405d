/*
 * Builds the view model for a tab of tube-to-tubesheet weld inputs: an image path plus six child
 * controls. Four are EDRPQEditViewModel controls and two are drop-downs, each tied to one named
 * variable at element 0 with its caption hidden. InitViewModel first sets the image path from the
 * service's base path. It then creates each control from a fresh property bag inside its own try
 * block, so a failed control stays null without stopping the others. No labels are loaded, and
 * pApp is not stored in App here.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class TypesWeldsViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Holds the full file path of the image; null until InitViewModel runs.
        /// </summary>
        private string _ImagePath_b_tswdim2;
        public string ImagePath_b_tswdim2
        {
            get
            {
                return _ImagePath_b_tswdim2;
            }
            set
            {
                _ImagePath_b_tswdim2 = value;
                // Notify receives the property's own name as a string; the two must stay spelled
                // alike.
                Notify("ImagePath_b_tswdim2");
            }
        }

        public EDRPQEditViewModel TubeToTshGrWeldLen { get; private set; }
        public EDRPQEditViewModel TubeToTshFilletWeldLen { get; private set; }
        public EDRPQEditViewModel TubShLandDimFTS { get; private set; }
        public EDRPQEditViewModel TubShWeldLegSize { get; private set; }
        public EDRComboBoxViewModel TshAttType { get; private set; }
        public EDRComboBoxViewModel TubeToTshWeldType { get; private set; }

        public TypesWeldsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Types/Welds";
        }

        public override void InitViewModel(IATVApp pApp)
        {
            // This line runs outside any try, so a null pApp, or an ATVService that is not an
            // IATVService (the as-cast then gives null), throws NullReferenceException before any
            // control is built. No separator is inserted, so the result is a proper path only when
            // GetPath() ends with a backslash; for a base of "X\" the value is
            // "X\Dat\Graphics\b_tswdim2.png".
            ImagePath_b_tswdim2 = (pApp.ATVService as IATVService).GetPath() + "Dat\\Graphics\\b_tswdim2.png";

            try
            {
                // Each block starts from an empty bag, so the Alignment and image keys reach only
                // the control they are written for.
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "TubeToTshGrWeldLen");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                // All four EDRPQEditViewModel controls on this tab are left aligned; the two
                // drop-downs get no Alignment key.
                propertyBag.WriteProperty("Alignment", EDRPQEditAlignment.LeftAlign);
                TubeToTshGrWeldLen = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "TubeToTshFilletWeldLen");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                propertyBag.WriteProperty("Alignment", EDRPQEditAlignment.LeftAlign);
                TubeToTshFilletWeldLen = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "TubShLandDimFTS");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                propertyBag.WriteProperty("Alignment", EDRPQEditAlignment.LeftAlign);
                TubShLandDimFTS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "TubShWeldLegSize");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                propertyBag.WriteProperty("Alignment", EDRPQEditAlignment.LeftAlign);
                TubShWeldLegSize = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "TshAttType");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                // Both drop-downs on this tab are given zero image height and width.
                propertyBag.WriteProperty("ImageHeight", 0);
                propertyBag.WriteProperty("ImageWidth", 0);
                TshAttType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "TubeToTshWeldType");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                propertyBag.WriteProperty("ImageHeight", 0);
                propertyBag.WriteProperty("ImageWidth", 0);
                // Last control; any failures above leave their properties null and are not
                // reported.
                TubeToTshWeldType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { }
        }
    }
}
