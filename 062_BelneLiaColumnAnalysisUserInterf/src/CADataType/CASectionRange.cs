using System;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>
    /// A section of a column and the stages it spans.
    /// </summary>
    public class CASectionRange
    {
        public CASectionRange()
        {
        }

        public CASectionRange(string sectionKey, string sectionName)
        {
            SectionKey = sectionKey;
            SectionName = sectionName;
        }

        public string SectionName { get; set; }

        public string SectionKey { get; set; }

        public int StartStageNumber { get; set; }

        public int EndStageNumber { get; set; }

        /// <summary>Trayed or packed.</summary>
        public StageType StageType { get; set; }

        /// <summary>Null until the simulator tells whether the section input is complete.</summary>
        public bool? IsCompleteStatus { get; set; }
    }
}
