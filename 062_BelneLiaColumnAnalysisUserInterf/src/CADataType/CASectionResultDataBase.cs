using System;
using System.Xml.Serialization;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>
    /// Results of one section, common to tray and packing results: which section, its stage
    /// range and diameter.
    /// </summary>
    [XmlInclude(typeof(TraySectionResultData)), XmlInclude(typeof(CAPackingSectionResults))]
    public abstract partial class CASectionResultDataBase
    {
        /// <summary>Used by XML deserialization.</summary>
        protected CASectionResultDataBase()
        {
        }

        /// <summary>Takes the section's name, stage range and diameter from the input.</summary>
        protected CASectionResultDataBase(SimSectionDataBase inputSectionData)
        {
            SectionKey = inputSectionData.Key;
            SectionName = inputSectionData.Name;
            StartStageNumber.Value = inputSectionData.StartStage.Value;
            EndtStageNumber.Value = inputSectionData.EndingStage.Value;
            Diameter.Value = inputSectionData.Diameter.Value;
        }

        public string SectionKey { get; set; }

        public string SectionName { get; set; }

        public CAIntegerVariable StartStageNumber { get; set; } = new CAIntegerVariable("StartStageNumber");

        public CAIntegerVariable EndtStageNumber { get; set; } = new CAIntegerVariable("EndtStageNumber");

        public CARealVariable Diameter { get; set; } = new CARealVariable("Diameter", QuantityTypeEnum.Length);
    }
}
