/*
 * Abstract base for per-stage hydraulic result data: liquid and vapor temperature, viscosity,
 * density and molecular weight, surface tension, and mass and volumetric flow rates, each held as
 * a CARealVariable tagged with its quantity type. The stage constructor fills every value from a
 * CAStage, while the parameterless one leaves the defaults for XmlSerializer, which writes and
 * reads the public properties under the listed element names. The nine property variables exist
 * from field initialization, but the four flow-rate variables are created only by InitFromInput.
 */
using System.Xml.Serialization;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>
    /// The data used in sub routing or calculations during result review
    /// including data saved in plot plot data file - sections are used 
    /// to control the range of loading while simply serializing.
    /// </summary>
    public abstract class HydraulicResutlsBase
    {
        #region Private Data Members

        private CARealVariable _TemperatureLiquid = new CARealVariable(QuantityTypeEnum.Temperature);
        private CARealVariable _TemperatureVapor = new CARealVariable(QuantityTypeEnum.Temperature);
        private CARealVariable _ViscosityLiquid = new CARealVariable(QuantityTypeEnum.ViscosityDynamic);
        private CARealVariable _ViscosityVapor = new CARealVariable(QuantityTypeEnum.ViscosityDynamic);
        private CARealVariable _DensityLiquid = new CARealVariable(QuantityTypeEnum.Density);
        private CARealVariable _DensityVapor = new CARealVariable(QuantityTypeEnum.Density);
        private CARealVariable _SurfaceTension = new CARealVariable(QuantityTypeEnum.SurfaceTension);
        /// <summary>
        /// Molecular weights are created with QuantityTypeEnum.None, so no unit is attached.
        /// </summary>
        private CARealVariable _MoleWeightLiquid = new CARealVariable(QuantityTypeEnum.None);
        private CARealVariable _MoleWeightVapor = new CARealVariable(QuantityTypeEnum.None);

        /// <summary>
        /// These four rate fields have no initializer. After the parameterless constructor they
        /// stay null until a setter assigns them, for example during XML deserialization, so
        /// callers must not read them without a null check.
        /// </summary>
        private CARealVariable _MassLiquidRate;
        private CARealVariable _VolumetricLiquidRate;
        private CARealVariable _MassVaporRate;
        private CARealVariable _VolumetricVaporRate;
        #endregion

        #region Constructor

        /// <summary>
        /// XmlSerializer needs a parameterless constructor so it can create the object before
        /// setting its properties.
        /// </summary>
        public HydraulicResutlsBase()
        {
        }

        /// <summary>
        /// Builds the result from stage input. stageData must not be null, since InitFromInput
        /// reads its properties without a check.
        /// </summary>
        public HydraulicResutlsBase(CAStage stageData)
        {
            InitFromInput(stageData);
        }

        #endregion
        /// <summary>
        /// Creates the four rate variables before assigning their values, because the fields start
        /// null and assigning Value first would throw. The other nine fields already hold instances
        /// from their initializers, so only their Value is overwritten. Each value is read from the
        /// matching CAStage property, for example MassFlowLiquid into MassLiquidRate and
        /// VolumeFlowVapor into VolumetricVaporRate.
        /// </summary>
        private void InitFromInput(CAStage stageData)
        {
            // Mass rates use FlowRateMass and volumetric rates use FlowRateVol.
            _MassLiquidRate = new CARealVariable(QuantityTypeEnum.FlowRateMass);
            _VolumetricLiquidRate = new CARealVariable(QuantityTypeEnum.FlowRateVol);
            _MassVaporRate = new CARealVariable(QuantityTypeEnum.FlowRateMass);
            _VolumetricVaporRate = new CARealVariable(QuantityTypeEnum.FlowRateVol);

            _MassLiquidRate.Value = stageData.MassFlowLiquid.Value;
            _VolumetricLiquidRate.Value = stageData.VolumeFlowLiquid.Value;
            _MassVaporRate.Value = stageData.MassFlowVapor.Value;
            _VolumetricVaporRate.Value = stageData.VolumeFlowVapor.Value;
            TemperatureLiquid.Value = stageData.TemperatureLiquid.Value;
            TemperatureVapor.Value = stageData.TemperatureVapor.Value;
            ViscosityLiquid.Value = stageData.ViscosityLiquid.Value;
            ViscosityVapor.Value = stageData.ViscosityVapor.Value;
            DensityLiquid.Value = stageData.DensityLiquid.Value;
            DensityVapor.Value = stageData.DensityVapor.Value;
            SurfaceTension.Value = stageData.SurfaceTension.Value;
            MoleWeightLiquid.Value = stageData.MoleWeightLiquid.Value;
            MoleWeightVapor.Value = stageData.MoleWeightVapor.Value;
        }

        #region public properties
        /// <summary>
        /// Public setters let the serializer or a caller swap in a different variable object, and
        /// each XmlElement name matches its property name.
        /// </summary>
        [XmlElement("TemperatureLiquid")]
        public CARealVariable TemperatureLiquid
        {
            get { return _TemperatureLiquid; }
            set { _TemperatureLiquid = value; }
        }

        [XmlElement("TemperatureVapor")]
        public CARealVariable TemperatureVapor
        {
            get { return _TemperatureVapor; }
            set { _TemperatureVapor = value; }
        }

        [XmlElement("ViscosityLiquid")]
        public CARealVariable ViscosityLiquid
        {
            get { return _ViscosityLiquid; }
            set { _ViscosityLiquid = value; }
        }

        /// <summary>
        /// Vapor viscosity for stage data
        /// </summary>
        [XmlElement("ViscosityVapor")]
        public CARealVariable ViscosityVapor
        {
            get { return _ViscosityVapor; }
            set { _ViscosityVapor = value; }
        }

        [XmlElement("DensityLiquid")]
        public CARealVariable DensityLiquid
        {
            get { return _DensityLiquid; }
            set { _DensityLiquid = value; }
        }

        [XmlElement("DensityVapor")]
        public CARealVariable DensityVapor
        {
            get { return _DensityVapor; }
            set { _DensityVapor = value; }
        }

        [XmlElement("SurfaceTension")]
        public CARealVariable SurfaceTension
        {
            get { return _SurfaceTension; }
            set { _SurfaceTension = value; }
        }

        [XmlElement("MoleWeightLiquid")]
        public CARealVariable MoleWeightLiquid
        {
            get { return _MoleWeightLiquid; }
            set { _MoleWeightLiquid = value; }
        }

        [XmlElement("MoleWeightVapor")]
        public CARealVariable MoleWeightVapor
        {
            get { return _MoleWeightVapor; }
            set { _MoleWeightVapor = value; }
        }

        /// <summary>
        /// The rate properties have setters so that deserialization can supply the variables that
        /// the parameterless constructor never creates.
        /// </summary>
        [XmlElement("MassLiquidRate")]
        public CARealVariable MassLiquidRate
        {
            set { _MassLiquidRate = value; }
            get { return _MassLiquidRate; }
        }
        [XmlElement("VolumetricLiquidRate")]
        public CARealVariable VolumetricLiquidRate
        {
            set { _VolumetricLiquidRate = value; }
            get { return _VolumetricLiquidRate; }
        }

        [XmlElement("MassVaporRate")]
        public CARealVariable MassVaporRate
        {
            set { _MassVaporRate = value; }
            get { return _MassVaporRate; }
        }
        [XmlElement("VolumetricVaporRate")]
        public CARealVariable VolumetricVaporRate
        {
            set { _VolumetricVaporRate = value; }
            get { return _VolumetricVaporRate; }
        }

        #endregion

    }

}
