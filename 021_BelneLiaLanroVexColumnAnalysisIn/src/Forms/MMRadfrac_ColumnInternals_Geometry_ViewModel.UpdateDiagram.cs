/*
 * Rebuilds the tray geometry diagram from the column-analysis input data and records which inputs
 * it depends on, so it can be rebuilt when they change. UpdateDiagram registers view properties
 * and data paths in the shared watch _diaWatch. It reads the sizing and tray-type options to set
 * the diagram's MD, custom and swept-weir flags and the tray-type picture. It then copies values,
 * units, user-entered flags and limit tooltips into one TrayGeometryData object that Diagram and
 * TrayTypeDiagram share, and decides from the user-entered flags which fields are read-only.
 * Geometry writes happen while _isAssigningGeometryValue is set, and the watch handler is attached
 * again at the end only if something was registered.
 */
using BelneLia.ColumnAnalysis.UserInterfaces.Controls;
using System.Collections.ObjectModel;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.ColumnAnalysisIntegration.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays;
using BelneLia.CydaRa;
using BelneLia.ColumnAnalysis.UserInterfaces.Controls.TrayTypes;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    public partial class MMRadfrac_ColumnInternals_Geometry_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Rebuilds the whole geometry on every call rather than patching single fields, so the
        /// same method serves the first display and every later watched change.
        /// </summary>
        private void UpdateDiagram()
        {
            // An early return here leaves _diaWatch and its subscription as they were, so the
            // dependencies recorded by the last full run stay in force.
            if (_isUpdatingDefaultValues || Diagram == null)
            {
                return;
            }

            // Set up a watch list of properties that might update the diagram
            if (_diaWatch != null)
            {
                // The handler is detached before the watch is refilled. It is attached again at
                // the end, so without this step each call would add it once more and one change
                // would run it several times.
                _diaWatch.PropertyDependencyChanged -= _diaWatch_PropertyDependencyChanged;
            }

            if (_diaWatch != null)
            {
                // An existing watch is emptied and reused, so paths read by an earlier run (for
                // another tray type or branch) no longer count once this run stops reading them.
                _diaWatch.Clear();
            }
            else
            {
                // A new watch is needed on the first call, and after a previous run set the field
                // to null because nothing was registered.
                _diaWatch = new CxvPropertyWatch();
            }
            // Each view property path is resolved with the watch passed in, so these bound inputs
            // join the set that leads back to the handler attached at the end, whichever branch
            // runs below.
            ResolveViewPropertyPath(@"TrayType_var1.Value", _diaWatch);
            ResolveViewPropertyPath(@"NumOfPasses_var1.Value", _diaWatch);
            ResolveViewPropertyPath(@"NumOfDowncomers_var1.Value", _diaWatch);
            ResolveViewPropertyPath(@"ActiveAreaUnderDC_var1.Value", _diaWatch);
            ResolveViewPropertyPath(@"DeckThickness_var1.Value", _diaWatch);
            ResolveViewPropertyPath(@"DeckThickness_var2.Value", _diaWatch);
            ResolveViewPropertyPath(@"ActiveArea_var1.Value", _diaWatch);
            ResolveViewPropertyPath(@"NumOfCapsPerArea_var1.Value", _diaWatch);
            ResolveViewPropertyPath(@"NumOfCaps_var1.Value", _diaWatch);
            ResolveViewPropertyPath(@"NumOfValvesPerArea_var1.Value", _diaWatch);
            ResolveViewPropertyPath(@"NumOfValves_var1.Value", _diaWatch);
            ResolveViewPropertyPath(@"DowncomersBased_var1.Value", _diaWatch);
            ResolveViewPropertyPath(@"PicketFenceWeirs_var1.Value", _diaWatch);
            ResolveViewPropertyPath(@"WeirOptionGroup_MultiMap.Value", _diaWatch);
            ResolveViewPropertyPath(@"NumberOfHoles_var1.Value", _diaWatch);
            ResolveViewPropertyPath(@"ogrHolesoption_MultiMap.Value", _diaWatch);
            // The returned value is discarded; the call is made only so the CA_OPEN_TYPE option
            // path is recorded in the watch like the view paths around it.
            ExpandDataPathAndGet(@"@main.Input.CA_OPEN_TYPE.@option_id.@id", @"value", null, _diaWatch);
            ResolveViewPropertyPath(@"OpenActiveArea_var1.Value", _diaWatch);
            ResolveViewPropertyPath(@"variableEditDiameter_var1.Value", _diaWatch);
            ResolveViewPropertyPath(@"openCrossArea_var1.Value", _diaWatch);
            ResolveViewPropertyPath(@"variableEditTraySpacing_var1.Value", _diaWatch);
            ResolveViewPropertyPath(@"liquidCrossArea_var1.Value", _diaWatch);
            ResolveViewPropertyPath(@"cboDeckThickness_var1.Value", _diaWatch);
            ResolveViewPropertyPath(@"variableEditDeckThickness_var1.Value", _diaWatch);
            ResolveViewPropertyPath(@"chkHasDowncomers_var.Value", _diaWatch);
            ResolveViewPropertyPath(@"variableEditTotalWeirLength_var1.Value", _diaWatch);
            ResolveViewPropertyPath(@"valueEditDowncomerCrossArea_var1.Value", _diaWatch);
            ResolveViewPropertyPath(@"variableEditWeirHeight_var1.Value", _diaWatch);
            ResolveViewPropertyPath(@"variableEditDowncomerHeight_var1.Value", _diaWatch);
            ResolveViewPropertyPath(@"variableEditClearLiquidHeight_var1.Value", _diaWatch);
            ResolveViewPropertyPath(@"valueEditClearLiquidHtC1.Value", _diaWatch);
            ResolveViewPropertyPath(@"valueEditClearLiquidHtC2.Value", _diaWatch);
            ResolveViewPropertyPath(@"NumberofValves_var1.Value", _diaWatch);
            ResolveViewPropertyPath(@"variableEditValveThickness_var1.Value", _diaWatch);
            ResolveViewPropertyPath(@"cboValveMaterial_var1.Value", _diaWatch);
            ResolveViewPropertyPath(@"variableEditValveLegLength_var1.Value", _diaWatch);

            // The block id, option id and id are used below only by the HelperFuncs calls, which
            // address the block by these three values rather than by a data path.
            var blockId = GetLastBlockID();
            var blockTypeValue = CxsConverter.ValueToString(ResolveParameter("option_id"));
            var blockName = CxsConverter.ValueToString(ResolveParameter("id"));

            // Lookups that pass _diaWatch as the last argument register their path. Calls that
            // omit it, such as most user_entered reads below, read a value without adding a
            // dependency.
            var caSizeValue = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_SIZING.@option_id.@id", "value", null, _diaWatch));

            // When the sizing option comes back null or empty, it is fetched through HelperFuncs
            // for section CA-SIZING instead. The isDone output is not used afterwards.
            if (string.IsNullOrEmpty(caSizeValue))
            {
                int isDone;
                HelperFuncs.GetColAnalysisSectionParams(blockId, blockTypeValue, blockName, "CA-SIZING", out caSizeValue, out isDone);
            }

            var caInternalValue = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_INTERNAL.@option_id.@id", "value", null, _diaWatch));
            // Everything that touches Diagram's flags or geometry sits inside this check. When it
            // is false, only the watch registrations above take effect and the diagram keeps its
            // previous state.
            var isTrayRating = IsTrayRating();

            if (isTrayRating)
            {
                var caDCArrange = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DC_ARRNG.@option_id.@id", "value", null, _diaWatch));
                var caTrayType = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_TRAYTYPE.@option_id.@id", "value", null, _diaWatch));

                // Example: sizing RATING, tray SIEVE and arrangement LATTICE give IsMDTray true.
                // The same values with any other arrangement, or any other sizing value, give
                // false. The flag is written on every rating pass, so it never keeps a stale true.
                if (caSizeValue == "RATING" && caTrayType == "SIEVE" && caDCArrange == "LATTICE")
                {
                    Diagram.IsMDTray = true;
                }
                else
                {
                    Diagram.IsMDTray = false;
                }

                // Only the exact string CUSTOM sets IsCustomTray. Because IsMDTray requires SIEVE,
                // a custom tray is never an MD tray, so a custom tray skips both the MD block and
                // the ordinary block further down.
                if (caTrayType == "CUSTOM")
                {
                    Diagram.IsCustomTray = true;
                }
                else
                {
                    Diagram.IsCustomTray = false;
                }

                // A swept weir option of "NO" or a blank option sets IsWeirSweptBack to false and
                // any other value sets it true.
                var caSweptWeir = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SWEPT_WEIR.@option_id.@id", "value", null, _diaWatch));
                if (!string.IsNullOrEmpty(caSweptWeir) && caSweptWeir != "NO")
                {
                    Diagram.IsWeirSweptBack = true;
                }
                else
                {
                    Diagram.IsWeirSweptBack = false;
                }

                // The diagram's existing geometry object is updated in place when there is one. A
                // new object, given this view model's LengthConverter, is built only when the
                // diagram has none, and it is attached near the end of the method.
                var geoData = Diagram.GeometryData;
                if (geoData == null)
                {
                    geoData = new TrayGeometryData
                    {
                        LengthConverter = LengthConverter
                    };
                }

                // This reads the same CA_TRAYTYPE path as caTrayType above. A value that matches
                // no case leaves TrayTypeDiagram.TrayType at whatever it was before.
                var traytype = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_TRAYTYPE.@option_id.@id", "value", null, _diaWatch));
                var isTrayDirectionNeed = false;
                // Several names share one picture: BALLAST-V1, BALLAST-V4 and the FLEX-A variants
                // show BallastV1, the FLEX-T variants show BallastV2, and BUBBLE-CAP and CAPS both
                // show BubbleCap. Only the 14, 16 and 18 FLEX variants set isTrayDirectionNeed,
                // which later makes valve thickness read-only.
                switch (traytype)
                {
                    case "SIEVE":
                        {
                            TrayTypeDiagram.TrayType = TrayTypeEnum.Sieve;
                            break;
                        }
                    case "BUBBLE-CAP":
                    case "CAPS":
                        TrayTypeDiagram.TrayType = TrayTypeEnum.BubbleCap;
                        break;
                    case "NUTTER-BDP":
                        TrayTypeDiagram.TrayType = TrayTypeEnum.Nutter;
                        break;
                    case "NUTTER-BDH":
                        TrayTypeDiagram.TrayType = TrayTypeEnum.NutterBDH;
                        break;
                    case "BALLAST-V1":
                        TrayTypeDiagram.TrayType = TrayTypeEnum.BallastV1;
                        break;
                    case "BALLAST-V4":
                        TrayTypeDiagram.TrayType = TrayTypeEnum.BallastV1;
                        break;
                    case "FLEX-AO":
                        TrayTypeDiagram.TrayType = TrayTypeEnum.BallastV1;
                        break;
                    case "FLEX-A14":
                        TrayTypeDiagram.TrayType = TrayTypeEnum.BallastV1;
                        isTrayDirectionNeed = true;
                        break;
                    case "FLEX-A16":
                        TrayTypeDiagram.TrayType = TrayTypeEnum.BallastV1;
                        isTrayDirectionNeed = true;
                        break;
                    case "FLEX-A18":
                        TrayTypeDiagram.TrayType = TrayTypeEnum.BallastV1;
                        isTrayDirectionNeed = true;
                        break;
                    case "FLEX-TO":
                        TrayTypeDiagram.TrayType = TrayTypeEnum.BallastV2;
                        break;
                    case "FLEX-T14":
                        TrayTypeDiagram.TrayType = TrayTypeEnum.BallastV2;
                        isTrayDirectionNeed = true;
                        break;
                    case "FLEX-T16":
                        TrayTypeDiagram.TrayType = TrayTypeEnum.BallastV2;
                        isTrayDirectionNeed = true;
                        break;
                    case "FLEX-T18":
                        TrayTypeDiagram.TrayType = TrayTypeEnum.BallastV2;
                        isTrayDirectionNeed = true;
                        break;
                    case "FLEX-S":
                        TrayTypeDiagram.TrayType = TrayTypeEnum.Baffle;
                        break;
                    case "CUSTOM":
                        TrayTypeDiagram.TrayType = TrayTypeEnum.Custom;
                        break;
                }

                // Set before the first geometry write and cleared in finally, so it covers every
                // assignment below and cannot stay set if a lookup or setter throws. The side weir
                // locals are declared here because the first block reads them and the ordinary
                // branch reuses them for the swept-back weir and the read-only rules.
                _isAssigningGeometryValue = true;
                bool? isCD = null;
                double? gSideWeir = null;
                string gSideWeirUnit = null;
                bool? gSideWeirUser = null;
                try
                {
                    // Diameter, tray spacing, side weir length and height, and hole diameter are
                    // filled for both MD and ordinary trays. A custom tray skips all of this and
                    // keeps whatever geometry values it had.
                    if (!Diagram.IsCustomTray)
                    {
                        geoData.UnitsSource = FilteredUnitList;

                        // Each numeric field follows one pattern: value and unit through the
                        // watch, the user flag without it, then the limits for the tooltip. lo1,
                        // up1 and tipV are reused from field to field.
                        var gDiameter = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DIAM.@option_id.@id", "value", null, _diaWatch));
                        var gDiameterUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DIAM.@option_id.@id", "uom", null, _diaWatch));
                        // IsDefaultValued comes out true when the flag is null or false, and false
                        // only when it is true. The same expression repeats for every field below.
                        var gDiameterUser = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_DIAM.@option_id.@id", "user_entered"));
                        geoData.Diameter.Value = gDiameter;
                        geoData.Diameter.Units = gDiameterUnit;
                        geoData.Diameter.IsDefaultValued = !(gDiameterUser.HasValue && gDiameterUser.Value);
                        var lo1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DIAM.@option_id.@id", "lower_limit", null, _diaWatch));
                        var up1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DIAM.@option_id.@id", "upper_limit", null, _diaWatch));
                        // The tooltip is the field label, a period and a line break, then
                        // LimitsPrompt formatted with the lower limit as the first argument and
                        // the upper as the second. A limit that converts to null is formatted by
                        // string.Format as an empty string.
                        var tipV = Resources.TG_Diameter + ".\n" + string.Format(Resources.LimitsPrompt, lo1, up1);
                        geoData.Diameter.ToolTip = tipV;

                        var gTray = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_TRAY_SPC.@option_id.@id", "value", null, _diaWatch));
                        var gTrayUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_TRAY_SPC.@option_id.@id", "uom", null, _diaWatch));
                        var gTrayUser = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_TRAY_SPC.@option_id.@id", "user_entered"));
                        geoData.TraySpacing.Value = gTray;
                        geoData.TraySpacing.Units = gTrayUnit;
                        geoData.TraySpacing.IsDefaultValued = !(gTrayUser.HasValue && gTrayUser.Value);
                        lo1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_TRAY_SPC.@option_id.@id", "lower_limit", null, _diaWatch));
                        up1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_TRAY_SPC.@option_id.@id", "upper_limit", null, _diaWatch));
                        tipV = Resources.TG_TraySpacing + ".\n" + string.Format(Resources.LimitsPrompt, lo1, up1);
                        geoData.TraySpacing.ToolTip = tipV;

                        // Side weir values go into the outer locals rather than new ones, because
                        // the ordinary branch reuses them.
                        gSideWeir = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_SD.@option_id.@id", "value", null, _diaWatch));
                        gSideWeirUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_SD.@option_id.@id", "uom", null, _diaWatch));
                        gSideWeirUser = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_SD.@option_id.@id", "user_entered"));
                        geoData.SideWeirLength.Value = gSideWeir;
                        geoData.SideWeirLength.Units = gSideWeirUnit;
                        geoData.SideWeirLength.IsDefaultValued = !(gSideWeirUser.HasValue && gSideWeirUser.Value);
                        // Unlike the other fields, side weir length is told not to allow changing
                        // units while read-only. Whether it is read-only is decided later by the
                        // weir rules in the ordinary branch.
                        geoData.SideWeirLength.AllowChangeUnitsWhenIsReadOnly = false;
                        lo1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_SD.@option_id.@id", "lower_limit", null, _diaWatch));
                        up1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_SD.@option_id.@id", "upper_limit", null, _diaWatch));
                        tipV = Resources.TG_SideWeirLength + ".\n" + string.Format(Resources.LimitsPrompt, lo1, up1);
                        geoData.SideWeirLength.ToolTip = tipV;

                        var gSideWeirHeight = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WEIR_HT.@option_id.@id", "value", null, _diaWatch));
                        var gSideWeirHeightUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_WEIR_HT.@option_id.@id", "uom", null, _diaWatch));
                        geoData.SideWeirHeight.Value = gSideWeirHeight;
                        geoData.SideWeirHeight.Units = gSideWeirHeightUnit;
                        var gSideWeirHeightUser = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_WEIR_HT.@option_id.@id", "user_entered"));
                        geoData.SideWeirHeight.IsDefaultValued = !(gSideWeirHeightUser.HasValue && gSideWeirHeightUser.Value);
                        lo1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WEIR_HT.@option_id.@id", "lower_limit", null, _diaWatch));
                        // Weir height shows only a lower limit, through LowerLimitPrompt with one
                        // argument; no upper limit is read for it.
                        tipV = Resources.TG_SideWeirHeight + ".\n" + string.Format(Resources.LowerLimitPrompt, lo1);
                        geoData.SideWeirHeight.ToolTip = tipV;

                        var gHoleDiameterUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_HOLE_DIAM.@option_id.@id", "uom", null, _diaWatch));
                        // The unit is read first because it is passed as the third argument of the
                        // value lookup, where every other value lookup passes null. Hole diameter
                        // gets no tooltip here.
                        var gHoleDiameter = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_HOLE_DIAM.@option_id.@id", "value", gHoleDiameterUnit, _diaWatch));
                        geoData.HoleDiameter.Value = gHoleDiameter;
                        geoData.HoleDiameter.Units = gHoleDiameterUnit;
                        var gHoleDiameterUser = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_HOLE_DIAM.@option_id.@id", "user_entered"));
                        geoData.HoleDiameter.IsDefaultValued = !(gHoleDiameterUser.HasValue && gHoleDiameterUser.Value);
                    }

                    // MD tray fields are downcomer end gap, width, exit area ratio, total height,
                    // spacing and count. The exit area has no unit, so only its value, flag and
                    // tooltip are set.
                    if (Diagram.IsMDTray)
                    {
                        var gEndGap = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DCGAP_MD.@option_id.@id", "value", null, _diaWatch));
                        var gEndGapUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DCGAP_MD.@option_id.@id", "uom", null, _diaWatch));
                        var gEndGapUser = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_DCGAP_MD.@option_id.@id", "user_entered"));
                        geoData.DowncomerEndGap.Value = gEndGap;
                        geoData.DowncomerEndGap.Units = gEndGapUnit;
                        geoData.DowncomerEndGap.IsDefaultValued = !(gEndGapUser.HasValue && gEndGapUser.Value);
                        var lo1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DCGAP_MD.@option_id.@id", "lower_limit", null, _diaWatch));
                        var up1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DCGAP_MD.@option_id.@id", "upper_limit", null, _diaWatch));
                        var tipV = Resources.TG_DowncomerEndGap + ".\n" + string.Format(Resources.LimitsPrompt, lo1, up1);
                        geoData.DowncomerEndGap.ToolTip = tipV;

                        var gDcWidth = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WDC_MD.@option_id.@id", "value", null, _diaWatch));
                        var gDcWidthUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_WDC_MD.@option_id.@id", "uom", null, _diaWatch));
                        var gDcWidthUser = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_WDC_MD.@option_id.@id", "user_entered"));
                        geoData.DowncomerWidth.Value = gDcWidth;
                        geoData.DowncomerWidth.Units = gDcWidthUnit;
                        geoData.DowncomerWidth.IsDefaultValued = !(gDcWidthUser.HasValue && gDcWidthUser.Value);
                        lo1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WDC_MD.@option_id.@id", "lower_limit", null, _diaWatch));
                        up1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WDC_MD.@option_id.@id", "upper_limit", null, _diaWatch));
                        tipV = Resources.TG_DowncomerWidth + ".\n" + string.Format(Resources.LimitsPrompt, lo1, up1);
                        geoData.DowncomerWidth.ToolTip = tipV;

                        var gExit = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_EXRATO_MD.@option_id.@id", "value", null, _diaWatch));
                        var gExitUser = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_EXRATO_MD.@option_id.@id", "user_entered"));
                        geoData.ExitDowncomerArea.Value = gExit;
                        geoData.ExitDowncomerArea.IsDefaultValued = !(gExitUser.HasValue && gExitUser.Value);
                        lo1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_EXRATO_MD.@option_id.@id", "lower_limit", null, _diaWatch));
                        up1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_EXRATO_MD.@option_id.@id", "upper_limit", null, _diaWatch));
                        tipV = Resources.TG_Exit_DowncomerArea + ".\n" + string.Format(Resources.LimitsPrompt, lo1, up1);
                        geoData.ExitDowncomerArea.ToolTip = tipV;

                        var gHeight = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DCHT_MD.@option_id.@id", "value", null, _diaWatch));
                        var gHeightUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DCHT_MD.@option_id.@id", "uom", null, _diaWatch));
                        var gHeightUser = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_DCHT_MD.@option_id.@id", "user_entered"));
                        geoData.TotalDowncomerHeight.Value = gHeight;
                        geoData.TotalDowncomerHeight.Units = gHeightUnit;
                        geoData.TotalDowncomerHeight.IsDefaultValued = !(gHeightUser.HasValue && gHeightUser.Value);
                        lo1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DCHT_MD.@option_id.@id", "lower_limit", null, _diaWatch));
                        up1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DCHT_MD.@option_id.@id", "upper_limit", null, _diaWatch));
                        tipV = Resources.TG_TotalDowncomerHeight + ".\n" + string.Format(Resources.LimitsPrompt, lo1, up1);
                        geoData.TotalDowncomerHeight.ToolTip = tipV;

                        var gSpacing = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DCSPC_MD.@option_id.@id", "value", null, _diaWatch));
                        var gSpacingUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DCSPC_MD.@option_id.@id", "uom", null, _diaWatch));
                        var gSpacingUser = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_DCSPC_MD.@option_id.@id", "user_entered"));
                        geoData.DowncomerSpacing.Value = gSpacing;
                        geoData.DowncomerSpacing.Units = gSpacingUnit;
                        geoData.DowncomerSpacing.IsDefaultValued = !(gSpacingUser.HasValue && gSpacingUser.Value);
                        lo1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DCSPC_MD.@option_id.@id", "lower_limit", null, _diaWatch));
                        up1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DCSPC_MD.@option_id.@id", "upper_limit", null, _diaWatch));
                        tipV = Resources.TG_DowncomerSpacing + ".\n" + string.Format(Resources.LimitsPrompt, lo1, up1);
                        geoData.DowncomerSpacing.ToolTip = tipV;

                        geoData.DowncomerCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.CA_NDCS_MD.@option_id.@id", "value", null, _diaWatch));
                    }
                    else if (!Diagram.IsCustomTray)
                    {
                        var nPass = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.CA_NPASS.@option_id.@id", "value", null, _diaWatch));
                        // PassesCount is overwritten only when the pass count converts to a value;
                        // a missing value keeps the diagram's previous count.
                        if (nPass != null)
                        {
                            Diagram.PassesCount = nPass.Value;
                        }
                        // Center, off-center and side downcomer top and bottom widths follow. Each
                        // top width keeps its user flag in a local, because the read-only rules at
                        // the end of this branch compare these flags with the weir flags.
                        var wTopC = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_C.@option_id.@id", "value", null, _diaWatch));
                        var wTopCUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_C.@option_id.@id", "uom", null, _diaWatch));
                        var wTopCUser = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_C.@option_id.@id", "user_entered"));
                        geoData.CenterDowncomerTopWidth.Value = wTopC;
                        geoData.CenterDowncomerTopWidth.Units = wTopCUnit;
                        geoData.CenterDowncomerTopWidth.IsDefaultValued = !(wTopCUser.HasValue && wTopCUser.Value);

                        var lo1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_C.@option_id.@id", "lower_limit", null, _diaWatch));
                        var up1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_C.@option_id.@id", "upper_limit", null, _diaWatch));
                        var tipV = Resources.TG_Top + " " + Resources.TG_CenterDowncomerWidth + ".\n" + string.Format(Resources.LimitsPrompt, lo1, up1);
                        geoData.CenterDowncomerTopWidth.ToolTip = tipV;

                        var wBotC = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_C.@option_id.@id", "value", null, _diaWatch));
                        var wBotCUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_C.@option_id.@id", "uom", null, _diaWatch));
                        geoData.CenterDowncomerBottomWidth.Value = wBotC;
                        geoData.CenterDowncomerBottomWidth.Units = wBotCUnit;
                        var wBotCUser = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_C.@option_id.@id", "user_entered"));
                        geoData.CenterDowncomerBottomWidth.IsDefaultValued = !(wBotCUser.HasValue && wBotCUser.Value);
                        lo1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_C.@option_id.@id", "lower_limit", null, _diaWatch));
                        up1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_C.@option_id.@id", "upper_limit", null, _diaWatch));
                        tipV = Resources.TG_Bottom + " " + Resources.TG_CenterDowncomerWidth + ".\n" + string.Format(Resources.LimitsPrompt, lo1, up1);
                        geoData.CenterDowncomerBottomWidth.ToolTip = tipV;

                        var wTopO = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_O.@option_id.@id", "value", null, _diaWatch));
                        var wTopOUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_O.@option_id.@id", "uom", null, _diaWatch));
                        geoData.OffCenterDowncomerTopWidth.Value = wTopO;
                        geoData.OffCenterDowncomerTopWidth.Units = wTopOUnit;
                        var wTopOUser = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_O.@option_id.@id", "user_entered"));
                        geoData.OffCenterDowncomerTopWidth.IsDefaultValued = !(wTopOUser.HasValue && wTopOUser.Value);
                        lo1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_O.@option_id.@id", "lower_limit", null, _diaWatch));
                        up1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_O.@option_id.@id", "upper_limit", null, _diaWatch));
                        tipV = Resources.TG_Top + " " + Resources.TG_OffCenterDowncomerWidth + ".\n" + string.Format(Resources.LimitsPrompt, lo1, up1);
                        geoData.OffCenterDowncomerTopWidth.ToolTip = tipV;

                        var wBotO = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_O.@option_id.@id", "value", null, _diaWatch));
                        var wBotOUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_O.@option_id.@id", "uom", null, _diaWatch));
                        geoData.OffCenterDowncomerBottomWidth.Value = wBotO;
                        geoData.OffCenterDowncomerBottomWidth.Units = wBotOUnit;
                        var wBotOUser = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_O.@option_id.@id", "user_entered"));
                        geoData.OffCenterDowncomerBottomWidth.IsDefaultValued = !(wBotOUser.HasValue && wBotOUser.Value);
                        lo1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_O.@option_id.@id", "lower_limit", null, _diaWatch));
                        up1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_O.@option_id.@id", "upper_limit", null, _diaWatch));
                        tipV = Resources.TG_Bottom + " " + Resources.TG_OffCenterDowncomerWidth + ".\n" + string.Format(Resources.LimitsPrompt, lo1, up1);
                        geoData.OffCenterDowncomerBottomWidth.ToolTip = tipV;

                        var wTopS = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_S.@option_id.@id", "value", null, _diaWatch));
                        var wTopSUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_S.@option_id.@id", "uom", null, _diaWatch));
                        geoData.SideDowncomerTopWidth.Value = wTopS;
                        geoData.SideDowncomerTopWidth.Units = wTopSUnit;
                        // The side top width's user flag comes from HelperFuncs, by block id, type
                        // and name with key CA_DC-WTOP-S, instead of from a user_entered data path
                        // read. It feeds the side weir rule below.
                        var wTopSUser = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(blockId, blockTypeValue, blockName, "CA_DC-WTOP-S");
                        geoData.SideDowncomerTopWidth.IsDefaultValued = !(wTopSUser.HasValue && wTopSUser.Value);
                        lo1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_S.@option_id.@id", "lower_limit", null, _diaWatch));
                        up1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_S.@option_id.@id", "upper_limit", null, _diaWatch));
                        tipV = Resources.TG_Top + " " + Resources.TG_SideDowncomerWidth + ".\n" + string.Format(Resources.LimitsPrompt, lo1, up1);
                        geoData.SideDowncomerTopWidth.ToolTip = tipV;

                        var wBotS = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_S.@option_id.@id", "value", null, _diaWatch));
                        var wBotSUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_S.@option_id.@id", "uom", null, _diaWatch));
                        geoData.SideDowncomerBottomWidth.Value = wBotS;
                        geoData.SideDowncomerBottomWidth.Units = wBotSUnit;
                        var wBotSUser = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_S.@option_id.@id", "user_entered"));
                        geoData.SideDowncomerBottomWidth.IsDefaultValued = !(wBotSUser.HasValue && wBotSUser.Value);
                        lo1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_S.@option_id.@id", "lower_limit", null, _diaWatch));
                        up1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_S.@option_id.@id", "upper_limit", null, _diaWatch));
                        tipV = Resources.TG_Bottom + " " + Resources.TG_SideDowncomerWidth + ".\n" + string.Format(Resources.LimitsPrompt, lo1, up1);
                        geoData.SideDowncomerBottomWidth.ToolTip = tipV;

                        // The swept-back weir length reads no path of its own here. It mirrors the
                        // side weir value, unit and default state from the first block, so both
                        // fields show the same number.
                        geoData.SweptBackWeirLength.Value = gSideWeir;
                        geoData.SweptBackWeirLength.Units = gSideWeirUnit;
                        geoData.SweptBackWeirLength.IsDefaultValued = geoData.SideWeirLength.IsDefaultValued;

                        var weirC = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_CT.@option_id.@id", "value", null, _diaWatch));
                        var weirCUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_CT.@option_id.@id", "uom", null, _diaWatch));
                        geoData.CenterWeirLength.Value = weirC;
                        geoData.CenterWeirLength.Units = weirCUnit;
                        var weirCUser = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_CT.@option_id.@id", "user_entered"));
                        geoData.CenterWeirLength.IsDefaultValued = !(weirCUser.HasValue && weirCUser.Value);

                        lo1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_CT.@option_id.@id", "lower_limit", null, _diaWatch));
                        up1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_CT.@option_id.@id", "upper_limit", null, _diaWatch));
                        tipV = Resources.TG_CenterWeirLength + ".\n" + string.Format(Resources.LimitsPrompt, lo1, up1);
                        geoData.CenterWeirLength.ToolTip = tipV;

                        var weirOCInside = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_OC.@option_id.@id", "value", null, _diaWatch));
                        var weirOCInsideUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_OC.@option_id.@id", "uom", null, _diaWatch));
                        geoData.OffCenterInsideWeirLength.Value = weirOCInside;
                        geoData.OffCenterInsideWeirLength.Units = weirOCInsideUnit;
                        var weirOCInsideUser = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_OC.@option_id.@id", "user_entered"));
                        geoData.OffCenterInsideWeirLength.IsDefaultValued = !(weirOCInsideUser.HasValue && weirOCInsideUser.Value);

                        lo1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_OC.@option_id.@id", "lower_limit", null, _diaWatch));
                        up1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_OC.@option_id.@id", "upper_limit", null, _diaWatch));
                        // Off-center weir tooltips join the Inside or Outside label, a space and
                        // the off-center downcomer width label, then the limits, in the same shape
                        // as the other tooltips.
                        tipV = Resources.TG_Inside + " " + Resources.TG_OffCenterDowncomerWidth + ".\n" + string.Format(Resources.LimitsPrompt, lo1, up1);
                        geoData.OffCenterInsideWeirLength.ToolTip = tipV;

                        var weirOCOutside = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_OS.@option_id.@id", "value", null, _diaWatch));
                        var weirOCOutsideUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_OS.@option_id.@id", "uom", null, _diaWatch));
                        geoData.OffCenterOutsideWeirLength.Value = weirOCOutside;
                        geoData.OffCenterOutsideWeirLength.Units = weirOCOutsideUnit;
                        var weirOCOutsideUser = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_OS.@option_id.@id", "user_entered"));
                        geoData.OffCenterOutsideWeirLength.IsDefaultValued = !(weirOCOutsideUser.HasValue && weirOCOutsideUser.Value);

                        lo1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_OS.@option_id.@id", "lower_limit", null, _diaWatch));
                        up1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_OS.@option_id.@id", "upper_limit", null, _diaWatch));
                        tipV = Resources.TG_Outside + " " + Resources.TG_OffCenterDowncomerWidth + ".\n" + string.Format(Resources.LimitsPrompt, lo1, up1);
                        geoData.OffCenterOutsideWeirLength.ToolTip = tipV;

                        var wDCC = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_CLEAR.@option_id.@id", "value", null, _diaWatch));
                        var wDCCUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DC_CLEAR.@option_id.@id", "uom", null, _diaWatch));
                        geoData.SideDowncomerClearance.Value = wDCC;
                        geoData.SideDowncomerClearance.Units = wDCCUnit;
                        var wDCCUser = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_DC_CLEAR.@option_id.@id", "user_entered"));
                        geoData.SideDowncomerClearance.IsDefaultValued = !(wDCCUser.HasValue && wDCCUser.Value);
                        lo1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_CLEAR.@option_id.@id", "lower_limit", null, _diaWatch));
                        // Side downcomer clearance, like weir height, shows only a lower limit.
                        tipV = Resources.TG_SideDCClearance + ".\n" + string.Format(Resources.LowerLimitPrompt, lo1);
                        geoData.SideDowncomerClearance.ToolTip = tipV;

                        var wDCLoc = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_OFC_LC.@option_id.@id", "value", null, _diaWatch));
                        var wDCLocUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DC_OFC_LC.@option_id.@id", "uom", null, _diaWatch));
                        geoData.OffCenterDowncomerLocation.Value = wDCLoc;
                        geoData.OffCenterDowncomerLocation.Units = wDCLocUnit;
                        var wDCLocUser = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_DC_OFC_LC.@option_id.@id", "user_entered"));
                        geoData.OffCenterDowncomerLocation.IsDefaultValued = !(wDCLocUser.HasValue && wDCLocUser.Value);
                        lo1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_OFC_LC.@option_id.@id", "lower_limit", null, _diaWatch));
                        up1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_OFC_LC.@option_id.@id", "upper_limit", null, _diaWatch));
                        tipV = Resources.TG_OffCenterDowncomerLocation + ".\n" + string.Format(Resources.LimitsPrompt, lo1, up1);
                        geoData.OffCenterDowncomerLocation.ToolTip = tipV;

                        // Swept-back weir depth gets its value, unit and default flag, but no
                        // tooltip or read-only rule.
                        var SWEPA = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.SWEPT_DEPT.@option_id.@id", "value", null, _diaWatch));
                        var SWEPAUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SWEPT_DEPT.@option_id.@id", "uom", null, _diaWatch));
                        geoData.SweptBackWeirDepth.Value = SWEPA;
                        geoData.SweptBackWeirDepth.Units = SWEPAUnit;
                        var SWEPAUser = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.SWEPT_DEPT.@option_id.@id", "user_entered"));
                        geoData.SweptBackWeirDepth.IsDefaultValued = !(SWEPAUser.HasValue && SWEPAUser.Value);

                        // Cap diameter, skirt height and valve material, lift and thickness are
                        // choice fields. The current string is written only when it is non-empty,
                        // and the option list only when it has at least one entry, so an empty
                        // lookup keeps the previous choice and list. isCD is reused for each
                        // field's user flag.
                        var cDiameter = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_CAP_DIAM.@option_id.@id", "value", null, _diaWatch));
                        ReadOnlyCollection<string> cDiameterList = CxsConverter.ValueToOptionsCollection(ExpandDataPathAndGet("@main.Input.CA_CAP_DIAM.@option_id.@id", "option_list", null, _diaWatch));
                        if (!string.IsNullOrEmpty(cDiameter))
                        {
                            geoData.CapDiameter.Value = cDiameter;
                        }

                        if (cDiameterList != null && cDiameterList.Count > 0)
                        {
                            geoData.CapDiameters = cDiameterList;
                        }

                        isCD = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_CAP_DIAM.@option_id.@id", "user_entered"));
                        geoData.CapDiameter.IsDefaultValued = !(isCD.HasValue && isCD.Value);

                        var cSkirt = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_SKIRT_HT.@option_id.@id", "value", null, _diaWatch));
                        ReadOnlyCollection<string> cSkirtList = CxsConverter.ValueToOptionsCollection(ExpandDataPathAndGet("@main.Input.CA_SKIRT_HT.@option_id.@id", "option_list", null, _diaWatch));
                        if (!string.IsNullOrEmpty(cSkirt))
                        {
                            geoData.SkirtHeight.Value = cSkirt;
                        }

                        if (cSkirtList != null && cSkirtList.Count > 0)
                        {
                            geoData.SkirtHeights = cSkirtList;
                        }

                        isCD = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_SKIRT_HT.@option_id.@id", "user_entered"));
                        geoData.SkirtHeight.IsDefaultValued = !(isCD.HasValue && isCD.Value);

                        var vMaterial = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_VALVE_MAT.@option_id.@id", "value", null, _diaWatch));
                        ReadOnlyCollection<string> vMaterialList = CxsConverter.ValueToOptionsCollection(ExpandDataPathAndGet("@main.Input.CA_VALVE_MAT.@option_id.@id", "option_list", null, _diaWatch));
                        if (!string.IsNullOrEmpty(vMaterial))
                        {
                            geoData.ValveMaterial.Value = vMaterial;
                        }

                        if (vMaterialList != null && vMaterialList.Count > 0)
                        {
                            geoData.ValveMaterials = vMaterialList;
                        }

                        isCD = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_VALVE_MAT.@option_id.@id", "user_entered"));
                        geoData.ValveMaterial.IsDefaultValued = !(isCD.HasValue && isCD.Value);
                        // For choice fields, the tooltip is the description text from the data
                        // path, read without the watch, instead of a limits prompt.
                        geoData.ValveMaterial.ToolTip = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_VALVE_MAT.@option_id.@id", "description"));


                        var vLift = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_VALVE_LFT.@option_id.@id", "value", null, _diaWatch));
                        ReadOnlyCollection<string> vLiftList = CxsConverter.ValueToOptionsCollection(ExpandDataPathAndGet("@main.Input.CA_VALVE_LFT.@option_id.@id", "option_list", null, _diaWatch));
                        if (!string.IsNullOrEmpty(vLift))
                        {
                            geoData.ValveLift.Value = vLift;
                        }

                        if (vLiftList != null && vLiftList.Count > 0)
                        {
                            geoData.ValveLifts = vLiftList;
                        }

                        isCD = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_VALVE_LFT.@option_id.@id", "user_entered"));
                        geoData.ValveLift.IsDefaultValued = !(isCD.HasValue && isCD.Value);
                        geoData.ValveLift.ToolTip = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_VALVE_LFT.@option_id.@id", "description"));

                        var vThickness = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_VALVE_TCK.@option_id.@id", "value", null, _diaWatch));
                        ReadOnlyCollection<string> vThicknessList = CxsConverter.ValueToOptionsCollection(ExpandDataPathAndGet("@main.Input.CA_VALVE_TCK.@option_id.@id", "option_list", null, _diaWatch));
                        if (!string.IsNullOrEmpty(vThickness))
                        {
                            geoData.ValveThickness.Value = vThickness;
                        }

                        if (vThicknessList != null && vThicknessList.Count > 0)
                        {
                            geoData.ValveThicknesses = vThicknessList;
                        }

                        // Valve thickness is read-only exactly when the tray type was one of the
                        // six FLEX 14, 16 or 18 variants. Any other type, including one no case
                        // matched, makes it editable again.
                        geoData.ValveThickness.IsReadOnly = isTrayDirectionNeed;
                        isCD = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_VALVE_TCK.@option_id.@id", "user_entered"));
                        geoData.ValveThickness.IsDefaultValued = !(isCD.HasValue && isCD.Value);
                        geoData.ValveThickness.ToolTip = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_VALVE_TCK.@option_id.@id", "description"));

                        // Both side fields are reset to editable on each pass through this branch,
                        // so a read-only state from an earlier call is dropped unless the rules
                        // below set it again.
                        geoData.SideDowncomerTopWidth.IsReadOnly = false;
                        geoData.SideWeirLength.IsReadOnly = false;
                        var weirM = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_WEIR_M.@option_id.@id", "value", null, _diaWatch));
                        // Only an explicit false flag counts here: with weir mode SBWEIR and a
                        // side weir that was not user-entered, the weir length is locked. A null
                        // flag falls through to the else branch, where the HasValue checks keep
                        // both fields editable.
                        if (weirM == "SBWEIR" && gSideWeirUser.HasValue && !gSideWeirUser.Value)
                        {
                            geoData.SideWeirLength.IsReadOnly = true;
                        }
                        else
                        {
                            // When the diameter is set and the two user flags are known and
                            // differ, the field the user did not enter is locked. Example: top
                            // width entered (true), weir length not (false), mode other than
                            // SBWEIR: the top width stays editable and the weir length becomes
                            // read-only.
                            if (geoData.Diameter.Value != null && wTopSUser.HasValue && gSideWeirUser.HasValue && wTopSUser.Value != gSideWeirUser.Value)
                            {
                                // Reaching here with SBWEIR means the weir flag is true and the
                                // top width flag is false. The top width is then left editable,
                                // and the weir length is set to editable.
                                if (weirM != "SBWEIR")
                                {
                                    geoData.SideDowncomerTopWidth.IsReadOnly = !wTopSUser.Value;
                                }
                                geoData.SideWeirLength.IsReadOnly = !gSideWeirUser.Value;
                            }
                        }

                        // The center downcomer follows the same rule. With a diameter and both
                        // flags known and different, the field not user-entered is locked; equal
                        // flags, a null flag or no diameter unlock both. Example: top width false
                        // and weir true locks only the top width.
                        if (geoData.Diameter.Value != null && wTopCUser.HasValue && weirCUser.HasValue && wTopCUser.Value != weirCUser.Value)
                        {
                            geoData.CenterDowncomerTopWidth.IsReadOnly = !wTopCUser.Value;
                            geoData.CenterWeirLength.IsReadOnly = !weirCUser.Value;
                        }
                        else
                        {
                            geoData.CenterDowncomerTopWidth.IsReadOnly = false;
                            geoData.CenterWeirLength.IsReadOnly = false;
                        }

                        // All four off-center flags and a diameter must be present; otherwise all
                        // four fields are made editable.
                        if (geoData.Diameter.Value != null && weirOCInsideUser.HasValue && weirOCOutsideUser.HasValue && wDCLocUser.HasValue && wTopOUser.HasValue)
                        {
                            // nChoice counts how many of the four off-center inputs were
                            // user-entered. With two or more, the ones not entered are locked. For
                            // example, inside weir and location entered with outside weir and top
                            // width not gives 2, so outside weir and top width become read-only.
                            // With zero or one, all four stay editable.
                            var nChoice = 0;
                            if (weirOCInsideUser.Value)
                            {
                                nChoice++;
                            }
                            if (weirOCOutsideUser.Value)
                            {
                                nChoice++;
                            }
                            if (wDCLocUser.Value)
                            {
                                nChoice++;
                            }
                            if (wTopOUser.Value)
                            {
                                nChoice++;
                            }
                            if (nChoice >= 2)
                            {
                                geoData.OffCenterInsideWeirLength.IsReadOnly = !weirOCInsideUser.Value;
                                geoData.OffCenterOutsideWeirLength.IsReadOnly = !weirOCOutsideUser.Value;
                                geoData.OffCenterDowncomerLocation.IsReadOnly = !wDCLocUser.Value;
                                geoData.OffCenterDowncomerTopWidth.IsReadOnly = !wTopOUser.Value;
                            }
                            else
                            {
                                geoData.OffCenterInsideWeirLength.IsReadOnly = false;
                                geoData.OffCenterOutsideWeirLength.IsReadOnly = false;
                                geoData.OffCenterDowncomerLocation.IsReadOnly = false;
                                geoData.OffCenterDowncomerTopWidth.IsReadOnly = false;
                            }
                        }
                        else
                        {
                            geoData.OffCenterInsideWeirLength.IsReadOnly = false;
                            geoData.OffCenterOutsideWeirLength.IsReadOnly = false;
                            geoData.OffCenterDowncomerLocation.IsReadOnly = false;
                            geoData.OffCenterDowncomerTopWidth.IsReadOnly = false;
                        }
                    }

                    // These checks run after the branches for every tray and act on the current
                    // read-only states; for MD or custom trays, those are the states left by an
                    // earlier run. A locked field's limits tooltip is replaced by its bare label
                    // and a period.
                    if (geoData.SideDowncomerTopWidth.IsReadOnly)
                    {
                        geoData.SideDowncomerTopWidth.ToolTip = Properties.Resources.TG_Top + " " + Properties.Resources.TG_SideDowncomerWidth + ".";
                    }

                    if (geoData.SideWeirLength.IsReadOnly)
                    {
                        geoData.SideWeirLength.ToolTip = Properties.Resources.TG_SideWeirLength + ".";
                    }

                    if (geoData.CenterWeirLength.IsReadOnly)
                    {
                        geoData.CenterWeirLength.ToolTip = Properties.Resources.TG_CenterWeirLength + ".";
                    }

                    if (geoData.CenterDowncomerTopWidth.IsReadOnly)
                    {
                        geoData.CenterDowncomerTopWidth.ToolTip = Properties.Resources.TG_Top + " " + Properties.Resources.TG_OffCenterDowncomerWidth + ".";
                    }

                    if (geoData.OffCenterInsideWeirLength.IsReadOnly)
                    {
                        geoData.OffCenterInsideWeirLength.ToolTip = Properties.Resources.TG_Inside + Properties.Resources.TG_OffCenterDowncomerWidth + ".";
                    }

                    if (geoData.OffCenterOutsideWeirLength.IsReadOnly)
                    {
                        geoData.OffCenterOutsideWeirLength.ToolTip = Properties.Resources.TG_Outside + Properties.Resources.TG_OffCenterDowncomerWidth + ".";
                    }

                    if (geoData.OffCenterDowncomerLocation.IsReadOnly)
                    {
                        geoData.OffCenterDowncomerLocation.ToolTip = Properties.Resources.TG_OffCenterDowncomerLocation + ".";
                    }

                    if (geoData.OffCenterDowncomerTopWidth.IsReadOnly)
                    {
                        geoData.OffCenterDowncomerTopWidth.ToolTip = Properties.Resources.TG_Top + " " + Properties.Resources.TG_OffCenterDowncomerWidth + ".";
                    }
                }
                finally
                {
                    // Clears the flag whether the block above completes or throws, so it is
                    // already false when the geometry object is attached below.
                    _isAssigningGeometryValue = false;
                }

                // Only the first run attaches the object and subscribes
                // GeometryData_SubPropertyChanged. Later runs update the same object in place, so
                // the handler is added once, and the subscription comes after the assigning flag
                // has been cleared.
                if (Diagram.GeometryData == null)
                {
                    Diagram.GeometryData = geoData;
                    Diagram.GeometryData.SubPropertyChanged += GeometryData_SubPropertyChanged;
                }

                // TrayTypeDiagram gets the same object only if it has none yet, so both diagrams
                // show one set of values. An object it already holds is not updated by this
                // method.
                if (TrayTypeDiagram.GeometryData == null)
                {
                    TrayTypeDiagram.GeometryData = geoData;
                }
            }

            // If not empty, subscribe to this instance
            // event handlers for the watched properties
            if (!_diaWatch.IsEmpty)
            {
                // Attached once per run, matching the detach at the top of the method.
                _diaWatch.PropertyDependencyChanged += _diaWatch_PropertyDependencyChanged;
            }
            else
            {
                // With nothing registered, the field is dropped. The next run then builds a fresh
                // watch, and the null check at the top skips the detach.
                _diaWatch = null;
            }
        }
    }
}
