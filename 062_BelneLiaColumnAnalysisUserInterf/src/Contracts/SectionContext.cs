using System.Collections.Generic;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Contracts
{
    /// <summary>
    /// It is used to get cusotm UI data for section.
    /// </summary>
    public class SectionContext
    {
        /// <summary>
        /// set column id , option id , section id, Column, section input and result.
        /// </summary>
        /// <param name="columnId"></param>
        /// <param name="optionId"></param>
        /// <param name="sectionId"></param>
        /// <param name="columnData"></param>
        /// <param name="sectionInput"></param>
        /// <param name="sectionResult"></param>
        public SectionContext(string columnId, string optionId, string sectionId,
            ColumnInternalsData columnData, SimSectionDataBase sectionInput,
            CASectionResultDataBase sectionResult)
        {
            // Arguments are stored as given, with no null checks. Every property is then read-only
            // from outside.
            ColumnId = columnId;
            OptionId = optionId;
            SectionId = sectionId;
            ColumnData = columnData;
            SectionInput = sectionInput;
            SectionResult = sectionResult;
        }

        /// <summary>
        /// column id
        /// </summary>
        public string ColumnId { get; private set; }

        /// <summary>
        /// Option id
        /// </summary>
        public string OptionId { get; private set; }

        /// <summary>
        /// Section id
        /// </summary>
        public string SectionId { get; private set; }

        /// <summary>
        /// Column data
        /// </summary>
        public ColumnInternalsData ColumnData { get; private set; }

        /// <summary>
        /// Section input data
        /// </summary>
        public SimSectionDataBase SectionInput { get; private set; }

        /// <summary>
        /// Section result.
        /// </summary>
        public CASectionResultDataBase SectionResult { get; private set; }
    }

    /// <summary>
    /// Stage-wise data for one column. The collection properties are never null after construction,
    /// but other code may still fill them.
    /// </summary>
    public class ColumnInternalsData
    {
        /// <summary>
        /// Stage numbering defaults to top-down unless a caller sets it otherwise.
        /// </summary>
        private bool _IsTopDownNumbering = true;

        private bool _IsStagesContainsCondenser;

        public CondenserTypeEnum CondenserType { get; set; }

        public ReboilerTypeEnum ReboilerType { get; set; }

        public IList<CAStream> Feeds { get; private set; }

        public IList<CAStream> Products { get; private set; }

        public IList<CASideStripper> SideStrippers { get; private set; }
        public IList<CASideRectifier> SideRectifiers { get; private set; }

        public IList<CAPumpAround> PumpArounds { get; private set; }
        public IList<CAStage> Stages { get; private set; }
        public int StartStageNumber { get; set; }
        public int EndStageNumber { get; set; }
        public string FullColumnName { get; set; }
        public bool IsTopDownNumbering
        {
            get { return _IsTopDownNumbering; }
            set { _IsTopDownNumbering = value; }
        }

        public string Path { get; set; }

        public StatusEnum ColumnStatus
        {
            get;
            set;
        }

        public bool IsStagesContainsCondenser
        {
            get { return _IsStagesContainsCondenser; }
            set { _IsStagesContainsCondenser = value; }
        }

        /// <summary>
        /// Creates every list empty, so callers can Add straight away without null checks.
        /// </summary>
        public ColumnInternalsData()
        {
            Feeds = new List<CAStream>();
            Products = new List<CAStream>();
            Stages = new List<CAStage>();
            SideStrippers = new List<CASideStripper>();
            SideRectifiers = new List<CASideRectifier>();
            PumpArounds = new List<CAPumpAround>();
        }

        /// <summary>
        /// This function finds the base stage for vapor & liquid flows in the design area given the calculation method for sizing.
        /// </summary>
        /// <param name="startStageNumber">user input start stage number</param>
        /// <param name="endStageNumber">user input end stage number</param>
        /// <param name="iStep">calculation method for sizing (1= Max Liquid Flow, 2= Min SBF, 3= Max VB Factor)</param>
        /// <returns></returns>
        public int GetBaseStageForSizing(int startStageNumber, int endStageNumber, int iStep)
        {
            // Stage numbers are 1-based, so stage N is Stages[N - 1]. The start stage is the
            // fallback result when the guard below fails or when iStep is not 1, 2 or 3.
            var basedStgNo = startStageNumber;

            // Inclusive count. For example, stages 2..8 give 7.
            var numOfStages = endStageNumber - startStageNumber + 1;

            // Only the upper bound is checked, so endStageNumber must be at most Stages.Count.
            // startStageNumber is assumed to be at least 1.
            if (Stages != null && Stages.Count > (endStageNumber - 1))
            {
                #region Move base stage location to be above the section off-set for downcomer design.

                //// startstage volume flow rate liquid 
                var maxVlube = Stages[startStageNumber - 1].VolumeFlowLiquid.Value;
                //// startstage mass flow rate liquid 
                var baseSBR = Stages[startStageNumber - 1].MassFlowLiquid.Value;
                //// startstage mass flow rate vapor
                var mvStg = Stages[startStageNumber - 1].MassFlowVapor.Value;
                //// startstage liquid density
                var rlStg = Stages[startStageNumber - 1].DensityLiquid.Value;
                //// startstage vapor density
                var rvStg = Stages[startStageNumber - 1].DensityVapor.Value;
                //// startstage SBF
                var basedSBF = (baseSBR / mvStg) * System.Math.Sqrt((rvStg / rlStg));
                //// startstage csv
                var maxCsv = mvStg / System.Math.Sqrt(rvStg);

                // Starts at i = 1 because the start stage already seeded the running max and min.
                // Stage start + i sits at index start + i - 1.
                for (var i = 1; i < numOfStages; i++)
                {
                    //// stage volume flow rate liquid 
                    var vDotLiquid = Stages[startStageNumber + i - 1].VolumeFlowLiquid.Value;
                    //// stage mass flow rate liquid 
                    var stgSBR = Stages[startStageNumber + i - 1].MassFlowLiquid.Value;
                    //// stage mass flow rate vapor 
                    mvStg = Stages[startStageNumber + i - 1].MassFlowVapor.Value;
                    //// stage liquid density
                    rlStg = Stages[startStageNumber + i - 1].DensityLiquid.Value;
                    //// stage vapor density
                    rvStg = Stages[startStageNumber + i - 1].DensityVapor.Value;
                    //// stage sbf
                    var stgSBF = (stgSBR / mvStg) * System.Math.Sqrt((rvStg / rlStg));
                    //// stage csv
                    var stgCsv = mvStg / System.Math.Sqrt(rvStg);
                    // Comparisons are strict, so on ties the earliest stage wins. A NaN value, for
                    // example from a zero vapor flow, never replaces the current pick.
                    switch (iStep)
                    {
                        //// Max Liquid Flow
                        case 1:
                            // Case 1 picks the stage with the highest liquid volumetric flow.
                            if (vDotLiquid > maxVlube)
                            {
                                maxVlube = vDotLiquid;
                                basedStgNo = startStageNumber + i;
                            }
                            break;
                        //// Min SBF
                        case 2:
                            // Case 2 picks the lowest SBF = (L/V)*sqrt(rhoV/rhoL). With L = V =
                            // 35.85, rhoV = 14.61 and rhoL = 613.96, SBF = 1 * sqrt(0.0238), about
                            // 0.154.
                            if (stgSBF < basedSBF)
                            {
                                basedSBF = stgSBF;
                                basedStgNo = startStageNumber + i;
                            }
                            break;
                        //// Max VB Factor
                        case 3:
                            // Case 3 picks the highest V/sqrt(rhoV). With V = 35.85 and rhoV =
                            // 14.61, that is 35.85 / 3.82, about 9.38.
                            if (stgCsv > maxCsv)
                            {
                                maxCsv = stgCsv;
                                basedStgNo = startStageNumber + i;
                            }
                            break;
                    }
                }
                #endregion Move base stage location to be above the section off-set for downcomer design. 
            }

            // The result is a 1-based stage number inside [startStageNumber, endStageNumber].
            return (basedStgNo);
        }
    }

    public class VariableFormat
    {
        public VariableFormatType VariableFormatType { get; set; }

        public int SignificantFigures { get; set; } 
    }
}
