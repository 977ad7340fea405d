/*
 * Builds the headings tab from eight edit view models: five for elements 1 to 5 of the Heading
 * variable and three for elements 1 to 3 of the Remarks variable. InitViewModel creates each one
 * from its own property bag, passed with the application to EDREditViewModel.GetEDREditViewModel.
 * Every creation sits in its own try with an empty catch, so a failure leaves only that property
 * null and the remaining ones are still built.
 */
using Microsoft.Practices.Unity;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.PlateViews
{
    public class HeadingsViewModel : FormTabViewModelBase
    {
        public HeadingsViewModel(IUnityContainer unityContainer) : base (unityContainer)
        {
            this.TabCaptionDefault = "Headings";
        }

        /// <summary>
        /// All eight properties have private setters, so InitViewModel is the only code shown that
        /// assigns them; each stays null until it runs, or permanently if its creation throws.
        /// </summary>
        public BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel Remarks3 { get; private set; }

        public BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel Remarks2 { get; private set; }

        public BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel Heading5 { get; private set; }

        public BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel Heading4 { get; private set; }

        public BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel Heading3 { get; private set; }

        public BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel Heading2 { get; private set; }

        public BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel Heading1 { get; private set; }

        public BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel Remarks1 { get; private set; }

        /// <summary>
        /// Takes the application from the pApp argument for every creation and does not assign App
        /// here.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            // Any exception while building Heading1 is caught and discarded, leaving Heading1 null
            // and moving on to Heading2.
            try
            {

            // A fresh bag per block, carrying the owning tab, the variable name, the element
            // index, a caption width of 800 and normal caption visibility.
            EDRPropertyBag pb = new EDRPropertyBag();
            pb.WriteProperty("TabViewModel", this);
            pb.WriteProperty("Variable", "Heading");
            // Element 1 of Heading here; the following blocks use 2 through 5 for Heading2 to
            // Heading5.
            pb.WriteProperty("ElementInArray", 1);
            pb.WriteProperty("CaptionWidth", 800);
            pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
            // The application and the filled bag go to the shared factory method, and its result
            // becomes the property value.
            Heading1 = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, pb);
            }
            catch
            {
            }

            // Same pattern with element 2; only ElementInArray and the target property change from
            // block to block.
            try
            {
            EDRPropertyBag pb = new EDRPropertyBag();
            pb.WriteProperty("TabViewModel", this);
            pb.WriteProperty("Variable", "Heading");
            pb.WriteProperty("ElementInArray", 2);
            pb.WriteProperty("CaptionWidth", 800);
            pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
            Heading2 = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, pb);
            }
            catch
            {
            }

            try
            {
            EDRPropertyBag pb = new EDRPropertyBag();
            pb.WriteProperty("TabViewModel", this);
            pb.WriteProperty("Variable", "Heading");
            pb.WriteProperty("ElementInArray", 3);
            pb.WriteProperty("CaptionWidth", 800);
            pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
            Heading3 = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, pb);
            }
            catch
            {
            }

            try
            {
            EDRPropertyBag pb = new EDRPropertyBag();
            pb.WriteProperty("TabViewModel", this);
            pb.WriteProperty("Variable", "Heading");
            pb.WriteProperty("ElementInArray", 4);
            pb.WriteProperty("CaptionWidth", 800);
            pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
            Heading4 = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, pb);
            }
            catch
            {
            }

            try
            {
            EDRPropertyBag pb = new EDRPropertyBag();
            pb.WriteProperty("TabViewModel", this);
            pb.WriteProperty("Variable", "Heading");
            pb.WriteProperty("ElementInArray", 5);
            pb.WriteProperty("CaptionWidth", 800);
            pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
            Heading5 = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, pb);
            }
            catch
            {
            }

            // The remaining three blocks switch Variable to Remarks, with elements 1, 2 and 3
            // feeding Remarks1 to Remarks3.
            try
            {
            EDRPropertyBag pb = new EDRPropertyBag();
            pb.WriteProperty("TabViewModel", this);
            pb.WriteProperty("Variable", "Remarks");
            pb.WriteProperty("ElementInArray", 1);
            pb.WriteProperty("CaptionWidth", 800);
            pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
            Remarks1 = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, pb);
            }
            catch
            {
            }

            try
            {
            EDRPropertyBag pb = new EDRPropertyBag();
            pb.WriteProperty("TabViewModel", this);
            pb.WriteProperty("Variable", "Remarks");
            pb.WriteProperty("ElementInArray", 2);
            pb.WriteProperty("CaptionWidth", 800);
            pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
            Remarks2 = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, pb);
            }
            catch
            {
            }

            // Last block; if it throws, Remarks3 stays null and the method still returns normally.
            try
            {
            EDRPropertyBag pb = new EDRPropertyBag();
            pb.WriteProperty("TabViewModel", this);
            pb.WriteProperty("Variable", "Remarks");
            pb.WriteProperty("ElementInArray", 3);
            pb.WriteProperty("CaptionWidth", 800);
            pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Normal);
            Remarks3 = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, pb);
            }
            catch
            {
            }
        }
    }
}
