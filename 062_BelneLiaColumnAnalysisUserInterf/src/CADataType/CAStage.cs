using System;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>
    /// Simulator data of one column stage: flows and the liquid and vapor properties the
    /// hydraulics need, in base units.
    /// </summary>
    public class CAStage
    {
        public CAIntegerVariable StageNum { get; set; } = new CAIntegerVariable("StageNum");

        public CARealVariable DensityLiquid { get; set; } = new CARealVariable("DensityLiquid", QuantityTypeEnum.Density);
        public CARealVariable DensityVapor { get; set; } = new CARealVariable("DensityVapor", QuantityTypeEnum.Density);
        public CARealVariable FoamingIndex { get; set; } = new CARealVariable("FoamingIndex", QuantityTypeEnum.None);
        public CARealVariable MassFlowLiquid { get; set; } = new CARealVariable("MassFlowLiquid", QuantityTypeEnum.FlowRateMass);
        public CARealVariable MassFlowVapor { get; set; } = new CARealVariable("MassFlowVapor", QuantityTypeEnum.FlowRateMass);
        public CARealVariable MoleWeightLiquid { get; set; } = new CARealVariable("MoleWeightLiquid", QuantityTypeEnum.MW);
        public CARealVariable MoleWeightVapor { get; set; } = new CARealVariable("MoleWeightVapor", QuantityTypeEnum.MW);
        public CARealVariable Pressure { get; set; } = new CARealVariable("Pressure", QuantityTypeEnum.Pressure);
        public CARealVariable SurfaceTension { get; set; } = new CARealVariable("SurfaceTension", QuantityTypeEnum.SurfaceTension);
        public CARealVariable TemperatureInterface { get; set; } = new CARealVariable("TemperatureInterface", QuantityTypeEnum.Temperature);
        public CARealVariable TemperatureLiquid { get; set; } = new CARealVariable("TemperatureLiquid", QuantityTypeEnum.Temperature);
        public CARealVariable TemperatureVapor { get; set; } = new CARealVariable("TemperatureVapor", QuantityTypeEnum.Temperature);
        public CARealVariable ViscosityLiquid { get; set; } = new CARealVariable("ViscosityLiquid", QuantityTypeEnum.ViscosityDynamic);
        public CARealVariable ViscosityVapor { get; set; } = new CARealVariable("ViscosityVapor", QuantityTypeEnum.ViscosityDynamic);
        public CARealVariable VolumeFlowLiquid { get; set; } = new CARealVariable("VolumeFlowLiquid", QuantityTypeEnum.FlowRateVol);
        public CARealVariable VolumeFlowVapor { get; set; } = new CARealVariable("VolumeFlowVapor", QuantityTypeEnum.FlowRateGasVol);
    }
}
