/*
 * Builds one packed-section record for column analysis by reading each section setting through
 * MMStringVal, MMDoubleVal or MMIntVal, keyed by FullColumnName, the option id, the section id and
 * a variable tag. For diameter, HETP, packing height, system factor and the two stage numbers, it
 * first tries a result path under sMainPath in _cxsCase, but uses that result only when
 * _bIsEngineRun is set and the value is in range. Most fields are stored whenever a value comes
 * back, and are marked Input only when HelperFuncs.SMRadCA_GetVarUserEntFlagMM returns true. Every
 * read depends on the class fields FullColumnName, _cxsCase, _bIsEngineRun, tpsr_imiss and
 * _Container.
 */
#region using Directives
using System;
using System.Linq;

using BelneLia.CydaRa;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.LanroVex.Localization;

using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
#endregion

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts
{
    public partial class SimulatorCADataProvider : ISimulatorCADataProvider
    {
        /// <summary>
        /// Returns a new CAPackingSectionData for one section of one option. sMainPath is used only
        /// to build the result paths, and the two ids are passed into every lookup. Any value that
        /// comes back null or empty is skipped, so its field keeps whatever the new object was
        /// built with. The method never throws on a missing value, and it always returns a non-null
        /// object.
        /// </summary>
        private CAPackingSectionData GetPackSection(string sMainPath, string sOptionId, string sSectionId)
        {
            // The object is built with _Container, and Key and Name are both set to the section
            // id, so two sections with the same id produce records that cannot be told apart by
            // key.
            CAPackingSectionData dataSection = new CAPackingSectionData(_Container);
            dataSection.Key = sSectionId;
            dataSection.Name = sSectionId;

            // sPackType is kept in a local variable because SetPackInfo below needs it again along
            // with vendor, material and size.
            string sPackType = MMStringVal(FullColumnName, sOptionId, sSectionId, "CA-PACKTYPE");
            if (!string.IsNullOrEmpty(sPackType))
            {
                // The raw stored text goes straight into EnumString, with no mapping or case
                // change here.
                dataSection.PackingType.EnumString = sPackType;
                dataSection.PackingType.VariableStatus = VariableStatusEnum.Input;
            }

            // This flag check is inverted compared with the fields below. A null or false flag
            // sets IsDefaultType to true, and only a true flag leaves it as constructed. It runs
            // even when no pack type string was found.
            bool? bIsDefaultUsed = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-PACKTYPE");
            if (!bIsDefaultUsed.HasValue || !bIsDefaultUsed.Value)
            {
                dataSection.IsDefaultType = true;
            }

            // Vendor and material are read before size because all three feed SetPackInfo.
            string sVendor = MMStringVal(FullColumnName, sOptionId, sSectionId, "CA-VENDOR");
            if (!string.IsNullOrEmpty(sVendor))
            {
                dataSection.PackingVendor.EnumString = sVendor;
                dataSection.PackingVendor.VariableStatus = VariableStatusEnum.Input;
            }

            string sMaterial = MMStringVal(FullColumnName, sOptionId, sSectionId, "CA-PACK-MAT");
            if (!string.IsNullOrEmpty(sMaterial))
            {
                dataSection.PackingMaterial.EnumString = sMaterial;
                dataSection.PackingMaterial.VariableStatus = VariableStatusEnum.Input;
            }

            // SetPackInfo is called only when a size string exists. It receives type, vendor and
            // material as they were read, which may be null or empty. Only the dimension's status
            // is set here, and the values themselves go through SetPackInfo.
            string sSize = MMStringVal(FullColumnName, sOptionId, sSectionId, "CA-PACK-SIZE");
            if (!string.IsNullOrEmpty(sSize))
            {
                dataSection.SetPackInfo(sPackType, sVendor, sMaterial, sSize);
                dataSection.PackingDimension.VariableStatus = VariableStatusEnum.Input;
            }

            // now get calculation mode from IOMode
            string sIOMode = MMStringVal(FullColumnName, sOptionId, sSectionId, "CA-SIZING");
            // Only a case-insensitive match of "RATING" selects Rating. For example, "rating"
            // gives Rating, while null, "" or "SIZING" all give Sizing.
            if (!string.IsNullOrEmpty(sIOMode) && String.Compare(sIOMode, "RATING", StringComparison.OrdinalIgnoreCase) == 0)
            {
                dataSection.CalculationMode = CalculationMode.Rating;
            }
            else
            {
                dataSection.CalculationMode = CalculationMode.Sizing;
            }

            // 'store packing diameter
            string sPath = sMainPath + ".Output.CA_DIAM8." + sOptionId + "." + sSectionId;
            double? dblVal = CxsConverter.ValueToDouble((object)_cxsCase.BatchGet(sPath, "value", "meter"));
            // The result value is kept only if an engine run has happened and the value is
            // strictly between 0 and 1e+10. For example, 0, -1, 1e+10 or a null conversion all
            // fall back to the stored CA-DIAM value. The same check is repeated for HETP, packing
            // height and the system factor.
            if (!_bIsEngineRun || dblVal == null || dblVal <= 0 || dblVal >= 1e+10)
            {
                dblVal = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-DIAM");
            }

            if (dblVal != null)
            {
                // The user-entry flag is read for CA-DIAM even when the diameter came from the run
                // result, so the Input status reflects the stored variable and not where the
                // number came from.
                bIsDefaultUsed = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-DIAM");
                if (bIsDefaultUsed != null && bIsDefaultUsed.HasValue && bIsDefaultUsed.Value)
                {
                    dataSection.Diameter.VariableStatus = VariableStatusEnum.Input;
                }
                dataSection.Diameter.Value = dblVal.Value;
            }

            // now get packing size
            dblVal = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-PCKNG-SIZ");
            // Packing size, and packing factor just below, are marked Input whenever a value
            // exists, without checking the user-entry flag.
            if (dblVal != null && dblVal != null)
            {
                dataSection.PackingSize.Value = dblVal.Value;
                dataSection.PackingSize.VariableStatus = VariableStatusEnum.Input;
            }

            // get packing factor
            dblVal = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-PACK-FAC");
            if (dblVal != null && dblVal != null)
            {
                dataSection.PackingFactor.Value = dblVal.Value;
                dataSection.PackingFactor.VariableStatus = VariableStatusEnum.Input;
            }

            // get packing height
            string sHeightType = MMStringVal(FullColumnName, sOptionId, sSectionId, "OPT-CA-HETP");
            // The height fields are read only when OPT-CA-HETP has a value. If it is empty,
            // PackHeightType keeps its constructed value and neither HETP nor PackingHeight is
            // set.
            if (!string.IsNullOrEmpty(sHeightType))
            {
                // This test uses ordinary C# string equality, so it is case-sensitive, unlike the
                // other mode checks here. "hetp" or any other non-empty text takes the
                // packing-height branch.
                if (sHeightType == "HETP")
                {
                    sPath = sMainPath + ".Output.CA_HETP5." + sOptionId + "." + sSectionId;
                    dblVal = CxsConverter.ValueToDouble((object)_cxsCase.BatchGet(sPath, "value", "meter"));
                    if (!_bIsEngineRun || dblVal == null || dblVal <= 0 || dblVal >= 1e+10)
                    {
                        dblVal = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-HETP");
                    }
                    // Unlike the diameter, the flag is checked here whether or not a value was
                    // found, so HETP can be marked Input while its value stays unset.
                    bIsDefaultUsed = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-HETP");
                    if (bIsDefaultUsed != null && bIsDefaultUsed.HasValue && bIsDefaultUsed.Value)
                    {
                        dataSection.HETP.VariableStatus = VariableStatusEnum.Input;
                    }
                    if (dblVal != null && dblVal != null)
                    {
                        dataSection.HETP.Value = dblVal.Value;
                    }

                    dataSection.PackHeightType = PackHeightType.Hetp;
                }
                else
                {
                    // This branch follows the same steps as HETP but uses the CA_PACK_HT result
                    // and the CA-PACK-HT variable, and it sets PackHeightType to PackingHeight.
                    sPath = sMainPath + ".Output.CA_PACK_HT." + sOptionId + "." + sSectionId;

                    dblVal = CxsConverter.ValueToDouble((object)_cxsCase.BatchGet(sPath, "value", "meter"));
                    if (!_bIsEngineRun || dblVal == null || dblVal <= 0 || dblVal >= 1e+10)
                    {
                        dblVal = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-PACK-HT");
                    }
                    bIsDefaultUsed = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-PACK-HT");
                    if (bIsDefaultUsed != null && bIsDefaultUsed.HasValue && bIsDefaultUsed.Value)
                    {
                        dataSection.PackingHeight.VariableStatus = VariableStatusEnum.Input;
                    }
                    if (dblVal != null && dblVal != null)
                    {
                        dataSection.PackingHeight.Value = dblVal.Value;
                    }

                    dataSection.PackHeightType = PackHeightType.PackingHeight;
                }
            }

            // The capacity option starts as DesignFactor and changes only for a case-insensitive
            // "FLOOD". A null, empty or any other value keeps DesignFactor. nIsFlooding records
            // that choice for the branch below.
            int nIsFlooding = 0;
            dataSection.PackCapacityOption = PackCapacityOptionEnum.DesignFactor;
            sIOMode = MMStringVal(FullColumnName, sOptionId, sSectionId, "CA-OPT-FLD");
            if (!string.IsNullOrEmpty(sIOMode))
            {
                if (String.Compare(sIOMode, "FLOOD", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    nIsFlooding = 1;
                    dataSection.PackCapacityOption = (PackCapacityOptionEnum.FloodingApproach);
                }
            }

            // get flooding fraction
            if (nIsFlooding == 1)
            {
                // In flooding mode only the approach-to-max-capacity value is read, and CA-CS-DSGN
                // is not looked at. In design-factor mode the reverse holds, so exactly one of the
                // two fields is filled.
                dblVal = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-CS-PCT-AP");
                if (dblVal != null && dblVal != null)
                {
                    dataSection.FloodingApproachToMaxCapacity.Value = dblVal.Value;
                    bIsDefaultUsed = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-CS-PCT-AP");
                    if (bIsDefaultUsed != null && bIsDefaultUsed.HasValue && bIsDefaultUsed.Value)
                    {
                        dataSection.FloodingApproachToMaxCapacity.VariableStatus = VariableStatusEnum.Input;
                    }
                }
            }
            else
            {
                // get design factor
                dblVal = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-CS-DSGN");
                if (dblVal != null && dblVal != null)
                {
                    dataSection.DesignCapacityFactor.Value = dblVal.Value;
                    bIsDefaultUsed = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-CS-DSGN");
                    if (bIsDefaultUsed != null && bIsDefaultUsed.HasValue && bIsDefaultUsed.Value)
                    {
                        dataSection.DesignCapacityFactor.VariableStatus = VariableStatusEnum.Input;
                    }
                }
            }

            // get flooding factor
            dblVal = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-CS-FLOOD");
            // The flooding capacity factor is read in both capacity modes.
            if (dblVal != null && dblVal != null)
            {
                dataSection.CapacityFactorFlooding.Value = dblVal.Value;
                bIsDefaultUsed = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-CS-FLOOD");
                if (bIsDefaultUsed != null && bIsDefaultUsed.HasValue && bIsDefaultUsed.Value)
                {
                    dataSection.CapacityFactorFlooding.VariableStatus = VariableStatusEnum.Input;
                }
            }

            sPath = sMainPath + ".Output.CA_SYSFAC." + sOptionId + "." + sSectionId;
            // No unit is passed for the system factor result, unlike the meter requests for
            // diameter and heights. The value is still checked against the same (0, 1e+10) range.
            dblVal = CxsConverter.ValueToDouble((object)_cxsCase.BatchGet(sPath, "value", (string)null));
            if (!_bIsEngineRun || dblVal == null || dblVal <= 0 || dblVal >= 1e+10)
            {
                dblVal = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-SYSFAC");
            }
            if (dblVal != null && dblVal != null)
            {
                dataSection.SystemFoamingFactor.Value = dblVal.Value;
                bIsDefaultUsed = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-SYSFAC");
                if (bIsDefaultUsed != null && bIsDefaultUsed.HasValue && bIsDefaultUsed.Value)
                {
                    dataSection.SystemFoamingFactor.VariableStatus = VariableStatusEnum.Input;
                }
            }

            // Both the over-design value and the CA-P-UPDATE mode are read up front. The value is
            // stored only when the mode equals "NO", ignoring case. A null mode compares as
            // unequal to "NO", so it leaves OverDesignFactor unset.
            dblVal = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-OVER-DSGN");
            sIOMode = MMStringVal(FullColumnName, sOptionId, sSectionId, "CA-P-UPDATE");
            if (dblVal != null && dblVal != null)
            {
                if (String.Compare(sIOMode, "NO", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    dataSection.OverDesignFactor.Value = dblVal.Value;
                    bIsDefaultUsed = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-OVER-DSGN");
                    if (bIsDefaultUsed != null && bIsDefaultUsed.HasValue && bIsDefaultUsed.Value)
                    {
                        dataSection.OverDesignFactor.VariableStatus = VariableStatusEnum.Input;
                    }
                }
            }

            // get pressure drop method
            string sOption = MMStringVal(FullColumnName, sOptionId, sSectionId, "CA-DPMETH");
            if (!string.IsNullOrEmpty(sOption))
            {
                // The pressure drop method string is copied into EnumString as read, and its
                // status depends on the CA-DPMETH flag.
                dataSection.PressureDropMethod.EnumString = sOption;
                bIsDefaultUsed = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-DPMETH");
                if (bIsDefaultUsed != null && bIsDefaultUsed.HasValue && bIsDefaultUsed.Value)
                {
                    dataSection.PressureDropMethod.VariableStatus = VariableStatusEnum.Input;
                }
            }

            // 'get flood fraction
            dblVal = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-MAX-FLD-F");
            // This block and the ones that follow share one pattern: store the value if present,
            // then mark it Input only if the user-entry flag for the same tag is true.
            if (dblVal != null && dblVal != null)
            {
                dataSection.JetFloodingLimit.Value = dblVal.Value;
                bIsDefaultUsed = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-MAX-FLD-F");
                if (bIsDefaultUsed != null && bIsDefaultUsed.HasValue && bIsDefaultUsed.Value)
                {
                    dataSection.JetFloodingLimit.VariableStatus = VariableStatusEnum.Input;
                }
            }

            // 'get min liquid wetting rate
            dblVal = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-MINDWNCOM");
            if (dblVal != null && dblVal != null)
            {
                dataSection.MinimumLiquidFlowRatePerArea.Value = dblVal.Value;
                bIsDefaultUsed = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-MINDWNCOM");
                if (bIsDefaultUsed != null && bIsDefaultUsed.HasValue && bIsDefaultUsed.Value)
                {
                    dataSection.MinimumLiquidFlowRatePerArea.VariableStatus = VariableStatusEnum.Input;
                }
            }

            // get max pressure drop
            dblVal = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-DPMAX-PAC");
            if (dblVal != null && dblVal != null)
            {
                dataSection.MaximumPressureDropPerHeight.Value = dblVal.Value;
                bIsDefaultUsed = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-DPMAX-PAC");
                if (bIsDefaultUsed != null && bIsDefaultUsed.HasValue && bIsDefaultUsed.Value)
                {
                    dataSection.MaximumPressureDropPerHeight.VariableStatus = VariableStatusEnum.Input;
                }
            }

            // get min pressure drop
            dblVal = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-MINPDROP");
            if (dblVal != null && dblVal != null)
            {
                dataSection.MinimumPressureDropPerHeight.Value = dblVal.Value;
                bIsDefaultUsed = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-MINPDROP");
                if (bIsDefaultUsed != null && bIsDefaultUsed.HasValue && bIsDefaultUsed.Value)
                {
                    dataSection.MinimumPressureDropPerHeight.VariableStatus = VariableStatusEnum.Input;
                }
            }

            // get pressure drop at flood
            dblVal = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-PD-FLOOD");
            if (dblVal != null && dblVal != null)
            {
                dataSection.PressureDropAtFlood.Value = dblVal.Value;
                bIsDefaultUsed = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-PD-FLOOD");
                if (bIsDefaultUsed != null && bIsDefaultUsed.HasValue && bIsDefaultUsed.Value)
                {
                    dataSection.PressureDropAtFlood.VariableStatus = VariableStatusEnum.Input;
                }
            }

            // get number of curves
            int? nVal = MMIntVal(FullColumnName, sOptionId, sSectionId, "CA-NCURVES");
            // The number of curves is read as an integer through MMIntVal. A null result leaves
            // NumberOfCurves unchanged.
            if (nVal != null && nVal != null)
            {
                dataSection.NumberOfCurves.Value = nVal.Value;
                bIsDefaultUsed = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-NCURVES");
                if (bIsDefaultUsed != null && bIsDefaultUsed.HasValue && bIsDefaultUsed.Value)
                {
                    dataSection.NumberOfCurves.VariableStatus = VariableStatusEnum.Input;
                }
            }

            // get warning factor
            dblVal = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-WARNING");
            if (dblVal != null && dblVal != null)
            {
                dataSection.WarningStatusToLimit.Value = dblVal.Value;
                bIsDefaultUsed = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-WARNING");
                if (bIsDefaultUsed != null && bIsDefaultUsed.HasValue && bIsDefaultUsed.Value)
                {
                    dataSection.WarningStatusToLimit.VariableStatus = VariableStatusEnum.Input;
                }
            }

            // get surface area
            dblVal = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-SPAREA");
            if (dblVal != null && dblVal != null)
            {
                // The surface area, the void fraction and the three constants below each fill a
                // separate Stichlmair field, and each is checked independently.
                dataSection.StichlmairSurfaceArea.Value = dblVal.Value;
                bIsDefaultUsed = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-SPAREA");
                if (bIsDefaultUsed != null && bIsDefaultUsed.HasValue && bIsDefaultUsed.Value)
                {
                    dataSection.StichlmairSurfaceArea.VariableStatus = VariableStatusEnum.Input;
                }
            }

            // get void fraction
            dblVal = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-VOIDFR");
            if (dblVal != null && dblVal != null)
            {
                dataSection.StichlmairVoidFraction.Value = dblVal.Value;
                bIsDefaultUsed = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-VOIDFR");
                if (bIsDefaultUsed != null && bIsDefaultUsed.HasValue && bIsDefaultUsed.Value)
                {
                    dataSection.StichlmairVoidFraction.VariableStatus = VariableStatusEnum.Input;
                }
            }

            //get stichlmair  arbitrary constants
            dblVal = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-STICH1");
            if (dblVal != null && dblVal != null)
            {
                dataSection.StichlmairConstant_1.Value = dblVal.Value;
                bIsDefaultUsed = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-STICH1");
                if (bIsDefaultUsed != null && bIsDefaultUsed.HasValue && bIsDefaultUsed.Value)
                {
                    dataSection.StichlmairConstant_1.VariableStatus = VariableStatusEnum.Input;
                }
            }

            dblVal = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-STICH2");
            if (dblVal != null && dblVal != null)
            {
                dataSection.StichlmairConstant_2.Value = dblVal.Value;
                bIsDefaultUsed = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-STICH2");
                if (bIsDefaultUsed != null && bIsDefaultUsed.HasValue && bIsDefaultUsed.Value)
                {
                    dataSection.StichlmairConstant_2.VariableStatus = VariableStatusEnum.Input;
                }
            }

            dblVal = MMDoubleVal(FullColumnName, sOptionId, sSectionId, "CA-STICH3");
            if (dblVal != null && dblVal != null)
            {
                dataSection.StichlmairConstant_3.Value = dblVal.Value;
                bIsDefaultUsed = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-STICH3");
                if (bIsDefaultUsed != null && bIsDefaultUsed.HasValue && bIsDefaultUsed.Value)
                {
                    dataSection.StichlmairConstant_3.VariableStatus = VariableStatusEnum.Input;
                }
            }

            // The start stage result is read as an Int32 with no unit, from the CA_ST_STG9 path
            // built from the same ids.
            sPath = sMainPath + ".Output.CA_ST_STG9." + sOptionId + "." + sSectionId;
            int? nDisplayVal = CxsConverter.ValueToInt32((object)_cxsCase.BatchGet(sPath, "value", (string)null));

            // For integers the upper bound is tpsr_imiss instead of 1e+10. A run result of 0 or
            // less, tpsr_imiss or more, null, or no engine run falls back to the stored CA-STAGE1
            // value.
            if (!_bIsEngineRun || nDisplayVal == null || nDisplayVal <= 0 || nDisplayVal >= tpsr_imiss)
            {
                nDisplayVal = MMIntVal(FullColumnName, sOptionId, sSectionId, "CA-STAGE1");
            }
            // The fallback itself may be null, and in that case StartStage is left unchanged and
            // no flag is read.
            if (nDisplayVal != null && nDisplayVal != null)
            {
                dataSection.StartStage.Value = nDisplayVal.Value;
                bIsDefaultUsed = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-STAGE1");
                if (bIsDefaultUsed != null && bIsDefaultUsed.HasValue && bIsDefaultUsed.Value)
                {
                    dataSection.StartStage.VariableStatus = VariableStatusEnum.Input;
                }
            }

            // The ending stage follows the same steps, using the CA_END_STG9 result and the
            // CA-STAGE2 variable.
            sPath = sMainPath + ".Output.CA_END_STG9." + sOptionId + "." + sSectionId;
            nDisplayVal = CxsConverter.ValueToInt32((object)_cxsCase.BatchGet(sPath, "value", (string)null));
            if (!_bIsEngineRun || nDisplayVal == null || nDisplayVal <= 0 || nDisplayVal >= tpsr_imiss)
            {
                nDisplayVal = MMIntVal(FullColumnName, sOptionId, sSectionId, "CA-STAGE2");
            }
            if (nDisplayVal  != null && nDisplayVal != null)
            {
                dataSection.EndingStage.Value = nDisplayVal.Value;
                bIsDefaultUsed = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-STAGE2");
                if (bIsDefaultUsed != null && bIsDefaultUsed.HasValue && bIsDefaultUsed.Value)
                {
                    dataSection.EndingStage.VariableStatus =VariableStatusEnum.Input;
                }
            }

            // OLD-SULZER is turned into a number only when it is present. A case-insensitive "YES"
            // gives 1, and any other non-empty text, such as "NO" or "Y", gives 0. If it is empty,
            // the field is left unchanged.
            sIOMode = MMStringVal(FullColumnName, sOptionId, sSectionId, "OLD-SULZER");
            if (!string.IsNullOrEmpty(sIOMode))
            {
                if (string.Compare(sIOMode, "YES", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    dataSection.OldSulzerCorrelation.Value = 1;
                }
                else
                {
                    dataSection.OldSulzerCorrelation.Value = 0;
                }

                // The flag is checked only inside the present-value branch, so an absent
                // OLD-SULZER never changes the field's status.
                bIsDefaultUsed = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "OLD-SULZER");
                if (bIsDefaultUsed != null && bIsDefaultUsed.HasValue && bIsDefaultUsed.Value)
                {
                    dataSection.OldSulzerCorrelation.VariableStatus = VariableStatusEnum.Input;
                }
            }

            // The record is handed back fully built. Any field whose lookup failed still holds the
            // value and status the constructor gave it.
            return dataSection;
        }
    }
  }
