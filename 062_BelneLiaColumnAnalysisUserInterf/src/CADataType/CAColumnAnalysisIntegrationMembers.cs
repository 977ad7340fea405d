using System.Xml.Serialization;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    public partial class CATraySectionData
    {
        /// <summary>
        /// Gives every weir the height; the height counts as entered by the user when isUserEntered, else as calculated.
        /// </summary>
        public void SetWeirHeightAndStatus(double value, bool isUserEntered)
        {
            foreach (var weir in Weirs)
            {
                weir.Height.Value = value;
                weir.Height.VariableStatus = isUserEntered ? VariableStatusEnum.Input : VariableStatusEnum.Calculated;
            }
        }

        /// <summary>
        /// Gives every downcomer the clearance; it counts as entered by the user when isUserEntered, else as calculated.
        /// </summary>
        public void SetDowncomerClearanceAndStatus(double value, bool isUserEntered)
        {
            foreach (var downcomer in Downcomers)
            {
                downcomer.Clearence.Value = value;
                downcomer.Clearence.VariableStatus = isUserEntered ? VariableStatusEnum.Input : VariableStatusEnum.Calculated;
            }
        }
    }

    public partial class CAIntegerVariable
    {
        /// <summary>The value as the simulation engine takes it: the option name of a code, else the number.</summary>
        [XmlIgnore]
        public string LanroVexValue
        {
            get { return GetEnumStringValue() ?? ValueText; }
        }
    }

    public partial class CASectionResultDataBase
    {
        /// <summary>Whether the section was rated or sized.</summary>
        public CalculationMode CalculationMode { get; set; }
    }

    public partial class CADownComerResultData
    {
        /// <summary>The number of the pass the downcomer feeds.</summary>
        public CAIntegerVariable LinkedPassNumber { get; set; } = new CAIntegerVariable("LinkedPassNumber");

        /// <summary>The engine code of the downcomer's edge type.</summary>
        public CAIntegerVariable EdgeType { get; set; } = new CAIntegerVariable("EdgeType");
    }

    public partial class CADCCenterResultData
    {
        public CARealVariable ActiveArea { get; set; } = new CARealVariable(QuantityTypeEnum.Area);
    }

    public partial class CAWeirResultData
    {
        public CARealVariable Height { get; set; } = new CARealVariable(QuantityTypeEnum.Length);
        public CARealVariable Width { get; set; } = new CARealVariable(QuantityTypeEnum.Length);
    }
}
