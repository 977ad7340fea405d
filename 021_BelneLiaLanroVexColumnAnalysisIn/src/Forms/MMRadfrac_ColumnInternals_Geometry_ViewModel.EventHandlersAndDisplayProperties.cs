/*
 * Carries edits made on the tray geometry diagrams into the model's input data paths, and exposes
 * the read-only display values and the command that the view uses. GeometryData_SubPropertyChanged
 * receives each Value or Units change from Diagram or TrayTypeDiagram. For most fields it compares
 * the new value and units with what ExpandDataPathAndGet returns for the matching path, and it
 * writes through ExpandDataPathAndSet only where needed. It calls UpdateCAValues when a write is
 * rejected or when certain fields are cleared. _diaWatch_PropertyDependencyChanged runs a wider
 * refresh, guarded by flags so that a refresh cannot start again from inside itself, and
 * LengthConverter turns a tray spacing into meters for a size check.
 */
using BelneLia.ColumnAnalysis.UserInterfaces.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.ColumnAnalysisIntegration.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays;
using System;
using GeometryData = BelneLia.ColumnAnalysis.UserInterfaces.Controls.TrayGeometryData;
using System.Windows;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    public partial class MMRadfrac_ColumnInternals_Geometry_ViewModel : MMTabPageViewModel
    {
        #region PrivateEventHandlers

        /// <summary>
        /// Handles a change to one sub-property of one geometry field. The early checks drop events
        /// raised while values are being assigned, and any sub-property other than Value or Units.
        /// The switch then picks the field by e.PropertyName. Most cases read the model's current
        /// value and uom first, and they return without writing when both already match, so the
        /// model's own values are not written back to it. Cases whose outcome matters for the final
        /// refresh record it in resultIsSet and needToUpdateCAValues and then break instead of
        /// returning.
        /// </summary>
        private void GeometryData_SubPropertyChanged(object sender, SubPropertyChangedEventArgs e)
        {
            // While _isAssigningGeometryValue is true, the events raised by that assignment must
            // not be written straight back into the model, so they are ignored here.
            if (_isAssigningGeometryValue == true)
            {
                return;
            }
            // Only the Value and Units sub-properties carry data to write. The comparison is
            // case-sensitive, so a name spelled "value" is ignored as well.
            if ((!string.Equals(e.SubPropertyName, "Value", StringComparison.InvariantCulture)) && (!string.Equals(e.SubPropertyName, "Units", StringComparison.InvariantCulture)))
            {
                return;
            }
            // Holds the uom string read from the model in whichever case compares units. It stays
            // empty in cases that do not read it.
            var currentUnits = string.Empty;
            bool resultIsSet = true;    //will be set to the result of the assignment.
            // Set by cases where clearing a field to null should still lead to UpdateCAValues,
            // even though the write itself succeeded.
            bool needToUpdateCAValues = false;
            // A property name not listed below leaves resultIsSet true and needToUpdateCAValues
            // false, so such an event ends with no write and no refresh.
            switch (e.PropertyName)
            {
                case nameof(GeometryData.Diameter):
                    var diameter = Diagram.GeometryData.Diameter.Value;
                    var diameterUnits = Diagram.GeometryData.Diameter.Units;
                    // The model's uom and value for CA_DIAM are read as a string and a nullable
                    // double, so both can be compared with the diagram's pair.
                    currentUnits = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DIAM.@option_id.@id", "uom"));
                    var currentDiameter = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DIAM.@option_id.@id", "value"));
                    // Both parts must match for the early return. A diagram value of 1.5 against a
                    // model value of 1.5 with equal unit strings writes nothing. The same numbers
                    // with different unit strings are written. Two null values with equal unit
                    // strings also count as a match, because nullable equality treats null as
                    // equal to null.
                    if ((diameter == currentDiameter) && (currentUnits == diameterUnits))
                    {
                        return;
                    }
                    // The diagram's units are sent with the value, so a units-only change is
                    // stored together with the unchanged number. The returned flag decides the
                    // refresh at the end of the handler.
                    resultIsSet = ExpandDataPathAndSet("@main.Input.CA_DIAM.@option_id.@id", "value", diameterUnits, diameter);
                    break;
                // Tray spacing splits on the sub-property. A Value change is written and checked
                // against a size limit, while a Units change only pulls the model's number into
                // the diagram.
                case nameof(GeometryData.TraySpacing):
                    var traySpacingUnits = Diagram.GeometryData.TraySpacing.Units;
                    if (string.Equals(e.SubPropertyName, "Value", StringComparison.InvariantCulture))
                    {
                        // Unlike most cases, this branch writes without first comparing with the
                        // model's stored value and uom.
                        var traySpacing = Diagram.GeometryData.TraySpacing.Value;
                        resultIsSet = ExpandDataPathAndSet("@main.Input.CA_TRAY_SPC.@option_id.@id", "value", traySpacingUnits, traySpacing);
                        // If the model rejected the value, or the value was cleared, the spacing
                        // check is skipped. After a rejection the refresh at the end restores the
                        // model's values.
                        if (resultIsSet == false || traySpacing == null)
                        {
                            break;
                        }
                        // The size limit is checked in meters whatever units the diagram uses, so
                        // the spacing is converted before the comparison.
                        var destUnits = "meter";
                        var traySpacing_M = LengthConverter((double)traySpacing, traySpacingUnits, destUnits);
                        // _tspacing holds the last spacing in meters that reached this point. The
                        // same spacing returns at once, so the warning below appears once per
                        // distinct value and not on every repeated event. Returning here has the
                        // same outcome as break, since resultIsSet is true and
                        // needToUpdateCAValues is false.
                        if (((_tspacing != null) && ((double)_tspacing == traySpacing_M)))
                        {
                            return;    //No need to update CA Values.
                        }
                        // Stored before the limit check, so a spacing that triggers the warning
                        // does not trigger it again when the same value arrives later.
                        _tspacing = traySpacing_M;
                        // The limit is strict: a spacing of 2.0 m gives no warning and 2.5 m does.
                        // With UnitsDict factors of 0.3048 for the diagram's unit and 1.0 for
                        // meter, a spacing of 7 becomes 2.1336 m and shows the warning.
                        if (traySpacing_M > 2.0)
                        {
                            var args = new ShowMessageBoxEventArgs()
                            {
                                Message = Resources.TraySpacingTooLarge,
                                MsgBoxButton = MessageBoxButton.OK,
                                MsgBoxImage = MessageBoxImage.Exclamation,
                                Title = Localization.Properties.Resources.MsgBox_Title_LanroVex
                            };
                            // The message only warns. The value written above stays in the model,
                            // and nothing here undoes it.
                            this.ShowMessageBox(args);
                        }
                    }
                    else if (string.Equals(e.SubPropertyName, "Units", StringComparison.InvariantCulture))
                    {
                        // After a units change the diagram already holds the new units, so these
                        // are the units in which the model's stored spacing is requested.
                        var destUnits = Diagram.GeometryData.TraySpacing.Units;
                        // destUnits is passed as the third argument to ExpandDataPathAndGet, so
                        // the number is asked for in the diagram's new units and not in the
                        // model's stored ones.
                        var traySpacing = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_TRAY_SPC.@option_id.@id", "value", destUnits));
                        // A null result means the model has no usable spacing, and the diagram
                        // keeps its current number.
                        if (traySpacing == null)
                        {
                            return;
                        }
                        // If this assignment raises a Value change, the handler runs again and
                        // takes the Value branch above. That branch writes the number with the new
                        // units and repeats the size check.
                        Diagram.GeometryData.TraySpacing.Value = (double)traySpacing;

                    }
                    break;
                // Center top width: after a successful write, the center bottom width is cleared
                // in the model unless its user_entered flag reads true. Only a bottom width the
                // user entered is kept when the top width changes.
                case nameof(GeometryData.CenterDowncomerTopWidth):
                    {
                        var UpTopWidth = Diagram.GeometryData.CenterDowncomerTopWidth.Value;
                        var UpTopWidthUnits = Diagram.GeometryData.CenterDowncomerTopWidth.Units;
                        currentUnits = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_C.@option_id.@id", "uom"));
                        var currentUpTopWidth = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_C.@option_id.@id", "value"));
                        if ((UpTopWidth == currentUpTopWidth) && (currentUnits == UpTopWidthUnits))
                        {
                            return;
                        }
                        resultIsSet = ExpandDataPathAndSet("@main.Input.CA_DC_WTOP_C.@option_id.@id", "value", UpTopWidthUnits, UpTopWidth);
                        // A rejected top width stops here and leaves the bottom width untouched.
                        // The refresh at the end then runs because resultIsSet is false.
                        if (resultIsSet == false)
                        {
                            break;
                        }

                        var UpBotUserEntered = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_C.@option_id.@id", "user_entered"));
                        // A missing flag is handled like true, so the bottom width is left as it
                        // is. Returning here skips the final refresh, which would not run anyway
                        // because the top width write succeeded.
                        if ((UpBotUserEntered == null) || ((bool)UpBotUserEntered) == true)
                        {
                            return;
                        }
                        // Writing a null value with null units clears the bottom width.
                        // resultIsSet now reflects this second write, so a failed clear still
                        // triggers UpdateCAValues.
                        resultIsSet = ExpandDataPathAndSet("@main.Input.CA_DC_WBOT_C.@option_id.@id", "value", null, null);
                        break;
                    }
                // A bottom width change is written only when its value or units differ from the
                // model's. No linked field is touched.
                case nameof(GeometryData.CenterDowncomerBottomWidth):
                    var UpBotWidth = Diagram.GeometryData.CenterDowncomerBottomWidth.Value;
                    var UpBotWidthUnits = Diagram.GeometryData.CenterDowncomerBottomWidth.Units;
                    currentUnits = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_C.@option_id.@id", "uom"));
                    var currentUpBotWidth = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_C.@option_id.@id", "value"));
                    if ((UpBotWidth == currentUpBotWidth) && (currentUnits == UpBotWidthUnits))
                    {
                        return;
                    }
                    resultIsSet = ExpandDataPathAndSet("@main.Input.CA_DC_WBOT_C.@option_id.@id", "value", UpBotWidthUnits, UpBotWidth);
                    break;
                // Off-center top width follows the same sequence as the center case, using the
                // CA_DC_WTOP_O and CA_DC_WBOT_O paths.
                case nameof(GeometryData.OffCenterDowncomerTopWidth):
                    {
                        var UcTopWidth = Diagram.GeometryData.OffCenterDowncomerTopWidth.Value;
                        var UcTopWidthUnits = Diagram.GeometryData.OffCenterDowncomerTopWidth.Units;
                        currentUnits = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_O.@option_id.@id", "uom"));
                        var currentUcTopWidth = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_O.@option_id.@id", "value"));
                        if ((UcTopWidth == currentUcTopWidth) && (currentUnits == UcTopWidthUnits))
                        {
                            return;
                        }
                        resultIsSet = ExpandDataPathAndSet("@main.Input.CA_DC_WTOP_O.@option_id.@id", "value", UcTopWidthUnits, UcTopWidth);
                        if (resultIsSet == false)
                        {
                            break;
                        }
                        var UcBotUserEntered = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_O.@option_id.@id", "user_entered"));
                        if ((UcBotUserEntered == null) || ((bool)UcBotUserEntered) == true)
                        {
                            return;
                        }
                        resultIsSet = ExpandDataPathAndSet("@main.Input.CA_DC_WBOT_O.@option_id.@id", "value", null, null);
                        break;
                    }
                // Off-center bottom width: compare and write on CA_DC_WBOT_O only. This is the
                // path the off-center top width case may clear.
                case nameof(GeometryData.OffCenterDowncomerBottomWidth):
                    var UcBotWidth = Diagram.GeometryData.OffCenterDowncomerBottomWidth.Value;
                    var UcBotWidthUnits = Diagram.GeometryData.OffCenterDowncomerBottomWidth.Units;
                    currentUnits = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_O.@option_id.@id", "uom"));
                    var currentUcBotWidth = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_O.@option_id.@id", "value"));
                    if ((UcBotWidth == currentUcBotWidth) && (currentUnits == UcBotWidthUnits))
                    {
                        return;
                    }
                    resultIsSet = ExpandDataPathAndSet("@main.Input.CA_DC_WBOT_O.@option_id.@id", "value", UcBotWidthUnits, UcBotWidth);
                    break;

                // Side top width repeats the center sequence on CA_DC_WTOP_S, and it clears
                // CA_DC_WBOT_S when that path's user_entered flag is false.
                case nameof(GeometryData.SideDowncomerTopWidth):
                    {
                        var SideTopWidth = Diagram.GeometryData.SideDowncomerTopWidth.Value;
                        var SideTopWidthUnits = Diagram.GeometryData.SideDowncomerTopWidth.Units;
                        currentUnits = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_S.@option_id.@id", "uom"));
                        var currentSideTopWidth = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_S.@option_id.@id", "value"));
                        if ((SideTopWidth == currentSideTopWidth) && (currentUnits == SideTopWidthUnits))
                        {
                            return;
                        }
                        resultIsSet = ExpandDataPathAndSet("@main.Input.CA_DC_WTOP_S.@option_id.@id", "value", SideTopWidthUnits, SideTopWidth);
                        if (resultIsSet == false)
                        {
                            break;
                        }
                        var SideBotUserEntered = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_S.@option_id.@id", "user_entered"));
                        if ((SideBotUserEntered == null) || ((bool)SideBotUserEntered) == true)
                        {
                            return;
                        }
                        resultIsSet = ExpandDataPathAndSet("@main.Input.CA_DC_WBOT_S.@option_id.@id", "value", null, null);
                        break;
                    }
                // Side bottom width: compare and write on CA_DC_WBOT_S only.
                case nameof(GeometryData.SideDowncomerBottomWidth):
                    var SideBotWidth = Diagram.GeometryData.SideDowncomerBottomWidth.Value;
                    var SideBotWidthUnits = Diagram.GeometryData.SideDowncomerBottomWidth.Units;
                    currentUnits = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_S.@option_id.@id", "uom"));
                    var currentSideBotWidth = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_S.@option_id.@id", "value"));
                    if ((SideBotWidth == currentSideBotWidth) && (currentUnits == SideBotWidthUnits))
                    {
                        return;
                    }
                    resultIsSet = ExpandDataPathAndSet("@main.Input.CA_DC_WBOT_S.@option_id.@id", "value", SideBotWidthUnits, SideBotWidth);
                    break;

                // The side, center, off-center inside and off-center outside weir lengths each
                // have their own path. They use the same compare-then-write rule as the downcomer
                // widths.
                case nameof(GeometryData.SideWeirLength):
                    var SideWeirLength = Diagram.GeometryData.SideWeirLength.Value;
                    var SideWeirLengthUnits = Diagram.GeometryData.SideWeirLength.Units;
                    currentUnits = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_SD.@option_id.@id", "uom"));
                    var currentSideWeirLength = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_SD.@option_id.@id", "value"));
                    if ((SideWeirLength == currentSideWeirLength) && (currentUnits == SideWeirLengthUnits))
                    {
                        return;
                    }

                    resultIsSet = ExpandDataPathAndSet("@main.Input.CA_WEIRLN_SD.@option_id.@id", "value", SideWeirLengthUnits, SideWeirLength);
                    break;

                case nameof(GeometryData.CenterWeirLength):
                    var CenterWeirLength = Diagram.GeometryData.CenterWeirLength.Value;
                    var CenterWeirLengthUnits = Diagram.GeometryData.CenterWeirLength.Units;
                    currentUnits = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_CT.@option_id.@id", "uom"));
                    var currentCenterWeirLength = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_CT.@option_id.@id", "value"));
                    if ((CenterWeirLength == currentCenterWeirLength) && (currentUnits == CenterWeirLengthUnits))
                    {
                        return;
                    }

                    resultIsSet = ExpandDataPathAndSet("@main.Input.CA_WEIRLN_CT.@option_id.@id", "value", CenterWeirLengthUnits, CenterWeirLength);
                    break;
                case nameof(GeometryData.OffCenterInsideWeirLength):
                    var OffCenterInsideWeirLength = Diagram.GeometryData.OffCenterInsideWeirLength.Value;
                    var OffCenterInsideWeirLengthUnits = Diagram.GeometryData.OffCenterInsideWeirLength.Units;
                    currentUnits = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_OC.@option_id.@id", "uom"));
                    var currentOffCenterInsideWeirLength = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_OC.@option_id.@id", "value"));
                    if ((OffCenterInsideWeirLength == currentOffCenterInsideWeirLength) && (currentUnits == OffCenterInsideWeirLengthUnits))
                    {
                        return;
                    }

                    resultIsSet = ExpandDataPathAndSet("@main.Input.CA_WEIRLN_OC.@option_id.@id", "value", OffCenterInsideWeirLengthUnits, OffCenterInsideWeirLength);
                    break;
                case nameof(GeometryData.OffCenterOutsideWeirLength):
                    var OffCenterOutsideWeirLength = Diagram.GeometryData.OffCenterOutsideWeirLength.Value;
                    var OffCenterOutsideWeirLengthUnits = Diagram.GeometryData.OffCenterOutsideWeirLength.Units;
                    currentUnits = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_OS.@option_id.@id", "uom"));
                    var currentOffCenterOutsideWeirLength = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_OS.@option_id.@id", "value"));
                    if ((OffCenterOutsideWeirLength == currentOffCenterOutsideWeirLength) && (currentUnits == OffCenterOutsideWeirLengthUnits))
                    {
                        return;
                    }

                    resultIsSet = ExpandDataPathAndSet("@main.Input.CA_WEIRLN_OS.@option_id.@id", "value", OffCenterOutsideWeirLengthUnits, OffCenterOutsideWeirLength);
                    break;


                // Weir height and downcomer clearance are written on every Value or Units event
                // with no comparison. A units change therefore rewrites the current number with
                // the new units.
                case nameof(GeometryData.SideWeirHeight):
                    var WeirHeight = Diagram.GeometryData.SideWeirHeight.Value;
                    var WeirHeightUnits = Diagram.GeometryData.SideWeirHeight.Units;

                    resultIsSet = ExpandDataPathAndSet("@main.Input.CA_WEIR_HT.@option_id.@id", "value", WeirHeightUnits, WeirHeight);
                    break;

                case nameof(GeometryData.SideDowncomerClearance):
                    var ClearanceUnder = Diagram.GeometryData.SideDowncomerClearance.Value;
                    var ClearanceUnits = Diagram.GeometryData.SideDowncomerClearance.Units;

                    resultIsSet = ExpandDataPathAndSet("@main.Input.CA_DC_CLEAR.@option_id.@id", "value", ClearanceUnits, ClearanceUnder);
                    break;

                // The location is compared by value and units like the widths. Reading the model
                // before the diagram's units has no effect on the result.
                case nameof(GeometryData.OffCenterDowncomerLocation):
                    var TrayLocation = Diagram.GeometryData.OffCenterDowncomerLocation.Value;

                    currentUnits = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DC_OFC_LC.@option_id.@id", "uom"));
                    var currentTrayLocation = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_OFC_LC.@option_id.@id", "value"));

                    var TrayLocationUnits = Diagram.GeometryData.OffCenterDowncomerLocation.Units;
                    if ((TrayLocation == currentTrayLocation) && (currentUnits == TrayLocationUnits))
                    {
                        return;
                    }
                    resultIsSet = ExpandDataPathAndSet("@main.Input.CA_DC_OFC_LC.@option_id.@id", "value", TrayLocationUnits, TrayLocation);
                    break;

                // Written on every event without comparison, to the SWEPT_DEPT path.
                case nameof(GeometryData.SweptBackWeirDepth):
                    var WeirHeadSpace = Diagram.GeometryData.SweptBackWeirDepth.Value;
                    var WeirHeadSpaceUnits = Diagram.GeometryData.SweptBackWeirDepth.Units;

                    resultIsSet = ExpandDataPathAndSet("@main.Input.SWEPT_DEPT.@option_id.@id", "value", WeirHeadSpaceUnits, WeirHeadSpace);
                    break;

                // This case writes to CA_WEIRLN_SD, the same path as SideWeirLength, so both
                // diagram fields set one model entry. Unlike SideWeirLength, it writes without
                // comparing.
                case nameof(GeometryData.SweptBackWeirLength):

                    var SweptBackWeirLength = Diagram.GeometryData.SweptBackWeirLength.Value;
                    var SweptBackWeirLengthUnits = Diagram.GeometryData.SweptBackWeirLength.Units;

                    resultIsSet = ExpandDataPathAndSet("@main.Input.CA_WEIRLN_SD.@option_id.@id", "value", SweptBackWeirLengthUnits, SweptBackWeirLength);
                    break;

                // Hole diameter is read from TrayTypeDiagram and not from Diagram. Like tray
                // spacing, it handles Value changes and Units changes separately.
                case nameof(GeometryData.HoleDiameter):
                    var holeDiameterUnits = TrayTypeDiagram.GeometryData.HoleDiameter.Units;
                    if (string.Equals(e.SubPropertyName, "Value", StringComparison.InvariantCulture))
                    {
                        var holeDiameter = TrayTypeDiagram.GeometryData.HoleDiameter.Value;
                        resultIsSet = ExpandDataPathAndSet("@main.Input.CA_HOLE_DIAM.@option_id.@id", "value", holeDiameterUnits, holeDiameter);
                        // Clearing the hole diameter to null marks the computed values for
                        // refresh, even when the write succeeds.
                        needToUpdateCAValues = holeDiameter == null;
                    }
                    else if (string.Equals(e.SubPropertyName, "Units", StringComparison.InvariantCulture))
                    {
                        // For a units change, the model's stored diameter is requested with the
                        // diagram's units and _diaWatch as extra arguments, then copied into the
                        // diagram.
                        var holeDiameter = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_HOLE_DIAM.@option_id.@id", "value", holeDiameterUnits, _diaWatch));
                        if (holeDiameter == null)
                        {
                            return;
                        }
                        // This branch never writes to the model itself; it only updates the
                        // diagram's number.
                        TrayTypeDiagram.GeometryData.HoleDiameter.Value = (double)holeDiameter;
                    }
                    break;

                // Cap diameter, skirt height and the valve fields use the overload with no units
                // argument, so only the value is sent. Any Value or Units event rewrites it
                // without comparison.
                case nameof(GeometryData.CapDiameter):
                    var capDiameter = TrayTypeDiagram.GeometryData.CapDiameter.Value;
                    resultIsSet = ExpandDataPathAndSet("@main.Input.CA_CAP_DIAM.@option_id.@id", "value", capDiameter);
                    break;

                case nameof(GeometryData.SkirtHeight):
                    var skirtHeight = TrayTypeDiagram.GeometryData.SkirtHeight.Value;
                    resultIsSet = ExpandDataPathAndSet("@main.Input.CA_SKIRT_HT.@option_id.@id", "value", skirtHeight);
                    break;

                case nameof(GeometryData.ValveMaterial):
                    var valveMaterial = TrayTypeDiagram.GeometryData.ValveMaterial.Value;
                    resultIsSet = ExpandDataPathAndSet("@main.Input.CA_VALVE_MAT.@option_id.@id", "value", valveMaterial);
                    break;

                case nameof(GeometryData.ValveLift):
                    var valveLift = TrayTypeDiagram.GeometryData.ValveLift.Value;
                    resultIsSet = ExpandDataPathAndSet("@main.Input.CA_VALVE_LFT.@option_id.@id", "value", valveLift);
                    break;

                case nameof(GeometryData.ValveThickness):
                    var valveThickness = TrayTypeDiagram.GeometryData.ValveThickness.Value;
                    resultIsSet = ExpandDataPathAndSet("@main.Input.CA_VALVE_TCK.@option_id.@id", "value", valveThickness);
                    break;

                // The downcomer cases below invert the usual guard. They write only when the value
                // or units differ instead of returning early, so the line after the comparison
                // always runs.
                case nameof(GeometryData.DowncomerEndGap):
                    var dcEndGap = Diagram.GeometryData.DowncomerEndGap.Value;
                    var dcEndGapUnits = Diagram.GeometryData.DowncomerEndGap.Units;
                    var dcEndGapDouble = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DCGAP_MD.@option_id.@id", "value"));
                    currentUnits = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DCGAP_MD.@option_id.@id", "uom"));
                    if ((dcEndGap != dcEndGapDouble) || (currentUnits != dcEndGapUnits))
                    {
                        resultIsSet = ExpandDataPathAndSet("@main.Input.CA_DCGAP_MD.@option_id.@id", "value", dcEndGapUnits, dcEndGap);
                    }
                    // needToUpdateCAValues is set from the diagram value alone, even when nothing
                    // was written. A null diagram value that matches a null model value with equal
                    // units skips the write, but it still calls UpdateCAValues.
                    needToUpdateCAValues = dcEndGap == null;
                    break;

                case nameof(GeometryData.DowncomerWidth):
                    var dcWidth = Diagram.GeometryData.DowncomerWidth.Value;
                    var dcWidthUnits = Diagram.GeometryData.DowncomerWidth.Units;
                    var dcWidthDouble = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WDC_MD.@option_id.@id", "value"));
                    currentUnits = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_WDC_MD.@option_id.@id", "uom"));
                    if ((dcWidth != dcWidthDouble) || (currentUnits != dcWidthUnits))
                    {
                        resultIsSet = ExpandDataPathAndSet("@main.Input.CA_WDC_MD.@option_id.@id", "value", dcWidthUnits, dcWidth);
                    }
                    needToUpdateCAValues = dcWidth == null;
                    break;

                // Exit downcomer area is compared by value only and written without units.
                case nameof(GeometryData.ExitDowncomerArea):
                    var exitDcArea = Diagram.GeometryData.ExitDowncomerArea.Value;
                    var exitDcAreaDouble = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_EXRATO_MD.@option_id.@id", "value"));
                    if ((exitDcArea != exitDcAreaDouble))
                    {
                        resultIsSet = ExpandDataPathAndSet("@main.Input.CA_EXRATO_MD.@option_id.@id", "value", exitDcArea);
                    }
                    needToUpdateCAValues = exitDcArea == null;
                    break;

                case nameof(GeometryData.TotalDowncomerHeight):
                    var totalDcHeight = Diagram.GeometryData.TotalDowncomerHeight.Value;
                    var totalDcHeightUnits = Diagram.GeometryData.TotalDowncomerHeight.Units;
                    var totalDcHeightDouble = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DCHT_MD.@option_id.@id", "value"));
                    currentUnits = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DCHT_MD.@option_id.@id", "uom"));
                    if ((totalDcHeight != totalDcHeightDouble) || (currentUnits != totalDcHeightUnits))
                    {
                        resultIsSet = ExpandDataPathAndSet("@main.Input.CA_DCHT_MD.@option_id.@id", "value", totalDcHeightUnits, totalDcHeight);
                    }
                    needToUpdateCAValues = totalDcHeight == null;
                    break;

                // Same guarded write and null-refresh rule as the cases above, on CA_DCSPC_MD.
                case nameof(GeometryData.DowncomerSpacing):
                    var centDcWeirLength = Diagram.GeometryData.DowncomerSpacing.Value;
                    var centDcWeirLengthUnits = Diagram.GeometryData.DowncomerSpacing.Units;
                    var centDcWeirLengthDouble = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DCSPC_MD.@option_id.@id", "value"));
                    currentUnits = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DCSPC_MD.@option_id.@id", "uom"));
                    if ((centDcWeirLength != centDcWeirLengthDouble) || (currentUnits != centDcWeirLengthUnits))
                    {
                        resultIsSet = ExpandDataPathAndSet("@main.Input.CA_DCSPC_MD.@option_id.@id", "value", centDcWeirLengthUnits, centDcWeirLength);
                    }
                    needToUpdateCAValues = centDcWeirLength == null;
                    break;
            }

            // Early returns above never reach this point; only cases that break can refresh. A
            // rejected diameter write leaves resultIsSet false and calls UpdateCAValues. An
            // accepted write with needToUpdateCAValues false ends with no refresh.
            if (resultIsSet == false || needToUpdateCAValues)
            {
                UpdateCAValues();
            }

        }


        /// <summary>
        /// Runs when _diaWatch reports a dependency change. It does nothing while units or default
        /// values are being updated, or while an earlier call is still refreshing.
        /// </summary>
        private void _diaWatch_PropertyDependencyChanged(object sender, EventArgs e)
        {
            if (_isUpdatingUnits || _isUpdatingDefaultValues || _inPropertyDependencyChanged)
            {
                return;
            }
            // Set before refreshing. If UpdateCAValues, UpdateDisplay or UpdateAll leads back to
            // this event, the flag makes the nested call return at once.
            _inPropertyDependencyChanged = true;
            UpdateCAValues();
            UpdateDisplay(null);
            UpdateAll();
            // Cleared only after all three steps finish, so dependency changes raised during them
            // are dropped and not handled afterwards.
            _inPropertyDependencyChanged = false;
        }

        /// <summary>
        /// Converts src length units to the destUnits.
        /// </summary>
        public double LengthConverter(double srcLength, string srcUnits, string destUnits)
        {
            // The variable holds the converted length, not a factor. Because it starts as
            // srcLength, a unit missing from UnitsDict returns the input unchanged: converting 3
            // from an unknown unit gives 3.
            double conversionFactor = srcLength;
            if (UnitsDict.ContainsKey(srcUnits) && UnitsDict.ContainsKey(destUnits))
            {
                // Each UnitsDict entry acts as that unit's size on one common scale. With 0.3048
                // for the source unit and 1.0 for the destination, 7 becomes 7 * 0.3048 / 1.0 =
                // 2.1336.
                conversionFactor = srcLength * UnitsDict[srcUnits] / UnitsDict[destUnits];
            }
            return conversionFactor;
        }
        #endregion PrivateEventHandlers

        #region Properties

        #region Display Property Wrapper.
        //
        // CxViewModelPropertyWrapper for property "MMGroupBox_TrayUser:Visibility"
        // This block of code is automatically generated by CxPlus
        //
        public object MMGroupBox_TrayUser
        {
            // Each display wrapper below has only a getter and returns what the base class stores
            // under its matching _Property field. Nothing in this file sets these values.
            get
            {
                return GetValue(MMGroupBox_TrayUser_Property);
            }
        }

        //
        // CxViewModelPropertyWrapper for property "lbtuTS_HOLE_AREA_var1:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object lbtuTS_HOLE_AREA_var1
        {
            get
            {
                // Returned as object, so the stored value reaches the caller with no conversion to
                // text here.
                return GetValue(lbtuTS_HOLE_AREA_var1_Property);
            }
        }

        //
        // CxViewModelPropertyWrapper for property "lbtuTS_SLOT_AREA_var1:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object lbtuTS_SLOT_AREA_var1
        {
            get
            {
                return GetValue(lbtuTS_SLOT_AREA_var1_Property);
            }
        }

        //
        // CxViewModelPropertyWrapper for property "lbtuTS_MIN_DIAM_var1:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object lbtuTS_MIN_DIAM_var1
        {
            get
            {
                return GetValue(lbtuTS_MIN_DIAM_var1_Property);
            }
        }
        #endregion MMIRCAViewModel

        /// <summary>
        /// Represent the "lbtuTRAY_SPC_var1" display property.
        /// </summary>
        //
        // CxViewModelPropertyWrapper for property "lbtuTS_SPACE_var1:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object lbtuTS_SPACE_var1
        {
            get
            {
                return GetValue(lbtuTS_SPACE_var1_Property);
            }
        }

        //
        // CxViewModelPropertyWrapper for property "ValveSpec_var:Visibility"
        // This block of code is automatically generated by CxPlus
        //
        public object ValveSpec_var
        {
            // There is no caching: each read calls GetValue again, so the latest stored value is
            // returned.
            get
            {
                return GetValue(ValveSpec_var_Property);
            }
        }

        //
        // CxViewModelPropertyWrapper for property "DowncomerSpec_var:Visibility"
        // This block of code is automatically generated by CxPlus
        //
        public object DowncomerSpec_var
        {
            get
            {
                return GetValue(DowncomerSpec_var_Property);
            }
        }

        //
        // CxViewModelPropertyWrapper for property "CustomTrayVisibility:Visibility"
        // This block of code is automatically generated by CxPlus
        //
        public object CustomTrayVisibility
        {
            get
            {
                return GetValue(CustomTrayVisibility_Property);
            }
        }

        //
        // CxViewModelPropertyWrapper for property "MMOptionGroup_OpeningType_MultiMap:ItemOptionsSource"
        // This block of code is automatically generated by CxPlus
        //
        public object MMOptionGroup_OpeningType_MultiMap
        {
            get
            {
                return GetValue(MMOptionGroup_OpeningType_MultiMap_Property);
            }
        }

        //
        // CxViewModelPropertyWrapper for property "LBUText38:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object OpenActiveArea_var1
        {
            get
            {
                // The stored property read is OpenActiveArea_var1_Property, matching the wrapper's
                // own name.
                return GetValue(OpenActiveArea_var1_Property);
            }
        }

        //
        // CxViewModelPropertyWrapper for property "variableEditDiameter_var1:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object variableEditDiameter_var1
        {
            get
            {
                return GetValue(variableEditDiameter_var1_Property);
            }
        }

        /// <summary>
        /// Represent the "lbtuOPEN_CROSS_AREA_var1" display property.
        /// </summary>
        //
        // CxViewModelPropertyWrapper for property "openCrossArea_var1:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object openCrossArea_var1
        {
            get
            {
                return GetValue(openCrossArea_var1_Property);
            }
        }

        /// <summary>
        /// Represent the "variableEditTraySpacing_var" display property.
        /// </summary>
        //
        // CxViewModelPropertyWrapper for property "variableEditTraySpacing_var1:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object variableEditTraySpacing_var1
        {
            get
            {
                return GetValue(variableEditTraySpacing_var1_Property);
            }
        }

        //
        // CxViewModelPropertyWrapper for property "cboDeckThickness_var1:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object cboDeckThickness_var1
        {
            get
            {
                return GetValue(cboDeckThickness_var1_Property);
            }
        }

        /// <summary>
        /// Represent the "lbtuLIQ_CROSS_AREA_var1" display property.
        /// </summary>
        //
        // CxViewModelPropertyWrapper for property "liquidCrossArea_var1:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object liquidCrossArea_var1
        {
            get
            {
                return GetValue(liquidCrossArea_var1_Property);
            }
        }

        //
        // CxViewModelPropertyWrapper for property "variableEditDeckThickness_var1:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object variableEditDeckThickness_var1
        {
            get
            {
                return GetValue(variableEditDeckThickness_var1_Property);
            }
        }

        //
        // CxViewModelPropertyWrapper for property "chkHasDowncomers_var:IsChecked"
        // This block of code is automatically generated by CxPlus
        //
        public object chkHasDowncomers_var
        {
            get
            {
                // The checked state comes back as object, so a caller needing a bool must convert
                // it.
                return GetValue(chkHasDowncomers_var_Property);
            }
        }

        /// <summary>
        /// Represent the "variableEditWeirSpacing_var" display property.
        /// </summary>
        //
        // CxViewModelPropertyWrapper for property "variableEditTotalWeirLength_var1:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object variableEditTotalWeirLength_var1
        {
            get
            {
                return GetValue(variableEditTotalWeirLength_var1_Property);
            }
        }

        /// <summary>
        /// Represent the "valueEditDowncomerCrossArea" display property.
        /// </summary>
        //
        // CxViewModelPropertyWrapper for property "valueEditDowncomerCrossArea_var1:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object valueEditDowncomerCrossArea_var1
        {
            get
            {
                return GetValue(valueEditDowncomerCrossArea_var1_Property);
            }
        }

        /// <summary>
        /// Represent the "variableEditWeirHeight_var" display property.
        /// </summary>
        //
        // CxViewModelPropertyWrapper for property "variableEditWeirHeight_var1:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object variableEditWeirHeight_var1
        {
            get
            {
                return GetValue(variableEditWeirHeight_var1_Property);
            }
        }

        /// <summary>
        /// Represent the "variableEditDowncomerHeight_var" display property.
        /// </summary>
        //
        // CxViewModelPropertyWrapper for property "variableEditDowncomerHeight_var1:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object variableEditDowncomerHeight_var1
        {
            get
            {
                return GetValue(variableEditDowncomerHeight_var1_Property);
            }
        }

        /// <summary>
        /// Represent the "variableEditClearLiquidHeight" display property.
        /// </summary>
        //
        // CxViewModelPropertyWrapper for property "variableEditClearLiquidHeight_var1:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object variableEditClearLiquidHeight_var1
        {
            get
            {
                return GetValue(variableEditClearLiquidHeight_var1_Property);
            }
        }

        /// <summary>
        /// Represent the "valueEditClearLiquidHtC1" display property.
        /// </summary>
        //
        // CxViewModelPropertyWrapper for property "valueEditClearLiquidHtC1:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object valueEditClearLiquidHtC1
        {
            get
            {
                return GetValue(valueEditClearLiquidHtC1_Property);
            }
        }

        /// <summary>
        /// Represent the "valueEditClearLiquidHtC2" display property.
        /// </summary>
        //
        // CxViewModelPropertyWrapper for property "valueEditClearLiquidHtC2:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object valueEditClearLiquidHtC2
        {
            get
            {
                return GetValue(valueEditClearLiquidHtC2_Property);
            }
        }

        /// <summary>
        /// Represent the "variableEditNumberOfValves" display property.
        /// </summary>
        //
        // CxViewModelPropertyWrapper for property "NumberofValves_var1:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object NumberofValves_var1
        {
            get
            {
                // The value is returned as stored, with no count or range check made here.
                return GetValue(NumberofValves_var1_Property);
            }
        }

        //
        // CxViewModelPropertyWrapper for property "variableEditValveThickness_var1:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object variableEditValveThickness_var1
        {
            get
            {
                return GetValue(variableEditValveThickness_var1_Property);
            }
        }

        //
        // CxViewModelPropertyWrapper for property "cboValveMaterial_var1:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object cboValveMaterial_var1
        {
            get
            {
                return GetValue(cboValveMaterial_var1_Property);
            }
        }

        //
        // CxViewModelPropertyWrapper for property "variableEditValveHeight_var1:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object variableEditValveLegLength_var1
        {
            get
            {
                // Reads variableEditValveLegLength_var1_Property, matching the wrapper's own name.
                return GetValue(variableEditValveLegLength_var1_Property);
            }
        }

        //
        // CxViewModelPropertyWrapper for property "overLapstagemessage:Visibility"
        // This block of code is automatically generated by CxPlus
        //
        public object overLapstagemessage
        {
            get
            {
                // This visibility value is read afresh from GetValue on every access.
                return GetValue(overLapstagemessage_Property);
            }
        }

        //
        // CxViewModelPropertyWrapper for property "PackType_var1:Visibility"
        // This block of code is automatically generated by CxPlus
        //
        public object PackType_var1
        {
            get
            {
                return GetValue(PackType_var1_Property);
            }
        }

        //
        // CxViewModelPropertyWrapper for property "MMExpander_Packing_var1:Visibility"
        // This block of code is automatically generated by CxPlus
        //
        public object MMExpander_Packing_var1
        {
            get
            {
                return GetValue(MMExpander_Packing_var1_Property);
            }
        }

        //
        // CxViewModelPropertyWrapper for property "cboPR_Vendor_display:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object cboPR_Vendor_display
        {
            get
            {
                return GetValue(cboPR_Vendor_display_Property);
            }
        }

        //
        // CxViewModelPropertyWrapper for property "lbtuPR_DIAM_var1:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object lbtuPR_DIAM_var1
        {
            get
            {
                return GetValue(lbtuPR_DIAM_var1_Property);
            }
        }

        //
        // CxViewModelPropertyWrapper for property "cmdDataBase_var1:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object cmdDataBase_var1
        {
            get
            {
                return GetValue(cmdDataBase_var1_Property);
            }
        }

        //
        // CxViewModelPropertyWrapper for property "cboPR_Pack_Mat_display:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object cboPR_Pack_Mat_display
        {
            get
            {
                return GetValue(cboPR_Pack_Mat_display_Property);
            }
        }

        //
        // CxViewModelPropertyWrapper for property "MMLBUText1_var1:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object MMLBUText1_var1
        {
            get
            {
                return GetValue(MMLBUText1_var1_Property);
            }
        }

        //
        // CxViewModelPropertyWrapper for property "cboPR_Pack_Size_display:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object cboPR_Pack_Size_display
        {
            get
            {
                return GetValue(cboPR_Pack_Size_display_Property);
            }
        }

        //
        // CxViewModelPropertyWrapper for property "lbtuPR_PACK_FAC_var1:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object lbtuPR_PACK_FAC_var1
        {
            get
            {
                return GetValue(lbtuPR_PACK_FAC_var1_Property);
            }
        }

        //
        // CxViewModelPropertyWrapper for property "MMOptionGroup1_MultiMap:ValueOptionsSource"
        // This block of code is automatically generated by CxPlus
        //
        public object MMOptionGroup1_MultiMap
        {
            get
            {
                // The value is passed through as object; this wrapper does not constrain its
                // element type.
                return GetValue(MMOptionGroup1_MultiMap_Property);
            }
        }

        //
        // CxViewModelPropertyWrapper for property "MMLBUText3_var1:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object MMLBUText3_var1
        {
            get
            {
                return GetValue(MMLBUText3_var1_Property);
            }
        }

        //
        // CxViewModelPropertyWrapper for property "MMLBUText2_var1:Text"
        // This block of code is automatically generated by CxPlus
        //
        public object MMLBUText2_var1
        {
            get
            {
                return GetValue(MMLBUText2_var1_Property);
            }
        }
        #endregion Display Property Wrapper.
        #region Call Properties
        //
        // CxViewModelCommandWrapper for command property "cmdDataBase_Command"
        // This block of code is automatically generated by CxPlus
        //
        public System.Windows.Input.ICommand cmdDataBase_Command
        {
            // Created on first access and kept in _cmdDataBase_Command, so every later read
            // returns the same command instance.
            get
            {
                if (_cmdDataBase_Command == null)
                {
                    // The command runs cmdDataBase_CommandExecute and takes this view model as its
                    // second argument. Its availability is tied to the path formed from the
                    // CanExcute property's name plus ".Value"; a property named X gives "X.Value".
                    _cmdDataBase_Command = new CxvDelegateCommand<object>(cmdDataBase_CommandExecute, this, cmdDataBase_Command_CanExcute_Property.Name + ".Value");
                }

                return _cmdDataBase_Command;
            }
        }  
        #endregion Call Properties
    }
}
