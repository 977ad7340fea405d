/*
 * Fills a CATraySectionData object with the common tray-section settings for one option and
 * section of a column analysis, taking each value from one of two sources. For many quantities it
 * first reads an engine output variable from the case through _cxsCase.BatchGet, under a path
 * built from sMainPath. It keeps that value only after an engine run and when the value lies in a
 * usable range; otherwise it falls back to the input value from MMIntVal, MMDoubleVal or
 * MMStringVal, keyed by FullColumnName, the option, the section and a keyword. After most values
 * are stored, a user-entered flag from HelperFuncs.SMRadCA_GetVarUserEntFlagMM or IsUserEntered
 * marks them UserSpecified, and keyword strings are mapped onto enum strings or integer codes,
 * with defaults written when nothing is found. The pass count read early decides which extra weir
 * and downcomer slots are filled at the end, and the weir mode decides whether the swept-back
 * dimensions are read.
 */
using System;
using System.Runtime.CompilerServices;
using BelneLia.CydaRa;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts
{
    public partial class SimulatorCADataProvider : ISimulatorCADataProvider
    {
        /// <summary>
        /// Copies the common settings of one tray section into sectionData, changing it in place
        /// and returning nothing. sMainPath roots the engine output paths, sOptionId and sSectionId
        /// pick the entry, and the FullColumnName member keys the input reads. sectionData must
        /// already hold its value objects, including Weirs[0] and Downcomers[0] and, for higher
        /// pass counts, further slots, because the code only writes into them and never creates
        /// them.
        /// </summary>
        private void SetCommonDataForTraySection(string sMainPath, string sOptionId, string sSectionId, CATraySectionData sectionData)
        {
            // The output path is the main path, then ".Output.", the variable name, the option id
            // and the section id, joined by dots. For sMainPath "P", option "1" and section "2" it
            // becomes "P.Output.CA_ST_STG9.1.2". Every engine output read below builds its path
            // the same way.
            string cxsVariableName = sMainPath + ".Output.CA_ST_STG9." + sOptionId + "." + sSectionId;
            // ValueToInt32 yields a nullable int, so a null result reaches the range check below
            // instead of failing here.
            int? ivalue = CxsConverter.ValueToInt32(_cxsCase.BatchGet(cxsVariableName, "value", null));

            // The engine value is kept only after an engine run and only when it lies strictly
            // between 0 and tpsr_imiss. Before a run, or for null, zero, negative or too-large
            // values, the input keyword is read instead; for example, an engine run that returns 0
            // falls back to CA-STAGE1. Every later double read uses the same test with 1e+10 as
            // the upper bound.
            if (!_bIsEngineRun || ivalue == null || ivalue <= 0 || ivalue >= tpsr_imiss)
            {
                ivalue = MMIntVal(FullColumnName, sOptionId, sSectionId, "CA-STAGE1");
            }

            // Holds the pass count for the weir and downcomer blocks at the end of the method. It
            // stays 0 until it is set after the pass count has been read.
            int iStage1 = 0;

            // When both sources give null, StartStage keeps whatever it held before, and its
            // status is not touched.
            if (ivalue != null)
            {
                sectionData.StartStage.Value = (int)ivalue;
                // The flag is nullable, and only an explicit true marks the value UserSpecified. A
                // null or false flag leaves the existing status as it is; the code never resets
                // the status to anything else.
                bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-STAGE1");
                if (bUsrEnt != null && (bool)bUsrEnt)
                {
                    sectionData.StartStage.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }

            // The ending stage follows the same output-then-input pattern: CA_END_STG9 from the
            // engine, with CA-STAGE2 as the fallback.
            cxsVariableName = sMainPath + ".Output.CA_END_STG9." + sOptionId + "." + sSectionId;
            ivalue = CxsConverter.ValueToInt32(_cxsCase.BatchGet(cxsVariableName, "value", null));

            if (!_bIsEngineRun || ivalue == null || ivalue <= 0 || ivalue >= tpsr_imiss)
            {
                ivalue = MMIntVal(FullColumnName, sOptionId, sSectionId, "CA-STAGE2");
            }

            if (ivalue != null)
            {
                sectionData.EndingStage.Value = (int)ivalue;
                bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-STAGE2");
                if (bUsrEnt != null && (bool)bUsrEnt)
                {
                    sectionData.EndingStage.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }

            // The pass count uses engine output CA_NPASS, with input keyword CA-NPASS as the
            // fallback.
            cxsVariableName = sMainPath + ".Output.CA_NPASS." + sOptionId + "." + sSectionId;
            ivalue = CxsConverter.ValueToInt32(_cxsCase.BatchGet(cxsVariableName, "value", null));

            if (!_bIsEngineRun || ivalue == null || ivalue <= 0 || ivalue >= tpsr_imiss)
            {
                ivalue = MMIntVal(FullColumnName, sOptionId, sSectionId, "CA-NPASS");
            }

            if (ivalue != null)
            {
                sectionData.NumberofPasses.Value = (int)ivalue;
                bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-NPASS");
                if (bUsrEnt != null && (bool)bUsrEnt)
                {
                    sectionData.NumberofPasses.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }

            // At this point ivalue holds the pass count just read, not the start stage. A null
            // count becomes 0, which skips both the two-or-four-pass block and the
            // three-or-more-pass block at the end.
            iStage1 = ivalue ?? 0;                             // we need this later

            string svalue = MMStringVal(FullColumnName, sOptionId, sSectionId, "CA-SIZING");
            // Only "RATING", in any letter case, selects Rating. Empty, null or any other text
            // gives Sizing, so the mode is always written.
            if (!string.IsNullOrEmpty(svalue) && String.Compare(svalue, "RATING", StringComparison.OrdinalIgnoreCase) == 0)
            {
                sectionData.CalculationMode = CalculationMode.Rating;
            }
            else
            {
                sectionData.CalculationMode = CalculationMode.Sizing;
            }

            // This check runs whether or not a pass count was found above. The NumberofPasses
            // status can therefore become UserSpecified even when its Value was not written.
            bool? bUsrEnter = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-NPASS");
            if (bUsrEnter != null && (bool)bUsrEnter)
            {
                sectionData.NumberofPasses.VariableStatus = VariableStatusEnum.UserSpecified;
            }

            // Tray spacing asks BatchGet for the value in "meter", as do diameter, weir height and
            // downcomer clearance below. The other output reads pass null as the unit.
            cxsVariableName = sMainPath + ".Output.CA_TRAY_SPC." + sOptionId + "." + sSectionId;
            double? dblvalue = CxsConverter.ValueToDouble(_cxsCase.BatchGet(cxsVariableName, "value", "meter"));

            // For doubles, values at or above 1e+10 are rejected, along with null, zero and
            // negatives, and the input keyword is used instead.
            if (!_bIsEngineRun || dblvalue == null || dblvalue <= 0 || dblvalue >= 1e+10)
            {
                dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-TRAY-SPC");
            }

            if (dblvalue != null)
            {
                sectionData.TraySpacing.Value = (double)dblvalue;
                bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-TRAY-SPC");
                if (bUsrEnt != null && (bool)bUsrEnt)
                {
                    sectionData.TraySpacing.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }

            // The system foaming factor uses the same pattern, with CA_SYSFAC from the engine and
            // CA-SYSFAC as the fallback, and asks for no unit.
            cxsVariableName = sMainPath + ".Output.CA_SYSFAC." + sOptionId + "." + sSectionId;
            dblvalue = CxsConverter.ValueToDouble(_cxsCase.BatchGet(cxsVariableName, "value", null));

            if (!_bIsEngineRun || dblvalue == null || dblvalue <= 0 || dblvalue >= 1e+10)
            {
                dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-SYSFAC");
            }

            if (dblvalue != null)
            {
                sectionData.SystemFoamingFactor.Value = (double)dblvalue;
                bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-SYSFAC");

                if (bUsrEnt != null && (bool)bUsrEnt)
                {
                    sectionData.SystemFoamingFactor.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }

            // The overdesign factor is read from input only. It is stored only when CA-P-UPDATE
            // reads "NO" in any case. string.Compare with a null svalue returns a non-zero result
            // rather than throwing, so a missing CA-P-UPDATE leaves the factor untouched.
            dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-OVER-DSGN");
            svalue = MMStringVal(FullColumnName, sOptionId, sSectionId, "CA-P-UPDATE");
            if (dblvalue != null && (string.Compare(svalue, "NO", StringComparison.OrdinalIgnoreCase) == 0))
            {
                sectionData.OverdesignFactor.Value = (double)dblvalue;
                bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-OVER-DSGN");

                if (bUsrEnt != null && (bool)bUsrEnt)
                {
                    sectionData.OverdesignFactor.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }

            // Section efficiency has no engine output read; only the input keyword CA-EFF is used.
            dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-EFF");
            if (dblvalue != null)
            {
                sectionData.SectionEfficiency.Value = (double)dblvalue;
                bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-EFF");
                if (bUsrEnt != null && (bool)bUsrEnt)
                {
                    sectionData.SectionEfficiency.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }

            // Diameter uses engine output CA_DIAM8 in meter, with CA-DIAM as the fallback.
            cxsVariableName = sMainPath + ".Output.CA_DIAM8." + sOptionId + "." + sSectionId;
            dblvalue = CxsConverter.ValueToDouble(_cxsCase.BatchGet(cxsVariableName, "value", "meter"));

            if (!_bIsEngineRun || dblvalue == null || dblvalue <= 0 || dblvalue >= 1e+10)
            {
                dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-DIAM");
            }

            if (dblvalue != null)
            {
                sectionData.Diameter.Value = (double)dblvalue;

                // Diameter is checked with IsUserEntered here and with the helper flag below. The
                // status becomes UserSpecified if either check reports true.
                if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-DIAM"))
                {
                    sectionData.Diameter.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }

            // This second check runs even when no diameter value was found, so the status can be
            // marked without Value being written.
            bool? bValuse = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-DIAM");
            if (bValuse != null && (bool)(bValuse))
            {
                sectionData.Diameter.VariableStatus = VariableStatusEnum.UserSpecified;
            }

            // A non-empty method keyword is passed through unchanged as EnumString. When the
            // keyword is empty or missing, the integer code 8 is written instead, and no status is
            // set in that branch.
            svalue = MMStringVal(FullColumnName, sOptionId, sSectionId, "CA-FLOOD-MET");
            if (!string.IsNullOrEmpty(svalue))
            {
                sectionData.FloodingCalculationMethod.EnumString = svalue;

                if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-FLOOD-MET"))
                {
                    sectionData.FloodingCalculationMethod.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }
            else
            {
                sectionData.FloodingCalculationMethod.Value = 8;
            }

            // The downcomer balance basis follows the same scheme: text goes in as EnumString, and
            // the default code is 2 when the keyword is empty.
            svalue = MMStringVal(FullColumnName, sOptionId, sSectionId, "CA-DCBASE");
            if (!string.IsNullOrEmpty(svalue))
            {
                sectionData.BalanceDowncomerBasisIndex.EnumString = svalue;

                if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-DCBASE"))
                {
                    sectionData.BalanceDowncomerBasisIndex.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }
            else
            {
                sectionData.BalanceDowncomerBasisIndex.Value = 2;
            }

            svalue = MMStringVal(FullColumnName, sOptionId, sSectionId, "CA-TS-BASIS");
            if (!string.IsNullOrEmpty(svalue))
            {
                // Hyphens become underscores before the text is used as an enum string, so "A-B"
                // would become "A_B". When the keyword is empty, code 1 is written instead.
                svalue = svalue.Replace('-', '_');
                sectionData.DowncomerDesignBasis.EnumString = svalue;

                if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-TS-BASIS"))
                {
                    sectionData.DowncomerDesignBasis.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }
            else
            {
                sectionData.DowncomerDesignBasis.Value = 1;
            }

            // The weep method has no default, so an empty keyword leaves WeepCalculationMethod as
            // it was.
            svalue = MMStringVal(FullColumnName, sOptionId, sSectionId, "WEEP-METHOD");
            if (!string.IsNullOrEmpty(svalue))
            {
                sectionData.WeepCalculationMethod.EnumString = svalue;

                if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "WEEP-METHOD"))
                {
                    sectionData.WeepCalculationMethod.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }

            // The maximum downcomer loading method takes its text as EnumString and its status
            // from the helper flag, and falls back to code 1.
            svalue = MMStringVal(FullColumnName, sOptionId, sSectionId, "MAX-DC-LOAD");

            if (!string.IsNullOrEmpty(svalue))
            {
                sectionData.MaximumDowncomerLoadingMethod.EnumString = svalue;

                bValuse = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "MAX-DC-LOAD");
                if (bValuse != null && (bool)(bValuse))
                {
                    sectionData.MaximumDowncomerLoadingMethod.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }
            else
            {
                sectionData.MaximumDowncomerLoadingMethod.Value = 1;
            }

            // The override is reset to false first, so an earlier true never carries over into
            // this call. Only "YES", in any case, turns it on.
            svalue = MMStringVal(FullColumnName, sOptionId, sSectionId, "CA-CHK-FRDEN");
            sectionData.OverideDowncomerFrothDensity = false;

            if (!string.IsNullOrEmpty(svalue))
            {
                if (String.Compare(svalue, "YES", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    sectionData.OverideDowncomerFrothDensity = true;
                }
            }

            // The froth density is read and stored whatever the override flag above says.
            dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-DC-FR-DEN");
            if (dblvalue != null)
            {
                sectionData.DowncomerFrothDensity.Value = (double)dblvalue;
                bool? bUsrEn = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-DC-FR-DEN");
                if (bUsrEn != null && (bool)bUsrEn)
                {
                    sectionData.DowncomerFrothDensity.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }

            svalue = MMStringVal(FullColumnName, sOptionId, sSectionId, "CA-DECK-TCK");

            // The deck thickness keyword is read before the try, so a null or missing keyword
            // reaches the lookup inside.
            int deckEnum;
            try
            {
                // Defaults come first: code 2 and real value 3.4 are written before any lookup.
                // They remain if the keyword is not found or if the block throws.
                deckEnum = 2;
                sectionData.DeckThicknessIntEnum.Value = deckEnum;

                sectionData.DeckThicknessRealValue.Value = 3.4;

                // The lookup in _dicDeckkThicknessEnum turns the keyword into an integer code. On
                // a miss, nothing is written and the default code 2 stays.
                if (_dicDeckkThicknessEnum.TryGetValue(svalue, out deckEnum))
                {
                    sectionData.DeckThicknessIntEnum.Value = deckEnum;
                    if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-DECK-TCK"))
                    {
                        sectionData.DeckThicknessIntEnum.VariableStatus = VariableStatusEnum.UserSpecified;
                    }
                }

                // The real thickness CA-DECK-TCK2 is read inside the try. If the lookup above
                // throws an ArgumentException, which the empty catch swallows, this read is
                // skipped and 3.4 remains.
                dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-DECK-TCK2");
                if (dblvalue != null)
                {
                    sectionData.DeckThicknessRealValue.Value = (double)dblvalue;
                    if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-DECK-TCK2"))
                    {
                        sectionData.DeckThicknessRealValue.VariableStatus = VariableStatusEnum.UserSpecified;
                    }
                }
            }
            catch (ArgumentException)
            {
            }

            // The design limits from here to the weir loads are all input-only. Each is stored
            // with its user flag when the keyword gives a non-null number, and left untouched
            // otherwise.
            dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "MIN-PCT-DCA");
            if (dblvalue != null)
            {
                sectionData.MinimumDCAreaPercentOfTotalTrayArea.Value = (double)dblvalue;
                bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "MIN-PCT-DCA");

                if (bUsrEnt != null && (bool)bUsrEnt)
                {
                    sectionData.MinimumDCAreaPercentOfTotalTrayArea.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }

            dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "MAX-ACC-DP");
            if (dblvalue != null)
            {
                sectionData.MaximumPressureDrop.Value = (double)dblvalue;
                bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "MAX-ACC-DP");

                if (bUsrEnt != null && (bool)bUsrEnt)
                {
                    sectionData.MaximumPressureDrop.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }

            dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "MAX-PCT-JET");
            if (dblvalue != null)
            {
                sectionData.MaxPercentJetFlood.Value = (double)dblvalue;
                bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "MAX-PCT-JET");

                if (bUsrEnt != null && (bool)bUsrEnt)
                {
                    sectionData.MaxPercentJetFlood.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }

            dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "PCT-FLOOD-FA");
            if (dblvalue != null)
            {
                sectionData.PercentJetFloodForDesign.Value = (double)dblvalue;

                bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "PCT-FLOOD-FA");
                if (bUsrEnt != null && (bool)bUsrEnt)
                {
                    sectionData.PercentJetFloodForDesign.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }

            // The jet flood limit also carries an enable flag, which is read only when a limit
            // value exists.
            dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-MAX-FLD-F");

            if (dblvalue != null)
            {
                sectionData.PercentJetFloodLimit.Value = (double)dblvalue;
                bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-MAX-FLD-F");

                if (bUsrEnt != null && (bool)bUsrEnt)
                {
                    sectionData.PercentJetFloodLimit.VariableStatus = VariableStatusEnum.UserSpecified;
                }

                // The enable flag's path is built from _sConfigOption, the section id and "CC
                // Nodes.CAVFLDLIMP", followed by the option and section ids. This path does not
                // use sMainPath.
                string cxsStr = String.Format("{0}.{1}.CC Nodes.CAVFLDLIMP.{2}.{3}", _sConfigOption, sSectionId, sOptionId, sSectionId);
                bool? bEnable = CxsConverter.ValueToBoolean(_cxsCase.BatchGet(cxsStr, "value"));
                if (bEnable != null && (bEnable != null))
                {
                    // IsEnabled changes only when the value converts to a boolean; otherwise it
                    // keeps its earlier setting.
                    sectionData.PercentJetFloodLimit.IsEnabled = (bool)bEnable;
                }
            }

            dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "MAX-PCT-DCB");
            if (dblvalue != null)
            {
                sectionData.MaxDowncomerBackup.Value = (double)dblvalue;
                bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "MAX-PCT-DCB");

                if (bUsrEnt != null && (bool)bUsrEnt)
                {
                    sectionData.MaxDowncomerBackup.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }

            dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "MAX-PCT-JET");
            if (dblvalue != null)
            {
                sectionData.MaxPercentJetFlood.Value = (double)dblvalue;
                bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "MAX-PCT-JET");

                if (bUsrEnt != null && (bool)bUsrEnt)
                {
                    sectionData.MaxPercentJetFlood.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }

            dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "MAX-PCT-ENT");
            if (dblvalue != null)
            {
                sectionData.MaximumFractionalEntrainment.Value = (double)dblvalue;
                bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "MAX-PCT-ENT");

                if (bUsrEnt != null && (bool)bUsrEnt)
                {
                    sectionData.MaximumFractionalEntrainment.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }

            dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "MIN-WEIR-LD");
            if (dblvalue != null)
            {
                sectionData.WeirLoadMinimum.Value = (double)dblvalue;
                bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "MIN-WEIR-LD");

                if (bUsrEnt != null && (bool)bUsrEnt)
                {
                    sectionData.WeirLoadMinimum.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }

            dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "MAX-WEIR-LD");
            if (dblvalue != null)
            {
                sectionData.WeirLoadMaximum.Value = (double)dblvalue;
                bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "MAX-WEIR-LD");

                if (bUsrEnt != null && (bool)bUsrEnt)
                {
                    sectionData.WeirLoadMaximum.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }

            // The aeration factor multiplier uses engine output CA_AER_MULT, with CA-AER-MULT as
            // the fallback, and asks for no unit.
            cxsVariableName = sMainPath + ".Output.CA_AER_MULT." + sOptionId + "." + sSectionId;
            dblvalue = CxsConverter.ValueToDouble(_cxsCase.BatchGet(cxsVariableName, "value", null));
            if (!_bIsEngineRun || dblvalue == null || dblvalue <= 0 || dblvalue >= 1e+10)
            {
                dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-AER-MULT");
            }

            if (dblvalue != null)
            {
                sectionData.AerationFactorMultiplier.Value = (double)dblvalue;
                bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-AER-MULT");

                if (bUsrEnt != null && (bool)bUsrEnt)
                {
                    sectionData.AerationFactorMultiplier.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }

            // The dry pressure drop multiplier uses engine output CA_DRYDPM, with CA-DRYDP-MLT as
            // the fallback.
            cxsVariableName = sMainPath + ".Output.CA_DRYDPM." + sOptionId + "." + sSectionId;
            dblvalue = CxsConverter.ValueToDouble(_cxsCase.BatchGet(cxsVariableName, "value", null));

            if (!_bIsEngineRun || dblvalue == null || dblvalue <= 0 || dblvalue >= 1e+10)
            {
                dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-DRYDP-MLT");
            }

            if (dblvalue != null)
            {
                sectionData.DryDPMultiplier.Value = (double)dblvalue;
                bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-DRYDP-MLT");

                if (bUsrEnt != null && (bool)bUsrEnt)
                {
                    sectionData.DryDPMultiplier.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }

            // Slot 0 of Weirs and Downcomers is filled whatever the pass count, so both
            // collections must have at least one entry.
            dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-WEIRLN-SD");
            if (dblvalue != null)
            {
                sectionData.Weirs[0].Width.Value = (double)dblvalue;
                bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-WEIRLN-SD");

                if (bUsrEnt != null && (bool)bUsrEnt)
                {
                    sectionData.Weirs[0].Width.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }

            dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-PIC-SIDE");
            if (dblvalue != null)
            {
                sectionData.Weirs[0].PicketingFraction.Value = (double)dblvalue;
                bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-PIC-SIDE");

                if (bUsrEnt != null && (bool)bUsrEnt)
                {
                    sectionData.Weirs[0].PicketingFraction.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }

            dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-DC-WTOP-S");
            if (dblvalue != null)
            {
                sectionData.Downcomers[0].TopWidth.Value = (double)dblvalue;
                bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-DC-WTOP-S");

                if (bUsrEnt != null && (bool)bUsrEnt)
                {
                    sectionData.Downcomers[0].TopWidth.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }

            // The slot-0 clearance is stored without checking any user-entered flag, so its status
            // never changes here.
            dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-DC-CLR-SD");
            if (dblvalue != null)
            {
                sectionData.Downcomers[0].Clearence.Value = (double)dblvalue;
            }

            dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-DC-WBOT-S");
            if (dblvalue != null)
            {
                sectionData.Downcomers[0].BottomWidth.Value = (double)dblvalue;
                bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-DC-WBOT-S");

                if (bUsrEnt != null && (bool)bUsrEnt)
                {
                    sectionData.Downcomers[0].BottomWidth.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }

            // Weir height uses engine output CA_WEIR_HT in meter, with CA-WEIR-HT as the fallback.
            cxsVariableName = sMainPath + ".Output.CA_WEIR_HT." + sOptionId + "." + sSectionId;
            dblvalue = CxsConverter.ValueToDouble(_cxsCase.BatchGet(cxsVariableName, "value", "meter"));
            if (!_bIsEngineRun || dblvalue == null || dblvalue <= 0 || dblvalue >= 1e+10)
            {
                dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-WEIR-HT");
            }

            if (dblvalue != null)
            {
                // Instead of setting Value and status directly, the chosen value and the
                // IsUserEntered result are handed together to SetWeirHeightAndStatus.
                bool bNewValueNeedSet = IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-WEIR-HT");
                sectionData.SetWeirHeightAndStatus((double)dblvalue, bNewValueNeedSet);
            }

            // Downcomer clearance follows the weir height pattern, passing its value and flag to
            // SetDowncomerClearanceAndStatus.
            cxsVariableName = sMainPath + ".Output.CA_DC_CLEAR." + sOptionId + "." + sSectionId;
            dblvalue = CxsConverter.ValueToDouble(_cxsCase.BatchGet(cxsVariableName, "value", "meter"));
            if (!_bIsEngineRun || dblvalue == null || dblvalue <= 0 || dblvalue >= 1e+10)
            {
                dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-DC-CLEAR");
            }

            if (dblvalue != null)
            {
                bool bNewValueNeedSet = IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-DC-CLEAR");
                sectionData.SetDowncomerClearanceAndStatus((double)dblvalue, bNewValueNeedSet);
            }

            svalue = MMStringVal(FullColumnName, sOptionId, sSectionId, "CA-AREADC");
            // The flag is reset to false, then set to true only for "YES" in any case. An empty
            // keyword leaves it false.
            sectionData.AreaUnderDCAsBubblingArea = false;

            if (!string.IsNullOrEmpty(svalue))
            {
                if (String.Compare(svalue, "YES", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    sectionData.AreaUnderDCAsBubblingArea = true;
                }
            }

            dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-WARNING");
            if (dblvalue != null)
            {
                // The input is divided by 100 before it is stored, so an entry of 10 becomes 0.1.
                // When the keyword gives no number, 0.1 is written and the status is not changed.
                sectionData.WarningStatusLimit.Value = (double)dblvalue / 100.0;
                if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-WARNING"))
                {
                    sectionData.WarningStatusLimit.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }
            else
            {
                sectionData.WarningStatusLimit.Value = 0.1;
            }

            // Calculations based on Pressure Drop or the default method

            svalue = MMStringVal(FullColumnName, sOptionId, sSectionId, "CA-REP-PD");
            // Code 1 is the default, and only "PRESDROP" in any case changes it to 2. The user
            // flag is applied whenever any text is present, including text other than PRESDROP.
            sectionData.TrayPressureDropType.Value = 1;

            if (!string.IsNullOrEmpty(svalue))
            {
                if (String.Compare(svalue, "PRESDROP", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    sectionData.TrayPressureDropType.Value = 2;
                }

                if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-REP-PD"))
                {
                    sectionData.TrayPressureDropType.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }

            // massage the value to work with CA program.

            svalue = MMStringVal(FullColumnName, sOptionId, sSectionId, "CA-WEIR-M");

            // The weir mode sets two fields together. NO gives no picketing and swept-back 0;
            // PKWEIR gives picketing and swept-back 0; SBWEIR gives no picketing and swept-back 1.
            // Any other text leaves both fields unchanged, and an empty keyword skips the block
            // entirely.
            if (!string.IsNullOrEmpty(svalue))
            {
                if (String.Compare(svalue, "NO", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    sectionData.PicketOutletWeirsMultipassTrays = false;
                    sectionData.SweptBackENAB.Value = 0;
                }
                else if (String.Compare(svalue, "PKWEIR", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    sectionData.PicketOutletWeirsMultipassTrays = true;
                    sectionData.SweptBackENAB.Value = 0;
                }
                else if (String.Compare(svalue, "SBWEIR", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    sectionData.PicketOutletWeirsMultipassTrays = false;
                    sectionData.SweptBackENAB.Value = 1;
                }

                if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-WEIR-M"))
                {
                    // Only SweptBackENAB receives the user-specified status;
                    // PicketOutletWeirsMultipassTrays is a plain bool and carries none.
                    sectionData.SweptBackENAB.VariableStatus = VariableStatusEnum.UserSpecified;
                }
            }

            // This value is read through StringVal, using the main path and "Input.CA_OLD_CORR"
            // rather than the keyword lookup. The comparison below is exact and case-sensitive, so
            // "yes" or null gives 0.
            svalue = StringVal(sMainPath, sOptionId, sSectionId, "Input.CA_OLD_CORR");

            if (svalue == "YES")
            {
                sectionData.OldCorrelation.Value = 1;
            }
            else
            {
                sectionData.OldCorrelation.Value = 0;
            }

            // The user-entered check uses the name "CA_OLD_CORR", with underscores. It runs
            // whatever value was read above.
            if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA_OLD_CORR"))
            {
                sectionData.OldCorrelation.VariableStatus = VariableStatusEnum.UserSpecified;
            }

            svalue = MMStringVal(FullColumnName, sOptionId, sSectionId, "CA-SW-TYPE");
            // Code 1 is the default; "KG-TOWER" gives 2 and "FRI" gives 3, both in any case. Other
            // text keeps 1. The user flag is checked before the mapping whenever any text is
            // present.
            sectionData.SweptBackType.Value = 1;
            if (!string.IsNullOrEmpty(svalue))
            {
                bValuse = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-SW-TYPE");
                if (bValuse != null && (bool)bValuse)
                {
                    sectionData.SweptBackType.VariableStatus = VariableStatusEnum.UserSpecified;
                }

                if (String.Compare(svalue, "KG-TOWER", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    sectionData.SweptBackType.Value = 2;
                }
                else if (String.Compare(svalue, "FRI", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    sectionData.SweptBackType.Value = 3;
                }
            }

            // This test depends on the weir mode block above and must stay after it. The
            // swept-back dimensions are read when SBWEIR set the flag to 1, or when it already
            // held 1 and CA-WEIR-M was empty or unrecognised.
            if (sectionData.SweptBackENAB.Value == 1)
            {
                dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-SW-B");
                if (dblvalue != null && dblvalue != null)
                {
                    sectionData.SweptBackDimensionB.Value = (double)dblvalue;
                    bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-SW-B");

                    if (bUsrEnt != null && (bool)bUsrEnt)
                    {
                        sectionData.SweptBackDimensionB.VariableStatus = VariableStatusEnum.UserSpecified;
                    }

                }

                dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-SW-SF");
                if (dblvalue != null && dblvalue != null)
                {
                    sectionData.SweptBackDimensionSF.Value = (double)dblvalue;

                    bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-SW-SF");
                    if (bUsrEnt != null && (bool)bUsrEnt)
                    {
                        sectionData.SweptBackDimensionSF.VariableStatus = VariableStatusEnum.UserSpecified;
                    }
                }

                dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-SW-WF");
                if (dblvalue != null && dblvalue != null)
                {
                    sectionData.SweptBackDimensionWF.Value = (double)dblvalue;
                    bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-SW-WF");

                    if (bUsrEnt != null && (bool)bUsrEnt)
                    {
                        sectionData.SweptBackDimensionWF.VariableStatus = VariableStatusEnum.UserSpecified;
                    }
                }

                dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-SW-S");
                if (dblvalue != null && dblvalue != null)
                {
                    sectionData.SweptBackDimensionS.Value = (double)dblvalue;

                    bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-SW-S");
                    if (bUsrEnt != null && (bool)bUsrEnt)
                    {
                        sectionData.SweptBackDimensionS.VariableStatus = VariableStatusEnum.UserSpecified;
                    }
                }

                dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-SW-A");
                if (dblvalue != null && dblvalue != null)
                {
                    sectionData.SweptBackDimensionA.Value = (double)dblvalue;

                    bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-SW-A");
                    if (bUsrEnt != null && (bool)bUsrEnt)
                    {
                        sectionData.SweptBackDimensionA.VariableStatus = VariableStatusEnum.UserSpecified;
                    }
                }

                dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-SW-B");
                if (dblvalue != null && dblvalue != null)
                {
                    sectionData.SweptBackDimensionB.Value = (double)dblvalue;

                    bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-SW-B");
                    if (bUsrEnt != null && (bool)bUsrEnt)
                    {
                        sectionData.SweptBackDimensionB.VariableStatus = VariableStatusEnum.UserSpecified;
                    }
                }
            }

            // A pass count of 2 or 4 fills slot 1 of Weirs and Downcomers. A count of 3 skips this
            // block, while 4 enters both this block and the next one, so the collections need slot
            // 1 for these counts.
            if (iStage1 == 2 || iStage1 == 4)
            {
                dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-PIC-CTR");
                if (dblvalue != null && dblvalue != null)
                {
                    sectionData.Weirs[1].PicketingFraction.Value = (double)dblvalue;
                    bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-PIC-CTR");

                    if (bUsrEnt != null && (bool)bUsrEnt)
                    {
                        sectionData.Weirs[1].PicketingFraction.VariableStatus = VariableStatusEnum.UserSpecified;
                    }
                }

                dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-WEIRLN-CT");
                if (dblvalue != null)
                {
                    sectionData.Weirs[1].Width.Value = (double)dblvalue;
                    bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-WEIRLN-CT");

                    if (bUsrEnt != null && (bool)bUsrEnt)
                    {
                        sectionData.Weirs[1].Width.VariableStatus = VariableStatusEnum.UserSpecified;
                    }
                }

                dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-DC-WTOP-C");
                if (dblvalue != null)
                {
                    sectionData.Downcomers[1].TopWidth.Value = (double)dblvalue;
                    bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-DC-WTOP-C");

                    if (bUsrEnt != null && (bool)bUsrEnt)
                    {
                        sectionData.Downcomers[1].TopWidth.VariableStatus = VariableStatusEnum.UserSpecified;
                    }
                }

                dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-DC-WBOT-C");
                if (dblvalue != null)
                {
                    sectionData.Downcomers[1].BottomWidth.Value = (double)dblvalue;

                    bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-DC-WBOT-C");
                    if (bUsrEnt != null && (bool)bUsrEnt)
                    {
                        sectionData.Downcomers[1].BottomWidth.VariableStatus = VariableStatusEnum.UserSpecified;
                    }
                }
            }

            // A pass count of 3 or more fills Weirs[2], Weirs[3] and Downcomers[2]. CA-WEIRLN-OS
            // and CA-PIC-OFCOU go to Weirs[3], while CA-WEIRLN-OC and CA-PIC-OFCIN go to Weirs[2].
            // With counts of 0 or 1, neither this block nor the previous one runs.
            if (iStage1 >= 3)
            {
                dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-WEIRLN-OS");
                if (dblvalue != null)
                {
                    sectionData.Weirs[3].Width.Value = (double)dblvalue;
                    bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-WEIRLN-OS");

                    if (bUsrEnt != null && (bool)bUsrEnt)
                    {
                        sectionData.Weirs[3].Width.VariableStatus = VariableStatusEnum.UserSpecified;
                    }
                }

                dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-WEIRLN-OC");
                if (dblvalue != null)
                {
                    sectionData.Weirs[2].Width.Value = (double)dblvalue;
                    bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-WEIRLN-OC");

                    if (bUsrEnt != null && (bool)bUsrEnt)
                    {
                        sectionData.Weirs[2].Width.VariableStatus = VariableStatusEnum.UserSpecified;
                    }
                }

                dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-PIC-OFCOU");
                if (dblvalue != null)
                {
                    sectionData.Weirs[3].PicketingFraction.Value = (double)dblvalue;

                    bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-PIC-OFCOU");
                    if (bUsrEnt != null && (bool)bUsrEnt)
                    {
                        sectionData.Weirs[3].PicketingFraction.VariableStatus = VariableStatusEnum.UserSpecified;
                    }
                }

                dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-PIC-OFCIN");
                if (dblvalue != null)
                {
                    sectionData.Weirs[2].PicketingFraction.Value = (double)dblvalue;
                    bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-PIC-OFCIN");

                    if (bUsrEnt != null && (bool)bUsrEnt)
                    {
                        sectionData.Weirs[2].PicketingFraction.VariableStatus = VariableStatusEnum.UserSpecified;
                    }
                }

                dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-DC-WTOP-O");
                if (dblvalue != null)
                {
                    sectionData.Downcomers[2].TopWidth.Value = (double)dblvalue;
                    bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-DC-WTOP-O");

                    if (bUsrEnt != null && (bool)bUsrEnt)
                    {
                        sectionData.Downcomers[2].TopWidth.VariableStatus = VariableStatusEnum.UserSpecified;
                    }
                }

                dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-DC-WBOT-O");
                if (dblvalue != null)
                {
                    sectionData.Downcomers[2].BottomWidth.Value = (double)dblvalue;
                    bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-DC-WBOT-O");

                    if (bUsrEnt != null && (bool)bUsrEnt)
                    {
                        sectionData.Downcomers[2].BottomWidth.VariableStatus = VariableStatusEnum.UserSpecified;
                    }
                }

                dblvalue = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-DC-OFC-LC");
                // Downcomers[2] must be an OffCenterDowncomer, or the casts below throw
                // InvalidCastException. They run only when CA-DC-OFC-LC gives a number.
                if (dblvalue != null)
                {
                    ((OffCenterDowncomer)sectionData.Downcomers[2]).OffCenterDistanceToTrayCenter.Value = (double)dblvalue;
                    // The off-center distance follows the same rule as the other fields: the value
                    // is stored first, and the user-entered flag only upgrades its status.
                    bool? bUsrEnt = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-DC-OFC-LC");

                    if (bUsrEnt != null && (bool)bUsrEnt)
                    {
                        ((OffCenterDowncomer)sectionData.Downcomers[2]).OffCenterDistanceToTrayCenter.VariableStatus = VariableStatusEnum.UserSpecified;
                    }
                }
            }
        }
    }
}
