/*
 * Builds the view model behind the Firebox tab. InitViewModel takes the application object and
 * creates one plain edit, physical-quantity edit or combo box view model for each named variable.
 * Each control is built from a property bag that names this tab and the variable. A row grid
 * follows, with 25 tube-group columns and a single emissivity row. Three caption strings are
 * exposed with change notification for binding, and UnRegisterEvents disposes the grid, when one
 * exists, before running the base teardown.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Tab view model whose control properties stay null until InitViewModel runs, because the
    /// constructor only sets the caption.
    /// </summary>
    public class FireboxViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Caption text read by the WallLosses getter.
        /// </summary>
        readonly string _WallLosses = "Wall losses";
        /// <summary>
        /// Backing text for HeatToTubes, initialised to its default caption and replaced through
        /// the property setter.
        /// </summary>
        string _HeatToTubes = "Heat to tubes";

        /// <summary>
        /// Hands the Unity container to the base class and sets the default tab caption; no
        /// controls are created here.
        /// </summary>
        public FireboxViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Firebox";
        }

        #region "Variable Declaration"
        /// <summary>
        /// Control view models, one per named variable, filled only by InitViewModel through the
        /// private setters; a property stays null if building its control threw.
        /// </summary>
        public EDREditViewModel FBcalc_HottelParameter { get; private set; }
        public EDRPQEditViewModel Gas_BridgeWallTemperature { get; private set; }
        public EDRPQEditViewModel FBcalc_GasTubeHTC { get; private set; }
        public EDRPQEditViewModel FBtube_ThermalConductivity { get; private set; }
        public EDRComboBoxViewModel FBcalc_PeakTubeTempMethod { get; private set; }
        public EDREditViewModel FBcalc_HeatFluxAxialVariation { get; private set; }
        public EDREditViewModel FBcalc_HeatFluxCircVariation { get; private set; }
        public EDREditViewModel FBcalc_WallEmissivity { get; private set; }
        public EDREditViewModel FBcalc_GreyGasAmplitude { get; private set; }
        public EDREditViewModel FBcalc_GreyGas1AbsCoeff { get; private set; }
        public EDREditViewModel FBcalc_GreyGas2AbsCoeff { get; private set; }
        public EDRComboBoxViewModel FBcalc_GreyGasMethod { get; private set; }
        public EDRComboBoxViewModel FBcalc_WallLossIdentifier { get; private set; }
        public EDREditViewModel FBcalc_WallLossFraction { get; private set; }
        public EDRPQEditViewModel FBcalc_WallThermalConductivity { get; private set; }
        public EDRPQEditViewModel FBcalc_WallThickness { get; private set; }
        public EDRPQEditViewModel FBcalc_WallHTCinner { get; private set; }
        public EDRPQEditViewModel FBcalc_WallHTCouter { get; private set; }
        /// <summary>
        /// Grid showing one emissivity row across 25 tube-group columns; created at the end of
        /// InitViewModel and disposed in UnRegisterEvents.
        /// </summary>
        public EDRInputRowDataGridViewModel ATVSpread1 { get; private set; }
		
        /// <summary>
        /// Bindable caption; the setter stores the new text and raises a notification under the
        /// name "HeatToTubes" so bound views refresh.
        /// </summary>
        public string HeatToTubes
        {
            get
            {
                return _HeatToTubes;
            }
            set
            {
                _HeatToTubes = value;
                Notify("HeatToTubes");
            }
        }

        /// <summary>
        /// Backing text for the Radiation caption, starting as "Radiation".
        /// </summary>
        string _Radiation = "Radiation";
        /// <summary>
        /// Bindable caption; setting it stores the text and raises a notification named
        /// "Radiation".
        /// </summary>
        public string Radiation
        {
            get
            {
                return _Radiation;
            }
            set
            {
                _Radiation = value;
                Notify("Radiation");
            }
        }

        public string WallLosses
        {
            get
            {
                return _WallLosses;
            }
            set
            {
                _HeatToTubes = value;
                Notify("WallLosses");
            }
        }

        #endregion

        #region "Function Implementation"
        /// <summary>
        /// Stores the application object, then builds each control in its own try block so that one
        /// failure does not stop the others; the grid is built outside any try block, so an
        /// exception there reaches the caller.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            // App is assigned before anything else because the grid's row header is looked up
            // through App rather than through pApp.
            App = pApp;

            #region "Variable Initialization"

            // Each bag carries this tab, the variable name (spelled the same as the property it
            // fills), element index 0 and a visible caption; the factory then turns the bag into
            // the control, and if anything throws the property keeps null and initialisation moves
            // to the next control.
            try
            {
                EDRPropertyBag _FBcalc_HottelParameter = new EDRPropertyBag();
                _FBcalc_HottelParameter.WriteProperty("TabViewModel", this);
                _FBcalc_HottelParameter.WriteProperty("Variable", "FBcalc_HottelParameter");
                _FBcalc_HottelParameter.WriteProperty("ElementInArray", 0);
                _FBcalc_HottelParameter.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                FBcalc_HottelParameter = EDREditViewModel.GetEDREditViewModel(pApp, _FBcalc_HottelParameter);
            }
            catch
            {

            }

            try
            {
                // Physical-quantity edits add an Alignment entry of 0, which the plain edits and
                // combo boxes in this method do not set.
                EDRPropertyBag _Gas_BridgeWallTemperature = new EDRPropertyBag();
                _Gas_BridgeWallTemperature.WriteProperty("TabViewModel", this);
                _Gas_BridgeWallTemperature.WriteProperty("Variable", "Gas_BridgeWallTemperature");
                _Gas_BridgeWallTemperature.WriteProperty("ElementInArray", 0);
                _Gas_BridgeWallTemperature.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                _Gas_BridgeWallTemperature.WriteProperty("Alignment", 0);
                Gas_BridgeWallTemperature = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, _Gas_BridgeWallTemperature);
            }
            catch
            {

            }

            try
            {
                // Same physical-quantity pattern as the previous block, including Alignment 0, for
                // the gas-to-tube variable.
                EDRPropertyBag _FBcalc_GasTubeHTC = new EDRPropertyBag();
                _FBcalc_GasTubeHTC.WriteProperty("TabViewModel", this);
                _FBcalc_GasTubeHTC.WriteProperty("Variable", "FBcalc_GasTubeHTC");
                _FBcalc_GasTubeHTC.WriteProperty("ElementInArray", 0);
                _FBcalc_GasTubeHTC.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                _FBcalc_GasTubeHTC.WriteProperty("Alignment", 0);
                FBcalc_GasTubeHTC = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, _FBcalc_GasTubeHTC);
            }
            catch
            {

            }

            try
            {
                // This variable's name starts with FBtube rather than FBcalc; the bag passes the
                // name exactly as written.
                EDRPropertyBag _FBtube_ThermalConductivity = new EDRPropertyBag();
                _FBtube_ThermalConductivity.WriteProperty("TabViewModel", this);
                _FBtube_ThermalConductivity.WriteProperty("Variable", "FBtube_ThermalConductivity");
                _FBtube_ThermalConductivity.WriteProperty("ElementInArray", 0);
                _FBtube_ThermalConductivity.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                _FBtube_ThermalConductivity.WriteProperty("Alignment", 0);
                FBtube_ThermalConductivity = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, _FBtube_ThermalConductivity);
            }
            catch
            {

            }

            try
            {
                // Combo boxes get the same four entries as plain edits and come from the combo box
                // factory instead.
                EDRPropertyBag _FBcalc_PeakTubeTempMethod = new EDRPropertyBag();
                _FBcalc_PeakTubeTempMethod.WriteProperty("TabViewModel", this);
                _FBcalc_PeakTubeTempMethod.WriteProperty("Variable", "FBcalc_PeakTubeTempMethod");
                _FBcalc_PeakTubeTempMethod.WriteProperty("ElementInArray", 0);
                _FBcalc_PeakTubeTempMethod.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                FBcalc_PeakTubeTempMethod = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, _FBcalc_PeakTubeTempMethod);
            }
            catch
            {

            }

            try
            {
                // Plain edit: the four common entries with no alignment, passed to the plain edit
                // factory.
                EDRPropertyBag _FBcalc_HeatFluxAxialVariation = new EDRPropertyBag();
                _FBcalc_HeatFluxAxialVariation.WriteProperty("TabViewModel", this);
                _FBcalc_HeatFluxAxialVariation.WriteProperty("Variable", "FBcalc_HeatFluxAxialVariation");
                _FBcalc_HeatFluxAxialVariation.WriteProperty("ElementInArray", 0);
                _FBcalc_HeatFluxAxialVariation.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                FBcalc_HeatFluxAxialVariation = EDREditViewModel.GetEDREditViewModel(pApp, _FBcalc_HeatFluxAxialVariation);
            }
            catch
            {

            }

            try
            {
                EDRPropertyBag _FBcalc_HeatFluxCircVariation = new EDRPropertyBag();
                _FBcalc_HeatFluxCircVariation.WriteProperty("TabViewModel", this);
                _FBcalc_HeatFluxCircVariation.WriteProperty("Variable", "FBcalc_HeatFluxCircVariation");
                _FBcalc_HeatFluxCircVariation.WriteProperty("ElementInArray", 0);
                _FBcalc_HeatFluxCircVariation.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                FBcalc_HeatFluxCircVariation = EDREditViewModel.GetEDREditViewModel(pApp, _FBcalc_HeatFluxCircVariation);
            }
            catch
            {

            }

            try
            {
                EDRPropertyBag _FBcalc_WallEmissivity = new EDRPropertyBag();
                _FBcalc_WallEmissivity.WriteProperty("TabViewModel", this);
                _FBcalc_WallEmissivity.WriteProperty("Variable", "FBcalc_WallEmissivity");
                _FBcalc_WallEmissivity.WriteProperty("ElementInArray", 0);
                _FBcalc_WallEmissivity.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                FBcalc_WallEmissivity = EDREditViewModel.GetEDREditViewModel(pApp, _FBcalc_WallEmissivity);
            }
            catch
            {

            }

            // This block and the next three fill the grey gas fields in turn; each one is
            // independent, so their order does not matter.
            try
            {
                EDRPropertyBag _FBcalc_GreyGasAmplitude = new EDRPropertyBag();
                _FBcalc_GreyGasAmplitude.WriteProperty("TabViewModel", this);
                _FBcalc_GreyGasAmplitude.WriteProperty("Variable", "FBcalc_GreyGasAmplitude");
                _FBcalc_GreyGasAmplitude.WriteProperty("ElementInArray", 0);
                _FBcalc_GreyGasAmplitude.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                FBcalc_GreyGasAmplitude = EDREditViewModel.GetEDREditViewModel(pApp, _FBcalc_GreyGasAmplitude);
            }
            catch
            {

            }

            try
            {
                EDRPropertyBag _FBcalc_GreyGas1AbsCoeff = new EDRPropertyBag();
                _FBcalc_GreyGas1AbsCoeff.WriteProperty("TabViewModel", this);
                _FBcalc_GreyGas1AbsCoeff.WriteProperty("Variable", "FBcalc_GreyGas1AbsCoeff");
                _FBcalc_GreyGas1AbsCoeff.WriteProperty("ElementInArray", 0);
                _FBcalc_GreyGas1AbsCoeff.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                FBcalc_GreyGas1AbsCoeff = EDREditViewModel.GetEDREditViewModel(pApp, _FBcalc_GreyGas1AbsCoeff);
            }
            catch
            {

            }

            try
            {
                EDRPropertyBag _FBcalc_GreyGas2AbsCoeff = new EDRPropertyBag();
                _FBcalc_GreyGas2AbsCoeff.WriteProperty("TabViewModel", this);
                _FBcalc_GreyGas2AbsCoeff.WriteProperty("Variable", "FBcalc_GreyGas2AbsCoeff");
                _FBcalc_GreyGas2AbsCoeff.WriteProperty("ElementInArray", 0);
                _FBcalc_GreyGas2AbsCoeff.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                FBcalc_GreyGas2AbsCoeff = EDREditViewModel.GetEDREditViewModel(pApp, _FBcalc_GreyGas2AbsCoeff);
            }
            catch
            {

            }

            try
            {
                EDRPropertyBag _FBcalc_GreyGasMethod = new EDRPropertyBag();
                _FBcalc_GreyGasMethod.WriteProperty("TabViewModel", this);
                _FBcalc_GreyGasMethod.WriteProperty("Variable", "FBcalc_GreyGasMethod");
                _FBcalc_GreyGasMethod.WriteProperty("ElementInArray", 0);
                _FBcalc_GreyGasMethod.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                FBcalc_GreyGasMethod = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, _FBcalc_GreyGasMethod);
            }
            catch
            {

            }

            // Combo box for the wall loss identifier, built the same way as the other combo boxes,
            // with no alignment entry.
            try
            {
                EDRPropertyBag _FBcalc_WallLossIdentifier = new EDRPropertyBag();
                _FBcalc_WallLossIdentifier.WriteProperty("TabViewModel", this);
                _FBcalc_WallLossIdentifier.WriteProperty("Variable", "FBcalc_WallLossIdentifier");
                _FBcalc_WallLossIdentifier.WriteProperty("ElementInArray", 0);
                _FBcalc_WallLossIdentifier.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                FBcalc_WallLossIdentifier = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, _FBcalc_WallLossIdentifier);
            }
            catch
            {

            }

            try
            {
                // Plain edit for the wall loss fraction; the four wall fields that follow are
                // physical-quantity edits.
                EDRPropertyBag _FBcalc_WallLossFraction = new EDRPropertyBag();
                _FBcalc_WallLossFraction.WriteProperty("TabViewModel", this);
                _FBcalc_WallLossFraction.WriteProperty("Variable", "FBcalc_WallLossFraction");
                _FBcalc_WallLossFraction.WriteProperty("ElementInArray", 0);
                _FBcalc_WallLossFraction.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                FBcalc_WallLossFraction = EDREditViewModel.GetEDREditViewModel(pApp, _FBcalc_WallLossFraction);
            }
            catch
            {

            }

            try
            {
                // The four wall blocks from here on all add Alignment 0 because they use the
                // physical-quantity factory.
                EDRPropertyBag _FBcalc_WallThermalConductivity = new EDRPropertyBag();
                _FBcalc_WallThermalConductivity.WriteProperty("TabViewModel", this);
                _FBcalc_WallThermalConductivity.WriteProperty("Variable", "FBcalc_WallThermalConductivity");
                _FBcalc_WallThermalConductivity.WriteProperty("ElementInArray", 0);
                _FBcalc_WallThermalConductivity.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                _FBcalc_WallThermalConductivity.WriteProperty("Alignment", 0);
                FBcalc_WallThermalConductivity = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, _FBcalc_WallThermalConductivity);
            }
            catch
            {

            }

            try
            {
                EDRPropertyBag _FBcalc_WallThickness = new EDRPropertyBag();
                _FBcalc_WallThickness.WriteProperty("TabViewModel", this);
                _FBcalc_WallThickness.WriteProperty("Variable", "FBcalc_WallThickness");
                _FBcalc_WallThickness.WriteProperty("ElementInArray", 0);
                _FBcalc_WallThickness.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                _FBcalc_WallThickness.WriteProperty("Alignment", 0);
                FBcalc_WallThickness = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, _FBcalc_WallThickness);
            }
            catch
            {

            }

            try
            {
                EDRPropertyBag _FBcalc_WallHTCinner = new EDRPropertyBag();
                _FBcalc_WallHTCinner.WriteProperty("TabViewModel", this);
                _FBcalc_WallHTCinner.WriteProperty("Variable", "FBcalc_WallHTCinner");
                _FBcalc_WallHTCinner.WriteProperty("ElementInArray", 0);
                _FBcalc_WallHTCinner.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                _FBcalc_WallHTCinner.WriteProperty("Alignment", 0);
                FBcalc_WallHTCinner = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, _FBcalc_WallHTCinner);
            }
            catch
            {

            }

            try
            {
                EDRPropertyBag _FBcalc_WallHTCouter = new EDRPropertyBag();
                _FBcalc_WallHTCouter.WriteProperty("TabViewModel", this);
                _FBcalc_WallHTCouter.WriteProperty("Variable", "FBcalc_WallHTCouter");
                _FBcalc_WallHTCouter.WriteProperty("ElementInArray", 0);
                _FBcalc_WallHTCouter.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                _FBcalc_WallHTCouter.WriteProperty("Alignment", 0);
                FBcalc_WallHTCouter = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, _FBcalc_WallHTCouter);
            }
            catch
            {

            }

            // Grid settings: TotalRecords of 25 matches the 25 column headers added next, and the
            // header row height is 25.0.
            EDRRowDataGridViewModelArgs FuelComponents = new EDRRowDataGridViewModelArgs()
            {
                App = pApp,
                ColumnHeaderHeight = 25.0,
                TabViewModel = this,
                TotalRecords = 25
            };
            // Splitting the joined string on commas gives 25 headers, "Tube group 1" through "Tube
            // group 25"; no header text may contain a comma, because the comma only separates
            // entries.
            FuelComponents.ColumnHeaders.AddRange(("Tube group 1,Tube group 2,Tube group 3,Tube group 4,Tube group 5," +
                                                   "Tube group 6,Tube group 7,Tube group 8,Tube group 9,Tube group 10,Tube group 11," +
                                                   "Tube group 12,Tube group 13,Tube group 14,Tube group 15,Tube group 16,Tube group 17," +
                                                   "Tube group 18,Tube group 19,Tube group 20,Tube group 21,Tube group 22,Tube group 23," +
                                                   "Tube group 24,Tube group 25").Split(','));
            // Defines the only row: the FBtube_Emissivity array, read as doubles, with its header
            // caption looked up from the application by that same key.
            FuelComponents.Info.Add(new RowDataInfo
            {
                Key = "FBtube_Emissivity",
                Header = App.GetCaptionByValue("FBtube_Emissivity"),
                DataType = ArrayDataType.Double,
            });

            // The grid is built from the args once its headers and row definition are in place.
            ATVSpread1 = new EDRInputRowDataGridViewModel(FuelComponents);

            #endregion

        }
        #endregion

        #region "Destructors"
        /// <summary>
        /// Disposes the grid, then runs the base teardown; the null check covers a call made before
        /// InitViewModel has created the grid.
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
