/*
 * Builds the Headings tab with five text edit boxes, all bound to the same Heading scalar array
 * but to different elements. Each box gets its own property bag with this tab, the array name, an
 * element index and a regular caption. The boxes are created from element 5 down to element 1, and
 * element 0 is not bound here.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.EnseaViews
{
    public class HeadingsViewModel : FormTabViewModelBase
    {
        public HeadingsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Headings";
        }

        /// <summary>
        /// Each HeadingN property holds element N of the array, so Heading5 uses index 5 and
        /// Heading1 uses index 1.
        /// </summary>
        public EDREditViewModel Heading5 { get; private set; }

        public EDREditViewModel Heading4 { get; private set; }

        public EDREditViewModel Heading3 { get; private set; }

        public EDREditViewModel Heading2 { get; private set; }

        public EDREditViewModel Heading1 { get; private set; }
        public override void InitViewModel(IATVApp pApp)
        {
            // If one element's factory call throws, only that heading stays null and the remaining
            // headings are still created.
            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Heading");
                // Index 5 is the highest element bound. Changing an index here changes which
                // heading line the box edits.
                propertyBag.WriteProperty("ElementInArray", 5);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Regular);                
                this.Heading5 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Heading");
                propertyBag.WriteProperty("ElementInArray", 4);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Regular);                
                this.Heading4 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Heading");
                propertyBag.WriteProperty("ElementInArray", 3);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Regular);                
                this.Heading3 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Heading");
                propertyBag.WriteProperty("ElementInArray", 2);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Regular);                
                this.Heading2 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Heading");
                propertyBag.WriteProperty("ElementInArray", 1);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Regular);                
                this.Heading1 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch { }
        }
    }
}
