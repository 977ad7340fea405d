/*
 * Copies the multiple-downcomer tray settings of one column analysis section from the simulator's
 * MM variables into a CATraySectionData object. The downcomer arrangement is read first and
 * decides everything else. Only when it equals the MultipleDowncomer enum name does the method
 * flag the section as an MD tray and go on to read the count, width, end gap, spacing, exit area
 * ratio and height. Each value is copied only when the read returns one, and its status becomes
 * UserInput only when the matching user-entered flag is true; otherwise the object keeps what it
 * already held.
 */
using BelneLia.CydaRa;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.ColumnAnalysis.UserInterfaces;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts
{
    /// <summary>
    /// Default ISimulatorCADataProvider implementation
    /// </summary>
    public partial class SimulatorCADataProvider : ISimulatorCADataProvider
    {
        /// <summary>
        /// Set the data for multiple downcomer tray section MM format into CA model object
        /// </summary>
        /// <param name="sMainPath">Column block path</param>
        /// <param name="sOptionId">Option Id ex: "15-CA"</param>
        /// <param name="sSectionId">Section Id ex: "15-SECT"</param>
        /// <param name="sectionData">section data to set the values</param>
        private void SetDataForMDTraySection(string sMainPath, string sOptionId, string sSectionId, CATraySectionData sectionData)
        {
            // The arrangement is read by full column name, option id, section id and keyword; a
            // null or empty result leaves the stored arrangement untouched.
            string downcomerArrgString = MMStringVal(this.FullColumnName, sOptionId, sSectionId, "CA-DC-ARRNG");
            int? numOfDowncomers;
            double? valDouble;

            if (!string.IsNullOrEmpty(downcomerArrgString))
            {
                sectionData.DowncomerArrangement.EnumString = downcomerArrgString;

                // The user-entered flag is queried with the same keyword as the value it
                // describes. A null or false flag leaves VariableStatus as it was, so this step
                // never resets a status away from UserInput.
                var isUserInput = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(this.FullColumnName, sOptionId, sSectionId, "CA-DC-ARRNG");

                if (isUserInput != null && isUserInput.HasValue && isUserInput.Value)
                {
                    sectionData.DowncomerArrangement.VariableStatus = VariableStatusEnum.UserInput;
                }
            }

            // The test uses the enum string held on the object, not only the one just read, so
            // when the read came back empty a previously stored arrangement still decides. Any
            // arrangement other than MultipleDowncomer ends the method here, with IsMDTray left
            // unchanged and no MD field touched.
            if (sectionData.DowncomerArrangement.EnumString != DowncomerArrangementEnum.MultipleDowncomer.ToString())
            { 
                return; 
            }

            // Set before any MD value is read, so it is true even if every read below returns
            // nothing.
            sectionData.IsMDTray = true;

            // Integer read; an absent value keeps the prior NumberofDowncomers and its status.
            numOfDowncomers = MMIntVal(this.FullColumnName, sOptionId, sSectionId, "CA-NDCS-MD");

            if (numOfDowncomers != null && numOfDowncomers.HasValue)
            {
                sectionData.NumberofDowncomers.Value = numOfDowncomers.Value;

                var isUserInput = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(this.FullColumnName, sOptionId, sSectionId, "CA-NDCS-MD");

                if (isUserInput != null && isUserInput.HasValue && isUserInput.Value)
                {
                    sectionData.NumberofDowncomers.VariableStatus = VariableStatusEnum.UserInput;
                }
            }

            // valDouble is reused for each of the five double fields below. Every block assigns it
            // fresh before testing it, so a missing value never carries over from the previous
            // keyword.
            valDouble = MMDoubleVal(this.FullColumnName, sOptionId, sSectionId, "CA-WDC-MD");

            if (valDouble != null && valDouble.HasValue)
            {
                sectionData.MDDowncomerWidth.Value = valDouble.Value;

                var isUserInput = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(this.FullColumnName, sOptionId, sSectionId, "CA-WDC-MD");

                if (isUserInput != null && isUserInput.HasValue && isUserInput.Value)
                {
                    sectionData.MDDowncomerWidth.VariableStatus = VariableStatusEnum.UserInput;
                }
            }

            valDouble = MMDoubleVal(this.FullColumnName, sOptionId, sSectionId, "CA-DCGAP-MD");

            if (valDouble != null && valDouble.HasValue)
            {
                sectionData.MDDowncomerEndGap.Value = valDouble.Value;

                var isUserInput = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(this.FullColumnName, sOptionId, sSectionId, "CA-DCGAP-MD");

                if (isUserInput != null && isUserInput.HasValue && isUserInput.Value)
                {
                    sectionData.MDDowncomerEndGap.VariableStatus = VariableStatusEnum.UserInput;
                }
            }

            valDouble = MMDoubleVal(this.FullColumnName, sOptionId, sSectionId, "CA-DCSPC-MD");

            if (valDouble != null && valDouble.HasValue)
            {
                sectionData.MDDowncomerSpacing.Value = valDouble.Value;

                var isUserInput = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(this.FullColumnName, sOptionId, sSectionId, "CA-DCSPC-MD");

                if (isUserInput != null && isUserInput.HasValue && isUserInput.Value)
                {
                    sectionData.MDDowncomerSpacing.VariableStatus = VariableStatusEnum.UserInput;
                }
            }

            valDouble = MMDoubleVal(this.FullColumnName, sOptionId, sSectionId, "CA-EXRATO-MD");

            if (valDouble != null && valDouble.HasValue)
            {
                sectionData.MDExitAreaRatio.Value = valDouble.Value;

                var isUserInput = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(this.FullColumnName, sOptionId, sSectionId, "CA-EXRATO-MD");

                if (isUserInput != null && isUserInput.HasValue && isUserInput.Value)
                {
                    sectionData.MDExitAreaRatio.VariableStatus = VariableStatusEnum.UserInput;
                }
            }

            // Last field read. Afterwards the section holds whichever MD values the simulator
            // supplied, and the ones it did not supply keep their prior values and statuses.
            valDouble = MMDoubleVal(this.FullColumnName, sOptionId, sSectionId, "CA-DCHT-MD");

            if (valDouble != null && valDouble.HasValue)
            {
                sectionData.MDDowncomerHeight.Value = valDouble.Value;

                var isUserInput = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(this.FullColumnName, sOptionId, sSectionId, "CA-DCHT-MD");

                if (isUserInput != null && isUserInput.HasValue && isUserInput.Value)
                {
                    sectionData.MDDowncomerHeight.VariableStatus = VariableStatusEnum.UserInput;
                }
            }
        }
    }
}
