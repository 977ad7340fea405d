using Microsoft.VisualBasic.CompilerServices;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;
using System.Windows;
using System.Runtime.InteropServices;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using System.Windows.Controls;
using PSVSizingEngine;
using static BelneLia.EquipmentAnalysis.PSVModelLibrary.PSVSettingsModel;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    // This model contains all the data and functions at the scenario level that are independent to the rest of the GUI.
    public partial class PSVScenarioModel : BaseModel<PrdConstraintsDefinition>
    {
        #region~~~~~0 Initializations candidate for PSVDictionary

        private void _SetSelectedValveModel(ReliefOrifice orifice)
        {
            // The model is updated before the dependent properties are registered and the change
            // is announced, so listeners read the new orifice.
            Model.SetReliefOrifice(orifice, IsSizingCase);
            RegisterDetailedReliefDeviceProperties();
            _AssignSelectionToOrificeSizing(orifice);
            NotifyPropertyChanged(s_ValveDesignation);
            NotifyPropertyChanged(s_SelectOrifice);
            // A cleared selection stops here, after the diameter and designation have been reset,
            // and skips the recalculation and notification to the system.
            if (orifice is null)
            {
                _EraseSelectedOrifice();
                return;
            };
            SelectedOrificeChanged();
            SendBackValues();
            ScenarioDataChangedEvent?.Invoke();
            PRDSystem.SelectOrificeChanged();
        }

        private void _AssignSelectionToOrificeSizing(ReliefOrifice orifice)
        {
            if (PRDType == ReliefDeviceType.RuptureDisk)
            {
                // A rupture disk scenario given a non-disk orifice, or null, gets its selected
                // diameter cleared instead of keeping the old one.
                if (!(orifice is RuptureDiskOrifice ruptureDiskOrifice))
                {
                    Model.OrificeSizing.SelectedDiameter.Clear(new CalculationSpecifier());
                    return;
                }
                Model.OrificeSizing.SelectedDiameter.TrySpecifyFrom(ruptureDiskOrifice.Diameter);
            }
        }

        public void SetSelectedValve(string valveName)
        {
            // Reselecting the current name does nothing, which avoids redundant recalculation. An
            // empty name or unknown key selects null.
            if (!Operators.CompareString(valveName, SelectedOrificeName, false).Equals(0))
            {
                ReliefOrifice orifice = default;
                if (!string.IsNullOrEmpty(valveName))
                {
                    SafetyAnalysisCase.ActiveConfiguration.ReliefOrifices.TryGetValue(valveName, out orifice);
                }
                _SetSelectedValveModel(orifice);
            }
        }

        public void SetSelectedValve(OrificeSpecModel selected)
        {
            _SetSelectedValveModel(selected?.Model);
        }
        
        [Obsolete]
        public void SetSelectedValve(double areaInCm2)
        {
            if (double.IsNaN(areaInCm2))
            {
                _SetSelectedValveModel(null);
                return;
            }
            // Exact floating-point equality on area; a value that does not match any entry exactly
            // clears the selection.
            OrificeSpecModel selected = GetOrifices(PRDType)
                                       .FirstOrDefault(orifice => orifice.Area == areaInCm2);
            SetSelectedValve(selected);
        }

        public void OnValveTypeChanged()
        {
            // The percentage must be set first because the absolute limit is computed from it.
            AssignMaxAllowedBackpressurePct();
            AssignMaxAllowedBackPressure();
        }

        public void AssignMaxAllowedBackPressure(bool notify = true)
        {
            PSVSizingEngine.ValveTypeEnum valveType = (PSVSizingEngine.ValveTypeEnum)ValveType.GetValueOrDefault();
            // The back pressure limit is computed on absolute pressures and converted back to
            // gauge by subtracting atmospheric pressure.
            double evalSetPress = get_SetPress(true) + AtmPress;
            set_MaxAllowBP(notify, ValveUtilities.GetMaxAllowBackpressure(valveType, get_MaxAllowBPPercent(true), evalSetPress, SuperImpConstBackPress + SuperImpVarBackPress, AtmPress) - AtmPress);
        }

        public void AssignMaxAllowedBackpressurePct(bool notify = true)
        {
            if (Model.ReliefDevice is PressureSafetyValve pressureSafetyValve)
            {
                // A conventional valve under PSV sizing uses the overpressure as its back pressure
                // limit. Local source, or a known non-conventional type, takes the device's own
                // fraction. An unknown type under PSV sizing leaves the value unchanged. The
                // default basis (the case default, and what clearing the user's limit returns to)
                // is the PSV sizing one.
                var source = BackpressureLimitFractionSource == ProcessDataSource.DefaultBasis ? ProcessDataSource.PSVSizing : BackpressureLimitFractionSource;
                if (source == ProcessDataSource.Local
                    || (source == ProcessDataSource.PSVSizing && pressureSafetyValve.PsvType.Value.HasValue && pressureSafetyValve.PsvType.Value != PsvType.Conventional))
                {
                    set_MaxAllowBPPercent(notify, pressureSafetyValve.BackpressureLimitFractionOfSetPressure.Percent);
                }
                else if ((source == ProcessDataSource.PSVSizing && pressureSafetyValve.PsvType.Value == PsvType.Conventional))
                    set_MaxAllowBPPercent(notify, get_OverPress(true, true));
            }
        }
        #endregion~~~~~0 Initializations

        #region ~~~~Calc RD (Exclusive to PSV) and Sel RD Diameter

        /// <summary>
        /// Calculated relief device diameter
        /// </summary>
        /// <value>Calculated relief device diameter</value>
        /// <returns>Calculated relief device diameter</returns>
        public double get_CalcRDDiam(bool notify = true)
        {
            return Model.OrificeSizing.CalculatedDiameter.ValueIn(Units.cm);
        }
        public void set_CalcRDDiam([Optional, DefaultParameterValue(true)] bool notify, double value)
        {
            SetProperty(s_CalcRDDiam, value, notify,uom: Units.cm);
        }
        // This is a read-only property that returns the string corresponding to the unit of measure for the Calculated Rupture Disk Diameter
        public string UOMCalcRDDiam
        {
            get
            {
                return UnitStrings.SmallLength2_cm;
            }
        }

        /// <summary>
        /// Selected relief device diameter
        /// </summary>
        /// <value>Selected relief device diameter</value>
        /// <returns>Selected relief device diameter</returns>
        public double SelRDDiam
        {
            get
            {
                return Model.OrificeSizing.SelectedDiameter.ValueIn(Units.cm);
            }
            set
            {
                // Setting a diameter that has no matching disk passes null on and clears the
                // selection.
                OrificeSpecModel selectedValve = GetOrificeSettings().GetRuptureDiskOrifice(value);
                SetSelectedValve(selectedValve);
                NotifyOnlyPropertyChanged(nameof(SelRDDiam));
            }
        }

        // This is a read-only property that returns the string corresponding to the unit of measure for the Selected Rupture Disk Diameter
        public string UOMSelRDDiam
        {
            get
            {
                return UnitStrings.SmallLength2_cm;
            }
        }
        #endregion

        #region DISCHARGE COEFFICIENT 
        /// <summary>
        /// Gets or sets the discharge capacity uncertainty factor for the scenario
        /// </summary>
        /// <value>Discharge capacity uncertainty factor</value>
        /// <returns>Discharge capacity uncertainty factor</returns>
        public double CapUncertFact
        {
            get
            {
                if (Model.OrificeSizing is null)
                {
                    return double.NaN;
                }
                else
                {
                    // Unless the user entered it, the factor is recalculated on every read: 0.9
                    // for the Cf sizing method, otherwise 1. This getter writes to the model.
                    if (Model.OrificeSizing.CapacityUncertaintyFactor.SpecifierType != SpecifierType.User)
                    {
                        double constant_kD = 1d;
                        if (get_OrificeCalcModel() == OrificeSizingMethod.Cf)
                        {
                            constant_kD = 0.9;
                        }

                        Model.OrificeSizing.CapacityUncertaintyFactor.Specify(Fraction.FromNumber(constant_kD), new CalculationSpecifier());

                    }
                    return Model.OrificeSizing?.CapacityUncertaintyFactor.Number ?? double.NaN;
                }
            }
            set => SetProperty(s_CapUncertFact, Fraction.FromNumber(value), true, byUser: true);
        }
        #endregion   

        #region~~~~loverD , PercOrificeMessage, Rupture Disk LoverD   - these will be updated as well in PSVSafetyAnalysisScenario.cs if needed

        
        /// <summary>
        /// Gets or sets L/D.
        /// 'L' is the length of the rupture disk flow path between 2 flow control points - principal seating surfaces (in mm), 'D' is the diameter of each rupture disk (in mm).
        /// </summary>
        public double get_RDLOverD(bool notify = true, bool byUser = true)
        {
            if (!(Model.OrificeSizing is KrMethodOrificeSizing mSizing))
            {
                return double.NaN;
            }
            double lOverD = mSizing.LOverD.Number;
            // A missing or non-user L/D is recalculated from the selected disk diameter: 8 above
            // 5.08 cm, otherwise 15. If the diameter is NaN, the existing value, possibly NaN, is
            // stored as calculated.
            if (double.IsNaN(lOverD) | !LOverDByUser)
            {
                double RDDiam = SelRDDiam;
                if (!double.IsNaN(RDDiam))
                {
                    if (ValueExceeds(RDDiam, 5.08))
                    {
                        lOverD = 8;
                    }
                    else
                    {
                        lOverD = 15;
                    } ;
                }
                set_RDLOverD(notify, false, lOverD);
            }
            return lOverD;
        }

        /// <summary>
        /// Sets L/D.
        /// 'L' is the length of the rupture disk flow path between 2 flow control points - principal seating surfaces (in mm), 'D' is the diameter of each rupture disk (in mm).
        /// </summary>
        /// <param name="notify">Whether the setter also notifies the MDI layer that the user data or source has changed or not</param>
        /// <param name="byUser">Whether the variable source should be considered as user.</param>
        public void set_RDLOverD([Optional, DefaultParameterValue(true)] bool notify, [Optional, DefaultParameterValue(true)] bool byUser, double value)
        {
            SetProperty(s_RDLOverD, Fraction.FromNumber(value), notify, byUser: byUser);
        }

        /// <summary>
        /// Gets or sets a value indicating whether L/D is specified by user only.
        /// </summary>
        /// <returns>True to specify L/D by user only</returns>
        public bool LOverDByUser
        {
            get
            {
                if (!(Model.OrificeSizing is KrMethodOrificeSizing sizing))
                {
                    return default;
                }
                return sizing.LOverD.SpecifierType == SpecifierType.User;
            }

            set
            {
                if (Model.OrificeSizing is KrMethodOrificeSizing sizing)
                {
                    // Switching user mode keeps the current L/D value and only changes whose value
                    // it is, so a later read may recalculate it.
                    IVariableSpecifier userSpecifier = new UserSpecifier();
                    if (!value)
                        userSpecifier = new CalculationSpecifier();
                    Fraction lOverD = sizing.LOverD.Value;
                    sizing.LOverD.Specify(lOverD, userSpecifier);
                    NotifyPropertyChanged(s_LOverDByUser);
                }
            }
        }
        #endregion

        #region~~~~AutoSelectOrifice

        public void AutoSelectOrifice()
        {
            if(PRDType == ReliefDeviceType.PressureSafetyValve)
            {
                double calcOrifice = get_CalcOrifice(true);
                OrificeSpecModel suitableOrifice = null;
                IOrderedEnumerable<OrificeSpecModel> smallestFirst =
                    GetOrifices(ReliefDeviceType.PressureSafetyValve).OrderBy(p => p.Area);

                if (!double.IsNaN(calcOrifice) && calcOrifice > 0d)
                {
                    // Picks the smallest orifice strictly larger than the calculated area; an
                    // orifice exactly equal is skipped.
                    suitableOrifice = smallestFirst.Where(orifice => !double.IsNaN(orifice.Area) && orifice.Area > calcOrifice).FirstOrDefault();
                }
                else if (get_RelFlow(true) == 0d)
                {
                    suitableOrifice = smallestFirst.Where(x => x.Area > 0d).FirstOrDefault();
                }

                // Nothing suitable, or a NaN calculated area with nonzero flow, clears the
                // selection before the warning so an outdated orifice does not stay selected.
                if (suitableOrifice is null)
                {
                    _SetSelectedValveModel(null);
                    MessageBox.Show(FormResource.NoOrificeLargeEnough, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                SetSelectedValve(suitableOrifice);
            }
            else
            {
                // The rupture disk size table is compared in inches, so the calculated diameter is
                // put into inches first. The "in" branch takes the value as is, and any other unit
                // string stops without a selection.
                double RDDiamCm2 = 0;
                if (Operators.CompareString(UOMCalcRDDiam, "in", false) == 0)
                {
                    RDDiamCm2 = get_CalcRDDiam();
                }
                else if (Operators.CompareString(UOMCalcRDDiam, "cm", false) == 0)
                {
                    RDDiamCm2 = (Convert.ToDouble(UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength2_cm, UnitStrings.SmallLength_in, get_CalcRDDiam(), "SmallLength2")));
                }
                else
                {
                    return;
                }

                if (!double.IsNaN(RDDiamCm2) && RDDiamCm2 > 0d)
                {
                    // Assumes the size table is in ascending order, so the first larger entry is
                    // the smallest adequate disk.
                    foreach (double rd in _RDSizes)
                    {
                        if (rd > RDDiamCm2)
                        {
                            SelRDDiam = (Convert.ToDouble(BelneLia.EquipmentAnalysis.PSVControlResources.Format.FormatOrificeValue(UnitConversion.ConvertToDefaultDisplayValue("in", "cm", rd, "SmallLength2"))));
                            return;
                        }
                    }
                    SelRDDiam = double.NaN;
                    MessageBox.Show(FormResource.NoRDLargeEnough, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                // With zero relieving flow a half-inch disk is selected, replacing any earlier
                // choice made above.
                if (get_RelievingFlow(true) == 0d)
                {
                    SelRDDiam = Convert.ToDouble(BelneLia.EquipmentAnalysis.PSVControlResources.Format.FormatOrificeValue(UnitConversion.ConvertToDefaultDisplayValue("in", "cm", 0.5d, "SmallLength2")));
                }
            }
        
        }

        #endregion
        
        #region~~~~SelectedOrificeChanged and CheckOrificeSelection
        public void SelectedOrificeChanged()
        {
            ClearScenarioMessages(PSVMessage.MessageLocationEnum.LocationOrificeSelection);
            // NaN or zero means no orifice is selected, so no check and no recalculation follow.
            if (SelectOrifice != 0 && !double.IsNaN(SelectOrifice))
            {
                // The new orifice needs to updated by user check and this sub routine is also used to update the orifice selection
                CheckOrificeSelection();
                // Update In/Out nominal diameter and schedule of previous orifice spec dimensions
                //           Note: Due to diameter conversion this may yield a different select orifice than the one original chosen by user but this is acceptable as this information is not sent back and hence will not be saved in the session file.
                if (InID == double.NaN & OutID == double.NaN)
                {
                    //2120 : inlet and outlet diameter are not set before avoid inlet/outlet diameter updation
                    // Send Standard  Dimensions to PSV Orifice Selection
                    InND = ValveInSize;
                    InSch = "STD";                             // Schedule of previous selected orifice specs (User can changes this if required)
                    OutND = ValveOutSize;
                    OutSch = "STD";                          //  Schedule of previous selected orifice specs (User can changes this if required)
                }

                // Re-initialize case to account for different orifice selections
                CatchRanCalculations();
            }
                        
        }

        public void CheckOrificeSelection()
        {
            ClearScenarioMessages(PSVMessage.MessageLocationEnum.LocationOrificeSelection);
            // Checks are skipped when no orifice is selected (NaN or zero) or the lift restriction
            // is unknown, since the effective area cannot be judged then.
            if (!(double.IsNaN(SelectOrifice) || SelectOrifice == 0d || double.IsNaN(LiftRestriction)))
            {
                // An effective orifice below the calculated requirement is only a warning; the
                // selection is kept. A NaN calculated area never triggers it because the
                // comparison is false.
                if (EffectiveOrifice < get_CalcOrifice(true))
                {
                    if (PRDType == ReliefDeviceType.RuptureDisk)
                    {
                        AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.SelRDSmall, PSVMessage.MessageLocationEnum.LocationOrificeSelection);
                    }
                    else
                    {
                        // A lift restriction under 1 reduces the effective area, so the warning
                        // names the restricted lift as the reason the orifice is undersized.
                        if (LiftRestriction < 1d)
                        {
                            AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.OrificeUndersizedWithRestrictedLift, PSVMessage.MessageLocationEnum.LocationOrificeSelection);
                        }
                        else
                        {
                            AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.SelOSmall, PSVMessage.MessageLocationEnum.LocationOrificeSelection);
                        }
                        DataStatus = FormResource.ResWarn;

                    }
                }

                // T35335 for PSV, rupture disks just RDDiam , this is single relief device case
                double setP = UnitConversion.ConvertToDefaultDisplayValue(get_UOMSetPress(true), UnitStrings.GaugePressure_psiG, get_SetPress(true), "GaugePressure");
                double designBP = UnitConversion.ConvertToDefaultDisplayValue(UOMDesTemp, UnitStrings.Temp_F, DesTemp, "Temperature");
                double totalBP = UnitConversion.ConvertToDefaultDisplayValue(UOMTotBackPress, UnitStrings.GaugePressure_psiG, get_TotBackPress(true), "GaugePressure");

                if (PRDType == ReliefDeviceType.PressureSafetyValve)
                {
                    ApiTables mApiTables = SafetyAnalysisCase.ActiveApiTables;
                    // Try to set if an API Standard valve was found, otherwise set to NaN and indicate not found
                    bool legacyOrificeDesignateSuccessful = ValveDesignation.HasValue && IsValveApiValve
                        && mApiTables.LegacyOrificeDesignate(setP, designBP, ValveDesignation.ToString(), totalBP,
                        ValveType.GetValueOrDefault(), ValveMaterial.GetValueOrDefault(), mPSVSettings.IncludeLightweightFlanges);

                    bool nan = false;
                    // Inlet
                    if (legacyOrificeDesignateSuccessful)
                    {
                        DetailedReliefDevice psvNozzle = Model.DetailedReliefDevice;
                        // Calculated values overwrite only fields the user has not entered; an
                        // empty user field is also refilled so a flange size is never left blank
                        // after a successful lookup.
                        if (psvNozzle.InletFlangeNominalDiameter.SpecifierType != SpecifierType.User || psvNozzle.InletFlangeNominalDiameter.IsEmpty)
                            nan |= psvNozzle.InletFlangeNominalDiameter.Specify(mApiTables.LegacyValveInSize, Units.inch, new CalculationSpecifier());
                        if (psvNozzle.InletRating.SpecifierType != SpecifierType.User || psvNozzle.InletRating.IsEmpty)
                            psvNozzle.InletRating.Specify(mApiTables.LegacyValveInRating, new CalculationSpecifier());

                        // Outlet
                        if (psvNozzle.OutletFlangeNominalDiameter.SpecifierType != SpecifierType.User || psvNozzle.OutletFlangeNominalDiameter.IsEmpty)
                            nan |= psvNozzle.OutletFlangeNominalDiameter.Specify(mApiTables.LegacyValveOutSize, Units.inch, new CalculationSpecifier());
                        if (psvNozzle.OutletRating.SpecifierType != SpecifierType.User || psvNozzle.OutletRating.IsEmpty)
                            psvNozzle.OutletRating.Specify(mApiTables.LegacyValveOutRating, new CalculationSpecifier());

                        //Used to regenerate flange values
                        if (psvNozzle.InletFlangeNominalDiameter.SpecifierType == SpecifierType.User || psvNozzle.OutletFlangeNominalDiameter.SpecifierType == SpecifierType.User)
                        {
                            nan = true;
                        }
                    }
                    else
                    {
                        //If valve designation is not IsValveApiValve (to allow empty data (e.x, flange size and inlet/oulet rating's are deleted from XML) to support in lazzy approach mode.
                        if (ValveDesignation.HasValue && IsValveApiValve)
                        {
                            AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoValveFound, PSVMessage.MessageLocationEnum.LocationOrificeSelection);
                        }
                        
                        // For API valves with no table match, the non-user flange fields are
                        // cleared to NaN so stale sizes from a previous orifice are not kept.
                        // Non-API valves leave the fields as they are but still refresh.
                        if(IsValveApiValve)
                        {
                            DetailedReliefDevice nozzle = Model.DetailedReliefDevice;

                            if (nozzle.InletFlangeNominalDiameter.SpecifierType != SpecifierType.User)
                            {
                                nan |= nozzle.InletFlangeNominalDiameter.Specify(double.NaN, Units.inch, new CalculationSpecifier());
                            }
                            if (nozzle.InletRating.SpecifierType != SpecifierType.User)
                            {
                                nozzle.InletRating.Specify(double.NaN, new CalculationSpecifier());
                            }
                            if (nozzle.OutletFlangeNominalDiameter.SpecifierType != SpecifierType.User)
                            {
                                nan |= nozzle.OutletFlangeNominalDiameter.Specify(double.NaN, Units.inch, new CalculationSpecifier());

                            }
                            if (nozzle.OutletRating.SpecifierType != SpecifierType.User)
                            {
                                nozzle.OutletRating.Specify(double.NaN, new CalculationSpecifier());
                            }
                        }
                        else
                        {
                            nan = true;
                        }
                    }

                    if (nan)
                    {
                        NotifyPropertyChanged(nameof(InEquivLength));
                    }

                }
                else if(PRDType==ReliefDeviceType.RuptureDisk)
                {
                    // set the flanges to the selected rupture disk diameter
                    bool nan = false;
                    DetailedReliefDevice rupDisk = Model.DetailedReliefDevice;
  
                    // Rupture disk flanges follow the selected disk diameter and are marked as
                    // user values, so the valve table logic never overwrites them.
                    nan |= rupDisk.InletFlangeNominalDiameter.Specify(SelRDDiam, Units.cm, new UserSpecifier());
                    nan |= rupDisk.OutletFlangeNominalDiameter.Specify(SelRDDiam, Units.cm, new UserSpecifier());

                    if (nan)
                    {
                        NotifyPropertyChanged(nameof(InEquivLength));
                    }
                }

                // 'Check if the orifice used too small
                double RelFlowSelCap = EffectiveOrifice / get_CalcOrifice(true) * get_RelievingFlow(true);

                // 'For Discharge Coefficient adjustment
                if ((PRDType == ReliefDeviceType.PressureSafetyValve) && (CapUncertFact > 0d))
                {
                    RelFlowSelCap *= CapUncertFact;
                }

                SelCapacity = RelFlowSelCap;

                // Rupture disks sized by the Cf method get their percentage through the L/D path;
                // all other cases need a nonzero selected orifice to avoid dividing by zero.
                if (PRDType == ReliefDeviceType.RuptureDisk && get_OrificeCalcModel() == OrificeSizingMethod.Cf)
                {
                    UpdateLOverDPercOrificeUsed();
                }
                else if (SelectOrifice > 0)
                {
                    // Percent of orifice used is the inverse ratio, e.g. 2.0 calculated over 2.5
                    // effective gives 80.
                    PercOrificeUsed = get_CalcOrifice(true) / EffectiveOrifice * 100;
                    UpdatePercOrificeUsedMessage();
                }

                DetailedReliefDevice nozzle1 = Model.DetailedReliefDevice;
                // Runs after all flange assignment so the warning reflects the final state,
                // including fields cleared above.
                if (nozzle1.InletFlangeNominalDiameter.IsEmpty || nozzle1.OutletFlangeNominalDiameter.IsEmpty)
                {
                    AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.NoFlangeSizeForSelectedOrifice, PSVMessage.MessageLocationEnum.LocationOrificeSelection);
                }
            }
        }
        #endregion

    }
}
