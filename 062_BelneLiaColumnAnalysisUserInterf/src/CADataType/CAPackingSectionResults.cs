using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using BelneLia.Visualisation.CommonShell;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using Microsoft.Practices.Unity;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>
    /// Packed section result, including pressure drop, hold up and results of each stage
    /// </summary>
    [XmlRoot(ElementName = "CAPackingSectionResults")]
    public class CAPackingSectionResults : CASectionResultDataBase
    {
        /// <summary>
        /// Diagram data for the views; it is marked XmlIgnore, so after deserialization it stays
        /// null until something assigns it.
        /// </summary>
        private PackingDiagramSectionData _PackingDiagramSectionData;

        private CAIntegerVariable _PackingType = new CAIntegerVariable("PackingType");
        private CAIntegerVariable _PackingVendor = new CAIntegerVariable("PackingVendor");
        private CAIntegerVariable _PackingMaterial = new CAIntegerVariable("PackingMaterial");
        private CAIntegerVariable _PackingDimension = new CAIntegerVariable("PackingDimension");

        /// <summary>
        /// The result variables are built without names, unlike the input ones, and are named in
        /// XML by their XmlElement attributes.
        /// </summary>
        private CARealVariable _HETP = new CARealVariable(QuantityTypeEnum.Length);
        private CARealVariable _PackingHeight = new CARealVariable(QuantityTypeEnum.Length);
        private CARealVariable _MaximumFractionalCapacity = new CARealVariable(QuantityTypeEnum.None);
        private CARealVariable _MaximumFractionalCapacityL = new CARealVariable(QuantityTypeEnum.None);
        private CARealVariable _MaximumCapacityFactor = new CARealVariable(QuantityTypeEnum.Velocity);
        private CARealVariable _MaximumFsBasedOnNetArea = new CARealVariable(QuantityTypeEnum.Fs);
        private CARealVariable _MaximumApproachToSystemLimit = new CARealVariable(QuantityTypeEnum.None);
        private CARealVariable _SectionPressureDrop = new CARealVariable(QuantityTypeEnum.PressureDrop);

        private CARealVariable _TotalPressureDrop_HeadLoss = new CARealVariable(QuantityTypeEnum.Length);
        // Get the Average pressure drop per height, is divided by packed height,and this value is applyed to all stages' pressure drop per height
        private CARealVariable _AveragePressureDropPerHeight = new CARealVariable(QuantityTypeEnum.PressureDropDivideHeight);
        private CARealVariable _AveragePressureDropPerHeightFrictional = new CARealVariable(QuantityTypeEnum.PressureDropDivideHeight);
        private CARealVariable _MaximumStageLiquidHoldup = new CARealVariable(QuantityTypeEnum.Volume);
        private CARealVariable _MaxLliquidSuperficialVelocity = new CARealVariable(QuantityTypeEnum.DownComerLoad);
        private CARealVariable _StichlmairSurfaceArea = new CARealVariable(QuantityTypeEnum.AreaDivideVolume);
        private CARealVariable _StichlmairVoidFraction = new CARealVariable(QuantityTypeEnum.None);
        private CARealVariable _StichlmairConstant_1 = new CARealVariable(QuantityTypeEnum.None);
        private CARealVariable _StichlmairConstant_2 = new CARealVariable(QuantityTypeEnum.None);
        private CARealVariable _StichlmairConstant_3 = new CARealVariable(QuantityTypeEnum.None);
        private CARealVariable _MaximumFloodingPercent = new CARealVariable(QuantityTypeEnum.None);
        private CAIntegerVariable _TrayNumberWithMaxJetFlood = new CAIntegerVariable();
        private CARealVariable _CrossSectionArea = new CARealVariable(QuantityTypeEnum.Area);
        /// <summary>
        /// Per-stage results keyed by an int, which the name HydraulicResults suggests is the stage
        /// number; the dictionary type is used so it can be written to XML.
        /// </summary>
        private XmlSerializableDictionary<int, CAPackingHydraulicData> _HydraulicResults = new XmlSerializableDictionary<int, CAPackingHydraulicData>();

        private List<string> _CallingEngineMessages = new List<string>();



        /// <summary>
        /// Constructor of CAPackingSectionResults
        /// </summary>
        public CAPackingSectionResults()
        {
        }


        /// <summary>
        /// Constructor of CAPackingSectionResult
        /// </summary>
        /// <param name="inputSectionData">input data of the packed section</param>
        public CAPackingSectionResults(CAPackingSectionData inputSectionData)
            : base(inputSectionData)
        {
            // Only values are copied into this object's own variables, so later edits to the input
            // section do not change these results.
            PackingType.Value = inputSectionData.PackingType.Value;
            PackingVendor.Value = inputSectionData.PackingVendor.Value;
            PackingMaterial.Value = inputSectionData.PackingMaterial.Value;
            PackingDimension.Value = inputSectionData.PackingDimension.Value;

            this._StichlmairConstant_1.Value = inputSectionData.StichlmairConstant_1.Value;
            this._StichlmairConstant_2.Value = inputSectionData.StichlmairConstant_2.Value;
            this._StichlmairConstant_3.Value = inputSectionData.StichlmairConstant_3.Value;
            this._StichlmairVoidFraction.Value = inputSectionData.StichlmairVoidFraction.Value;
            // This line goes through the property while its neighbours use the fields; the
            // property returns the same field, so the effect is the same.
            this.StichlmairSurfaceArea.Value = inputSectionData.StichlmairSurfaceArea.Value;
            this._HETP.Value = inputSectionData.HETP.Value;
            this._PackingHeight.Value = inputSectionData.PackingHeight.Value;

            // Runs last; with a null container the diagram data exists but its unit fields are
            // left unset.
            InitDiagramSectionData(inputSectionData.Container);
        }

        /// <summary>
        /// Get the XML document with the data of this object serialized
        /// </summary>
        public XmlDocument GetXmlDocument()
        {
            return CADataHelper.SerializeToXml(this);
        }


        private void InitDiagramSectionData(IUnityContainer container)
        {
            // Created before the container check so the property is never null after this
            // constructor runs.
            _PackingDiagramSectionData = new PackingDiagramSectionData();

            if (container == null)
                return;

            // Resolve is called before the model check and is not guarded, so a container without
            // this registration will throw here.
            var simulatorCaDataProvider = container.Resolve<ISimulatorCADataProvider>();
            if (container.Resolve<IColumnAnalyzerModel>() != null)
            {
                if (simulatorCaDataProvider != null)
                {
                    // Flows and pressure drop per height are shown in SI units; liquid and vapour
                    // both use mass flow rate.
                    _PackingDiagramSectionData.LiquidUnit = simulatorCaDataProvider.GetSIUnit(QuantityTypeEnum.FlowRateMass);
                    _PackingDiagramSectionData.VaporUnit = simulatorCaDataProvider.GetSIUnit(QuantityTypeEnum.FlowRateMass);
                    _PackingDiagramSectionData.PressureDropUnit = simulatorCaDataProvider.GetSIUnit(QuantityTypeEnum.PressureDropDivideHeight);
                }
            }
        }

        /// <summary>
        /// Get or Set the index of packing type
        /// </summary>
        public CAIntegerVariable PackingType
        {
            get { return _PackingType; }
            set { _PackingType = value; }
        }

        /// <summary>
        /// Get or Set the index of packing vendor
        /// </summary>
        public CAIntegerVariable PackingVendor
        {
            get { return _PackingVendor; }
            set { _PackingVendor = value; }
        }

        /// <summary>
        /// Get or Set the index of packing material
        /// </summary>
        public CAIntegerVariable PackingMaterial
        {
            get { return _PackingMaterial; }
            set { _PackingMaterial = value; }
        }

        /// <summary>
        /// Get or Set the index of integer index of packing dimension
        /// </summary>
        public CAIntegerVariable PackingDimension
        {
            get { return _PackingDimension; }
            set { _PackingDimension = value; }
        }

        /// <summary>
        /// Get HETP of packed section
        /// </summary>
        [XmlElement("HETP")]
        public CARealVariable HETP
        {
            get { return _HETP; }
            set { _HETP = value; }
        }

        /// <summary>
        /// Get Height of packed section
        /// </summary>
        [XmlElement("PackingHeight")]
        public CARealVariable PackingHeight
        {
            get { return _PackingHeight; }
            set { _PackingHeight = value; }
        }

        /// <summary>
        /// Get the maximum fractional capacity(Vapor and Liquid flood)
        /// </summary>
        [XmlElement("MaximumFractionalCapacity")]
        public CARealVariable MaximumFractionalCapacity
        {
            get { return _MaximumFractionalCapacity; }
            set { _MaximumFractionalCapacity = value; }
        }

        /// <summary>
        /// Get the maximum fractional capacity(Jet flood)
        /// </summary>
        [XmlElement("MaximumFractionalCapacityL")]
        public CARealVariable MaximumFractionalCapacityL
        {
            get { return _MaximumFractionalCapacityL; }
            set { _MaximumFractionalCapacityL = value; }
        }

        /// <summary>
        /// Get the maximum capacity factor
        /// </summary>
        [XmlElement("MaximumCapacityFactor")]
        public CARealVariable MaximumCapacityFactor
        {
            get { return _MaximumCapacityFactor; }
            set { _MaximumCapacityFactor = value; }
        }

        /// <summary>
        /// Get the maximum Fs based on net area
        /// </summary>
        [XmlElement("MaximumFsBasedOnNetArea")]
        public CARealVariable MaximumFsBasedOnNetArea
        {
            get { return _MaximumFsBasedOnNetArea; }
            set { _MaximumFsBasedOnNetArea = value; }
        }

        /// <summary>
        /// Get the maximum approach to system limit
        /// </summary>
        [XmlElement("MaximumApproachToSystemLimit")]
        public CARealVariable MaximumApproachToSystemLimit
        {
            get { return _MaximumApproachToSystemLimit; }
            set { _MaximumApproachToSystemLimit = value; }
        }

        /// <summary>
        /// Get Section pressure drop
        /// </summary>
        [XmlElement("SectionPressureDrop")]
        public CARealVariable SectionPressureDrop
        {
            get { return _SectionPressureDrop; }
            set { _SectionPressureDrop = value; }
        }

        /// <summary>
        /// Get total pressure drop as head loss
        /// </summary>
        [XmlElement("TotalPressureDrop_HeadLoss")]
        public CARealVariable TotalPressureDrop_HeadLoss
        {
            get { return _TotalPressureDrop_HeadLoss; }
            set { _TotalPressureDrop_HeadLoss = value; }
        }

        /// <summary>
        /// Get the Average pressure drop per height, is divided by packed height,  and this value is applyed to all stages' pressure drop per height
        /// </summary>
        [XmlElement("AveragePressureDropPerHeight")]
        public CARealVariable AveragePressureDropPerHeight
        {
            get { return _AveragePressureDropPerHeight; }
            set { _AveragePressureDropPerHeight = value; }
        }

        /// <summary>
        /// Get the Average pressure drop per height Frictional, is divided by packed height
        /// </summary>
        [XmlElement("AveragePressureDropPerHeightFrictional")]
        public CARealVariable AveragePressureDropPerHeightFrictional
        {
            get { return _AveragePressureDropPerHeightFrictional; }
            set { _AveragePressureDropPerHeightFrictional = value; }
        }

        /// <summary>
        /// Get the maximum of stage liquid hold up
        /// </summary>
        [XmlElement("MaximumStageLiquidHoldup")]
        public CARealVariable MaximumStageLiquidHoldup
        {
            get { return _MaximumStageLiquidHoldup; }
            set { _MaximumStageLiquidHoldup = value; }
        }

        /// <summary>
        /// Get the max of Liquid superficial velocity
        /// </summary>
        [XmlElement("MaxLliquidSuperficialVelocity")]
        public CARealVariable MaxLliquidSuperficialVelocity
        {
            get { return _MaxLliquidSuperficialVelocity; }
            set { _MaxLliquidSuperficialVelocity = value; }
        }

        /// <summary>
        /// Get or Set the specific surface area for Stichlmair method
        /// </summary>
        [XmlElement("StichlmairSurfaceArea")]
        public CARealVariable StichlmairSurfaceArea
        {
            get { return _StichlmairSurfaceArea; }
            set { _StichlmairSurfaceArea = value; }
        }

        /// <summary>
        /// Get or Set the void fraction for Stichlmair method
        /// </summary>
        [XmlElement("StichlmairVoidFraction")]
        public CARealVariable StichlmairVoidFraction
        {
            get { return _StichlmairVoidFraction; }
            set { _StichlmairVoidFraction = value; }
        }

        /// <summary>
        /// Get or set the custom constant e0, used for Stichlmair method
        /// </summary>
        [XmlElement("StichlmairConstant_1")]
        public CARealVariable StichlmairConstant_1
        {
            get { return _StichlmairConstant_1; }
            set { _StichlmairConstant_1 = value; }
        }


        /// <summary>
        /// Get or set custom constant p0, used for Stichlmair method
        /// </summary>
        [XmlElement("StichlmairConstant_2")]
        public CARealVariable StichlmairConstant_2
        {
            get { return _StichlmairConstant_2; }
            set { _StichlmairConstant_2 = value; }
        }

        /// <summary>
        /// Get or Set custom constant n, used for Stichlmair method
        /// </summary>
        [XmlElement("StichlmairConstant_3")]
        public CARealVariable StichlmairConstant_3
        {
            get { return _StichlmairConstant_3; }
            set { _StichlmairConstant_3 = value; }
        }

        /// <summary>
        /// Get the Maximum flooding percent
        /// </summary>
        [XmlElement("MaximumFloodingPercent")]
        public CARealVariable MaximumFloodingPercent
        {
            get { return _MaximumFloodingPercent; }
            set { _MaximumFloodingPercent = value; }
        }

        /// <summary>
        /// Tray number with maximum flooding percentage
        /// </summary>
        [XmlElement("TrayNumberWithMaxJetFlood")]
        public CAIntegerVariable TrayNumberWithMaxFlooding
        {
            // The XML element is still named TrayNumberWithMaxJetFlood while the property is
            // TrayNumberWithMaxFlooding; renaming the element would break loading of saved
            // results.
            get { return _TrayNumberWithMaxJetFlood; }
            set { _TrayNumberWithMaxJetFlood = value; }
        }

        /// <summary>
        /// Cross section area.
        /// </summary>
        [XmlElement("CrossSectionArea")]
        public CARealVariable CrossSectionArea
        {
            get { return _CrossSectionArea; }
            set { _CrossSectionArea = value; }
        }

        /// <summary>
        /// Get the hydaulic results of the stages
        /// </summary>
        [XmlElement("HydraulicResults")]
        public XmlSerializableDictionary<int, CAPackingHydraulicData> HydraulicResults
        {
            get { return _HydraulicResults; }
            set { _HydraulicResults = value; }
        }

        [XmlIgnore]
        public PackingDiagramSectionData PackingDiagramSectionData
        {
            get { return _PackingDiagramSectionData; }
            set { _PackingDiagramSectionData = value; }
        }

        /// <summary>
        /// Not marked with XmlElement, so it is serialized under its property name.
        /// </summary>
        public List<string> CallingEngineMessages
        {
            get { return _CallingEngineMessages; }
            set { _CallingEngineMessages = value; }
        }

    }


    /// <summary>
    /// Pack hydraulic data, including pack height, HETP, fractional capacity and pressure drop of a stage
    /// </summary>
    public class CAPackingHydraulicData : HydraulicResutlsBase
    {
        /// <summary>
        /// One entry of HydraulicResults holding the hydraulic figures of a single stage.
        /// </summary>
        private CAIntegerVariable _TrayNumber = new CAIntegerVariable();
        private CARealVariable _StagePackHeight = new CARealVariable(QuantityTypeEnum.Length);
        private CARealVariable _StageHETP = new CARealVariable(QuantityTypeEnum.Length);
        private CARealVariable _StagePressureDrop = new CARealVariable(QuantityTypeEnum.SmallPressureDrop);
        private CARealVariable _StagePressureDropPerHeight = new CARealVariable(QuantityTypeEnum.SmallPressureDropDivideHeight);
        private CARealVariable _StageLiquidHoldUp = new CARealVariable(QuantityTypeEnum.Volume);
        private CARealVariable _StageLiquidVelocity = new CARealVariable(QuantityTypeEnum.DownComerLoad);
        private CARealVariable _Fs = new CARealVariable(QuantityTypeEnum.Fs);
        private CARealVariable _Cs = new CARealVariable(QuantityTypeEnum.Velocity);
        private CARealVariable _Cl = new CARealVariable(QuantityTypeEnum.Velocity);
        private CARealVariable _ApproachToSystemLimit = new CARealVariable(QuantityTypeEnum.None);


        /// <summary>
        /// Approach to flood of VL, also used as the stage fractional capacity
        /// </summary>
        private CARealVariable _ApproachToFloodLV = new CARealVariable(QuantityTypeEnum.None);

        /// <summary>
        /// Approach to flood of L
        /// </summary>
        private CARealVariable _ApproachToFloodL = new CARealVariable(QuantityTypeEnum.None);


        /// <summary>
        /// Constructor of CAPackingHydraulicData
        /// </summary>
        public CAPackingHydraulicData()
        {

        }

        /// <summary>
        /// Constructor of CAPackingHydraulicData
        /// </summary>
        /// <param name="stageData">data of the stage</param>
        public CAPackingHydraulicData(CAStage stageData)
            : base(stageData)
        {

        }

        /// <summary>
        /// Get or sets Tray number
        /// </summary>
        [XmlElement("TrayNumber")]
        public CAIntegerVariable TrayNumber
        {
            get { return _TrayNumber; }
            set { _TrayNumber = value; }
        }

        /// <summary>
        /// Get or sets Stage pack height
        /// </summary>
        [XmlElement("StagePackHeight")]
        public CARealVariable StagePackHeight
        {
            get { return _StagePackHeight; }
            set { _StagePackHeight = value; }
        }
        /// <summary>
        /// Get or sets CAStage Fracitonal Capacity
        /// </summary>
        [XmlElement("StageFractionalCapacity")]
        public CARealVariable StageFractionalCapacity
        {
            // StageFractionalCapacity and ApproachToFloodLV share the same field, so setting
            // either one replaces the value seen through the other.
            get { return _ApproachToFloodLV; }
            set { _ApproachToFloodLV = value; }
        }
        /// <summary>
        /// Get or sets Stage HETP
        /// </summary>
        [XmlElement("StageHETP")]
        public CARealVariable StageHETP
        {
            get { return _StageHETP; }
            set { _StageHETP = value; }
        }

        /// <summary>
        /// Get or sets Stage pressure drop
        /// </summary>
        [XmlElement("StagePressureDrop")]
        public CARealVariable StagePressureDrop
        {
            get { return _StagePressureDrop; }
            set { _StagePressureDrop = value; }
        }

        /// <summary>
        /// Get or sets Stage pressure drop per height
        /// </summary>
        [XmlElement("StagePressureDropPerHeight")]
        public CARealVariable StagePressureDropPerHeight
        {
            get { return _StagePressureDropPerHeight; }
            set { _StagePressureDropPerHeight = value; }
        }

        /// <summary>
        /// Get or sets Stage liquid hold up
        /// </summary>
        [XmlElement("StageLiquidHoldUp")]
        public CARealVariable StageLiquidHoldUp
        {
            get { return _StageLiquidHoldUp; }
            set { _StageLiquidHoldUp = value; }
        }

        /// <summary>
        /// Get or sets Stage liquid velocity
        /// </summary>
        [XmlElement("StageLiquidVelocity")]
        public CARealVariable StageLiquidVelocity
        {
            get { return _StageLiquidVelocity; }
            set { _StageLiquidVelocity = value; }
        }

        /// <summary>
        /// Get or sets Fs
        /// </summary>
        [XmlElement("Fs")]
        public CARealVariable Fs
        {
            get { return _Fs; }
            set { _Fs = value; }
        }

        /// <summary>
        /// Get or sets Cs
        /// </summary>
        [XmlElement("Cs")]
        public CARealVariable Cs
        {
            get { return _Cs; }
            set { _Cs = value; }
        }

        /// <summary>
        /// Get or sets Cl
        /// </summary>
        [XmlElement("Cl")]
        public CARealVariable Cl
        {
            get { return _Cl; }
            set { _Cl = value; }
        }

        /// <summary>
        /// Get or sets ApproachToSystemLimit
        /// </summary>
        [XmlElement("ApproachToSystemLimit")]
        public CARealVariable ApproachToSystemLimit
        {
            get { return _ApproachToSystemLimit; }
            set { _ApproachToSystemLimit = value; }
        }

        /// <summary>
        /// Get or sets Approach to Flood LV
        /// </summary>
        [XmlElement("ApproachToFloodLV")]
        public CARealVariable ApproachToFloodLV
        {
            // Same backing field as StageFractionalCapacity, and both are written to XML, so the
            // value appears there twice.
            get { return _ApproachToFloodLV; }
            set { _ApproachToFloodLV = value; }
        }

        /// <summary>
        /// Get or sets Approach to Flood L
        /// </summary>
        [XmlElement("ApproachToFloodL")]
        public CARealVariable ApproachToFloodL
        {
            get { return _ApproachToFloodL; }
            set { _ApproachToFloodL = value; }
        }
    }
}
