/*
 * Builds the view model for a tab captioned "Headings" that holds eight single-value edit fields:
 * elements 1 to 5 of the "Heading" variable and elements 1 to 3 of the "Remarks" variable. The
 * constructor creates none of them, so InitViewModel must run before the fields are used.
 * InitViewModel resolves the metadata database path and then asks
 * EDREditViewModel.GetEDREditViewModel for each field. Each field is described to that factory by
 * its own EDRPropertyBag of named settings, and each request sits in its own try block, so a field
 * that fails to build does not stop the others.
 */
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// The caption and the shared tab behaviour come from FormTabViewModelBase; this class adds
    /// only the set of fields and the way they are filled.
    /// </summary>
    public class HeadingsViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// The container goes straight to the base class, and only the default caption is set here,
        /// so every field property stays null until InitViewModel runs.
        /// </summary>
        public HeadingsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Headings";
        }

        /// <summary>
        /// Full path of the Navigator metadata file; it is set by InitViewModel and is null before
        /// that call.
        /// </summary>
        public string MetaDBPath { get; private set; }
        /// <summary>
        /// Heading1 to Heading5 map, in order, to array elements 1 to 5 of the "Heading" variable;
        /// a property stays null when its factory call throws.
        /// </summary>
        public EDREditViewModel Heading1 { get; private set; }
        public EDREditViewModel Heading2 { get; private set; }
        public EDREditViewModel Heading3 { get; private set; }
        public EDREditViewModel Heading4 { get; private set; }
        public EDREditViewModel Heading5 { get; private set; }
        /// <summary>
        /// Remarks1 to Remarks3 map to elements 1 to 3 of the "Remarks" variable and follow the
        /// same null-on-failure rule.
        /// </summary>
        public EDREditViewModel Remarks1 { get; private set; }
        public EDREditViewModel Remarks2 { get; private set; }
        public EDREditViewModel Remarks3 { get; private set; }

        /// <summary>
        /// Fills MetaDBPath and the eight field properties. A second call rebuilds each bag and
        /// reassigns only those properties whose factory call succeeds.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            IATVService oService = pApp.ATVService as IATVService;
            string CurrentUOMSystem = "Tasc";
            // The service root is joined by plain concatenation, so it must already end in a path
            // separator; with root C:\Prog\ and the fixed unit system "Tasc", the result is
            // C:\Prog\DAT\MDB\Navigator_Tasc.mdb.
            MetaDBPath = oService.GetPath() + "DAT\\MDB\\Navigator_" + CurrentUOMSystem + ".mdb";

            try
            {
                // Each field gets a fresh bag, so no setting carries over from one field to the
                // next; the keys are plain strings read by the factory, so the compiler cannot
                // catch a misspelt key.
                EDRPropertyBag previewPropertyBag = new EDRPropertyBag();

                // The bag carries this tab itself under "TabViewModel", together with the variable
                // name and the element index for the field.
                previewPropertyBag.WriteProperty("TabViewModel", this);
                previewPropertyBag.WriteProperty("Variable", "Heading");
                previewPropertyBag.WriteProperty("ElementInArray", 1);
                previewPropertyBag.WriteProperty("CaptionWidth", 800);
                previewPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.HorizontalLeft);

                Heading1 = EDREditViewModel.GetEDREditViewModel(pApp, previewPropertyBag);
            }
            catch
            { }

            // Same settings as the block above; across the five Heading blocks only the
            // ElementInArray value and the target property change.
            try
            {
                EDRPropertyBag previewPropertyBag = new EDRPropertyBag();

                previewPropertyBag.WriteProperty("TabViewModel", this);
                previewPropertyBag.WriteProperty("Variable", "Heading");
                previewPropertyBag.WriteProperty("ElementInArray", 2);
                previewPropertyBag.WriteProperty("CaptionWidth", 800);
                previewPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.HorizontalLeft);

                Heading2 = EDREditViewModel.GetEDREditViewModel(pApp, previewPropertyBag);
            }
            catch
            { }

            try
            {
                EDRPropertyBag previewPropertyBag = new EDRPropertyBag();

                previewPropertyBag.WriteProperty("TabViewModel", this);
                previewPropertyBag.WriteProperty("Variable", "Heading");
                previewPropertyBag.WriteProperty("ElementInArray", 3);
                previewPropertyBag.WriteProperty("CaptionWidth", 800);
                previewPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.HorizontalLeft);

                Heading3 = EDREditViewModel.GetEDREditViewModel(pApp, previewPropertyBag);
            }
            catch
            { }

            try
            {
                EDRPropertyBag previewPropertyBag = new EDRPropertyBag();

                previewPropertyBag.WriteProperty("TabViewModel", this);
                previewPropertyBag.WriteProperty("Variable", "Heading");
                previewPropertyBag.WriteProperty("ElementInArray", 4);
                previewPropertyBag.WriteProperty("CaptionWidth", 800);
                previewPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.HorizontalLeft);

                Heading4 = EDREditViewModel.GetEDREditViewModel(pApp, previewPropertyBag);
            }
            catch
            { }

            try
            {
                EDRPropertyBag previewPropertyBag = new EDRPropertyBag();

                previewPropertyBag.WriteProperty("TabViewModel", this);
                previewPropertyBag.WriteProperty("Variable", "Heading");
                previewPropertyBag.WriteProperty("ElementInArray", 5);
                previewPropertyBag.WriteProperty("CaptionWidth", 800);
                previewPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.HorizontalLeft);

                Heading5 = EDREditViewModel.GetEDREditViewModel(pApp, previewPropertyBag);
            }
            catch
            { }

            // The Remarks blocks repeat these settings with the variable name switched to
            // "Remarks" and the element index starting again at 1.
            try
            {
                EDRPropertyBag previewPropertyBag = new EDRPropertyBag();

                previewPropertyBag.WriteProperty("TabViewModel", this);
                previewPropertyBag.WriteProperty("Variable", "Remarks");
                previewPropertyBag.WriteProperty("ElementInArray", 1);
                previewPropertyBag.WriteProperty("CaptionWidth", 800);
                previewPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.HorizontalLeft);

                Remarks1 = EDREditViewModel.GetEDREditViewModel(pApp, previewPropertyBag);
            }
            catch
            { }

            try
            {
                EDRPropertyBag previewPropertyBag = new EDRPropertyBag();

                previewPropertyBag.WriteProperty("TabViewModel", this);
                previewPropertyBag.WriteProperty("Variable", "Remarks");
                previewPropertyBag.WriteProperty("ElementInArray", 2);
                previewPropertyBag.WriteProperty("CaptionWidth", 800);
                previewPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.HorizontalLeft);

                Remarks2 = EDREditViewModel.GetEDREditViewModel(pApp, previewPropertyBag);
            }
            catch
            { }

            try
            {
                EDRPropertyBag previewPropertyBag = new EDRPropertyBag();

                previewPropertyBag.WriteProperty("TabViewModel", this);
                previewPropertyBag.WriteProperty("Variable", "Remarks");
                previewPropertyBag.WriteProperty("ElementInArray", 3);
                previewPropertyBag.WriteProperty("CaptionWidth", 800);
                previewPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.HorizontalLeft);

                // Last field; nothing after these blocks checks which properties were filled.
                Remarks3 = EDREditViewModel.GetEDREditViewModel(pApp, previewPropertyBag);
            }
            catch
            { }
        }
    }
}
