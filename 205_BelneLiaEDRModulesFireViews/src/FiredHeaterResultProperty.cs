namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// The fired heater results the summary shows; each name is the name of the engine's result.
    /// </summary>
    public enum FiredHeaterResultProperty
    {
        BoxBank_BareArea,
        BoxBank_FlueGasMaxMassFlux,
        BoxBank_FlueGasTemperatureIn,
        BoxBank_FlueGasTemperatureOut,
        BoxBank_MeanHeatFlux,
        BoxBank_PeakFinTipTemperature,
        BoxBank_PeakTubeWallTemperature,
        BoxBank_RatioTotalToBareArea,
        BoxBank_StreamHeatGain,
        BoxBank_StreamMassFlux,
        BoxBank_StreamNumber,
        BoxBank_StreamPressureDrop,
        BoxBank_StreamQualityIn,
        BoxBank_StreamQualityOut,
        BoxBank_StreamTemperatureIn,
        BoxBank_StreamTemperatureOut,
        BoxBank_StrmName,
        BoxBank_TotalArea,
        Fbox_BridgewallGasTemperature,
        Fbox_Efficiency,
        Fbox_WellStirredGasTemperature,
        FlueGas_PercentExcessAirMass,
        Heater_FuelEfficiency,
        Heater_FuelFlowrate,
        Heater_HeatFromFuel,
        Heater_OverallDraughtLoss,
        Heater_OverallDuty,
        Heater_OverallEfficiency,
        Heater_OxidantFlowrate,
        Heater_StackOxygen,
        Stack_GasTemperatureIn,
        Stack_GasTemperatureOut,
    }
}
