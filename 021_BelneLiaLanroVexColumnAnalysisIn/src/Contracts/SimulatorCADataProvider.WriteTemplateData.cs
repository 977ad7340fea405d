/*
 * Copies one column section's analysis settings from an in-memory section object into simulator
 * template variables. WriteTemplateData first works out whether the section is trayed or packed,
 * takes a block name from the configuration key, and resolves a CxsDataProvider from the Unity
 * container. Tray sections get geometry, design limits, correlation choices and then one
 * layout-specific branch picked by the data object's class. Packing sections get packing choices,
 * capacity options and pressure-drop limits. Each value goes through SaveCAVariableValueToAPlus,
 * SaveValueToAPlus or a direct CxsDataProvider.BatchSet, addressed by configuration key, block
 * name, section key and a template variable name. If the stored section type and the object's
 * class disagree, a warning is shown and the method returns false.
 */
using System;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.Visualisation.CommonShell;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.CydaRa;
using System.Resources;
using System.Windows;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.UnmanagedWrapper;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts
{
    /// <summary>
    /// SimulatorCADataProvider support data persistence in direction of CA-->Simulator
    /// </summary>
    public partial class SimulatorCADataProvider : ISimulatorCADataProvider
    {
        /// <summary>
        /// Write section data to A+ template
        /// </summary>
        /// <param name="sectionData">Section Data</param>
        /// <param name="configOptionKey">Config option</param>
        /// <param name="sectionKey">Section key</param>
        public bool WriteTemplateData(SimSectionDataBase sectionData, string configOptionKey, string sectionKey)
        {
            // Runs first with the same configOptionKey, ahead of the section type lookup on the
            // next line, which reads the _contextOption field.
            SetContexts(configOptionKey);

            // The lookup returns the section kind as a string. Only "TRAY" and "PACKING" lead to
            // writes below, and the class of sectionData must agree with the returned kind.
            string sectionType = IsTrayedorPacked(_contextOption, sectionKey);

            // A null or empty type means the section cannot be classified. Nothing is written, no
            // message is shown, and the caller just gets false.
            if (String.IsNullOrEmpty(sectionType))
            {
                return false;
            }

            // The block name is the text after the last dot of the key. For "Opt.Col.B1", idx is 7
            // and blockName is "B1". With no dot, idx is -1 and Substring(0) returns the whole
            // key. A trailing dot gives an empty block name.
            int idx = configOptionKey.LastIndexOf(".");
            string blockName = configOptionKey.Substring(idx + 1);

            // Every write below goes through this one provider instance, which is passed into each
            // save helper instead of being resolved again.
            CxsDataProvider _CXSDataProvider = _Container.Resolve<CxsDataProvider>();
            // A null provider returns false before any value is written, so this call then changes
            // no template variable.
            if (_CXSDataProvider == null)
            {
                return false;
            }

            // Both checks must hold. A "TRAY" section whose data object is not CATraySectionData
            // falls through to the warning branch at the end, not to the packing branch.
            if (sectionType == "TRAY" &&
                sectionData is CATraySectionData)
            {
                CATraySectionData trayData = sectionData as CATraySectionData;

                // A null IsCustomTray counts as false, so the diameter then goes through the
                // generic variable save.
                bool bIsCustomTray = trayData.IsCustomTray != null ? trayData.IsCustomTray.Value : false;
                if (bIsCustomTray)
                {
                    // Custom trays send the diameter through SaveDiameterToAPlusForCustomTray.
                    // Every other tray uses the generic save for the same CA_DIAM variable, so
                    // both paths target one variable name.
                    SaveDiameterToAPlusForCustomTray(trayData.Diameter, "CA_DIAM",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                }
                else
                {
                    SaveCAVariableValueToAPlus(trayData.Diameter, "CA_DIAM",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                }
                
                // Tray spacing and the first weir's height are written for every tray, before the
                // split on IsMDTray.
                SaveCAVariableValueToAPlus(trayData.TraySpacing, "CA_TRAY_SPC",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);

                // Weirs must be indexable from 0. This line reads index 0, and the non-MD block
                // below reads indices 0 to 3.
                SaveCAVariableValueToAPlus(trayData.Weirs[0].Height, "CA_WEIR_HT",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);

                // Pass count, swept-back and picket weir settings, per-position weir data,
                // downcomer widths and the off-center distance are written only when IsMDTray is
                // false. MD trays go straight on to the sizing mode.
                if (trayData.IsMDTray.Value == false)
                {
                    // The trailing boolean given to SaveCAVariableValueToAPlus differs between
                    // calls: false here, true for method and enum choices further down, and left
                    // out elsewhere. Keep each call's flag as it is when moving or copying lines.
                    SaveCAVariableValueToAPlus(trayData.NumberofPasses, "CA_NPASS",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider, false);

                    // The swept-back type string is written only when the variable's status is In.
                    // Otherwise this call does not write CA_SW_TYPE.
                    if (trayData.SweptBackType.VariableStatus == VariableStatusEnum.In)
                    {
                        // Default string. A value of 2 or 3 replaces it, and any other value,
                        // including 1 or 0, keeps it.
                        string sWeirType = "SULCOL";
                        if (trayData.SweptBackType.Value == 2)
                        {
                            sWeirType = "KG-TOWER";
                        }
                        else if (trayData.SweptBackType.Value == 3)
                        {
                            sWeirType = "FRI";
                        }
                        SaveValueToAPlus(sWeirType, null, "CA_SW_TYPE",
                            configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    }

                    // The five swept-back dimensions are written whatever the status checked
                    // above.
                    SaveCAVariableValueToAPlus(trayData.SweptBackDimensionWF, "CA_SW_WF",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    SaveCAVariableValueToAPlus(trayData.SweptBackDimensionSF, "CA_SW_SF",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    SaveCAVariableValueToAPlus(trayData.SweptBackDimensionA, "CA_SW_A",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    SaveCAVariableValueToAPlus(trayData.SweptBackDimensionB, "CA_SW_B",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    SaveCAVariableValueToAPlus(trayData.SweptBackDimensionS, "CA_SW_S",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);

                    // Weir mode precedence: an enabled swept-back flag (status In and value 1)
                    // wins over the picket flag. With neither, "NO" is written. For example,
                    // swept-back enabled together with picket outlet weirs gives "SBWEIR", and
                    // picket weirs alone give "PKWEIR".
                    string sType = "NO";
                    if (trayData.SweptBackENAB.VariableStatus == VariableStatusEnum.In &&
                        trayData.SweptBackENAB.Value == 1)
                    {
                        sType = "SBWEIR";
                    }
                    else if (trayData.PicketOutletWeirsMultipassTrays == true)
                    {
                        sType = "PKWEIR";
                    }

                    SaveValueToAPlus(sType, null, "CA_WEIR_M",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);

                    // Weirs[0] to Weirs[3] each write a width and a picketing fraction to their
                    // own pair of variables, so the list must hold at least four entries here.
                    SaveCAVariableValueToAPlus(trayData.Weirs[0].Width, "CA_WEIRLN_SD",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    SaveCAVariableValueToAPlus(trayData.Weirs[0].PicketingFraction, "CA_PIC_SIDE",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);

                    SaveCAVariableValueToAPlus(trayData.Weirs[1].Width, "CA_WEIRLN_CT",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    SaveCAVariableValueToAPlus(trayData.Weirs[1].PicketingFraction, "CA_PIC_CTR",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);

                    SaveCAVariableValueToAPlus(trayData.Weirs[2].Width, "CA_WEIRLN_OC",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    SaveCAVariableValueToAPlus(trayData.Weirs[2].PicketingFraction, "CA_PIC_OFCIN",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);

                    SaveCAVariableValueToAPlus(trayData.Weirs[3].Width, "CA_WEIRLN_OS",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    SaveCAVariableValueToAPlus(trayData.Weirs[3].PicketingFraction, "CA_PIC_OFCOU",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);

                    // Only Downcomers[0] supplies a clearance. Indices 0, 1 and 2 each supply a
                    // top width and a bottom width to their own variables, so at least three
                    // downcomers are needed.
                    SaveCAVariableValueToAPlus(trayData.Downcomers[0].Clearence, "CA_DC_CLEAR",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    SaveCAVariableValueToAPlus(trayData.Downcomers[0].TopWidth, "CA_DC_WTOP_S",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    SaveCAVariableValueToAPlus(trayData.Downcomers[0].BottomWidth, "CA_DC_WBOT_S",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);

                    SaveCAVariableValueToAPlus(trayData.Downcomers[1].TopWidth, "CA_DC_WTOP_C",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    SaveCAVariableValueToAPlus(trayData.Downcomers[1].BottomWidth, "CA_DC_WBOT_C",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);

                    SaveCAVariableValueToAPlus(trayData.Downcomers[2].TopWidth, "CA_DC_WTOP_O",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    SaveCAVariableValueToAPlus(trayData.Downcomers[2].BottomWidth, "CA_DC_WBOT_O",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);

                    // The third downcomer is cast with as. It must really be an
                    // OffCenterDowncomer, because the next call reads its
                    // OffCenterDistanceToTrayCenter directly.
                    OffCenterDowncomer offCenterDC = trayData.Downcomers[2] as OffCenterDowncomer;

                    SaveCAVariableValueToAPlus(offCenterDC.OffCenterDistanceToTrayCenter, "CA_DC_OFC_LC",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider); 
                }

                // Tray sections map RatingAction to "RATING" and every other calculation mode to
                // "INTER-SIZING". The packing branch handles modes differently and writes nothing
                // for modes it does not recognize.
                if (sectionData.CalculationMode == CalculationMode.RatingAction)
                {
                    SaveValueToAPlus("RATING", null, "CA_SIZING",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                }
                else
                {
                    SaveValueToAPlus("INTER-SIZING", null, "CA_SIZING",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                }

                // The design limits and factors from here on are written for every tray, MD or
                // not, and for every layout class.
                SaveCAVariableValueToAPlus(trayData.MaximumPressureDrop, "MAX_ACC_DP",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);

                SaveCAVariableValueToAPlus(trayData.MaximumFractionalEntrainment, "MAX_PCT_ENT",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);

                SaveCAVariableValueToAPlus(trayData.MaxDowncomerBackup, "MAX_PCT_DCB",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);

                SaveCAVariableValueToAPlus(trayData.MaxPercentJetFlood, "MAX_PCT_JET",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);

                SaveCAVariableValueToAPlus(trayData.PercentJetFloodForDesign, "PCT_FLOOD_FA",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);

                SaveCAVariableValueToAPlus(trayData.WeirLoadMaximum, "MAX_WEIR_LD",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);

                SaveCAVariableValueToAPlus(trayData.WeirLoadMinimum, "MIN_WEIR_LD",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);

                SaveCAVariableValueToAPlus(trayData.SystemFoamingFactor, "CA_SYSFAC",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);

                SaveCAVariableValueToAPlus(trayData.AerationFactorMultiplier, "CA_AER_MULT",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);

                SaveCAVariableValueToAPlus(trayData.OverdesignFactor, "CA_OVER_DSGN",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);

                SaveCAVariableValueToAPlus(trayData.MinimumDCAreaPercentOfTotalTrayArea, "MIN_PCT_DCA",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);

                // Tray-->Efficiences
                SaveCAVariableValueToAPlus(trayData.WeepCalculationMethod, "WEEP_METHOD",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider, true);

                // Method and loading choices pass true as the trailing flag, like the other
                // enum-style selections in this method.
                SaveCAVariableValueToAPlus(trayData.MaximumDowncomerLoadingMethod, "MAX_DC_LOAD",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider, true);

                SaveCAVariableValueToAPlus(trayData.FloodingCalculationMethod, "CA_FLOOD_MET",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider, true);

                SaveCAVariableValueToAPlus(trayData.PercentJetFloodForDesign, "PCT_FLOOD_FA",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);

                // The override flag is written as "YES" or "NO" text. The froth density value on
                // the next call is written whether the flag is set or not.
                SaveValueToAPlus(trayData.OverideDowncomerFrothDensity ? "YES" : "NO", null, "CA_CHK_FRDEN",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);

                SaveCAVariableValueToAPlus(trayData.DowncomerFrothDensity, "CA_DC_FR_DEN",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);

                SaveCAVariableValueToAPlus(trayData.SectionEfficiency, "CA_EFF",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);

                SaveCAVariableValueToAPlus(trayData.DryDPMultiplier, "CA_DRYDP_MLT",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);

                //WarningStatusLimit
                var warningStatusLimitValue = trayData.WarningStatusLimit.Value;
                // The limit is sent as a percentage: a stored 0.85 goes out as 85. The original
                // value is kept first and restored in finally, so the section object keeps its own
                // value after the write.
                trayData.WarningStatusLimit.Value = trayData.WarningStatusLimit.Value * 100;
                try
                {
                    SaveCAVariableValueToAPlus(trayData.WarningStatusLimit, "CA_WARNING",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                }
                finally
                {
                    // Restoring in finally also covers an exception from the save. Without it, the
                    // object would keep 85, and a second write of the same section would send
                    // 8500.
                    trayData.WarningStatusLimit.Value = warningStatusLimitValue;
                }

                //Tray/Options --> Deck thickness --> Select -> Fixed value needs thickness value
                SaveCAVariableValueToAPlus(trayData.DeckThicknessIntEnum, "CA_DECK_TCK",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider, true);
                // Only enum value 5 adds the explicit thickness in CA_DECK_TCK2. Every other
                // selection writes the enum alone.
                if (trayData.DeckThicknessIntEnum.Value == 5)
                {
                    SaveCAVariableValueToAPlus(trayData.DeckThicknessRealValue, "CA_DECK_TCK2",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);
                }

                SaveCAVariableValueToAPlus(trayData.BalanceDowncomerBasisIndex, "CA_DCBASE",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider, true);

                SaveCAVariableValueToAPlus(trayData.DowncomerDesignBasis, "CA_TS_BASIS",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider, true);                


                //Tray/converge --> AreaUnderDCAsBubblingArea
                SaveCAVariableValueToAPlus(trayData.OldCorrelation, "CA_OLD_CORR",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider, true);

                // The bubbling-area flag is written as "YES" or "NO" text through
                // SaveValueToAPlus, not through the variable save helper.
                if (trayData.AreaUnderDCAsBubblingArea)
                {
                    SaveValueToAPlus("YES", null, "CA_AREADC",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                }
                else
                {
                    SaveValueToAPlus("NO", null, "CA_AREADC",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                }
                // Only one layout branch runs: the first class in this chain that matches. A tray
                // object that matches none of them gets only the common fields written above.
                // Every branch writes CA_TRAYTYPE only when IsDefaultType is false.
                if (sectionData is CABubbleCapTraySection)
                {
                    // The bubble cap object comes from the section's TrayLayout and supplies both
                    // the cap dimensions and the cap counts below.
                    BubbleCap bubbcap = (sectionData as CABubbleCapTraySection).TrayLayout.BubbleCap;

                    if (!sectionData.IsDefaultType)
                    {
                        SaveValueToAPlus("BUBBLE-CAP", null, "CA_TRAYTYPE",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    }

                    SaveCAVariableValueToAPlus(bubbcap.Diameter, "CA_CAP_DIAM", 
                        configOptionKey, blockName, sectionKey, _CXSDataProvider, true);

                    SaveCAVariableValueToAPlus(bubbcap.SkirtHeight, "CA_SKIRT_HT",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider, true);

                    string sVariableName = null;
                    // Spec 1 picks the density option and spec 2 the count option. Any other value
                    // leaves CA_CAPS_OPT unwritten. The density and the cap count are both still
                    // written after it.
                    if (bubbcap.CapsDensityNumberSpec == 1)
                    {
                        sVariableName = "CAPDENSI";
                    }
                    else if (bubbcap.CapsDensityNumberSpec == 2)
                    {
                        sVariableName = "CAPSNUMB";
                    }
                    if (!String.IsNullOrEmpty(sVariableName))
                    {
                        SaveValueToAPlus(sVariableName, null, "CA_CAPS_OPT",
                            configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    }

                    SaveCAVariableValueToAPlus(bubbcap.NumberOfCapsPerActiveArea, "CA_CAP_DEN",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    SaveCAVariableValueToAPlus(bubbcap.NumberOfCaps, "CA_NCAPS",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider, false);
                }
                else if (sectionData is CASieveTraySectionData)
                {
                    // The sieve layout supplies the hole data. The section object itself supplies
                    // the MD downcomer fields.
                    CASieveTraySectionData sievedata = (sectionData as CASieveTraySectionData);
                    SieveTrayLayout lay = sievedata.TrayLayout;

                    if (!sectionData.IsDefaultType)
                    {
                        SaveValueToAPlus("SIEVE", null, "CA_TRAYTYPE",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    }
                    SaveCAVariableValueToAPlus(lay.HoleDiameter, "CA_HOLE_DIAM",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    SaveCAVariableValueToAPlus(lay.HoleAreaToActiveAreaFraction, "CA_HOLE_AREA",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    SaveCAVariableValueToAPlus(lay.NumberOfHoles, "CA_NHOLES",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider, false);

                    // The seven MD downcomer fields are written only when IsMDTray is true. This
                    // is the reverse of the non-MD block above, so an MD sieve tray gets these
                    // instead of the per-position weir and downcomer data.
                    if (sievedata.IsMDTray.Value == true)//MD: only MD sields
                    {
                        SaveCAVariableValueToAPlus(sievedata.DowncomerArrangement, "CA_DC_ARRNG",
                            configOptionKey, blockName, sectionKey, _CXSDataProvider, true);
                        SaveCAVariableValueToAPlus(sievedata.NumberofDowncomers, "CA_NDCS_MD",
                            configOptionKey, blockName, sectionKey, _CXSDataProvider, false);
                        SaveCAVariableValueToAPlus(sievedata.MDDowncomerWidth, "CA_WDC_MD",
                            configOptionKey, blockName, sectionKey, _CXSDataProvider);
                        SaveCAVariableValueToAPlus(sievedata.MDDowncomerEndGap, "CA_DCGAP_MD",
                            configOptionKey, blockName, sectionKey, _CXSDataProvider);
                        SaveCAVariableValueToAPlus(sievedata.MDDowncomerSpacing, "CA_DCSPC_MD",
                            configOptionKey, blockName, sectionKey, _CXSDataProvider);
                        SaveCAVariableValueToAPlus(sievedata.MDExitAreaRatio, "CA_EXRATO_MD",
                            configOptionKey, blockName, sectionKey, _CXSDataProvider);
                        SaveCAVariableValueToAPlus(sievedata.MDDowncomerHeight, "CA_DCHT_MD",
                            configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    }

                    string sVariableName = null;
                    // Any spec other than 2, such as 0 or 1, picks the density string, so
                    // CA_HOLE_OPT always receives one of the two strings.
                    if (lay.HoleAreaNumberSpec == 2)
                    {
                        sVariableName = "HOLENUMB";
                    }
                    else
                    {
                        sVariableName = "HOLEDENSI";
                    }
                    if (!String.IsNullOrEmpty(sVariableName))
                    {
                        SaveValueToAPlus(sVariableName, null, "CA_HOLE_OPT",
                            configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    }

                }
                else if (sectionData is CAGlitschBallastValveTraySection)
                {
                    // The three valve-tray branches share one shape. Each builds its CA_TRAYTYPE
                    // string from its own layout with GetLanroVexTrayTypeString, then hands the
                    // layout to WriteValveTrayLayoutToAplus with the same addressing arguments the
                    // other saves use.
                    GlitschBallastValveTrayLayout ayout = (sectionData as CAGlitschBallastValveTraySection).TrayLayout;

                    if (!sectionData.IsDefaultType)
                    {
                        string sTrayType = GetLanroVexTrayTypeString(ayout);
                        SaveValueToAPlus(sTrayType, null, "CA_TRAYTYPE",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    }

                    // The layout details are written even when IsDefaultType suppresses the tray
                    // type string.
                    WriteValveTrayLayoutToAplus(ayout, configOptionKey, blockName, sectionKey, _CXSDataProvider);
                }
                else if (sectionData is CAKochFlexitrayValveTraySection)
                {
                    // Same sequence as the branch above, for this layout class.
                    KochFlexitrayValveTrayLayout outKochFlexitrayValveTrayLayout = (sectionData as CAKochFlexitrayValveTraySection).TrayLayout;

                    if (!sectionData.IsDefaultType)
                    {
                        string sTrayType = GetLanroVexTrayTypeString(outKochFlexitrayValveTrayLayout);
                        SaveValueToAPlus(sTrayType, null, "CA_TRAYTYPE",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    }

                    WriteValveTrayLayoutToAplus(outKochFlexitrayValveTrayLayout, configOptionKey, blockName, sectionKey, _CXSDataProvider);
                }
                else if (sectionData is CANutterFloatValveTraySection)
                {
                    // Same sequence again, for the third valve layout class.
                    NutterFloatValveTrayLayout layout = (sectionData as CANutterFloatValveTraySection).TrayLayout;

                    if (!sectionData.IsDefaultType)
                    {
                        string sTrayType = GetLanroVexTrayTypeString(layout);
                        SaveValueToAPlus(sTrayType, null, "CA_TRAYTYPE",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    }

                    WriteValveTrayLayoutToAplus(layout, configOptionKey, blockName, sectionKey, _CXSDataProvider);
                }
                else if (sectionData is CACustomTraySectionData)
                {
                    // Custom trays write their own open-type choice, area ratios, liquid height
                    // constants and valve data, with no shared layout writer.
                    CustomTrayLayout layout = (sectionData as CACustomTraySectionData).TrayLayout;

                    if (!sectionData.IsDefaultType)
                    {
                        SaveValueToAPlus("CUSTOM", null, "CA_TRAYTYPE",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    }

                    // Open type 0, 1 and 2 map to three fixed strings. Any other value writes no
                    // CA_OPEN_TYPE.
                    if (layout.TrayOpenType.Value == 0)
                    {
                        SaveValueToAPlus("SIEVE", null, "CA_OPEN_TYPE",
                            configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    }
                    else if (layout.TrayOpenType.Value == 1)
                    {
                        SaveValueToAPlus("FLOATING", null, "CA_OPEN_TYPE",
                            configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    }
                    else if (layout.TrayOpenType.Value == 2)
                    {
                        SaveValueToAPlus("FIXED-VALVE", null, "CA_OPEN_TYPE",
                            configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    }

                    SaveCAVariableValueToAPlus(layout.OpenAreaRatio, "CA_OPEN_RTIO",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);

                    SaveCAVariableValueToAPlus(layout.ActiveAreaRatio, "CA_ACTV_RTIO",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);

                    SaveCAVariableValueToAPlus(layout.LiqExitAreaRatio, "CA_LEX_RATIO",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    
                    SaveCAVariableValueToAPlus(layout.TotalWeirLength, "CA_WEIR_LNT",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    
                    SaveCAVariableValueToAPlus(layout.DCAreaRatio, "CA_DCA_RATIO",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);

                    SaveCAVariableValueToAPlus(layout.TotalDCHeight, "CA_DCHT_TOT",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);

                    // CA_HAS_DC is written only when HasDC differs from tpsr_imiss. In that case 1
                    // gives "YES" and any other value, such as 0, gives "NO".
                    if (layout.HasDC.Value != tpsr_imiss)
                    {
                        // for cross flow valves issue
                        SaveValueToAPlus(layout.HasDC.Value == 1 ? "YES" : "NO", 
                            null, "CA_HAS_DC",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                    }

                    // The clear liquid height and the two liquid Reynolds number terms are written
                    // as a group, one variable each.
                    SaveCAVariableValueToAPlus(layout.ClearLiqHeight, "CA_CLEAR_LIQ",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);

                    SaveCAVariableValueToAPlus(layout.ConstantBeforeLiqReynoldsNumber, "CA_LIQ_HT_C1",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);

                    SaveCAVariableValueToAPlus(layout.PowerOfLiqReynoldsNumber, "CA_LIQ_HT_C2",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);

                    SaveCAVariableValueToAPlus(layout.CustomValveNumbers, "CA_NVALV_CUS",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider, false);

                    SaveCAVariableValueToAPlus(layout.CustomValveThickness, "CA_VLV_TCK_C",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);

                    SaveCAVariableValueToAPlus(layout.CustomValveMaterial, "CA_VLV_MAT_C",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider, true);

                    SaveCAVariableValueToAPlus(layout.CustomValveLift, "CA_VLV_LFT_C",
                        configOptionKey, blockName, sectionKey, _CXSDataProvider);
                }
            }
            else if (sectionType == "PACKING" &&
                sectionData is CAPackingSectionData)
            {
                // Packing writes start with the sizing mode, sent on its own batch before the
                // diameter and packing choices.
                CAPackingSectionData packingData = sectionData as CAPackingSectionData;

                // This batch only ever holds the sizing request. It is sent right after it is
                // filled, or not at all.
                CxsBatchRequestData batch = new CxsBatchRequestData();

                string sizingState = null;

                // Only RatingAction and InteractiveSizingAction produce a state. Any other mode
                // leaves sizingState null and skips the batch entirely.
                if (packingData.CalculationMode == CalculationMode.RatingAction)
                {
                    sizingState = "RATING";
                }
                else if (packingData.CalculationMode == CalculationMode.InteractiveSizingAction)
                {
                    sizingState = "INTER-SIZING";
                }

                if (!String.IsNullOrEmpty(sizingState))
                {
                    // The path is built from the same four addressing parts the save helpers
                    // receive, then set as a single "value" request.
                    string tempPath = FormatVariablePath(configOptionKey, blockName, sectionKey, "CA_SIZING");

                    batch.AddRequest(new CxsBatchRequest(tempPath, "value", null, sizingState));

                    _CXSDataProvider.BatchSet(batch);
                }

                // Packing type, vendor, material and dimension pass true as the trailing flag, as
                // the tray enum choices do. Size, factor, HETP and height leave it out.
                SaveCAVariableValueToAPlus(packingData.Diameter, "CA_DIAM", 
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);
                SaveCAVariableValueToAPlus(packingData.PackingType, "CA_PACKTYPE",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider, true);
                SaveCAVariableValueToAPlus(packingData.PackingVendor, "CA_VENDOR",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider, true);
                SaveCAVariableValueToAPlus(packingData.PackingMaterial, "CA_PACK_MAT",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider, true);
                SaveCAVariableValueToAPlus(packingData.PackingDimension, "CA_PACK_SIZE",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider, true);
                SaveCAVariableValueToAPlus(packingData.PackingSize, "CA_PCKNG_SIZ",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);
                SaveCAVariableValueToAPlus(packingData.PackingFactor, "CA_PACK_FAC",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);
                SaveCAVariableValueToAPlus(packingData.HETP, "CA_HETP",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);
                SaveCAVariableValueToAPlus(packingData.PackingHeight, "CA_PACK_HT",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);

                // A second single-request batch sets OPT_CA_HETP. It is independent of the sizing
                // batch and is sent whether or not that one was.
                CxsBatchRequestData batchRequestData = new CxsBatchRequestData();

                // PackHeightType.HETP maps to "HETP". Any other height type maps to "HEIGHT".
                var varValue = packingData.PackHeightType == PackHeightType.HETP ? 
                    "HETP" : "HEIGHT";

                string tempPath2 = FormatVariablePath(configOptionKey, blockName, sectionKey, "OPT_CA_HETP");

                batchRequestData.AddRequest(new CxsBatchRequest(tempPath2, "value", null, varValue));

                // This request is sent at once, ahead of the capacity option and the values that
                // follow.
                _CXSDataProvider.BatchSet(batchRequestData);

                // The Flooding capacity option writes "FLOOD". Every other option keeps the
                // default "CAPFAC".
                string sVariableName = "CAPFAC";
                if (packingData.PackCapacityOption == PackCapacityOptionEnum.Flooding)
                {
                    sVariableName = "FLOOD";
                }

                SaveValueToAPlus(sVariableName, null, "CA_OPT_FLD",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);

                // The capacity values for both options are written whatever option was chosen
                // above.
                SaveCAVariableValueToAPlus(packingData.FloodingApproachToMaxCapacity, "CA_CS_PCT_AP",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);

                SaveCAVariableValueToAPlus(packingData.DesignCapacityFactor, "CA_CS_DSGN",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);

                SaveCAVariableValueToAPlus(packingData.CapacityFactorFlooding, "CA_CS_FLOOD",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);

                SaveCAVariableValueToAPlus(packingData.SystemFoamingFactor, "CA_SYSFAC",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);

                SaveCAVariableValueToAPlus(packingData.OverDesignFactor, "CA_OVER_DSGN",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);

                // The pressure-drop method is an enum-style choice and passes true. The limits
                // after it do not.
                SaveCAVariableValueToAPlus(packingData.PressureDropMethod, "CA_DPMETH",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider, true);

                SaveCAVariableValueToAPlus(packingData.JetFloodingLimit, "CA_MAX_FLD_F",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);

                // Surface area, void fraction and three constants follow, each written to its own
                // variable in a fixed order.
                SaveCAVariableValueToAPlus(packingData.StichlmairSurfaceArea, "CA_SPAREA",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);

                SaveCAVariableValueToAPlus(packingData.StichlmairVoidFraction, "CA_VOIDFR",
                    configOptionKey, blockName, sectionKey, _CXSDataProvider);

                SaveCAVariableValueToAPlus(packingData.StichlmairConstant_1, "CA_STICH1",
                   configOptionKey, blockName, sectionKey, _CXSDataProvider);

                SaveCAVariableValueToAPlus(packingData.StichlmairConstant_2, "CA_STICH2",
                   configOptionKey, blockName, sectionKey, _CXSDataProvider);

                SaveCAVariableValueToAPlus(packingData.StichlmairConstant_3, "CA_STICH3",
                   configOptionKey, blockName, sectionKey, _CXSDataProvider);

                SaveCAVariableValueToAPlus(packingData.MinimumLiquidFlowRatePerArea, "CA_MINDWNCOM",
                   configOptionKey, blockName, sectionKey, _CXSDataProvider);

                SaveCAVariableValueToAPlus(packingData.PressureDropAtFlood, "CA_PD_FLOOD",
                   configOptionKey, blockName, sectionKey, _CXSDataProvider);

                SaveCAVariableValueToAPlus(packingData.MaximumPressureDropPerHeight, "CA_DPMAX_PAC",
                   configOptionKey, blockName, sectionKey, _CXSDataProvider);

                SaveCAVariableValueToAPlus(packingData.MinimumPressureDropPerHeight, "CA_MINPDROP",
                   configOptionKey, blockName, sectionKey, _CXSDataProvider);

                // The curve count passes false, like the other count variables in this method such
                // as passes, caps and holes.
                SaveCAVariableValueToAPlus(packingData.NumberOfCurves, "CA_NCURVES",
                   configOptionKey, blockName, sectionKey, _CXSDataProvider, false);

                // The warning limit is the last packing write. After it, control leaves the branch
                // and the method returns true.
                SaveCAVariableValueToAPlus(packingData.WarningStatusToLimit, "CA_WARNING",
                   configOptionKey, blockName, sectionKey, _CXSDataProvider);
            }
            else
            {
                // Show message
                BelneLia.LanroVex.Infrastructure.MMMessageBox.Show(
                    TormedorResources.ColumnInternalImportTemplateMsg, 
                    TormedorResources.ColumnInternalImportTemplateTitle,
                    MMMessageBoxButton.OK,
                    MMMessageBoxImage.Warning,
                    false,
                    1,
                    "tormedor.chm",
                    -1);

                // Reached when the section type is neither string, or when it disagrees with the
                // object's class, for example "PACKING" with tray data. The user sees the warning,
                // no template variable is written, and the caller gets false.
                return false;
            }

            // True means a branch ran to its end. The save calls' outcomes are not checked here,
            // so true does not confirm that each variable was stored.
            return true;
        }
   }
}
