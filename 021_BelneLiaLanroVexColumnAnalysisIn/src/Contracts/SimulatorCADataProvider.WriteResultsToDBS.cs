/*
 * Copies column-analysis results for one option section of a column block into the active
 * document's database objects. WriteResultsToDBS handles tray sections and
 * WritePackingResultsToDBS handles packed sections. Both find the column block, reuse or create
 * the option result container, remove any old entry for the section, and build a new section
 * result holding XML copies of the results plus per-stage hydraulic values. They append the option
 * to the column only when it was not already there. Tray sections also get geometry: weirs and
 * downcomers are filled through the Populate* helpers, and cap or valve data depends on the tray
 * type. For that data a case output value is preferred after an engine run, and an MM* lookup is
 * used otherwise. A static dictionary caches each tray section's result XML under a
 * block-option-section key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.CydaRa;
using BelneLia.Adb.Interfaces;
using BelneLia.Adb.Acs;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts
{
    public partial class SimulatorCADataProvider : ISimulatorCADataProvider
    {
        /// <summary>
        /// To WriteResultsToDBS
        /// </summary>
        public static void WriteResultsToDBS(CxsDataProvider dataProvider, string sFullblockName, string sOptionId, string sSectionKey,
            TraySectionResultData traySecionData)
        {

            // The resolved provider is used only for its _bIsEngineRun flag. That flag decides
            // whether values read from the case output can be used or whether the MM* lookups must
            // supply them.
            SimulatorCADataProvider sCADataProvider = dataProvider.UnityContainer.Resolve<SimulatorCADataProvider>();
            string cxsPath = "";
            // When no column block matches the name, the method writes nothing and returns.
            AcsColumn acsColunm = GetACSColumnBlock(sFullblockName);
            if (null == acsColunm)
                return;

            IAdbTop top = MmgSor.GetActiveDocAdbTop();

            AcsOptionTraySectionResultData caResultOption = null;
            bool IsSectionDataPresent = false;

            // If the option already exists on the column, any old entry for this section is
            // removed and the existing option object is reused. IsSectionDataPresent then records
            // that the option is already attached, so the final step does not append it a second
            // time.
            if (acsColunm.CAOptionResult.FindID(sOptionId) != -1)
            {
                caResultOption = acsColunm.CAOptionResult.ValueAt(sOptionId);
                if (null != caResultOption)
                {
                    acsColunm.RemoveCAOptionSection(sOptionId, sSectionKey);
                    IsSectionDataPresent = true;
                }
            }

            // Reached when FindID found no option or ValueAt returned null. A fresh option
            // container is created, and it is appended to the column at the end of the method.
            if (null == caResultOption)
                caResultOption = new AcsOptionTraySectionResultData(top);
           
            AcsTraySectionResultData caResultSection = new AcsTraySectionResultData(top);

            // This tray type string picks the geometry branch further down: "BUBBLE-CAP",
            // "CUSTOM", "SIEVE", or anything else, which is treated as a valve tray.
            string mmTrayType = MMStringVal(sFullblockName,sOptionId,sSectionKey,"CA-TRAYTYPE");

            PopulateSectionResultData(traySecionData, ref caResultSection, mmTrayType);

            // The cache key joins block, option and section with hyphens. For example, block "C1",
            // option "2" and section "3" give "C1-2-3".
            string sID = sFullblockName + "-" + sOptionId + "-" + sSectionKey;
            // Downcomer balance status is recorded only for trays that are not MD trays.
            if(!traySecionData.IsMDTray)
            {
                SetDowncomerStatus(dataProvider, sFullblockName, sOptionId, sSectionKey, traySecionData.IsDownComerBalanced);
            }

            // Each dot in the block name becomes ".Data.Blocks.", so a nested name "A.B" gives
            // "Top.appModelV8.Blocks.A.Data.Blocks.B.Output.". A variable name, option and section
            // are appended to this prefix for each case read.
            string cxsBaseDataPath = sFullblockName;
            cxsBaseDataPath = cxsBaseDataPath.Replace(".", ".Data.Blocks.");
            cxsBaseDataPath = "Top.appModelV8.Blocks." + cxsBaseDataPath + ".Output.";

            // The result XML is stored in the static dictionary, replacing any earlier string for
            // the same key. The same string also goes onto the section object.
            string sCAResultData = traySecionData.GetXmlDocument().InnerXml;
            if (_dictxmlstring_TraySectionResultData.ContainsKey(sID))
                _dictxmlstring_TraySectionResultData[sID] = sCAResultData;
            else 
                _dictxmlstring_TraySectionResultData.Add(sID, sCAResultData);

            string sCADiagrmResultData = traySecionData.DiagramSectionData.GetXmlDocument().InnerXml;
            caResultSection.SectionResultDataXML = sCAResultData;
            caResultSection.DiagramSectionDataXML = sCADiagrmResultData;

            // The section is appended under its key after any old entry for that key was removed
            // above.
            caResultOption.CASectionResult.Append(sSectionKey, caResultSection);

            caResultSection.HydraulicResults = new AcsColumnAnalysisProfile(top);
            // Each non-null hydraulic entry becomes a stage keyed by its TrayNumber, not by the
            // dictionary key. Null entries are skipped.
            foreach (KeyValuePair<int, TrayHydraulicPerformance> pair in traySecionData.HydraulicResults)
            {
                int iKey = pair.Key;
                TrayHydraulicPerformance caHydraulicProfileData = pair.Value;
                if (null != caHydraulicProfileData)
                {
                    AcsColumnAnalysisStage traySectionResultData = new AcsColumnAnalysisStage(top);
                    PopulateHydraulicStageProfile(caHydraulicProfileData, ref traySectionResultData);
                    caResultSection.HydraulicResults.CAStageHydraulicValues.Append(caHydraulicProfileData.TrayNumber.Value,
                    traySectionResultData);
                }
            }


            caResultSection.TrayGeometryData = new AcsCATrayGeometryData(top);
            CAWeirResultData[] weirResultData = traySecionData.Weirs;
            // The rate-based diameter is read from the case in meters. It is stored only when a
            // value came back and the OPT-CA-BASE setting is exactly "YES".
            double? dRateTrayDiameter = CxsConverter.ValueToDouble(dataProvider.Case.BatchGet(cxsBaseDataPath + "RATE_TRDIAM."
                                                                                + sOptionId + "." + sSectionKey, 
                                                                                "value", "meter"));
            if (dRateTrayDiameter != null && dRateTrayDiameter.HasValue)
            {
                var sBaseDiameterOption = MMStringVal(sFullblockName, sOptionId, sSectionKey, "OPT-CA-BASE");
                if (!string.IsNullOrEmpty(sBaseDiameterOption) && sBaseDiameterOption == "YES")
                    caResultSection.RateBasedDiameter = dRateTrayDiameter.Value;
            }

            // Weirs are numbered from 1 in array order. A null weir still gets an empty entry, so
            // numbering follows position. For example, [w, null, w] gives keys 1, 2 and 3, and key
            // 2 is left unfilled.
            int count = 0;
            foreach (CAWeirResultData weir in weirResultData)
            {

                AcsCAWeirResultData caResultWeir = new AcsCAWeirResultData(top);
                if (null != weir)
                    PopulateWier(weir, ref caResultWeir);
                count++;
                caResultSection.TrayGeometryData.Weirs.Append(count, caResultWeir);
            }
            // For non-MD trays, the Downcomers array is read by position: 0 is side, 1 is center
            // and 2 is off-center. An element of another type casts to null, and the populate
            // helper then leaves its new object empty, though that object is still attached.
            if (!traySecionData.IsMDTray)
            {
                CADownComerResultData[] caDowncomers = traySecionData.Downcomers;
                AcsCADCSideResultData caSideDC = new AcsCADCSideResultData(top);
                PopulateSideDowncomer(caDowncomers[0] as CADCSideResultData, ref caSideDC);
                caResultSection.TrayGeometryData.SideDowncomers = caSideDC;

                AcsCADCCenterResultData caCenterDC = new AcsCADCCenterResultData(top);
                PopulateCenterDowncomer(caDowncomers[1] as CADCCenterResultData, ref caCenterDC);
                caResultSection.TrayGeometryData.CenterSideDowncomers = caCenterDC;

                AcsCADCOffCenterResultData caoffCenterDC = new AcsCADCOffCenterResultData(top);
                PopulateOffCenterDowncomer(caDowncomers[2] as CADCOffCenterResultData, ref caoffCenterDC);
                caResultSection.TrayGeometryData.OffCenterDowncomers = caoffCenterDC;
                
            }
            else
            {
                // MD trays take their downcomer data from MD_Downcomers instead of the Downcomers
                // array.
                AcsCAMDDowncomerResultData caMDDowncomer = new AcsCAMDDowncomerResultData(top);
                PopulateMDDowncomer(traySecionData, ref caMDDowncomer);
                caResultSection.TrayGeometryData.MDDowncomers = caMDDowncomer;
            }

            // Custom trays copy their summary values through .Value rather than through
            // NullableValue.
            if (traySecionData.IsCustomTray)
            {
                caResultSection.OpenAreaRatio = (Double)traySecionData.OpenAreaRatio.Value;
                caResultSection.TotalLiquidExitArea = (Double)traySecionData.TotalLiquidExitArea.Value;
                caResultSection.ClearLiquidHeight = (Double)traySecionData.ClearLiquidHeight.Value;
                caResultSection.TotalDCArea = traySecionData.TotalDCArea.Value;
                caResultSection.TotalWeirLength = traySecionData.TotalWeirLength.Value;
                caResultSection.DowncomerHeight = traySecionData.DowncomerHeight.Value;
                caResultSection.WeirHeight = traySecionData.WeirHeight.Value;
                caResultSection.CustomValveNumbers = traySecionData.CustomValveNumbers.Value;
                caResultSection.CustomValveLift = traySecionData.CustomValveLift.Value;
                caResultSection.CustomValveThickness = traySecionData.CustomValveThickness.Value;
            }


            // Cap diameter and skirt height are copied as strings only when the lookup returned a
            // non-empty value.
            if (mmTrayType == "BUBBLE-CAP")
            {
                AcsCapTrayGeometry caCapGeometry = new AcsCapTrayGeometry(top);

                string mmCapDiameter = MMStringVal(sFullblockName, sOptionId, sSectionKey, "CA-CAP-DIAM");
                if (!string.IsNullOrEmpty(mmCapDiameter))
                    caCapGeometry.CapDiameter = mmCapDiameter;

                string skirtHeight = MMStringVal(sFullblockName, sOptionId, sSectionKey, "CA-SKIRT-HT");
                if (!string.IsNullOrEmpty(skirtHeight))
                    caCapGeometry.SkirtHeight = skirtHeight;

                cxsPath = cxsBaseDataPath + "CA_NCAPS." + sOptionId + "." + sSectionKey;
                int? noOfCapsCXS = CxsConverter.ValueToInt32(dataProvider.Case.BatchGet(cxsPath, "value", null));
                // The case value is kept only after an engine run and only when it lies strictly
                // between 0 and tpsr_imiss. Otherwise the MM lookup replaces it; for example, 0
                // caps read after a run falls back to CA-NCAPS.
                if (!sCADataProvider._bIsEngineRun || noOfCapsCXS == null || noOfCapsCXS <= 0 || noOfCapsCXS >= tpsr_imiss)
                    noOfCapsCXS = MMIntVal(sFullblockName, sOptionId, sSectionKey, "CA-NCAPS");

                if (noOfCapsCXS != null)
                    caCapGeometry.NumberofCaps = noOfCapsCXS.Value;

                cxsPath = cxsBaseDataPath + "CA_CAP_DEN." + sOptionId + "." + sSectionKey;
                double? capsPerArea = CxsConverter.ValueToDouble(dataProvider.Case.BatchGet(cxsPath, "value",
                    "1/sqm"));
                // Caps per area use the same rule, with 1e10 as the upper bound. The unit
                // requested from the case is per square meter.
                if (!sCADataProvider._bIsEngineRun || capsPerArea == null || capsPerArea <= 0 || capsPerArea >= 1e10)
                    capsPerArea = MMDoubleVal(sFullblockName, sOptionId, sSectionKey, "CA-CAP-DEN");

                if (capsPerArea != null && capsPerArea != null)
                    caCapGeometry.NumberofCapsPerArea = capsPerArea;

                caResultSection.TrayGeometryData.CapGeometry = caCapGeometry;
            }
            else if (mmTrayType == "CUSTOM")
            {
                // CUSTOM trays get only the valve material; no counts or sizes are read for them.
                AcsTrayValveGeometry caValveGeometry = new AcsTrayValveGeometry(top);
                string valveMaterial = MMStringVal(sFullblockName, sOptionId, sSectionKey, "CA-VLV-MAT-C");
                if (!string.IsNullOrEmpty(valveMaterial))
                    caValveGeometry.Material = valveMaterial;
                caResultSection.TrayGeometryData.Valves = caValveGeometry;
            }
            else
            {
                // Every type other than bubble-cap and custom takes this branch, sieve trays
                // included. Material, valve count, lift and thickness are all filled here.
                AcsTrayValveGeometry caValveGeometry = new AcsTrayValveGeometry(top);
                var sValveMat = MMStringVal(sFullblockName, sOptionId, sSectionKey, "CA-VALVE-MAT");
                if (!string.IsNullOrEmpty(sValveMat))
                    caValveGeometry.Material = sValveMat;

                cxsPath = cxsBaseDataPath + "CA_NVALVES." + sOptionId + "." + sSectionKey;
                int? numberofValves = CxsConverter.ValueToInt32(dataProvider.Case.BatchGet(cxsPath, "value", null));
                // The valve count follows the same case-or-lookup rule as the cap count, bounded
                // by tpsr_imiss.
                if (!sCADataProvider._bIsEngineRun || numberofValves == null || numberofValves <= 0 || numberofValves >= tpsr_imiss)
                    numberofValves = MMIntVal(sFullblockName, sOptionId, sSectionKey, "CA-NVALVES");

                if (numberofValves != null)
                    caValveGeometry.NumberofValves = numberofValves.Value;

                var sValveLifting = MMStringVal(sFullblockName, sOptionId, sSectionKey, "CA-VALVE-LFT");
                if (!string.IsNullOrEmpty(sValveLifting))
                    caValveGeometry.Length = sValveLifting;

                // Sieve trays store hole diameter and hole area in place of valve density.
                if (mmTrayType == "SIEVE")
                {
                    cxsPath = cxsBaseDataPath + "CA_HOLE_DIAM." + sOptionId + "." + sSectionKey;
                    double? dHoleDiameter = CxsConverter.ValueToDouble(dataProvider.Case.BatchGet(cxsPath, "value", "meter"));
                    // The hole diameter from the case is read in meters and kept only in the range
                    // (0, 1e10) after an engine run.
                    if (!sCADataProvider._bIsEngineRun || dHoleDiameter == null || dHoleDiameter <= 0 || dHoleDiameter >= 1e10)
                        dHoleDiameter = MMDoubleVal(sFullblockName, sOptionId, sSectionKey, "CA-HOLE-DIAM");

                    if (dHoleDiameter != null && dHoleDiameter != null)
                    {
                        caValveGeometry.Diameter = dHoleDiameter;
                    }
                    cxsPath = cxsBaseDataPath + "CA_HOLE_AREA." + sOptionId + "." + sSectionKey;
                    double? numberofHoles = CxsConverter.ValueToDouble(dataProvider.Case.BatchGet(cxsPath, "value", null));
                    // Hole area is accepted from the case only when it is strictly between 0 and
                    // 1.0. For example, 0.12 is kept, while 1.0 or larger falls back to
                    // CA-HOLE-AREA.
                    if (!sCADataProvider._bIsEngineRun || numberofHoles == null || numberofHoles <= 0 || numberofHoles >= 1.0)
                        numberofHoles = MMDoubleVal(sFullblockName, sOptionId, sSectionKey, "CA-HOLE-AREA");

                    if (numberofHoles != null && numberofHoles != null)
                        caValveGeometry.HoleArea = numberofHoles;
                }
                else
                {
                    // Non-sieve valve trays read valve density per square meter, using the same 0
                    // to 1e10 acceptance rule.
                    cxsPath = cxsBaseDataPath + "CA_VALVE_DEN." + sOptionId + "." + sSectionKey;

                    double? valveDensity = CxsConverter.ValueToDouble(dataProvider.Case.BatchGet(cxsPath,
                        "value", "1/sqm"));
                    if (!sCADataProvider._bIsEngineRun || valveDensity == null || valveDensity <= 0 || valveDensity >= 1e10)
                        valveDensity = MMDoubleVal(sFullblockName, sOptionId, sSectionKey, "CA-VALVE-DEN");

                    if (valveDensity != null && valveDensity != null)
                        caValveGeometry.ValveDensity = valveDensity;
                }
                var sValveThick = MMStringVal(sFullblockName, sOptionId, sSectionKey, "CA-VALVE-TCK");
                if (!string.IsNullOrEmpty(sValveThick))
                    caValveGeometry.Thickness = sValveThick;

                caResultSection.TrayGeometryData.Valves = caValveGeometry;
            }

            // Deck thickness and deck gauge are applied for every tray type, whenever their
            // lookups return a value.
            double? deckthickness = MMDoubleVal(sFullblockName, sOptionId, sSectionKey, "CA-DECK-TCK2");
            if (deckthickness != null && deckthickness != null)
                caResultSection.TrayGeometryData.DeckThickness = deckthickness.Value;
            var sDeckGauge = MMStringVal(sFullblockName, sOptionId, sSectionKey, "CA-DECK-TCK");
            if (!String.IsNullOrEmpty(sDeckGauge))
                caResultSection.TrayGeometryData.DeckGauge = sDeckGauge;


            // The option is appended only when it was newly created above. An option that was
            // found earlier is already on the column.
            if (!IsSectionDataPresent)
                acsColunm.CAOptionResult.Append(sOptionId, caResultOption);

            return;

        }

        /// <summary>
        /// WritePackingResultsToDBS
        /// </summary>
        public static void WritePackingResultsToDBS(CxsDataProvider dataProvider, string sFullblockName, string sOptionId,
            string sSectionKey, CAPackingSectionResults packingSectionData)
        {

            // The option lookup and section replacement work the same way as in WriteResultsToDBS.
            AcsColumn acsColunm = GetACSColumnBlock(sFullblockName);
            if (null == acsColunm)
                return;

            IAdbTop top = MmgSor.GetActiveDocAdbTop();

            AcsOptionTraySectionResultData caResultOption = null;
            bool IsSectionDataPresent = false;

            if (acsColunm.CAOptionResult.FindID(sOptionId) != -1)
            {
                caResultOption = acsColunm.CAOptionResult.ValueAt(sOptionId);
                if (null != caResultOption)
                {
                    acsColunm.RemoveCAOptionSection(sOptionId, sSectionKey);
                    IsSectionDataPresent = true;
                }
            }

            if (null == caResultOption)
                caResultOption = new AcsOptionTraySectionResultData(top);

            // Packed sections use their own result type and are appended to CAPackSectionResult
            // instead of CASectionResult.
            AcsPackSectionResultData caResultSection = new AcsPackSectionResultData(top);
            PopulatePackSectionResultData(packingSectionData, ref caResultSection);
            string cxsBaseDataPath = sFullblockName;
            cxsBaseDataPath = cxsBaseDataPath.Replace(".", ".Data.Blocks.");
            cxsBaseDataPath = "Top.appModelV8.Blocks." + cxsBaseDataPath + ".Output.";
            // The rate-based packing diameter is read from RATE_PRDIAM in meters. It is kept only
            // when OPT-CA-BASE is "YES".
            double? dRatepackingDiameter = CxsConverter.ValueToDouble(dataProvider.Case.BatchGet(cxsBaseDataPath +
                "RATE_PRDIAM." + sOptionId + "." + sSectionKey, 
                "value", "meter"));

            if (dRatepackingDiameter != null && dRatepackingDiameter.HasValue)
            {
                var sBaseDiameterOption = MMStringVal(sFullblockName, sOptionId, sSectionKey, "OPT-CA-BASE");
                if (!string.IsNullOrEmpty(sBaseDiameterOption) && sBaseDiameterOption == "YES")
                    caResultSection.RateBasedDiameter = dRatepackingDiameter.Value;
            }

            // Unlike the tray path, the packing XML is not cached in the static dictionary.
            string xmlString1 = packingSectionData.GetXmlDocument().InnerXml;
            string sCADiagrmResultData = packingSectionData.PackingDiagramSectionData.GetXmlDocument().InnerXml;
            caResultSection.SectionResultDataXML = xmlString1;
            caResultSection.DiagramSectionDataXML = sCADiagrmResultData;

            caResultOption.CAPackSectionResult.Append(sSectionKey, caResultSection);


            caResultSection.HydraulicResults = new AcsColumnAnalysisProfile(top);
            // Packing stages are keyed by the dictionary key itself, and that key is also passed
            // to the populate helper.
            foreach (KeyValuePair<int, CAPackingHydraulicData> pair in packingSectionData.HydraulicResults)
            {
                int iKey = pair.Key;
                CAPackingHydraulicData caHydraulicProfileData = pair.Value;
                if (null != caHydraulicProfileData)
                {
                    AcsColumnAnalysisStage caResultHydStage = new AcsColumnAnalysisStage(top);
                    PopulatePackHydraulicStageProfile(iKey, caHydraulicProfileData, ref caResultHydStage);
                    caResultSection.HydraulicResults.CAStageHydraulicValues.Append(iKey, caResultHydStage);
                }

            }

            // As with trays, a reused option is not appended again.
            if (!IsSectionDataPresent)
                acsColunm.CAOptionResult.Append(sOptionId, caResultOption);
            return;
        }


        /// <summary>
        /// PopulateWier
        /// </summary>
        public static void PopulateWier(CAWeirResultData caWeirResultData, ref AcsCAWeirResultData caWeir)
        {
            // A null source leaves caWeir untouched. Height and width are then set through the
            // AcsCAWeir view of the object.
            if (null == caWeirResultData)
                return;

            (caWeir as AcsCAWeir).Height = caWeirResultData.Height.NullableValue;
            (caWeir as AcsCAWeir).Width = caWeirResultData.Width.NullableValue;
        }

        /// <summary>
        /// PopulateBaseDowncomer
        /// </summary>
        public static void PopulateBaseDowncomer(CADownComerResultData caDCResultData, 
                ref AcsCADownComerResultData caBaseResultDowncomer)
        {
            // A null source leaves the target untouched.
            if (null == caDCResultData)
                return;

            caBaseResultDowncomer.Clearence = caDCResultData.Clearence.NullableValue;
            caBaseResultDowncomer.TopWidth = caDCResultData.TopWidth.NullableValue;
            caBaseResultDowncomer.BottomWidth = caDCResultData.BottomWidth.NullableValue;
            caBaseResultDowncomer.StraightHeight = caDCResultData.StraightHeight.NullableValue;
            // EdgeType and LinkedPassNumber are read through .Value, while the other fields use
            // NullableValue.
            caBaseResultDowncomer.EdgeType = caDCResultData.EdgeType.Value;
            caBaseResultDowncomer.AreaTop = caDCResultData.AreaTop.NullableValue;
            caBaseResultDowncomer.AreaBottom = caDCResultData.AreaBottom.NullableValue;
            caBaseResultDowncomer.LoadingTop = caDCResultData.LoadingTop.NullableValue;
            caBaseResultDowncomer.LinkedPassNumber = caDCResultData.LinkedPassNumber.Value;
            return;
        }

        /// <summary>
        /// PopulateSideDowncomer
        /// </summary>
        public static void PopulateSideDowncomer(CADCSideResultData caDCResultData, ref AcsCADCSideResultData caSideDowncomer)
        {
            // A null source returns before any field is set, including the base downcomer fields.
            if (null == caDCResultData)
                return;

            // Populate Base Down commer data
            AcsCADownComerResultData caBaseResultDowncomer = caSideDowncomer; 

            // Base fields are filled first on the same object through its base-typed variable,
            // then the side-specific fields are set.
            PopulateBaseDowncomer(caDCResultData, ref caBaseResultDowncomer);
            caSideDowncomer.WeirLength = caDCResultData.WeirLength.NullableValue;
            caSideDowncomer.FractOfSideWeirLengthPicketed = caDCResultData.FractOfSideWeirLengthPicketed.NullableValue;
            caSideDowncomer.ProjectedWeirLength = caDCResultData.ProjectedWeirLength.NullableValue;
            caSideDowncomer.TotalWeirLength = caDCResultData.TotalWeirLength.NullableValue;
            caSideDowncomer.FractionActiveAreaLostToSideWeir = caDCResultData.FractionActiveAreaLostToSideWeir.NullableValue;
            caSideDowncomer.PercentActiveAreaLostToSideWeir = caDCResultData.PercentActiveAreaLostToSideWeir.NullableValue;
            caSideDowncomer.WeirHeight = caDCResultData.WeirHeight.NullableValue;
            caBaseResultDowncomer.WeirLoading = caDCResultData.WeirLoading.NullableValue;
        }


        /// <summary>
        /// PopulateCenterDowncomer
        /// </summary>
        public static void PopulateCenterDowncomer(CADCCenterResultData caDCResultData, ref AcsCADCCenterResultData caCenterDowncomer)
        {
            // A null source returns before the base or center fields are filled.
            if (null == caDCResultData)
                return;

            // Populate Base Downcomer data
            AcsCADownComerResultData caBaseResultDowncomer = caCenterDowncomer;

            // Shared base fields are set first; WeirLoading is then written through the base-typed
            // variable.
            PopulateBaseDowncomer(caDCResultData, ref caBaseResultDowncomer);
            caCenterDowncomer.WeirLength = caDCResultData.WeirLength.NullableValue;
            caCenterDowncomer.FractOfCenterWeirLengthPicketed = caDCResultData.FractOfCenterWeirLengthPicketed.NullableValue;
            caCenterDowncomer.ActiveArea = caDCResultData.ActiveArea.NullableValue;
            caBaseResultDowncomer.WeirLoading = caDCResultData.WeirLoading.NullableValue;
            caCenterDowncomer.WeirHeight = caDCResultData.WeirHeight.NullableValue;
            return;
        }
        /// <summary>
        /// PopulateOffCenterDowncomer
        /// </summary>
        public static void PopulateOffCenterDowncomer(CADCOffCenterResultData caDCResultData, ref AcsCADCOffCenterResultData caoffCenterDowncomer)
        {
            // A null source leaves the off-center target unfilled.
            if (null == caDCResultData)
                return;

            // Populate Base Downcomer data
            AcsCADownComerResultData caBaseResultDowncomer = caoffCenterDowncomer;
            // The shared base fields are set first, then the inside and outside weir fields.
            PopulateBaseDowncomer(caDCResultData, ref caBaseResultDowncomer);
            caoffCenterDowncomer.InsideWeirLength = caDCResultData.InsideWeirLength.NullableValue;
            caoffCenterDowncomer.OutsideWeirLength = caDCResultData.OutsideWeirLength.NullableValue;
            caoffCenterDowncomer.FractOfInsideOffCenterWeirLengthPicketed = caDCResultData.FractOfInsideOffCenterWeirLengthPicketed.NullableValue;
            caoffCenterDowncomer.FractOfOutsideOffCenterWeirLengthPicketed = caDCResultData.FractOfOutsideOffCenterWeirLengthPicketed.NullableValue;
            caoffCenterDowncomer.CenterDistanceToTrayCenter = caDCResultData.CenterDistanceToTrayCenter.NullableValue;
            caoffCenterDowncomer.OffCenterWeirheightInSide = caDCResultData.WeirHeightInSide.NullableValue;
            caoffCenterDowncomer.OffCenterWeirheightOutSide = caDCResultData.WeirHeightOutdide.NullableValue;

            // Off-center downcomers set separate inside and outside weir loadings instead of the
            // single WeirLoading.
            caBaseResultDowncomer.OffCenterInsideWeirLoading = caDCResultData.OffCenterInsideWeirLoading.NullableValue;
            caBaseResultDowncomer.OffCenterOutsideWeirLoading = caDCResultData.OffCenterOutsideWeirLoading.NullableValue;
            return;
        }

        /// <summary>
        /// PopulateMDDowncomer
        /// </summary>
        public static void PopulateMDDowncomer(TraySectionResultData traySectionData,
            ref AcsCAMDDowncomerResultData caMDDowncomer)
        {
            // A null section or a null MD_Downcomers array leaves the target unchanged.
            if (null == traySectionData)
                return;

            // MD entries are read by position: 0 is longest, 1 is median and 2 is shortest. A null
            // entry skips only its own pair of fields.
            if (traySectionData.MD_Downcomers != null)
            {
                if (traySectionData.MD_Downcomers[0] != null)
                {
                    caMDDowncomer.LongestDowncomerArea = traySectionData.MD_Downcomers[0].DowncomerArea.NullableValue;
                    caMDDowncomer.LongestWeirLength = traySectionData.MD_Downcomers[0].WeirLength.NullableValue;
                }

                if (traySectionData.MD_Downcomers[1] != null)
                {
                    caMDDowncomer.MedianDowncomerArea = traySectionData.MD_Downcomers[1].DowncomerArea.NullableValue;
                    caMDDowncomer.MedianWeirLength = traySectionData.MD_Downcomers[1].WeirLength.NullableValue;
                }
                if (traySectionData.MD_Downcomers[2] != null)
                {
                    caMDDowncomer.ShortestDowncomerArea = traySectionData.MD_Downcomers[2].DowncomerArea.NullableValue;
                    caMDDowncomer.ShortestWeirLength = traySectionData.MD_Downcomers[2].WeirLength.NullableValue;
                }
            }
            return;
        }

        // common functions
        public static string GetDescriptionAttribute(Enum value)
        {
            // Looks up the enum member's field and its DescriptionAttribute by reflection.
            var attribute =
                Attribute.GetCustomAttribute(value.GetType().GetField(value.ToString()),
                    typeof (System.ComponentModel.DescriptionAttribute)) as
                System.ComponentModel.DescriptionAttribute;

            // Returns the attribute's text when one is present and the member name otherwise. For
            // example, a member tagged Description("Sieve tray") gives "Sieve tray", while an
            // untagged member gives its own name.
            return attribute != null ? attribute.Description : value.ToString();
        }
    }
}
