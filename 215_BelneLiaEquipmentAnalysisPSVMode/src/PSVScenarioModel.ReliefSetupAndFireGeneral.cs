/*
 * Presents one PSV scenario's relief fluid, direct-integration table, observers, back-pressure
 * correction factors, fan-failure data and fire settings as flat members over Model. Getters read
 * Model.ReliefScenario.ReliefLoad and its ReliefLoadCalculation, falling back to NaN, false, an
 * empty string or a default enum when the calculation is not the expected kind. Most setters go
 * through SetProperty with a name key and a notify flag. The integration table lives in
 * s_DirectIntegrationSteps as wrappers around steps owned by the PsvOrificeSizing, so building,
 * appending and erasing touch both.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;

using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.Resources;

using PSVSizingEngine;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVScenarioModel : BaseModel<PrdConstraintsDefinition>, IDisposable, ISubject, INamedModel
    {
        #region "Properties"

        #region "Relief Setup Properties"
        /// <summary>
        /// Clears both the component names and the mole fractions of the relief fluid, so neither
        /// array is left holding data without the other.
        /// </summary>
        public void EraseReliefComposition()
        {
            Model.ReliefScenario.ReliefLoad.Fluid.ComponentNames.Clear(new CalculationSpecifier());
            Model.ReliefScenario.ReliefLoad.Fluid.MoleFractions.Clear(new CalculationSpecifier());
        }

        /// <summary>
        /// Erases five relief fluid properties by key, two of them named by literal strings rather
        /// than key fields; the composition arrays are left alone (see EraseReliefComposition).
        /// </summary>
        public void EraseReliefProperties()
        {
            EraseProperty<double>(s_RelMolWeight);
            EraseProperty<double>("RelVapMolWeight");
            EraseProperty<double>(s_RelCompress);
            EraseProperty<double>("RelDensity");
            EraseProperty<double>(s_RelViscosity);
        }

        /// <summary>
        /// Names of the relief fluid components, read together with ReliefCompositions on the same
        /// Fluid; the setter specifies the whole array at once with a new CalculationSpecifier.
        /// </summary>
        public string[] ComponentNames
        {
            get { return Model.ReliefScenario.ReliefLoad.Fluid.ComponentNames.Values; }

            set { Model.ReliefScenario.ReliefLoad.Fluid.ComponentNames.Specify(value, new CalculationSpecifier()); }
        }

        /// <summary>
        /// Mole fractions of the relief fluid; like ComponentNames, the setter replaces the whole
        /// array in one Specify call.
        /// </summary>
        public double[] ReliefCompositions
        {
            get { return Model.ReliefScenario.ReliefLoad.Fluid.MoleFractions.Values; }

            set { Model.ReliefScenario.ReliefLoad.Fluid.MoleFractions.Specify(value, new CalculationSpecifier()); }
        }

        /// <summary>
        /// Uses the plain number form of the fraction, e.g. setting 0.25 stores
        /// Fraction.FromNumber(0.25), whereas FFPercent takes percent form (25).
        /// </summary>
        public double FlowFraction
        {
            get { return Model.FlowFraction.Value.Number; }
            // Unlike most setters here, this SetProperty overload is given no name key.
            set { SetProperty(Fraction.FromNumber(value), true); }
        }

        /// <summary>
        /// Reruns every value that depends on the reference stream, in order: the fluid data path
        /// first, so later updates read the new stream, then the operating inputs of the current
        /// calculation, phase, fire method, relief phase, a forced calculation and finally the
        /// change event.
        /// </summary>
        public void OnChangeReferenceStream()
        {
            this.UpdateFluidDataPath();

            // Only control valve failure and tube rupture scenarios copy inlet or operating
            // pressure and temperature from the stream; other calculation kinds skip both updates.
            if (ReliefLoadCalculation is ControlValveFailure)
            {
                this.UpdateVFInletPress_Rel(false);
                this.UpdateVFInletTemp_Rel(false);
            }
            else if (ReliefLoadCalculation is TubeRupture)
            {
                this.UpdateTROperPress(false);
                this.UpdateTROperTemp(false);
            }
            this.UpdateOpPhase(false);
            
            // Determine the fire exposure type when the reference stream changes
            if (EmergencyType == EmergScenarioType.FireScenario)
            {
                this.ValidateFireMethod();
            }

            // Relief phase is updated after operating phase and fire method so it sees their new
            // values, and before Calculate_Force so the calculation uses it.
            this.UpdateReliefPhase(true);
            this.Calculate_Force();
            RaiseScenarioDataChanged();
        }
        #endregion

        #region "Direct Integration Properties"
        /// <summary>
        /// A list of IterationResultDirectIntegrationSteps objects.
        /// </summary>
        public IReadOnlyList<IterationResultDirectIntegrationStep> DirectIntegrationTable
        {
            // Returns the live list; EraseDirectIntegrationSteps swaps in a new list, so a
            // reference taken before an erase keeps the old rows.
            get { return s_DirectIntegrationSteps; }
        }

        /// <summary>
        /// Create the direct integration table.
        /// </summary>
        private void _CreateDirectIntegrationTable()
        {
            // The as-cast leaves tempKey null for any other orifice sizing type, and then nothing
            // is added.
            PsvOrificeSizing tempKey = this.Model.OrificeSizing as PsvOrificeSizing;
            if (tempKey?.IntegrationSteps != null)
            {
                // One wrapper per engine step, appended in the engine's order after whatever the
                // table already holds; EraseDirectIntegrationSteps is what empties it.
                for (int i = 0; i <= tempKey.IntegrationSteps.Count - 1; i++)
                {
                    var temp = new IterationResultDirectIntegrationStep(uContainer);
                    PsvKey key = null;
                    // The key goes in as null and is not read afterward; the wrapper is bound to
                    // this scenario and to the engine step.
                    temp.Initialize(ref key, null, this,  tempKey.IntegrationSteps[i]);
                    s_DirectIntegrationSteps.Add(temp);
                }
            }
        }

        /// <summary>
        /// Create the direct integration step and append to Direct Integration Table.
        /// </summary>
        /// <param name="engineStep">DirectIntegrationStep from engine.</param>
        /// <returns>The added DirectIntegrationStep.</returns>
        public IterationResultDirectIntegrationStep CreateDirectIntegrationStep(int i, PSVSizingEngine.Mixed_Relief.DirectIntegrationStep? engineStep = null)
        {
            // Direct cast, so an orifice sizing that is not a PsvOrificeSizing throws
            // InvalidCastException here, unlike the as-cast in _CreateDirectIntegrationTable.
            var psvvalve = (PsvOrificeSizing)this.Model.OrificeSizing;
            // A fresh step comes from the orifice sizing object, is wrapped, and the wrapper is
            // appended at the end of the table.
            var newStep = psvvalve.CreateIntegrationStep();
            var keyObject = new IterationResultDirectIntegrationStep(uContainer);
            PsvKey tempKey = null;
            keyObject.Initialize(ref tempKey, null, this, newStep);

            s_DirectIntegrationSteps.Add(keyObject);

            // Without an engine step the row keeps whatever Initialize gave it; with one, each
            // engine value is copied across with an English and a metric unit string and a
            // quantity name.
            if (engineStep != null)
            {
                var step = engineStep.Value;

                keyObject.Pressure = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_psiA, UnitStrings.AbsPressure_barA, step.Pressure, "AbsolutePressure");
                keyObject.Temperature = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Temp_F, UnitStrings.Temp_C, step.Temperature, "Temperature");
                // Vapor mass fraction is dimensionless, so it is copied without conversion.
                keyObject.VaporMassFraction = step.VapQualMass;
                keyObject.Density = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassDensity_lbft3, UnitStrings.MassDensity_kgm3, step.Density, "Density");
                
                keyObject.Integrand = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Integrand_ft2s2, UnitStrings.Integrand_m2s2, step.Integrand, "Integrand");
                // Summation uses the same integrand units as Integrand.
                keyObject.Summation = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Integrand_ft2s2, UnitStrings.Integrand_m2s2, step.Summation, "Integrand");

                keyObject.MassFlux = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlux_lbsft2, UnitStrings.MassFlux_kghcm2, step.MassFlux, s_MassFlux);
            }

            return keyObject;
        }

        /// <summary>
        /// Erase the Direct Integration table
        /// </summary>
        public void EraseDirectIntegrationSteps()
        {
            // Clears the engine steps and replaces the wrapper list, so both sides start empty
            // together.
            var orifice = (PsvOrificeSizing)this.Model.OrificeSizing;
            orifice.ClearSteps();
            s_DirectIntegrationSteps = new List<IterationResultDirectIntegrationStep>();
        }
        #endregion

        #region "Observer Pattern"

        /// <summary>
        /// Adds an observer.
        /// </summary>
        /// <param name="observer"></param>
        public void AddObserver(IObserver observer)
        {
            // The Contains check stops the same observer being registered twice through this
            // method, so Notify reaches it once.
            if (!_observers.Contains(observer))
                _observers.Add(observer);
        }

        /// <summary>
        /// Removes an observer.
        /// </summary>
        /// <param name="observer"></param>
        public void RemoveObserver(IObserver observer)
        {
            // Removing an observer that was never added does nothing.
            if (_observers.Contains(observer))
                _observers.Remove(observer);
        }

        /// <summary>
        /// Notifies all the observers from the observure.
        /// </summary>
        /// <param name="propertyName">Observed variable name.</param>
        public void Notify(string propertyName)
        {
            // Every registered observer receives the same property name.
            foreach (var observer in _observers)
            {
                observer.Update(propertyName);
            }
        }
        #endregion

        /// <summary>
        /// Return the name (Key) for the PSV scenario
        /// </summary>
        /// <returns>The PSV scenario name</returns>
        public override string ToString()
        {
            return ModelKey.ToString();
        }

        #region "customized for Remote/webservice launch"
    
        /// <summary>
        /// Maximum allowable back pressure for the given percent; NaN for a rupture disk or when
        /// the owner is not a PSVValveModel.
        /// </summary>
        public double MaxAllowBPByValues(double percent, double superVariableBP)
        {
            double maxAllowBP;

            if (PRDType == ReliefDeviceType.RuptureDisk)
            {
                maxAllowBP = double.NaN;
            }
            else
            {
                var owner = this.Owner as PSVValveModel;
                if (owner == null)
                {
                    maxAllowBP = double.NaN;
                }
                else
                {
                    PsvType type = owner.ValveType.Value;
                    // Set pressure is shifted by AtmPress before the utility call, and the result
                    // is shifted back, e.g. set 100 and AtmPress 14.7 give p1 114.7; a utility
                    // result of 124.7 returns 110.
                    double p1 = this.get_SetPress() + AtmPress;
                    // The constant superimposed back pressure is added to the caller's variable
                    // part, so the utility sees their total.
                    double superImpConstBackPress = SuperImpConstBackPress;

                    maxAllowBP = ValveUtilities.GetMaxAllowBackpressure(type, percent, p1, superImpConstBackPress + superVariableBP, AtmPress) - AtmPress;
                }
            }

            return maxAllowBP;
        }

        /// <summary>
        /// Back pressure correction Kb for the given total back pressure: 1 for a rupture disk or
        /// any valve type other than SafetyValve, NaN without a PSVValveModel owner, otherwise
        /// chosen by orifice sizing method.
        /// </summary>
        public double CalculateKbByValues(double totalBackPressure)
        {
            double Kb;

            var warningMessage = String.Empty;

            // Passed only to CalculateKb as its errorVal argument; computed on every call.
            var errorVal = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.GaugePressure_psiG, UnitStrings.GaugePressure_barG, 50, "GaugePressure");

            if (PRDType == ReliefDeviceType.RuptureDisk)
            {
                Kb = 1;
            }
            else
            {
                var owner = this.Owner as PSVValveModel;
                if (owner == null)
                {
                    Kb = double.NaN;
                }
                else
                {
                    // Only PsvType.SafetyValve reaches the sizing method switch; every other valve
                    // type gets Kb of 1.
                    if (owner.ValveType.Value != PsvType.SafetyValve)// safety valve = 1
                    {
                        Kb = 1;
                    }
                    else
                    {
                        // Enum-to-enum cast by underlying numeric value.
                        var type = (ValveTypeEnum)owner.ValveType.Value;
                        var p1 = this.get_SetPress() + AtmPress;

                        switch (get_OrificeCalcModel())
                        {
                            // Liquid and two-phase methods have no Kb, so they give NaN; Kw covers
                            // them instead.
                            case OrificeSizingMethod.Api520_Liquid:
                            case OrificeSizingMethod.Api521_Water:
                            case OrificeSizingMethod.HtriGasLiquid:
                                Kb = double.NaN;
                                break;
                            case OrificeSizingMethod.Api520_Vapor:
                            case OrificeSizingMethod.Napier:
                            case OrificeSizingMethod.Api520_Steam:
                            case OrificeSizingMethod.Custom:
                            case OrificeSizingMethod.Api520_Dynamic:
                                Kb = ValveUtilities.CalculateKb(type, p1, get_OverPress(true), AtmPress,
                                    totalBackPressure, errorVal, CriticalPressure, out warningMessage);
                                break;
                            // HtriVapor uses the figure-based Kb routine; its warning message and
                            // status are discarded, as is the warning from CalculateKb.
                            case OrificeSizingMethod.HtriVapor:
                                Kb = ValveUtilities.CalculateKb_figC2(type, p1, AtmPress, totalBackPressure,
                                    out warningMessage, out var status);
                                break;
                            default:
                                Kb = double.NaN;
                                break;
                        }
                    }
                }
            }
            
            return Kb;
        }


        /// <summary>
        /// Back pressure correction Kw, with the same device and owner checks as Kb; here the
        /// liquid methods compute a value and the vapor methods give NaN.
        /// </summary>
        public double CalculateKwByValues(double totalBackPressure)
        {
            double Kw;

            if (PRDType == ReliefDeviceType.RuptureDisk)
            {
                Kw = 1;
            }
            else
            {
                var owner = this.Owner as PSVValveModel;
                if (owner == null)
                {
                    Kw = double.NaN;
                }
                else
                {
                    // As in Kb, only SafetyValve goes on to the method switch; other valve types
                    // get Kw of 1.
                    if (owner.ValveType.Value != PsvType.SafetyValve)// safety valve = 1
                    {
                        Kw = 1;
                    }
                    else
                    { 
                        var type = (ValveTypeEnum)owner.ValveType.Value;
                        var p1 = this.get_SetPress() + AtmPress;

                        switch (get_OrificeCalcModel())
                        {
                            case OrificeSizingMethod.Api520_Liquid:
                            case OrificeSizingMethod.Api521_Water:
                            case OrificeSizingMethod.HtriGasLiquid:
                                Kw = ValveUtilities.CalculateKw(type, p1, AtmPress, totalBackPressure);
                                break;
                            case OrificeSizingMethod.Api520_Vapor:
                            case OrificeSizingMethod.Napier:
                            case OrificeSizingMethod.Api520_Steam:
                            case OrificeSizingMethod.Custom:
                            case OrificeSizingMethod.HtriVapor:
                            case OrificeSizingMethod.Api520_Dynamic:
                                Kw = double.NaN;
                                break;
                            default:
                                Kw = double.NaN;
                                break;
                        }
                    }
                }
            }

            return Kw;
        }

        public double CalculateKpByValues(double overpressurePct)
        {
            // Delegates straight to ValveUtilities with the overpressure percent; no device or
            // owner checks apply.
            return ValveUtilities.CalculateKp(overpressurePct);
        }
        #endregion

        #region "Customized for flare analysis"

        #region Fan Failure

        // Fan failure data members
        public double FFDesRate { 
            get { 
                // Design flow is read in kg/h, matching FFUOMDesRate, and only when the
                // calculation is a FanFailure; otherwise NaN.
                if (ReliefLoadCalculation is FanFailure ff)
                    return ff.DesignFlowRate.ValueIn(Units.kg_per_h);
                return double.NaN;
            } 
            set { SetProperty(s_FFDesRate, value, true, Units.kg_per_h); 
            } 
        }
        public string FFUOMDesRate { get { return UnitStrings.MassFlow_kgh; } }
        public double FFPercent { 
            get {
                // Percent form of the fan-failure flow fraction; the setter turns 50 into
                // Fraction.FromPercent(50).
                if (ReliefLoadCalculation is FanFailure ff)
                    return ff.FlowFraction.Percent;
                return double.NaN;
            }      
            set { SetProperty(s_FFPercent, Fraction.FromPercent(value), true);  } }

        /// <summary>
        /// The value is read in kg/h, matching the unit string it reports.
        /// </summary>
        public double FFRelievingFlow { get { return Model.ReliefScenario.ReliefLoad.MassFlow.ValueIn(Units.kg_per_h); } set { SetProperty(s_FFRelievingFlow, value, true, Units.kg_per_h); } }
        public string FFUOMRelievingFlow { get { return UnitStrings.MassFlow_kgh; } }
        public string FFScenarioDescr 
        { 
            get 
            {
                // No relief load calculation yields an empty string instead of an exception.
                if (ReliefLoadCalculation == null) return string.Empty;

                return ReliefLoadCalculation.Description.Value;
            } 
            set 
            {
                SetProperty(s_FFScenarioDescr, value, true);   
            } 
        }
        #endregion

        #endregion

        #region "Customized for Fire"

        #region Events
        /// <summary>
        /// Event raised when the FireVesselCount is changed by the user.
        /// </summary>
        public event FireVesselCountChangedEventHandler FireVesselCountChanged
        {
            // Explicit accessors forward subscriptions to the FireVesselCountChangedEvent delegate
            // field.
            add { FireVesselCountChangedEvent += value; }
            remove { FireVesselCountChangedEvent -= value; }
        }
        #endregion

        #region Fire Properties

        #region General

        /// <summary>
        /// Gets the calculation method (API English, API Metric) if the scenario has a fire based reference stream
        /// </summary>
        public FireCalcMethod? FIRECalculationType
        {
            get
            {
                // Null when the relief load calculation is not a Fire.
                return (Model.ReliefScenario.ReliefLoad.ReliefLoadCalculation as Fire)?.CalculationMethod.Value;
            }
        }

        public bool FIREUseIdealGasAssumption
        {
            get
            {
                // Defaults to true when the calculation is not a Fire or the assumption is unset.
                if (!(Model.ReliefScenario.ReliefLoad.ReliefLoadCalculation is Fire f))
                    return true;
                var assumptionValue = f.UseIdealGasAssumption.Value;
                if (!assumptionValue.HasValue)
                    return true;
                return assumptionValue.Value;
            }
            set { SetProperty<bool?>(s_FIREUseIdealGasAssumption, value, true); }
        }

        public double FIREGasCorrectionFactor
        {
            get {
                // NaN signals that no Fire calculation exists.
                if (!(Model.ReliefScenario.ReliefLoad.ReliefLoadCalculation is Fire f))
                    return double.NaN;
                return f.GasCorrectionFactor.Value;
            }
            set { SetProperty(s_FIREGasCorrectionFactor, value, true); }
        }

        public bool FIREIncludeSensibleHeat
        {
            get
            {
                // Defaults to false when the calculation is not a Fire or the flag is unset.
                if (!(Model.ReliefScenario.ReliefLoad.ReliefLoadCalculation is Fire f))
                    return false;
                var assumptionValue = f.IncludeSensibleHeat.Value;
                if (!assumptionValue.HasValue)
                    return false;
                return assumptionValue.Value;
            }
            set { SetProperty<bool?>(s_FIREIncludeSensibleHeat, value, true); }
        }

        public bool FIREVaryWettedSA
        {
            get
            {
                // False when there is no Fire, no flash manager, or no stored value.
                if (!(Model.ReliefScenario.ReliefLoad.ReliefLoadCalculation is Fire f) || f.FireFlashManager == null)
                    return false;
                var value = f.FireFlashManager.VaryWettedSurfaceArea;
                if (!value.Value.HasValue)
                    return false;
                return value.Value.Value;
            }
            set { SetProperty<bool?>(s_FIREVaryWettedSA, value, true); }
        }

        public double get_FIREDeltaT(bool notify = true)
        {
            // Returns the flash manager's temperature change in °C, or NaN when there is no Fire
            // or flash manager.
            if (!(Model.ReliefScenario.ReliefLoad.ReliefLoadCalculation is Fire f) || f.FireFlashManager == null)
                return double.NaN;
            return f.FireFlashManager.TemperatureChange.ValueIn(Units.C);
        }

        public void set_FIREDeltaT([Optional, DefaultParameterValue(true)] bool notify, double value)
        {
            // The value is taken in °C, the same unit get_FIREDeltaT reads, and notify is handed
            // to SetProperty.
            SetProperty(s_FIREDeltaT, value, notify, Units.C);
        }


        /// <summary>
        /// Gets or sets the type of flash
        /// </summary>
        public SemiDynFlashType FIRETypeOfFlash
        {
            get
            {
                // IsoEnthalpic is the fallback for a missing Fire, flash manager or flash type.
                if (!(Model.ReliefScenario.ReliefLoad.ReliefLoadCalculation is Fire f) || f.FireFlashManager == null)
                    return SemiDynFlashType.IsoEnthalpic;
                var value = f.FireFlashManager.FlashType.Value;
                if (!f.FireFlashManager.FlashType.Value.HasValue)
                    return SemiDynFlashType.IsoEnthalpic;
                // Safe to have this unboxed because of the above has value condition. 
                return value.Value;
            }
            set { SetProperty<SemiDynFlashType?>(s_FIRETypeOfFlash, value, true); }
        }


        /// <summary>
        /// Gets or sets the user defined percent vapor
        /// </summary>
        public double FIREUserPctVap
        {
            get
            {
                if (!(Model.ReliefScenario.ReliefLoad.ReliefLoadCalculation is Fire f) ||
                    f.FireFlashManager == null)
                    return double.NaN;
                // Returns percent form; the setter converts back with Fraction.FromPercent, e.g.
                // 30 for thirty percent vapor.
                return f.FireFlashManager.UserPercentVapor.Percent;
            }
            set { SetProperty(s_FIREUserPctVap, Fraction.FromPercent(value), true); }
        }

        public double FIREUserHeatFlow
        {
            get
            {
                if (!(Model.ReliefScenario.ReliefLoad.ReliefLoadCalculation is Fire f) ||
                    f.FireFlashManager == null)
                    return double.NaN;
                // Heat input is read and written in Btu/h.
                return f.FireFlashManager.UserHeatInput.ValueIn(Units.Btu_per_h);
            }
            set { SetProperty(s_FIREUserHeatFlow, value, true, Units.Btu_per_h); }
        }

        public double get_FIREMaxIterTemp(bool notify = true)
        {
            if (!(Model.ReliefScenario.ReliefLoad.ReliefLoadCalculation is Fire f) || f.FireFlashManager == null)
                return double.NaN;
            // Maximum iteration temperature in °C, or NaN without a Fire or flash manager.
            return f.FireFlashManager.MaxTemperature.ValueIn(Units.C);
        }

        public void set_FIREMaxIterTemp([Optional, DefaultParameterValue(true)] bool notify, double value)
        {
            // Written in °C to match get_FIREMaxIterTemp.
            SetProperty(s_FIREMaxIterTemp, value, notify, Units.C);
        }

        public bool get_FIRELatHeat_Opt(bool notify = true)
        {
            // False when the calculation is not a Fire or the latent heat option is unset.
            if (!(Model.ReliefScenario.ReliefLoad.ReliefLoadCalculation is Fire f))
                return false;
            var value = f.CalculateLatentHeat.Value;
            if (!f.CalculateLatentHeat.Value.HasValue)
                return false;
            // Safe to have this unboxed because of the above has value condition. 
            return value.Value;
        }
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
