/*
 * A form tab view model for property method settings. InitViewModel builds a metadata database
 * path from the service's base path, then creates five combo box models from property bags, each
 * keyed by a variable name. Each combo is built in its own try block, so a failure leaves only
 * that property null.
 */
namespace BelneLia.EDR.Modules.PlateViews
{
    using ATVInterfacesVB;
    using Infrastructure;
    using Infrastructure.BasicDataTypes;
    using Infrastructure.CommonViewModel;
    using Microsoft.Practices.Unity;
    public class PropertyMethodsViewModel : FormTabViewModelBase
    {
        #region Constructors

        public PropertyMethodsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Property Methods";
        }
        #endregion

        #region Properties
        public string MetaDBPath { get; private set; }

        public EDRComboBoxViewModel VLECalculationMethod { get; private set; }

        public EDRComboBoxViewModel FlashOption { get; private set; }

        public EDRComboBoxViewModel Solubility { get; private set; }

        public EDRComboBoxViewModel FreeWaterMethod { get; private set; }

        public EDRComboBoxViewModel AspenPropertyMethod { get; private set; }

        public EDRCheckBoxViewModel COMThermoAdvanced { get; private set; }
        #endregion

        #region Public Methods
        public override void InitViewModel(IATVApp pApp)
        {
            var metaTable = "Tasc";
            // No separator is inserted, so GetPath's result must end with one: a root R gives R +
            // "DAT\MDB\Navigator_Tasc.mdb".
            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + "DAT\\MDB\\Navigator_" + metaTable + ".mdb";

            // A throwing factory call is swallowed here, leaving VLECalculationMethod null while
            // the later combos are still attempted.
            try
            {
                var propbag = new EDRPropertyBag();
                propbag.WriteProperty("Variable", "VLECalculationMethod");
                propbag.WriteProperty("ElementInArray", 0);
                // This combo uses a caption width of 3000, while the other four use 3600.
                propbag.WriteProperty("CaptionWidth", 3000);
                propbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propbag.WriteProperty("ImageHeight", 0);
                propbag.WriteProperty("ImageWidth", 0);

                // The factory reads the bag's settings, with Variable naming the bound app
                // variable and ElementInArray 0 choosing its first element.
                VLECalculationMethod = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propbag);
            }
            catch
            {
            }

            // Same pattern for FlashOption: on failure it stays null and the next block still
            // runs.
            try
            {
                var propbag = new EDRPropertyBag();
                propbag.WriteProperty("Variable", "FlashOption");
                propbag.WriteProperty("ElementInArray", 0);
                propbag.WriteProperty("CaptionWidth", 3600);
                propbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propbag.WriteProperty("ImageHeight", 0);
                propbag.WriteProperty("ImageWidth", 0);

                FlashOption = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propbag);
            }
            catch
            {
            }

            // Solubility is built with the same settings as FlashOption.
            try
            {
                var propbag = new EDRPropertyBag();
                propbag.WriteProperty("Variable", "Solubility");
                propbag.WriteProperty("ElementInArray", 0);
                propbag.WriteProperty("CaptionWidth", 3600);
                propbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propbag.WriteProperty("ImageHeight", 0);
                propbag.WriteProperty("ImageWidth", 0);

                Solubility = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propbag);
            }
            catch
            {
            }

            // FreeWaterMethod is built with the same settings as FlashOption.
            try
            {
                var propbag = new EDRPropertyBag();
                propbag.WriteProperty("Variable", "FreeWaterMethod");
                propbag.WriteProperty("ElementInArray", 0);
                propbag.WriteProperty("CaptionWidth", 3600);
                propbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propbag.WriteProperty("ImageHeight", 0);
                propbag.WriteProperty("ImageWidth", 0);

                FreeWaterMethod = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propbag);
            }
            catch
            {
            }

            // The last combo; a failure here is also swallowed and leaves AspenPropertyMethod
            // null.
            try
            {
                var propbag = new EDRPropertyBag();
                propbag.WriteProperty("Variable", "AspenPropertyMethod");
                propbag.WriteProperty("ElementInArray", 0);
                propbag.WriteProperty("CaptionWidth", 3600);
                propbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propbag.WriteProperty("ImageHeight", 0);
                propbag.WriteProperty("ImageWidth", 0);

                AspenPropertyMethod = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propbag);
            }
            catch
            {
            }
        }

        #endregion
    }
}
