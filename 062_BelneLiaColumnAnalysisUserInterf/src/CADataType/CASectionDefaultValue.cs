/*
 * Holds the default input values for one tray section, read from an XML configuration file through
 * XmlSerializer. Each setting is its own CARealVariable or CAIntegerVariable object, created in
 * its field initializer, so a new instance is usable before any config is loaded. Deserialization
 * creates a new object for each element found in the XML and replaces the field through the
 * property setter; fields whose element is absent keep their initial object.
 * SetDeckThicknessIntEnum is the only behaviour: it derives an integer code from a thickness
 * value. Subclasses add settings for particular tray kinds, with an abstract valve base shared by
 * three concrete valve variants.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>
    ///     Class containing sections default properties. The default values are set from the config. The names of the elements
    ///     have to be exactly the same as what is in SystemConfiguration under SectionDefaultValue
    ///     All these default values are per tray, not needed after the simulated machine created. Use machine instead.
    ///     THIS IS AN ICP SPECIFIC CLASS. Review cautiously before re-using. Tied to how the Config is laid out, and for our
    ///     purposes of US English units only.
    ///     Property names must match exactly the names in the config file
    /// </summary>
    [XmlRoot(ElementName = "CASectionDefaultValue")]
    public class CASectionDefaultValue
    {
        #region Fields

        /// <summary>
        /// Integer settings are built with a name string, or with none as for NumberofPasses. Real
        /// settings are built with a QuantityTypeEnum that records what kind of quantity the value
        /// is.
        /// </summary>
        private CAIntegerVariable _WeepCalculationMethod = new CAIntegerVariable("WeepCalculationMethod");
        /// <summary>
        /// Diameter, tray spacing, weir heights and weir lengths are all created with
        /// QuantityTypeEnum.Length.
        /// </summary>
        private CARealVariable _Diameter = new CARealVariable(QuantityTypeEnum.Length);
        private CARealVariable _TraySpacing = new CARealVariable(QuantityTypeEnum.Length);
        private CAIntegerVariable _NumberofPasses = new CAIntegerVariable();
        private CAIntegerVariable _FloodingCalculationMethod = new CAIntegerVariable("FloodingCalculationMethod");
        private CAIntegerVariable _MaximumDowncomerLoadingMethod = new CAIntegerVariable("MaximumDowncomerLoadingMethod");
        private CARealVariable _WeirHeightSide = new CARealVariable(QuantityTypeEnum.Length);
        private CARealVariable _WeirHeightCenter = new CARealVariable(QuantityTypeEnum.Length);
        private CARealVariable _WeirHeightOffCenterInside = new CARealVariable(QuantityTypeEnum.Length);
        private CARealVariable _WeirHeightOffCenterOutSide = new CARealVariable(QuantityTypeEnum.Length);
        private CARealVariable _SideWeirLength = new CARealVariable(QuantityTypeEnum.Length);
        private CARealVariable _CenterWeirLength = new CARealVariable(QuantityTypeEnum.Length);
        private CARealVariable _Inside_OffCenterWeirLength = new CARealVariable(QuantityTypeEnum.Length);
        private CARealVariable _Outside_OffCenterWeirLength = new CARealVariable(QuantityTypeEnum.Length);
        /// <summary>
        /// The four picket fractions are ratios, so they carry QuantityTypeEnum.None rather than a
        /// unit-bearing type.
        /// </summary>
        private CARealVariable _SideWeirPicketFraction = new CARealVariable(QuantityTypeEnum.None);
        private CARealVariable _CenterWeirPicketFraction = new CARealVariable(QuantityTypeEnum.None);
        private CARealVariable _OffCenterInsideWeirPicketFraction = new CARealVariable(QuantityTypeEnum.None);
        private CARealVariable _OffCenterOutsideWeirPicketFraction = new CARealVariable(QuantityTypeEnum.None);
        private CARealVariable _DeckThickness = new CARealVariable(QuantityTypeEnum.Length);
        /// <summary>
        /// SetDeckThicknessIntEnum writes this code. It is also read from config as its own
        /// element, so a loaded code stays as loaded until that method runs. Changing DeckThickness
        /// does not update it.
        /// </summary>
        private CAIntegerVariable _DeckThicknessIntEnum = new CAIntegerVariable("DeckThicknessIntEnum");
        /// <summary>
        /// The foaming factor and aeration multiplier are dimensionless, hence
        /// QuantityTypeEnum.None.
        /// </summary>
        private CARealVariable _SystemFoamingFactor = new CARealVariable(QuantityTypeEnum.None);
        private CARealVariable _AerationFactorMultiplier = new CARealVariable(QuantityTypeEnum.None);
        /// <summary>
        /// Three empty slots here. The constructor then fills them with three entries.
        /// </summary>
        private DowncomerDefault[] _Downcomers = new DowncomerDefault[3];
        private CARealVariable _MinimumDCAreaPercentOfTotalTrayArea = new CARealVariable(QuantityTypeEnum.None);
        /// <summary>
        /// MaximumPressureDrop and the two weir-load limits below use their own quantity types,
        /// PressureDrop and WeirLoad, instead of Length or None.
        /// </summary>
        private CARealVariable _MaximumPressureDrop = new CARealVariable(QuantityTypeEnum.PressureDrop);
        private CARealVariable _MaxPercentJetFlood = new CARealVariable(QuantityTypeEnum.None);
        /// <summary>
        /// Only this real setting starts with a Value, 80. If the config omits
        /// PercentJetFloodForDesign, the serializer never calls the setter, so 80 stays in effect.
        /// </summary>
        private CARealVariable _PercentJetFloodForDesign = new CARealVariable(QuantityTypeEnum.None) { Value = 80 };
        private CARealVariable _MaxDowncomerBackup = new CARealVariable(QuantityTypeEnum.None);
        private CARealVariable _MaximumFractionalEntrainment = new CARealVariable(QuantityTypeEnum.None);
        private CARealVariable _WeirLoadMaximum = new CARealVariable(QuantityTypeEnum.WeirLoad);
        private CARealVariable _WeirLoadMinimum = new CARealVariable(QuantityTypeEnum.WeirLoad);
        /// <summary>
        /// OverdesignFactor is a plain dimensionless number with no value set here. A config that
        /// leaves it out keeps whatever a fresh CARealVariable holds.
        /// </summary>
        private CARealVariable _OverdesignFactor = new CARealVariable(QuantityTypeEnum.None);
        private CAIntegerVariable _BalanceDowncomerBasisIndex = new CAIntegerVariable("BalanceDowncomerBasisIndex", 2);
        private CAIntegerVariable _DowncomerDesignBasis = new CAIntegerVariable("DowncomerDesignBasis");
        private CAIntegerVariable _SweptBackENAB = new CAIntegerVariable("SweptBackENAB");
        private CAIntegerVariable _SweptBackType = new CAIntegerVariable("SweptBackType");
        /// <summary>
        /// MinimumDiameter and the five swept-back dimensions are the only real settings built with
        /// both a name string and a quantity type.
        /// </summary>
        private CARealVariable _MinimumDiameter = new CARealVariable("MinimumDiameter", QuantityTypeEnum.Length);
        private CARealVariable _SweptBackDimensionS = new CARealVariable("SweptBackDimensionS", QuantityTypeEnum.Length);
        private CARealVariable _SweptBackDimensionA = new CARealVariable("SweptBackDimensionA", QuantityTypeEnum.Length);
        private CARealVariable _SweptBackDimensionB = new CARealVariable("SweptBackDimensionB", QuantityTypeEnum.Length);
        private CARealVariable _SweptBackDimensionSF = new CARealVariable("SweptBackDimensionSF", QuantityTypeEnum.Length);
        private CARealVariable _SweptBackDimensionWF = new CARealVariable("SweptBackDimensionWF", QuantityTypeEnum.Length);
        #endregion

        #region Public method

        /// <summary>
        ///     Constructor for CASectionDefaultValue, also initializes the three downcomer defaults
        /// </summary>
        public CASectionDefaultValue()
        {
            // The three entries exist before deserialization runs. XmlSerializer builds a new
            // array from the config's downcomers and sets it, so loading replaces these three
            // with exactly the configured ones (null when the config lists none).
            Downcomers[0] = new DowncomerDefault();
            Downcomers[1] = new DowncomerDefault();
            Downcomers[2] = new DowncomerDefault();
        }

        /// <summary>
        ///     Set calculated type
        /// </summary>
        /// <param name="value"></param>
        public void SetDeckThicknessIntEnum(double value)
        {
            // Matching uses exact double equality against four fixed constants. A thickness that
            // comes from arithmetic or a unit conversion and differs from a constant in any digit
            // falls through to code 5. For example, 0.00635 gives 4, but 0.006350001 gives 5.
            if (value == 0.00635)
            {
                // Each branch only sets DeckThicknessIntEnum.Value on the existing object. Anyone
                // holding a reference to that object sees the new code.
                DeckThicknessIntEnum.Value = 4;
            }
            else if (value == 0.0034163)
            {
                DeckThicknessIntEnum.Value = 3;
            }
            else if (value == 0.0026416)
            {
                DeckThicknessIntEnum.Value = 2;
            }
            else if (value == 0.0018796)
            {
                DeckThicknessIntEnum.Value = 1;
            }
            else
            {
                // The catch-all code. It covers zero, negative values, NaN and every thickness not
                // equal to one of the four constants above.
                DeckThicknessIntEnum.Value = 5;
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Every property below follows the same pattern. The XmlElement name is the exact,
        /// case-sensitive tag the serializer matches in the config. The getter returns the live
        /// field object, so editing its Value changes this default for every holder of that object.
        /// The setter stores whatever it is given, including null.
        /// </summary>
        [XmlElement("WeepCalculationMethod")]
        public CAIntegerVariable WeepCalculationMethod
        {
            get { return _WeepCalculationMethod; }
            set { _WeepCalculationMethod = value; }
        }

        /// <summary>
        /// Diameter is a Length quantity per the field initializer. The element name must appear in
        /// the config exactly as written.
        /// </summary>
        [XmlElement("Diameter")]
        public CARealVariable Diameter
        {
            get { return _Diameter; }
            set { _Diameter = value; }
        }

        [XmlElement("TraySpacing")]
        public CARealVariable TraySpacing
        {
            get { return _TraySpacing; }
            set { _TraySpacing = value; }
        }

        /// <summary>
        /// NumberofPasses is spelled with a lowercase "of". The config tag must use the same
        /// spelling or the field keeps its initial object.
        /// </summary>
        [XmlElement("NumberofPasses")]
        public CAIntegerVariable NumberofPasses
        {
            get { return _NumberofPasses; }
            set { _NumberofPasses = value; }
        }

        [XmlElement("FloodingCalculationMethod")]
        public CAIntegerVariable FloodingCalculationMethod
        {
            get { return _FloodingCalculationMethod; }
            set { _FloodingCalculationMethod = value; }
        }

        [XmlElement("MaximumDowncomerLoadingMethod")]
        public CAIntegerVariable MaximumDowncomerLoadingMethod
        {
            get { return _MaximumDowncomerLoadingMethod; }
            set { _MaximumDowncomerLoadingMethod = value; }
        }

        [XmlElement("WeirHeightSide")]
        public CARealVariable WeirHeightSide
        {
            get { return _WeirHeightSide; }
            set { _WeirHeightSide = value; }
        }

        [XmlElement("WeirHeightCenter")]
        public CARealVariable WeirHeightCenter
        {
            get { return _WeirHeightCenter; }
            set { _WeirHeightCenter = value; }
        }

        [XmlElement("WeirHeightOffCenterInside")]
        public CARealVariable WeirHeightOffCenterInside
        {
            get { return _WeirHeightOffCenterInside; }
            set { _WeirHeightOffCenterInside = value; }
        }

        /// <summary>
        /// The element name ends in "OutSide" with a capital S, and XML tag matching is
        /// case-sensitive. A config written as "OutsIde" or "Outside" would leave this default
        /// untouched.
        /// </summary>
        [XmlElement("WeirHeightOffCenterOutSide")]
        public CARealVariable WeirHeightOffCenterOutSide
        {
            get { return _WeirHeightOffCenterOutSide; }
            set { _WeirHeightOffCenterOutSide = value; }
        }

        [XmlElement("SideWeirLength")]
        public CARealVariable SideWeirLength
        {
            get { return _SideWeirLength; }
            set { _SideWeirLength = value; }
        }

        [XmlElement("CenterWeirLength")]
        public CARealVariable CenterWeirLength
        {
            get { return _CenterWeirLength; }
            set { _CenterWeirLength = value; }
        }

        /// <summary>
        /// The underscore is part of the element name. The config tag must include it for this
        /// setting to load.
        /// </summary>
        [XmlElement("Inside_OffCenterWeirLength")]
        public CARealVariable Inside_OffCenterWeirLength
        {
            get { return _Inside_OffCenterWeirLength; }
            set { _Inside_OffCenterWeirLength = value; }
        }

        [XmlElement("Outside_OffCenterWeirLength")]
        public CARealVariable Outside_OffCenterWeirLength
        {
            get { return _Outside_OffCenterWeirLength; }
            set { _Outside_OffCenterWeirLength = value; }
        }

        /// <summary>
        /// The picket fraction properties for side, center and the two off-center weirs mirror the
        /// four weir heights and lengths above, one per weir position.
        /// </summary>
        [XmlElement("SideWeirPicketFraction")]
        public CARealVariable SideWeirPicketFraction
        {
            get { return _SideWeirPicketFraction; }
            set { _SideWeirPicketFraction = value; }
        }

        [XmlElement("CenterWeirPicketFraction")]
        public CARealVariable CenterWeirPicketFraction
        {
            get { return _CenterWeirPicketFraction; }
            set { _CenterWeirPicketFraction = value; }
        }

        [XmlElement("OffCenterInsideWeirPicketFraction")]
        public CARealVariable OffCenterInsideWeirPicketFraction
        {
            get { return _OffCenterInsideWeirPicketFraction; }
            set { _OffCenterInsideWeirPicketFraction = value; }
        }

        [XmlElement("OffCenterOutsideWeirPicketFraction")]
        public CARealVariable OffCenterOutsideWeirPicketFraction
        {
            get { return _OffCenterOutsideWeirPicketFraction; }
            set { _OffCenterOutsideWeirPicketFraction = value; }
        }
        
        /// <summary>
        /// The raw thickness and its integer code are separate elements with no link between them.
        /// Call SetDeckThicknessIntEnum with the thickness value if both must agree.
        /// </summary>
        [XmlElement("DeckThickness")]
        public CARealVariable DeckThickness
        {
            get { return _DeckThickness; }
            set { _DeckThickness = value; }
        }

        /// <summary>
        /// Serialized like any other setting. A saved file therefore round-trips the code as
        /// stored, even when it no longer matches DeckThickness.
        /// </summary>
        [XmlElement("DeckThicknessIntEnum")]
        public CAIntegerVariable DeckThicknessIntEnum
        {
            get { return _DeckThicknessIntEnum; }
            set { _DeckThicknessIntEnum = value; }
        }

        [XmlElement("SystemFoamingFactor")]
        public CARealVariable SystemFoamingFactor
        {
            get { return _SystemFoamingFactor; }
            set { _SystemFoamingFactor = value; }
        }

        /// <summary>
        /// The last single-value setting before the downcomer list. Its element order in the XML
        /// follows the declaration order here.
        /// </summary>
        [XmlElement("AerationFactorMultiplier")]
        public CARealVariable AerationFactorMultiplier
        {
            get { return _AerationFactorMultiplier; }
            set { _AerationFactorMultiplier = value; }
        }

        /// <summary>
        /// With XmlElement on an array, each item is a separate repeated Downcomers element directly
        /// under the root, with no wrapping element. Renaming this changes what every config file
        /// must contain.
        /// </summary>
        [XmlElement("Downcomers")]
        public DowncomerDefault[] Downcomers
        {
            // After loading a config with no Downcomers elements this can be null. With one or two
            // elements it is shorter than three. Callers should check the length before indexing.
            get { return _Downcomers; }
            set { _Downcomers = value; }
        }

        /// <summary>
        /// Stored as a dimensionless number, QuantityTypeEnum.None, whatever scale the config uses
        /// for the percentage.
        /// </summary>
        [XmlElement("MinimumDCAreaPercentOfTotalTrayArea")]
        public CARealVariable MinimumDCAreaPercentOfTotalTrayArea
        {
            get { return _MinimumDCAreaPercentOfTotalTrayArea; }
            set { _MinimumDCAreaPercentOfTotalTrayArea = value; }
        }

        [XmlElement("MaximumPressureDrop")]
        public CARealVariable MaximumPressureDrop
        {
            get { return _MaximumPressureDrop; }
            set { _MaximumPressureDrop = value; }
        }

        [XmlElement("MaxPercentJetFlood")]
        public CARealVariable MaxPercentJetFlood
        {
            get { return _MaxPercentJetFlood; }
            set { _MaxPercentJetFlood = value; }
        }

        /// <summary>
        /// Replacing this through the setter discards the initial object that carries 80. The
        /// replacement holds only what the config or caller gave it.
        /// </summary>
        [XmlElement("PercentJetFloodForDesign")]
        public CARealVariable PercentJetFloodForDesign
        {
            get { return _PercentJetFloodForDesign; }
            set { _PercentJetFloodForDesign = value; }
        }

        [XmlElement("MaxDowncomerBackup")]
        public CARealVariable MaxDowncomerBackup
        {
            get { return _MaxDowncomerBackup; }
            set { _MaxDowncomerBackup = value; }
        }

        [XmlElement("MaximumFractionalEntrainment")]
        public CARealVariable MaximumFractionalEntrainment
        {
            get { return _MaximumFractionalEntrainment; }
            set { _MaximumFractionalEntrainment = value; }
        }

        [XmlElement("WeirLoadMaximum")]
        public CARealVariable WeirLoadMaximum
        {
            get { return _WeirLoadMaximum; }
            set { _WeirLoadMaximum = value; }
        }

        [XmlElement("WeirLoadMinimum")]
        public CARealVariable WeirLoadMinimum
        {
            get { return _WeirLoadMinimum; }
            set { _WeirLoadMinimum = value; }
        }

        [XmlElement("OverdesignFactor")]
        public CARealVariable OverdesignFactor
        {
            get { return _OverdesignFactor; }
            set { _OverdesignFactor = value; }
        }

        /// <summary>
        /// This property and DowncomerDesignBasis hold integer selections read straight from
        /// config. Nothing in this class checks their range.
        /// </summary>
        [XmlElement("BalanceDowncomerBasisIndex")]
        public CAIntegerVariable BalanceDowncomerBasisIndex
        {
            get { return _BalanceDowncomerBasisIndex; }
            set { _BalanceDowncomerBasisIndex = value; }
        }

        [XmlElement("DowncomerDesignBasis")]
        public CAIntegerVariable DowncomerDesignBasis
        {
            get { return _DowncomerDesignBasis; }
            set { _DowncomerDesignBasis = value; }
        }

        /// <summary>
        /// The swept-back enable flag and type are integers. The five swept-back dimensions that
        /// follow are separate Length settings, and nothing here ties them to the flag.
        /// </summary>
        [XmlElement("SweptBackENAB")]
        public CAIntegerVariable SweptBackENAB
        {
            get { return _SweptBackENAB; }
            set { _SweptBackENAB = value; }
        }

        [XmlElement("SweptBackType")]
        public CAIntegerVariable SweptBackType
        {
            get { return _SweptBackType; }
            set { _SweptBackType = value; }
        }

        /// <summary>
        /// MinimumDiameter is a Length setting independent of Diameter. No relation between the two
        /// is enforced here.
        /// </summary>
        [XmlElement("MinimumDiameter")]
        public CARealVariable MinimumDiameter
        {
            get { return _MinimumDiameter; }
            set { _MinimumDiameter = value; }
        }

        [XmlElement("SweptBackDimensionS")]
        public CARealVariable SweptBackDimensionS
        {
            get { return _SweptBackDimensionS; }
            set { _SweptBackDimensionS = value; }
        }

        [XmlElement("SweptBackDimensionA")]
        public CARealVariable SweptBackDimensionA
        {
            get { return _SweptBackDimensionA; }
            set { _SweptBackDimensionA = value; }
        }

        [XmlElement("SweptBackDimensionB")]
        public CARealVariable SweptBackDimensionB
        {
            get { return _SweptBackDimensionB; }
            set { _SweptBackDimensionB = value; }
        }

        [XmlElement("SweptBackDimensionSF")]
        public CARealVariable SweptBackDimensionSF
        {
            get { return _SweptBackDimensionSF; }
            set { _SweptBackDimensionSF = value; }
        }

        /// <summary>
        /// Last base-class setting. Subclass elements come after all base-class elements when
        /// written by XmlSerializer.
        /// </summary>
        [XmlElement("SweptBackDimensionWF")]
        public CARealVariable SweptBackDimensionWF
        {
            get { return _SweptBackDimensionWF; }
            set { _SweptBackDimensionWF = value; }
        }
        #endregion

        #region Sub class

        /// <summary>
        /// Geometry defaults for one downcomer. The section holds them in the Downcomers array, and
        /// each instance owns its own four Length variables.
        /// </summary>
        public class DowncomerDefault
        {
            /// <summary>
            /// The field is created with QuantityTypeEnum.Length. The element name is spelled
            /// "Clearence", and config files must use that exact spelling.
            /// </summary>
            private CARealVariable _Clearence = new CARealVariable(QuantityTypeEnum.Length);
            [XmlElement("Clearence")]
            public CARealVariable Clearence
            {
                get { return _Clearence; }
                set { _Clearence = value; }
            }

            /// <summary>
            /// TopWidth and BottomWidth are separate Length settings. Nothing here requires one to
            /// be larger than the other.
            /// </summary>
            private CARealVariable _TopWidth = new CARealVariable(QuantityTypeEnum.Length);
            [XmlElement("TopWidth")]
            public CARealVariable TopWidth
            {
                get { return _TopWidth; }
                set { _TopWidth = value; }
            }

            private CARealVariable _BottomWidth = new CARealVariable(QuantityTypeEnum.Length);
            [XmlElement("BottomWidth")]
            public CARealVariable BottomWidth
            {
                get { return _BottomWidth; }
                set { _BottomWidth = value; }
            }

            /// <summary>
            /// The XML element for this setting is CenterDistanceToTrayCenter, not the property's
            /// own name. Config files must use the element name.
            /// </summary>
            private CARealVariable _OffCenterDistanceToTrayCenter = new CARealVariable(QuantityTypeEnum.Length);
            /// <summary>
            ///     Horizontal Distance from downcomer to column center
            /// </summary>
            [XmlElement("CenterDistanceToTrayCenter")]
            public CARealVariable OffCenterDistanceToTrayCenter
            {
                get
                {
                    return _OffCenterDistanceToTrayCenter;
                }
                set
                {
                    // Assigns only when given a different object. Setting the same instance again
                    // does nothing, while null or any other instance replaces the field.
                    if (!ReferenceEquals(value, _OffCenterDistanceToTrayCenter))
                    {
                        _OffCenterDistanceToTrayCenter = value;
                    }
                }
            }
        }
        #endregion
    }

    /// <summary>
    ///     All these default values are per tray, not needed after the simulated machine created. Use machine instead
    /// </summary>
    public class CABubbleCapSectionDefaultValue : CASectionDefaultValue
    {
        #region Field
        /// <summary>
        /// Bubble cap diameter and skirt height are integer settings, not Length quantities. The
        /// skirt-height variable is built with the name "SkirtHeight", but the config element is
        /// BubbleCapSkirtHeight.
        /// </summary>
        private CAIntegerVariable _BubbleCapDiameter = new CAIntegerVariable("BubbleCapDiameter");
        private CAIntegerVariable _BubbleCapSkirtHeight = new CAIntegerVariable("SkirtHeight");
        /// <summary>
        /// NumberOfCaps has no name string. NumberOfCapsPerActiveArea below is a separate
        /// dimensionless real value, not derived from it here.
        /// </summary>
        private CAIntegerVariable _NumberOfCaps = new CAIntegerVariable();
        private CARealVariable _NumberOfCapsPerActiveArea = new CARealVariable(QuantityTypeEnum.None);
        #endregion

        #region Proerty

        /// <summary>
        /// Subclass properties use the same get/set pattern as the base. Their elements sit
        /// alongside the base-class elements under one root.
        /// </summary>
        [XmlElement("BubbleCapDiameter")]
        public CAIntegerVariable BubbleCapDiameter
        {
            get { return _BubbleCapDiameter; }
            set { _BubbleCapDiameter = value; }
        }

        [XmlElement("BubbleCapSkirtHeight")]
        public CAIntegerVariable BubbleCapSkirtHeight
        {
            get { return _BubbleCapSkirtHeight; }
            set { _BubbleCapSkirtHeight = value; }
        }

        [XmlElement("NumberOfCaps")]
        public CAIntegerVariable NumberOfCaps
        {
            get { return _NumberOfCaps; }
            set { _NumberOfCaps = value; }
        }

        [XmlElement("NumberOfCapsPerActiveArea")]
        public CARealVariable NumberOfCapsPerActiveArea
        {
            get { return _NumberOfCapsPerActiveArea; }
            set { _NumberOfCapsPerActiveArea = value; }
        }
        #endregion
    }

    /// <summary>
    /// Abstract, so it cannot be created or deserialized as itself. Config data for valve trays
    /// must target one of the three concrete subclasses below, each adding one valve-type integer.
    /// </summary>
    public abstract class CAValveSectionDefaultValue : CASectionDefaultValue
    {
        #region Field
        private CAIntegerVariable _ValveLift = new CAIntegerVariable("ValveLift");
        /// <summary>
        /// The name strings given to the material and thickness variables differ from their XML
        /// element names, ValveMaterial and ValveThickness. Only the element names decide what the
        /// serializer reads.
        /// </summary>
        private CAIntegerVariable _ValveMaterial = new CAIntegerVariable("ValveTrayLayoutValveMaterial");
        private CAIntegerVariable _ValveThickness = new CAIntegerVariable("GlitschBallastValveTrayLayoutValveThickness");
        /// <summary>
        /// The count of valves and the valves-to-active-area ratio are stored independently.
        /// Nothing in this class computes one from the other.
        /// </summary>
        private CAIntegerVariable _NumberOfValves = new CAIntegerVariable();
        private CARealVariable _NumberOfValvesToActiveArea = new CARealVariable(QuantityTypeEnum.None);
        #endregion

        #region Property

        [XmlElement("ValveLift")]
        public CAIntegerVariable ValveLift
        {
            get { return _ValveLift; }
            set { _ValveLift = value; }
        }

        [XmlElement("ValveMaterial")]
        public CAIntegerVariable ValveMaterial
        {
            get { return _ValveMaterial; }
            set { _ValveMaterial = value; }
        }

        [XmlElement("ValveThickness")]
        public CAIntegerVariable ValveThickness
        {
            get { return _ValveThickness; }
            set { _ValveThickness = value; }
        }

        [XmlElement("NumberOfValves")]
        public CAIntegerVariable NumberOfValves
        {
            get { return _NumberOfValves; }
            set { _NumberOfValves = value; }
        }

        [XmlElement("NumberOfValvesToActiveArea")]
        public CARealVariable NumberOfValvesToActiveArea
        {
            get { return _NumberOfValvesToActiveArea; }
            set { _NumberOfValvesToActiveArea = value; }
        }
        #endregion
    }

    /// <summary>
    /// Sieve settings: hole diameter as a Length, open-area fraction as a dimensionless value, and
    /// an integer hole count. All start as fresh objects, like the base fields.
    /// </summary>
    public class CASieveSectionDefaultValue : CASectionDefaultValue
    {
        #region Field
        private CARealVariable _HoleDiameter = new CARealVariable(QuantityTypeEnum.Length);
        private CARealVariable _HoleAreaToActiveAreaFraction = new CARealVariable(QuantityTypeEnum.None);
        private CAIntegerVariable _NumberOfHoles = new CAIntegerVariable();
        #endregion

        #region Property

        [XmlElement("HoleDiameter")]
        public CARealVariable HoleDiameter
        {
            get { return _HoleDiameter; }
            set { _HoleDiameter = value; }
        }

        /// <summary>
        /// A fraction, so QuantityTypeEnum.None. Nothing here checks that it stays between 0 and 1.
        /// </summary>
        [XmlElement("HoleAreaToActiveAreaFraction")]
        public CARealVariable HoleAreaToActiveAreaFraction
        {
            get { return _HoleAreaToActiveAreaFraction; }
            set { _HoleAreaToActiveAreaFraction = value; }
        }

        [XmlElement("NumberOfHoles")]
        public CAIntegerVariable NumberOfHoles
        {
            get { return _NumberOfHoles; }
            set { _NumberOfHoles = value; }
        }
        #endregion
    }

    /// <summary>
    /// Inherits every base-section and valve setting and adds one integer valve type.
    /// </summary>
    public class CAGlitschSectionDefaultValue : CAValveSectionDefaultValue
    {
        #region Field
        private CAIntegerVariable _GlitschValveType = new CAIntegerVariable("GlitschValveType");
        #endregion

        #region Property

        [XmlElement("GlitschValveType")]
        public CAIntegerVariable GlitschValveType
        {
            get { return _GlitschValveType; }
            set { _GlitschValveType = value; }
        }
        #endregion

    }

    /// <summary>
    /// Same shape as its two sibling subclasses: valve settings from the abstract base plus one
    /// integer valve type with its own element name.
    /// </summary>
    public class CAKochSectionDefaultValue : CAValveSectionDefaultValue
    {
        #region Field
        private CAIntegerVariable _KochValveType = new CAIntegerVariable("KochValveType");
        #endregion

        #region Property

        [XmlElement("KochValveType")]
        public CAIntegerVariable KochValveType
        {
            get { return _KochValveType; }
            set { _KochValveType = value; }
        }

        #endregion
    }

    /// <summary>
    /// The third concrete valve variant. Its single added element is NutterValveType.
    /// </summary>
    public class CANutterSectionDefaultValue : CAValveSectionDefaultValue
    {
        #region Field
        private CAIntegerVariable _NutterValveType = new CAIntegerVariable("NutterValveType");
        #endregion

        #region Property

        [XmlElement("NutterValveType")]
        public CAIntegerVariable NutterValveType
        {
            get { return _NutterValveType; }
            set { _NutterValveType = value; }
        }
        #endregion
    }

    /// <summary>
    /// Adds one dimensionless ratio to the base-section settings and has none of the valve, sieve
    /// or bubble cap fields.
    /// </summary>
    public class CACustomSectionDefaultValue : CASectionDefaultValue
    {
        #region Field
        private CARealVariable _ActiveAreaRatio = new CARealVariable(QuantityTypeEnum.None);
        #endregion

        #region Property

        /// <summary>
        /// Loaded like the other settings. If the config omits ActiveAreaRatio, the field keeps its
        /// initial CARealVariable.
        /// </summary>
        [XmlElement("ActiveAreaRatio")]
        public CARealVariable ActiveAreaRatio
        {
            get { return _ActiveAreaRatio; }
            set { _ActiveAreaRatio = value; }
        }
        #endregion
    }
}
