/*
 * Builds the view model behind the Firebox Zones tab. InitViewModel first creates a row grid with
 * ten zone columns and one heat-release-fraction row. It then builds five single-value controls
 * (plain edits, a physical-quantity edit and combo boxes), each from a property bag naming this
 * tab and its variable. Each control is built in its own try block, so a failure leaves only that
 * property null.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.FireViews
{
    public class FireboxZonesViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Hands the Unity container to the base class and sets the default caption; the grid and
        /// controls wait for InitViewModel.
        /// </summary>
        public FireboxZonesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Firebox Zones";
        }

        #region "Variable Declaration"
        public EDRInputRowDataGridViewModel ATVSpread1 { get; private set; }
        public EDREditViewModel FBzone_NumZones { get; private set; }
        public EDRComboBoxViewModel FBcalc_HeatReleaseType { get; private set; }
        public EDRPQEditViewModel FBcalc_FlameLength { get; private set; }
        public EDREditViewModel FBcalc_HeatReleaseZFLM { get; private set; }
        public EDRComboBoxViewModel FuelProp_GasOrLiq { get; private set; }
        #endregion

        #region "Function Implementation"
        /// <summary>
        /// The grid is built before any control and outside a try block, so an exception there
        /// stops initialisation before any control exists.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;

            // TotalRecords of 10 matches the ten zone headers, and a header caption width of 200
            // is given.
            EDRRowDataGridViewModelArgs fireboxZones = new EDRRowDataGridViewModelArgs()
            {
                App = pApp,
                TabViewModel = this,
                ColumnHeaderHeight = 25.0,
                TotalRecords = 10,
                HeaderCaptionWidth = 200,
            };
            // Splitting on commas yields "Zone 1" through "Zone 10", one header per record.
            fireboxZones.ColumnHeaders.AddRange(("Zone 1,Zone 2,Zone 3,Zone 4,Zone 5,Zone 6,Zone 7,Zone 8,Zone 9,Zone 10").Split(','));
            // Single row: the FBzone_HeatReleaseFraction array as doubles, with its caption looked
            // up by that key through App, which was set just above.
            fireboxZones.Info.Add(new RowDataInfo
            {
                Key = "FBzone_HeatReleaseFraction",
                Header = App.GetCaptionByValue("FBzone_HeatReleaseFraction"),
                DataType = ArrayDataType.Double,
            });

            ATVSpread1 = new EDRInputRowDataGridViewModel(fireboxZones);

            #region "Variable Initialization"

            // Bags in this tab add a CaptionWidth of 5000 to the common entries; if anything
            // throws, the property stays null and the next control is still built.
            try
            {
                EDRPropertyBag _FBzone_NumZones = new EDRPropertyBag();
                _FBzone_NumZones.WriteProperty("TabViewModel", this);
                _FBzone_NumZones.WriteProperty("Variable", "FBzone_NumZones");
                _FBzone_NumZones.WriteProperty("ElementInArray", 0);
                _FBzone_NumZones.WriteProperty("CaptionWidth", 5000);
                _FBzone_NumZones.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                FBzone_NumZones = EDREditViewModel.GetEDREditViewModel(pApp, _FBzone_NumZones);
            }
            catch
            {

            }

            try
            {
                // Both combo boxes here also set ImageHeight and ImageWidth to 0.
                EDRPropertyBag _FBcalc_HeatReleaseType = new EDRPropertyBag();
                _FBcalc_HeatReleaseType.WriteProperty("TabViewModel", this);
                _FBcalc_HeatReleaseType.WriteProperty("Variable", "FBcalc_HeatReleaseType");
                _FBcalc_HeatReleaseType.WriteProperty("ElementInArray", 0);
                _FBcalc_HeatReleaseType.WriteProperty("CaptionWidth", 5000);
                _FBcalc_HeatReleaseType.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                _FBcalc_HeatReleaseType.WriteProperty("ImageHeight", 0);
                _FBcalc_HeatReleaseType.WriteProperty("ImageWidth", 0);
                FBcalc_HeatReleaseType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, _FBcalc_HeatReleaseType);
            }
            catch
            {

            }

            try
            {
                // The only physical-quantity edit on this tab, and so the only bag here with
                // Alignment 0.
                EDRPropertyBag _FBcalc_FlameLength = new EDRPropertyBag();
                _FBcalc_FlameLength.WriteProperty("TabViewModel", this);
                _FBcalc_FlameLength.WriteProperty("Variable", "FBcalc_FlameLength");
                _FBcalc_FlameLength.WriteProperty("ElementInArray", 0);
                _FBcalc_FlameLength.WriteProperty("CaptionWidth", 5000);
                _FBcalc_FlameLength.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                _FBcalc_FlameLength.WriteProperty("Alignment", 0);
                FBcalc_FlameLength = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, _FBcalc_FlameLength);
            }
            catch
            {

            }

            try
            {
                EDRPropertyBag _FBcalc_HeatReleaseZFLM = new EDRPropertyBag();
                _FBcalc_HeatReleaseZFLM.WriteProperty("TabViewModel", this);
                _FBcalc_HeatReleaseZFLM.WriteProperty("Variable", "FBcalc_HeatReleaseZFLM");
                _FBcalc_HeatReleaseZFLM.WriteProperty("ElementInArray", 0);
                _FBcalc_HeatReleaseZFLM.WriteProperty("CaptionWidth", 5000);
                _FBcalc_HeatReleaseZFLM.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                FBcalc_HeatReleaseZFLM = EDREditViewModel.GetEDREditViewModel(pApp, _FBcalc_HeatReleaseZFLM);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag _FuelProp_GasOrLiq = new EDRPropertyBag();
                _FuelProp_GasOrLiq.WriteProperty("TabViewModel", this);
                _FuelProp_GasOrLiq.WriteProperty("Variable", "FuelProp_GasOrLiq");
                _FuelProp_GasOrLiq.WriteProperty("ElementInArray", 0);
                _FuelProp_GasOrLiq.WriteProperty("CaptionWidth", 5000);
                _FuelProp_GasOrLiq.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                _FuelProp_GasOrLiq.WriteProperty("ImageHeight", 0);
                _FuelProp_GasOrLiq.WriteProperty("ImageWidth", 0);
                FuelProp_GasOrLiq = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, _FuelProp_GasOrLiq);
            }
            catch
            {

            }

            #endregion
        }
        #endregion

        #region "Destructors"
        /// <summary>
        /// Disposes the grid when it exists, then runs the base teardown, as the Firebox tab does.
        /// </summary>
        public override void UnRegisterEvents()
        {
            if (ATVSpread1 != null)
            {
                ATVSpread1.Dispose();
            }
            base.UnRegisterEvents();
        }
        #endregion
    }
}
