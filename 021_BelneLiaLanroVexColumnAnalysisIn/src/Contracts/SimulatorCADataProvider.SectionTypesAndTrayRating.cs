/*
 * Reads column-analysis settings for each column section from the simulation case and turns them
 * into stage-type classifications and tray-layout values. Section settings are read through the
 * MMStringVal/MMIntVal lookups keyed by block name, option and section, or through Cxs paths built
 * from _contextMainPath or _sConfigOption. Computed quantities follow one pattern: an engine
 * output is used only when _bIsEngineRun is set and the value lies in a plausible range, and
 * otherwise the input value is read. User-entered flags turn a field's VariableStatus into
 * UserSpecified. The valve-tray readers each set a valve type, then pass the layout to the shared
 * SetValveTrayLayout.
 */
using System;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.CydaRa;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.ColumnAnalysis.UserInterfaces;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMDialogs;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts
{
    public partial class SimulatorCADataProvider : ISimulatorCADataProvider
    {
        #region private functions

        /// <summary>
        /// Sorts a section into tray or packed, crossed with rating or sizing, and then into a
        /// user-specified variant when the method variable is USER in any case. Example: a rating
        /// section tagged TRAY with CA-FLOOD-MET "user" gives TrayRatingUserSpecifiedMethod. If the
        /// internals tag is empty, or is anything other than exactly TRAY or PACKING, the PureWater
        /// default is returned.
        /// </summary>
        private StageType GetStageType(string sectionKey)
        {
            var stageType = StageType.PureWater;
            // Rating versus sizing comes from the CA_SIZING input under _contextOption, not from a
            // parameter.
            bool IsRating = IsARatingOption(_contextOption, sectionKey);
            string tag = IsTrayedorPacked(_contextOption, sectionKey);
            if (string.IsNullOrEmpty(tag) == true) return stageType;
            if (IsRating == true && tag == "TRAY")
            {
                // Trays look at the flood method. A null or empty value falls to the plain
                // TrayRating case.
                var floodMethod = MMStringVal(FullColumnName, _contextOption, sectionKey, "CA-FLOOD-MET");
                if (string.IsNullOrEmpty(floodMethod) == false &&  floodMethod.Equals("USER", StringComparison.InvariantCultureIgnoreCase)) 
                    stageType = StageType.TrayRatingUserSpecifiedMethod;
                else
                    stageType = StageType.TrayRating;
            }
            else if (IsRating == true && tag == "PACKING")
              {
                // Packed sections look at the pressure-drop method (CA-DPMETH) instead of the
                // flood method.
                var dpMethod = MMStringVal(FullColumnName, _contextOption, sectionKey, "CA-DPMETH");
                if (string.IsNullOrEmpty(dpMethod) == false && dpMethod.Equals("USER", StringComparison.InvariantCultureIgnoreCase))
                    stageType = StageType.PackedRatingUserSpecifiedMethod;
                else
                  stageType = StageType.PackedRating;
            }
            else if (IsRating == false && tag == "TRAY")
            {
                var floodMethod = MMStringVal(FullColumnName, _contextOption, sectionKey, "CA-FLOOD-MET");
                if (string.IsNullOrEmpty(floodMethod) == false && floodMethod.Equals("USER", StringComparison.InvariantCultureIgnoreCase))
                    stageType = StageType.TraySizingUserSpecifiedMethod;
                else
                  stageType = StageType.TraySizing;
            }
            else if (IsRating == false && tag == "PACKING")
             {
                var dpMethod = MMStringVal(FullColumnName, _contextOption, sectionKey, "CA-DPMETH");
                if (string.IsNullOrEmpty(dpMethod) == false && dpMethod.Equals("USER", StringComparison.InvariantCultureIgnoreCase))
                    stageType = StageType.PackedSizingUserSpecifiedMethod;
                else
                   stageType = StageType.PackedSizing;
            }
            return stageType;
        }

        /// <summary>
        /// Fills Sections with the child ids of the configuration option, then builds a stage range
        /// and stage type for each section key.
        /// </summary>
        private void GetSectionsData(ref ColumnInternalsData columnData)
        {
            Sections = CxsConverter.ValueToStringCollection(_cxsCase.BatchGet(_sConfigOption, "child_ids"));

            // A null Sections collection means there are no sections to read, so nothing else
            // runs.
            if (Sections == null)
                return;

            foreach (var sectionKey in Sections)
            {
                // The section key serves as both constructor arguments. Start and end stages stay
                // at the constructor's values when the MM lookups return null.
                CASectionRange sectionData = new CASectionRange(sectionKey, sectionKey);
                int? section_start_stage = MMIntVal(FullColumnName, _contextOption, sectionKey, "CA-STAGE1");
                if (section_start_stage != null) sectionData.StartStageNumber = (int)section_start_stage;
                // The same nullable local is reused here to read CA-STAGE2, which becomes the end
                // stage.
                section_start_stage = MMIntVal(FullColumnName, _contextOption, sectionKey, "CA-STAGE2");
                if (section_start_stage != null) sectionData.EndStageNumber = (int)section_start_stage;
                sectionData.StageType = GetStageType(sectionKey);

            }

            return;
        }

        /// <summary>
        /// Builds the CA_SIZING input path under _contextMainPath for this option and section. Only
        /// the exact, case-sensitive string RATING counts as rating. Null, empty or any other value
        /// is treated as sizing.
        /// </summary>
        private bool IsARatingOption(string sOptionId, string sSectionId)
        {
            string caSizing = _contextMainPath + ".Subobjects.Column Internals." + sOptionId + MMConstants.INPUT_KEY_NODE + ".CA_SIZING." 
                            + sOptionId + "." + sSectionId;
            var sCASizing = CxsConverter.ValueToString(_cxsCase.BatchGet(caSizing, MMConstants.Value, null));

            if (sCASizing == "RATING")
                return true;

            return false;
        }

        /// <summary>
        /// Reads CA_PACKTYPE through the plain StringVal path lookup rather than an MM variable.
        /// </summary>
        private string PackType(string sMainPath, string sOptionId, string sSectionId)
        {
            //CA_PACKTYPE is not in MMVARS table,use CxsApi instead
            return StringVal(sMainPath, sOptionId, sSectionId, "Input.CA_PACKTYPE");
        }

        /// <summary>
        /// Returns the raw CA-INTERNAL string rather than a bool. GetStageType compares it with
        /// TRAY and PACKING.
        /// </summary>
        private string IsTrayedorPacked(string sOptionId, string sSectionId)
        {
            return MMStringVal(FullColumnName, sOptionId, sSectionId, "CA-INTERNAL");
        }

        /// <summary>
        /// Reads CA-RECALC for the section. A missing value gives 1.
        /// </summary>
        private int GetCARecalc(string sOptionId, string sSectionId)
        {
            var recalc = MMIntVal(FullColumnName, sOptionId, sSectionId, "CA-RECALC");
            if (recalc != null && recalc.HasValue)
                return recalc.Value;
            else
                return 1;
        }

        /// <summary>
        /// Takes the four MmgSor settings before writing CA_RECALC and puts them back afterwards,
        /// so the write leaves them as they were before the call. The three nullable settings are
        /// restored only when their earlier query returned a value. The NEC setting is always
        /// restored.
        /// </summary>
        private void SetCARecalc(string sOptionId, string sSectionId, int iValue)
        {
            int? iiqrsl = MmgSor.MMinqrsl();
            int? iiqcpt = MmgSor.MMinqcpt();
            int? iiqpgc = MmgSor.MMinqpgc();
            int iiqnec = MmgSor.MMinqnec();

            // The path starts at _sConfigOption, unlike IsARatingOption, which starts at
            // _contextMainPath.
            string pathCARecalc = _sConfigOption + "."+ sSectionId+ MMConstants.INPUT_KEY_NODE + ".CA_RECALC."
                          + sOptionId + "." + sSectionId;
            _cxsCase.BatchSet(pathCARecalc, MMConstants.Value, null, iValue);

            if (iiqrsl != null) MmgSor.MMsetrsl((int)iiqrsl);
            if (iiqcpt != null) MmgSor.MMsetcpt((int)iiqcpt);
            if (iiqpgc != null) MmgSor.MMsetpgc((int)iiqpgc);
            MmgSor.MMsetnec(iiqnec);
        }

        #endregion


        #region STATIC MEMBERS



        /// <summary>
        /// Maps CA-DCBASE to a downcomer loading basis, ignoring case. SIDE, CENTER and MAXLOAD are
        /// recognised. Null, empty or unknown text keeps side loading, because string.Compare
        /// treats null as smaller than any string and so never returns 0 here.
        /// </summary>
        private static BalanceDowncomerLoadingBasis BalanceDownComerBasis(string sFullBlockName, string sOptionId, string sSectionId)
        {

            BalanceDowncomerLoadingBasis balDcBasis = BalanceDowncomerLoadingBasis.DowncomerSideLoading;
            string dcBasis = MMStringVal(sFullBlockName, sOptionId, sSectionId, "CA-DCBASE");
            if (string.Compare(dcBasis, "SIDE", StringComparison.OrdinalIgnoreCase) == 0)
            {
                balDcBasis = BalanceDowncomerLoadingBasis.DowncomerSideLoading;
            }
            else if (string.Compare(dcBasis, "CENTER", StringComparison.OrdinalIgnoreCase) == 0)
            {
                balDcBasis = BalanceDowncomerLoadingBasis.DowncomerCenterLoading;
            }
            else if (string.Compare(dcBasis, "MAXLOAD", StringComparison.OrdinalIgnoreCase) == 0)
            {
                balDcBasis = BalanceDowncomerLoadingBasis.DowncomerMaximumLoading;
            }

            return balDcBasis;
        }

        /// <summary>
        /// Return true if user entered this variable no matter in Section or not 
        /// Sized option will directly check corresponding Option(should not contain Section)
        /// Stage calculation option will check corresponding section 
        /// </summary>
        /// <param name="sFullBlockName"></param>
        /// <param name="sOptionId"></param>
        /// <param name="sSectionId"></param>
        /// <param name="sMMvar"></param>
        /// <returns></returns>
        private static bool IsUserEntered(string sFullBlockName, string sOptionId, string sSectionId, string sMMvar)
        {
            // A null flag from either helper counts as not user-entered.
            bool? result = null;
            // The section id decides the lookup. A non-empty id checks the section-level flag, and
            // an empty or null id checks the option-level flag.
            if (!String.IsNullOrEmpty(sSectionId))
            {
                result = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(sFullBlockName, sOptionId, sSectionId, sMMvar);
            }
            else
            {
                result = HelperFuncs.SMRadCA_GetOptionVarUserEntFlagMM(sFullBlockName, sOptionId, sMMvar);
            }
            if (result != null && ((bool)result) == true)
                return true;
            return false;
        }

        /// <summary>
        /// Reads the tray-type input from _contextMainPath (the sMainPath argument is not used) and
        /// matches substrings in a fixed order, where the first match wins. Example: a string
        /// containing both CAP and SIEVE maps to bubble cap, because CAP is tested first. Text with
        /// no keyword keeps the bubble-cap default. isDefaultType is only ever set to true, so the
        /// caller's initial value survives when the type was user-entered.
        /// </summary>
        private TrayTypeEnum TrayType(string sMainPath, string sOptionId, string sSectionId, ref bool isDefaultType)
        {
            var sTrayType = StringVal(_contextMainPath, sOptionId, sSectionId, "Input.CA_TRAYTYPE");
            TrayTypeEnum trayType = TrayTypeEnum.SmithBubbleCap;
            if (sTrayType.IndexOf("CAP") != -1)
                trayType = TrayTypeEnum.SmithBubbleCap;
            else if (sTrayType.IndexOf("SIEVE") != -1)
                trayType = TrayTypeEnum.SmithSieveTray;
            else if (sTrayType.IndexOf("BALLAST") != -1)
                trayType = TrayTypeEnum.GlitschBallastValve;
            else if (sTrayType.IndexOf("KOCH") != -1)
                trayType = TrayTypeEnum.KochFlexitrayValve;
            else if (sTrayType.IndexOf("FLEX") != -1)
                trayType = TrayTypeEnum.KochFlexitrayValve;
            else if (sTrayType.IndexOf("NUTTER") != -1)
                trayType = TrayTypeEnum.NutterFloatValve;
            else if (sTrayType.IndexOf("CUSTOM") != -1)
                trayType = TrayTypeEnum.UserSpecifiedCustomTray;

            // A null user-entered flag is treated the same as false, so the type is marked
            // default.
            var userEnterd = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-TRAYTYPE");
            if (userEnterd == null || userEnterd.Value == false)
                isDefaultType = true;
            return trayType;
        }

        /// <summary>
        /// Reads CA-NPASS under _contextOption and the given section, and returns the nullable
        /// result as is. sMainPath and sOptionId do not take part in the lookup.
        /// </summary>
        private int? NumofPasses(string sMainPath, string sOptionId, string sSectionId)
        {
            return MMIntVal(FullColumnName, _contextOption, sSectionId, "CA-NPASS");
        }

        /// <summary>
        /// For hole diameter, hole-area fraction and hole count, it prefers the engine output and
        /// falls back to the matching Input value. A field is set only when a value is found, and
        /// is marked UserSpecified only when its MM variable was user-entered.
        /// </summary>
        private void GetSieveTraySectionDataRating(string sMainPath, string sOptionId, string sSectionId, ref CASieveTraySectionData traySection)
        {
            // Tray.HoleDiameter
            string pathHoleSize = sMainPath + MMConstants.OUTPUT_KEY_NODE + ".CA_HOLE_DIAM" + "." + sOptionId + "." + sSectionId;
            // The engine output is requested in meters, matching the unit used for the input
            // fallback.
            var holeSize = CxsConverter.ValueToDouble(_cxsCase.BatchGet(pathHoleSize, MMConstants.Value, MMConstants.Meter));
            // Results outside (0, 1e10), or any result when no engine run happened, fall back to
            // the input. Example: an engine value of 0 or 2e10 reads Input.CA_HOLE_DIAM instead.
            if (!_bIsEngineRun || holeSize == null || holeSize <= 0 || holeSize >= 1.0E+10)
                holeSize = DoubleVal(sMainPath, sOptionId, sSectionId, "Input.CA_HOLE_DIAM", MMConstants.Meter);
            if (holeSize != null)
            {
                traySection.TrayLayout.HoleDiameter.Value = (double)holeSize;

                if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-HOLE-DIAM"))
                    traySection.TrayLayout.HoleDiameter.VariableStatus = VariableStatusEnum.UserSpecified;
            }
            // Tray.HoleAreaToActiveAreaFrac
            string pathHoleArea = sMainPath + MMConstants.OUTPUT_KEY_NODE + ".CA_HOLE_AREA" + "."  + sOptionId + "." + sSectionId;
            var holeArea = CxsConverter.ValueToDouble(_cxsCase.BatchGet(pathHoleArea, MMConstants.Value, null));
            // The hole-area value is a fraction, so the accepted engine range narrows to (0, 1).
            // Example: 1.2 is rejected and the input is read instead.
            if (!_bIsEngineRun || holeArea == null || holeArea <= 0 || holeArea >= 1.0)
                holeArea = DoubleVal(sMainPath, sOptionId, sSectionId, "Input.CA_HOLE_AREA", "");
            if (holeArea != null)
            {
                traySection.TrayLayout.HoleAreaToActiveAreaFraction.Value = (double)holeArea;

                if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-HOLE-AREA"))
                    traySection.TrayLayout.HoleAreaToActiveAreaFraction.VariableStatus = VariableStatusEnum.UserSpecified;
            }
            // Tray.NumberOfHoles
            string pathNHoles = sMainPath + MMConstants.OUTPUT_KEY_NODE + ".CA_NHOLES" + "." + sOptionId + "." + sSectionId;
            var nHoles = CxsConverter.ValueToInt32(_cxsCase.BatchGet(pathNHoles, MMConstants.Value, null));
            // The hole count's upper bound is tpsr_imiss rather than a fixed number.
            if (!_bIsEngineRun || nHoles == null || nHoles <= 0 || nHoles >= tpsr_imiss)
                nHoles = IntVal(sMainPath, sOptionId, sSectionId, "Input.CA_NHOLES");
            if (nHoles != null)
            {
                traySection.TrayLayout.NumberOfHoles.Value = (int)nHoles;

                if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-NHOLES"))
                    traySection.TrayLayout.NumberOfHoles.VariableStatus = VariableStatusEnum.UserSpecified;
            }

            // Tray.HoleAreaNumberSpec
            var holeAreaNumberSpec = StringVal(sMainPath, sOptionId, sSectionId, "Input.CA_HOLE_OPT");
            // 0 is the fallback. Any CA_HOLE_OPT other than the two exact strings below leaves the
            // spec at 0.
            traySection.TrayLayout.HoleAreaNumberSpec = 0; //CALC
            if (holeAreaNumberSpec == "HOLEDENSI")
            {
                traySection.TrayLayout.HoleAreaNumberSpec = 1; //DENS
            }
            else if (holeAreaNumberSpec == "HOLENUMB")
            {
                traySection.TrayLayout.HoleAreaNumberSpec = 2; //NHOLES
            }
        }

        /// <summary>
        /// Fills the bubble-cap layout: diameter and skirt height from enumerated strings, then cap
        /// spacing, cap count, cap density and the count-or-density spec.
        /// </summary>
        private void GetBubbleCapTraySectionRating(string sMainPath, string sOptionId, string sSectionId, ref CABubbleCapTraySection traySection)
        {
            // CAP Diameter
            var spec = StringVal(sMainPath, sOptionId, sSectionId, "Input.CA_CAP_DIAM");
            // If the EnumString assignment throws ArgumentException, control skips the status
            // update, so the diameter and its status keep their previous values.
            try
            {
                traySection.TrayLayout.BubbleCap.Diameter.EnumString = spec;
                var userEntered = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-CAP-DIAM");
                if (userEntered != null && userEntered.HasValue && userEntered.Value)
                    traySection.TrayLayout.BubbleCap.Diameter.VariableStatus = VariableStatusEnum.UserSpecified;
            }
            catch (System.ArgumentException ex)
            {
                //nothing to do
            }


            // CAP Skirt Height
            spec = StringVal(sMainPath, sOptionId, sSectionId, "Input.CA_SKIRT_HT");

            // The skirt height is handled the same way as the diameter. An ArgumentException
            // leaves both the value and its status unchanged.
            try
                {
                        traySection.TrayLayout.BubbleCap.SkirtHeight.EnumString = spec;
                        var userEntered = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-SKIRT-HT");
                        if (userEntered != null && userEntered.HasValue && userEntered.Value)
                            traySection.TrayLayout.BubbleCap.SkirtHeight.VariableStatus = VariableStatusEnum.UserSpecified;
                }
                catch (System.ArgumentException ex)
                {
                    //nothing to do
                }
            
            // CAP Spacing
           var spacing = DoubleVal(sMainPath, sOptionId, sSectionId, "Input.CA_CAP_SPACE", MMConstants.Meter);
           // The spacing is marked UserSpecified only when CA-CAP-SPACE was user-entered.
           if (spacing != null)
           {
               // The spacing in meters is passed on as read, without rounding.
               traySection.TrayLayout.BubbleCap.Spacing.Value = (double)spacing.Value;

               if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-CAP-SPACE"))
                   traySection.TrayLayout.BubbleCap.Spacing.VariableStatus = VariableStatusEnum.UserSpecified;
           }

            // Tray.NumberOfCaps
            string pathNCaps = sMainPath + MMConstants.OUTPUT_KEY_NODE + ".CA_NCAPS" + "." + sOptionId + "." + sSectionId;
            var nCaps = CxsConverter.ValueToInt32(_cxsCase.BatchGet(pathNCaps, MMConstants.Value, null));
            // The cap count follows the engine-or-input rule, with tpsr_imiss as the upper bound.
            if (!_bIsEngineRun || nCaps == null || nCaps <= 0 || nCaps >= tpsr_imiss)
                nCaps = IntVal(sMainPath, sOptionId, sSectionId, "Input.CA_NCAPS");
            if (nCaps != null)
            {
                traySection.TrayLayout.BubbleCap.NumberOfCaps.Value = (int)nCaps;
                // Unlike the other fields, the cap count is marked UserSpecified whenever a value
                // is found, whether or not it was user-entered.
                traySection.TrayLayout.BubbleCap.NumberOfCaps.VariableStatus = VariableStatusEnum.UserSpecified;
            }
            // Tray.NumberOfCapsPerActiveArea
            string pathCapsPerActiveArea = sMainPath + MMConstants.OUTPUT_KEY_NODE + ".CA_CAP_DEN" + "." + sOptionId + "." + sSectionId;
            // Cap density is read in 1/sqm both from the engine output and from the input
            // fallback. A found value is always marked UserSpecified.
            var capsPerActiveArea = CxsConverter.ValueToDouble(_cxsCase.BatchGet(pathCapsPerActiveArea, MMConstants.Value, "1/sqm"));
            if (!_bIsEngineRun || capsPerActiveArea == null || capsPerActiveArea <= 0 || capsPerActiveArea >= 1.0E+10)
                capsPerActiveArea = DoubleVal(sMainPath, sOptionId, sSectionId, "Input.CA_CAP_DEN", "1/sqm");
            if (capsPerActiveArea != null)
            {
                traySection.TrayLayout.BubbleCap.NumberOfCapsPerActiveArea.Value = (double)capsPerActiveArea;
                traySection.TrayLayout.BubbleCap.NumberOfCapsPerActiveArea.VariableStatus = VariableStatusEnum.UserSpecified;
            }
            // Tray.CapsDensityNumberSpec
            var CapsNumOrDens = StringVal(sMainPath, sOptionId, sSectionId, "Input.CA_CAPS_OPT");
            // 0 stays in place for any CA_CAPS_OPT other than CAPDENSI (1) or CAPSNUMB (2).
            traySection.TrayLayout.BubbleCap.CapsDensityNumberSpec = 0; //CALC
            if (CapsNumOrDens == "CAPDENSI")
            {
                traySection.TrayLayout.BubbleCap.CapsDensityNumberSpec = 1; //DENS
            }
            else if (CapsNumOrDens == "CAPSNUMB")
            {
                traySection.TrayLayout.BubbleCap.CapsDensityNumberSpec = 2;
            }
        }

        /// <summary>
        /// Derives the valve type from a suffix in the tray-type string. -BDP gives Type4, and -BDH
        /// or no match gives TypeB. It then fills the common valve-tray fields through
        /// SetValveTrayLayout.
        /// </summary>
        private void GetNutterFloatValveTraySectionDatRating(string sMainPath, string sOptionId, string sSectionId, 
            ref CANutterFloatValveTraySection traySection)
        {
            var sTrayType = StringVal(sMainPath, sOptionId, sSectionId, "Input.CA_TRAYTYPE");
            FloatValveTypeEnum valveType = FloatValveTypeEnum.TypeB;

            // -BDP is tested first, so a string containing both suffixes maps to Type4.
            if (sTrayType.IndexOf("-BDP") != -1)
                valveType = FloatValveTypeEnum.Type4;
            else if (sTrayType.IndexOf("-BDH") != -1)
                valveType = FloatValveTypeEnum.TypeB;
            
            // The valve type is stored as its integer enum value.
            traySection.TrayLayout.NutterValveType.Value = (int)valveType;

            if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-TRAYTYPE"))
                traySection.TrayLayout.NutterValveType.VariableStatus = VariableStatusEnum.UserSpecified;

            SetValveTrayLayout(sMainPath, sOptionId, sSectionId, traySection.TrayLayout);
        }

        /// <summary>
        /// Same pattern as the Nutter reader. -V1 or no match gives V1VFlexTrayBallast, -V4 gives
        /// V4BallastSTD, and the shared layout fill follows.
        /// </summary>
        private void GetGlitschBallastValveTraySectionDataFromRating(string sMainPath, string sOptionId, string sSectionId, 
            ref CAGlitschBallastValveTraySection traySection)
        {
            var sTrayType = StringVal(sMainPath, sOptionId, sSectionId, "Input.CA_TRAYTYPE");
            GlitschBallastValveTypeEnum  valveType = GlitschBallastValveTypeEnum.V1VFlexTrayBallast;
            if (sTrayType.IndexOf("-V1") != -1)
                valveType = GlitschBallastValveTypeEnum.V1VFlexTrayBallast;
            else if (sTrayType.IndexOf("-V4") != -1)
                valveType = GlitschBallastValveTypeEnum.V4BallastSTD;
            
            traySection.TrayLayout.GlitschValveType.Value = (int)valveType;

            if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-TRAYTYPE"))
                traySection.TrayLayout.GlitschValveType.VariableStatus = VariableStatusEnum.UserSpecified;

            SetValveTrayLayout(sMainPath, sOptionId, sSectionId, traySection.TrayLayout);
        }

        /// <summary>
        /// Picks the valve type from tray-type suffixes, reads the valve material as an enumerated
        /// string, and then fills the shared valve layout. Each of the first two steps is wrapped
        /// so that an ArgumentException skips only that step.
        /// </summary>
        private void GetKochFlexitrayValveTraySectionDataFromRating(string sMainPath, string sOptionId, string sSectionId,
             ref CAKochFlexitrayValveTraySection traySection)
        {
            // Tray.KochValveType
            KochFlexitrayValveTypeEnum valveType = KochFlexitrayValveTypeEnum.Type_A;

            var sTrayType = StringVal(sMainPath, sOptionId, sSectionId, "Input.CA_TRAYTYPE");
            try
            {
                // The first match wins, and no match leaves Type_A. The short codes -S, -AO and
                // -TO are tested last. Example: a string containing "-A16" maps to Type_CAG even
                // if it also contains "-S".
                if (sTrayType.IndexOf("-A14") != -1)
                    valveType = KochFlexitrayValveTypeEnum.Type_A;
                else if (sTrayType.IndexOf("-A16") != -1)
                    valveType = KochFlexitrayValveTypeEnum.Type_CAG;
                else if (sTrayType.IndexOf("-T14") != -1)
                    valveType = KochFlexitrayValveTypeEnum.Type_T;
                else if (sTrayType.IndexOf("-T16") != -1)
                    valveType = KochFlexitrayValveTypeEnum.Type_CT;
                else if (sTrayType.IndexOf("-A18") != -1)
                    valveType = KochFlexitrayValveTypeEnum.CAGPlus;
                else if (sTrayType.IndexOf("-T18") != -1)
                    valveType = KochFlexitrayValveTypeEnum.Type_TPlus;
                else if (sTrayType.IndexOf("-S") != -1)
                    valveType = KochFlexitrayValveTypeEnum.Type_CSettl;
                else if (sTrayType.IndexOf("-AO") != -1)
                    valveType = KochFlexitrayValveTypeEnum.SlotA;
                else if (sTrayType.IndexOf("-TO") != -1)
                    valveType = KochFlexitrayValveTypeEnum.SlotT;

                // Both the value and the status are set inside the try, so an ArgumentException
                // here leaves both as they were.
                traySection.TrayLayout.KochValveType.Value = (int)valveType;

                if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-TRAYTYPE"))
                    traySection.TrayLayout.KochValveType.VariableStatus = VariableStatusEnum.UserSpecified;
            }
            catch (System.ArgumentException e) {
                //nothing to do
            }

            // Tray.ValveMaterial
            var cMaterial = StringVal(sMainPath, sOptionId, sSectionId, "Input.CA_VALVE_MAT");
            try
            {
                // An unrecognised material string that throws ArgumentException leaves the
                // material and its status unchanged.
                traySection.TrayLayout.ValveMaterial.EnumString = cMaterial;

                if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-VALVE-MAT"))
                    traySection.TrayLayout.ValveMaterial.VariableStatus = VariableStatusEnum.UserSpecified;
            }
            catch (System.ArgumentException e)
            {
                //nothing to do
            }

            // The shared layout is filled even when the valve type or material could not be set.
            SetValveTrayLayout(sMainPath, sOptionId, sSectionId, traySection.TrayLayout);
        }

        #endregion
    }
}
