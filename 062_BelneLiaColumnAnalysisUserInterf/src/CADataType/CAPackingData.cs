/*
 * Holds the inputs and limits of one packed section for XML round trips. Packing properties such
 * as surface area, void fraction and the Stichlmair constants are auto-properties that nothing in
 * the public constructor or field initializers sets, so they stay null unless the internal
 * constructor or a caller assigns them. The operating values and limits are backed by fields
 * created at construction with a quantity type and, for some, a starting number. When
 * XmlSerializer reads an instance, those field objects exist first and are replaced only where the
 * XML has a matching element.
 */
using System.Xml.Serialization;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    public class CAPackingData
    {
        #region public properties
        [XmlElement("SurfaceArea")]
        public CARealVariable SurfaceArea { get; set; }
        [XmlElement("VoidFraction")]
        public CARealVariable VoidFraction { get; set; }
        /// <summary>
        /// Written and read under the element name PackDimension, not PackingSize; renaming the
        /// element would stop existing XML from loading into this property.
        /// </summary>
        [XmlElement("PackDimension")]
        public CARealVariable PackingSize { get; set; }

        [XmlElement("PackingFactor")]
        public CARealVariable PackingFactor { get; set; }

        /// <summary>
        /// The internal constructor creates all three constants with QuantityTypeEnum.None.
        /// </summary>
        [XmlElement("StichlmairConstant1")]
        public CARealVariable StichlmairConstant1 { get; set; }

        [XmlElement("StichlmairConstant2")]
        public CARealVariable StichlmairConstant2 { get; set; }

        [XmlElement("StichlmairConstant3")]
        public CARealVariable StichlmairConstant3 { get; set; }

        [XmlElement("SystemFoamingFactor")]
        public CARealVariable SystemFoamingFactor
        {
            get
            {
                return _SystemFoamingFactor;
            }
            set
            {

                _SystemFoamingFactor = value;
            }
        }

        [XmlElement("OverDesignFactor")]
        public CARealVariable OverDesignFactor
        {
            get
            {
                return _OverDesignFactor;
            }
            set
            {
                _OverDesignFactor = value;
            }
        }

        [XmlElement("JetFloodingLimit")]
        public CARealVariable JetFloodingLimit
        {
            get
            {
                return _JetFloodingLimit;
            }
            set
            {
                _JetFloodingLimit = value;
            }
        }

        /// <summary>
        /// Even without an XmlElement attribute, XmlSerializer still handles this public read-write
        /// property under its own name. The same holds for CapacityFactorFlooding,
        /// FloodingApproachToMaxCapacity and MinimumPressureDropPerHeight.
        /// </summary>
        public CAIntegerVariable PressureDropMethod
        {
            get
            {
                return _PressureDropMethod;
            }
            set
            {
                _PressureDropMethod = value;
            }
        }

        [XmlElement("Diameter")]
        public CARealVariable Diameter
        {
            get
            {
                return _Diameter;
            }
            set
            {
                _Diameter = value;
            }
        }

        [XmlElement("HETP")]
        public CARealVariable HETP
        {
            get
            {
                return _HETP;
            }
            set
            {
                _HETP = value;
            }
        }

        [XmlElement("PackingHeight")]
        public CARealVariable PackingHeight
        {
            get
            {
                return _PackingHeight;
            }
            set { _PackingHeight = value; }
        }

        public CARealVariable CapacityFactorFlooding
        {
            get { return _CapacityFactorFlooding; }
            set { _CapacityFactorFlooding = value; }
        }

        public CARealVariable FloodingApproachToMaxCapacity
        {
            get { return _FloodingApproachToMaxCapacity; }
            set { _FloodingApproachToMaxCapacity = value; }
        }


        [XmlElement("MinimumLiquidFlowRatePerArea")]
        public CARealVariable MinimumLiquidFlowRatePerArea
        {
            get
            {
                return _MinimumLiquidFlowRatePerArea;
            }
            set
            {
                _MinimumLiquidFlowRatePerArea = value;
            }
        }


        /// <summary>
        /// Get-only, so XmlSerializer skips it and the value never reaches the XML; it can change
        /// only through the object the getter returns.
        /// </summary>
        public CARealVariable MaximumLiquidFlowRatePerArea
        {
            get { return _MaximumLiquidFlowRatePerArea; }
            // no method to set it
        }

        [XmlElement("PressureDropAtFlood")]
        public CARealVariable PressureDropAtFlood
        {
            get 
            {
                return _PressureDropAtFlood;
            }
            set 
            {
                _PressureDropAtFlood = value;
            }
        }

        [XmlElement("MaximumPressureDrop")]
        public CARealVariable MaximumPressureDrop
        {
            get
            {
                return _MaximumPressureDrop;
            }
            set
            {
                _MaximumPressureDrop = value;
            }
        }

        public CARealVariable MinimumPressureDropPerHeight
        {
            get { return _MinimumPressureDropPerHeight; }
            set { _MinimumPressureDropPerHeight = value; }
        }

        [XmlElement("NumberOfCurves")]
        public CAIntegerVariable NumberOfCurves
        {
            get { return _NumberOfCurves; }
            set { _NumberOfCurves = value; }
        }

        [XmlElement("WarningStatusToLimit")]
        public CARealVariable WarningStatusToLimit
        {
            get { return _WarningStatusToLimit; }
            set { _WarningStatusToLimit = value; }
        }
        #endregion
        #region private fields

        /// <summary>
        /// The two factors start from 1.0 and the jet flooding limit from 0.85. Each number is
        /// passed as the second argument after the quantity type, the same slot the internal
        /// constructor uses for its input values, and a new instance holds these numbers until XML
        /// or a caller replaces them.
        /// </summary>
        private CARealVariable _SystemFoamingFactor = new CARealVariable(QuantityTypeEnum.None, 1.0);
        private CARealVariable _OverDesignFactor = new CARealVariable(QuantityTypeEnum.None, 1.0);
        private CARealVariable _JetFloodingLimit = new CARealVariable(QuantityTypeEnum.None, 0.85);
        /// <summary>
        /// Created from a name string rather than a quantity type, while NumberOfCurves below is
        /// built from the integer 5 instead.
        /// </summary>
        private CAIntegerVariable _PressureDropMethod = new CAIntegerVariable("PressureDropMethod");
        private CARealVariable _Diameter = new CARealVariable(QuantityTypeEnum.Length);
        private CARealVariable _HETP = new CARealVariable(QuantityTypeEnum.Length);
        private CARealVariable _PackingHeight = new CARealVariable(QuantityTypeEnum.Length);
        private CARealVariable _CapacityFactorFlooding = new CARealVariable("CapacityFactorFlooding", QuantityTypeEnum.Velocity);
        private CARealVariable _FloodingApproachToMaxCapacity = new CARealVariable("FloodingApproachToMaxCapacity", QuantityTypeEnum.None);
        /// <summary>
        /// Minimum and maximum liquid flow per area share the DownComerLoad quantity type.
        /// </summary>
        private CARealVariable _MinimumLiquidFlowRatePerArea = new CARealVariable(QuantityTypeEnum.DownComerLoad);
        private CARealVariable _MaximumLiquidFlowRatePerArea = new CARealVariable(QuantityTypeEnum.DownComerLoad);
        /// <summary>
        /// Both pressure drop limits and the minimum per height use PressureDropDivideHeight, a
        /// drop per unit height rather than a plain drop.
        /// </summary>
        private CARealVariable _PressureDropAtFlood = new CARealVariable(QuantityTypeEnum.PressureDropDivideHeight);
        private CARealVariable _MaximumPressureDrop = new CARealVariable(QuantityTypeEnum.PressureDropDivideHeight);
        private CARealVariable _MinimumPressureDropPerHeight = new CARealVariable("MinimumPressureDropPerHeight", QuantityTypeEnum.PressureDropDivideHeight);
        private CAIntegerVariable _NumberOfCurves = new CAIntegerVariable(5);
        /// <summary>
        /// Starts from 10.0 with no quantity type.
        /// </summary>
        private CARealVariable _WarningStatusToLimit = new CARealVariable(QuantityTypeEnum.None, 10.0);
        #endregion
        #region Constructor

        /// <summary>
        /// Used by XmlSerializer and by callers that set values afterwards; it leaves the seven
        /// auto-properties null.
        /// </summary>
        public CAPackingData()
        {
        }

        /// <summary>
        /// Maps its seven numbers in order to SurfaceArea, VoidFraction, PackingSize, PackingFactor
        /// and the three Stichlmair constants, wrapping each in a new value object. For example, a
        /// third argument of 0.025 becomes PackingSize with quantity type Length. The field-backed
        /// values keep their initial objects.
        /// </summary>
        internal CAPackingData(double theSurfaceArea,
                    double theVoidFraction,
                    double thePackDimension,
                    double theFactor,
                    double theC1,
                    double theC2,
                    double theC3)
        {
            SurfaceArea = new CARealVariable(QuantityTypeEnum.AreaDivideVolume, theSurfaceArea);
            VoidFraction = new CARealVariable(QuantityTypeEnum.None, theVoidFraction);
            PackingSize = new CARealVariable(QuantityTypeEnum.Length, thePackDimension);
            PackingFactor = new CARealVariable(QuantityTypeEnum.InverseLength, theFactor);
            StichlmairConstant1 = new CARealVariable(QuantityTypeEnum.None, theC1);
            StichlmairConstant2 = new CARealVariable(QuantityTypeEnum.None, theC2);
            StichlmairConstant3 = new CARealVariable(QuantityTypeEnum.None, theC3);
        }
        #endregion
    }
}
