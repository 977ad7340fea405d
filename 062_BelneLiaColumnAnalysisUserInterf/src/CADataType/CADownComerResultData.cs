using System;
using System.Xml.Serialization;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>
    /// Results of one downcomer position; index 0 of a section's downcomers is the side, 1 the
    /// center and 2 the off-center downcomer.
    /// </summary>
    [XmlInclude(typeof(CADCSideResultData)), XmlInclude(typeof(CADCCenterResultData)), XmlInclude(typeof(CADCOffCenterResultData))]
    public partial class CADownComerResultData
    {
        public CARealVariable Clearence { get; set; } = new CARealVariable(QuantityTypeEnum.Length);
        public CARealVariable TopWidth { get; set; } = new CARealVariable(QuantityTypeEnum.Length);
        public CARealVariable BottomWidth { get; set; } = new CARealVariable(QuantityTypeEnum.Length);
        public CARealVariable StraightHeight { get; set; } = new CARealVariable(QuantityTypeEnum.Length);
        public CARealVariable AreaTop { get; set; } = new CARealVariable(QuantityTypeEnum.Area);
        public CARealVariable AreaBottom { get; set; } = new CARealVariable(QuantityTypeEnum.Area);
        public CARealVariable LoadingTop { get; set; } = new CARealVariable(QuantityTypeEnum.DownComerLoad);
    }

    /// <summary>Side downcomer results, with the weir at the side.</summary>
    public class CADCSideResultData : CADownComerResultData
    {
        public CARealVariable WeirHeight { get; set; } = new CARealVariable(QuantityTypeEnum.Length);
        public CARealVariable WeirLength { get; set; } = new CARealVariable(QuantityTypeEnum.Length);
        public CARealVariable TotalWeirLength { get; set; } = new CARealVariable(QuantityTypeEnum.Length);
        public CARealVariable ProjectedWeirLength { get; set; } = new CARealVariable(QuantityTypeEnum.Length);
        public CARealVariable FractOfSideWeirLengthPicketed { get; set; } = new CARealVariable(QuantityTypeEnum.None);
        public CARealVariable FractionActiveAreaLostToSideWeir { get; set; } = new CARealVariable(QuantityTypeEnum.None);
        public CARealVariable PercentActiveAreaLostToSideWeir { get; set; } = new CARealVariable(QuantityTypeEnum.None);
        public CARealVariable WeirLoading { get; set; } = new CARealVariable(QuantityTypeEnum.WeirLoad);
    }

    /// <summary>Center downcomer results.</summary>
    public partial class CADCCenterResultData : CADownComerResultData
    {
        public CARealVariable WeirHeight { get; set; } = new CARealVariable(QuantityTypeEnum.Length);
        public CARealVariable WeirLength { get; set; } = new CARealVariable(QuantityTypeEnum.Length);
        public CARealVariable FractOfCenterWeirLengthPicketed { get; set; } = new CARealVariable(QuantityTypeEnum.None);
        public CARealVariable WeirLoading { get; set; } = new CARealVariable(QuantityTypeEnum.WeirLoad);
    }

    /// <summary>Off-center downcomer results, with an inside and an outside weir.</summary>
    public class CADCOffCenterResultData : CADownComerResultData
    {
        public CARealVariable CenterDistanceToTrayCenter { get; set; } = new CARealVariable(QuantityTypeEnum.Length);
        public CARealVariable InsideWeirLength { get; set; } = new CARealVariable(QuantityTypeEnum.Length);
        public CARealVariable OutsideWeirLength { get; set; } = new CARealVariable(QuantityTypeEnum.Length);
        public CARealVariable WeirHeightInSide { get; set; } = new CARealVariable(QuantityTypeEnum.Length);
        public CARealVariable WeirHeightOutdide { get; set; } = new CARealVariable(QuantityTypeEnum.Length);
        public CARealVariable FractOfInsideOffCenterWeirLengthPicketed { get; set; } = new CARealVariable(QuantityTypeEnum.None);
        public CARealVariable FractOfOutsideOffCenterWeirLengthPicketed { get; set; } = new CARealVariable(QuantityTypeEnum.None);
        public CARealVariable OffCenterInsideWeirLoading { get; set; } = new CARealVariable(QuantityTypeEnum.WeirLoad);
        public CARealVariable OffCenterOutsideWeirLoading { get; set; } = new CARealVariable(QuantityTypeEnum.WeirLoad);
    }

    /// <summary>Results of one multi-downcomer (MD) position; the signature names it longest, median or shortest.</summary>
    public class CAMDDowncomerResultData
    {
        public string DowncomerSignature { get; set; }

        public CARealVariable DowncomerArea { get; set; } = new CARealVariable(QuantityTypeEnum.Area);
        public CARealVariable WeirLength { get; set; } = new CARealVariable(QuantityTypeEnum.Length);
    }

    /// <summary>Results of one weir.</summary>
    public partial class CAWeirResultData
    {
    }
}
