/*
 * Exposes every input and result of a storage tank vent calculation as members the screen binds
 * to. Plain text fields are ITextBoxProcessVar, and measured values are ITextBoxQuantity with a
 * selectable unit. Pressures are ITextBoxPressure, which also carry an absolute or gauge
 * reference. Choices are IProcessEnumViewModel over an enumeration, and the three on/off flags are
 * nullable booleans. Every member is get-only, so a view edits values through the member it is
 * given rather than replacing it.
 */
using PSVSizingEngine;
namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public interface IStorageTankViewModel
    {
        ITextBoxProcessVar TankItem { get; }
        ITextBoxProcessVar Service { get; }
        ITextBoxProcessVar FluidName { get; }
        /// <summary>
        /// CalcCode chooses among StorageTankCalcCode values, where API650 and Api_650 are the same
        /// value.
        /// </summary>
        IProcessEnumViewModel<StorageTankCalcCode> CalcCode { get; }
        ITextBoxQuantity BarometricPressure { get; }
        ITextBoxQuantity InFlow { get; }
        ITextBoxQuantity OutFlow { get; }
        IProcessEnumViewModel<VesselTypeEnum> TankType { get; }
        ITextBoxQuantity Diameter { get; }
        ITextBoxQuantity Height { get; }
        ITextBoxProcessVar NormalDeviceItem { get; }
        ITextBoxQuantity ThermalInBreath { get; }
        ITextBoxQuantity ThermalOutBreath { get; }
        ITextBoxQuantity InBreathing { get; }
        ITextBoxQuantity OutBreathing { get; }
        ITextBoxQuantity TotalInBreathing { get; }
        ITextBoxQuantity TotalOutBreathing { get; }
        /// <summary>
        /// DesignPressure carries a pressure reference, but DesignVacuum is a plain quantity
        /// without one.
        /// </summary>
        ITextBoxPressure DesignPressure { get; }
        ITextBoxQuantity DesignVacuum { get; }
        ITextBoxProcessVar F { get; }
        /// <summary>
        /// FDataSource records where F comes from as a ProcessDataSource, whose default is
        /// Reference.
        /// </summary>
        IProcessEnumViewModel<ProcessDataSource> FDataSource { get; }
        ITextBoxQuantity InsulationThermalConductivity { get; }
        ITextBoxQuantity InsulationThickness { get; }
        ITextBoxQuantity Elevation { get; }
        ITextBoxQuantity FlameHeight { get; }
        ITextBoxQuantity CalculatedHeatInput { get; }
        ITextBoxQuantity FluidLatentHeat { get; }
        ITextBoxQuantity CalculatedRelievingFlow { get; }
        IProcessEnumViewModel<StorageTankVentDevice> NormalDeviceType { get; }
        ITextBoxPressure NormalDeviceSetPressure { get; }
        ITextBoxQuantity NormalDeviceSetVacuumPressure { get; }
        /// <summary>
        /// Nullable, so the flag can be true, false or unset.
        /// </summary>
        IProcessVarViewModel<bool?> NormalVenting { get; }
        IProcessVarViewModel<bool?> EmergencyVenting { get; }
        ITextBoxProcessVar EmergencyDeviceItem { get; }
        /// <summary>
        /// Normal and emergency devices share the StorageTankVentDevice type.
        /// </summary>
        IProcessEnumViewModel<StorageTankVentDevice> EmergencyDeviceType { get; }
        ITextBoxPressure EmergencyDeviceSetPressure { get; }
        ITextBoxQuantity EmergencyDeviceGasTemperature { get; }
        ITextBoxQuantity EmergencyDeviceGasMolecularWeight { get; }
        ITextBoxQuantity InitialTemperature { get; }
        ITextBoxQuantity FinalTemperature { get; }
        ITextBoxQuantity VaporSpaceMolecularWeight { get; }
        ITextBoxPressure OperatingPressure { get; }
        ITextBoxQuantity CalculatedArea { get; }
        ITextBoxQuantity NormalInArea { get; }
        ITextBoxQuantity NormalOutArea { get; }
        ITextBoxQuantity NormalInSize { get; }
        ITextBoxQuantity NormalOutSize { get; }
        ITextBoxQuantity EmergencyOutArea { get; }
        ITextBoxQuantity EmergencyOutSize { get; }
        ITextBoxProcessVar Notes { get; }
        IProcessEnumViewModel<LatitudeEnum> Latitude { get; }
        ITextBoxProcessVar InsulationRatio { get; }
        IProcessEnumViewModel<RelVapPressEnum> RelativeVaporPressure { get; }
        ITextBoxQuantity EvaporationRate { get; }
        ITextBoxQuantity InsulationThermalConductivityToFire { get; }
        IProcessEnumViewModel<TankNormalAPIEditionEnum> NormalMethod { get; }
        IProcessVarViewModel<bool?> IsVolatileLiquid { get; }
        ITextBoxQuantity MaxOperatingTemperature { get; }
        ITextBoxProcessVar Capacity { get; }
        ITextBoxProcessVar AreaFractionNotContained { get; }
    }
}
