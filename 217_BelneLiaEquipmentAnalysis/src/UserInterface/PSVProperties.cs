/*
 * Reads the properties of one fluid and drives flash calculations on it through a case data
 * provider, addressing everything by a data path. Flash, reset and ratio commands first clear a
 * set of cached property values, then send a text message to the fluid. After a flash,
 * BatchRetrieveProperties can fetch 22 common properties in one round trip. Until the next clear,
 * the matching getters return those cached values; any other getter, or an uncached one, makes its
 * own request. Each critical pressure reads the true value first and falls back to the pseudo
 * value when the true one is not a positive number.
 */
using System.Collections.Generic;
using System.Linq;

using BelneLia.EquipmentAnalysis.Infrastructure;
using System.Windows;
using PSVSizingEngine;
using BelneLia.CydaRa;
using System.Globalization;


namespace BelneLia.EquipmentAnalysis.UserInterface
{
    partial class PSVProperties : IPPPFluid, IPSVCXSModel
    {
        /// <summary>
        /// Prefix for every property read and every message sent. Each request path is this value,
        /// a dot and a property suffix.
        /// </summary>
        private string _CXSDataPath;
        /// <summary>
        /// Supplies the property suffix strings, unit strings and command builders used below. Only
        /// the shown members are read from it.
        /// </summary>
        private ISimMsgDictionary _simulator;

        /// <summary>
        /// Cached results of BatchRetrieveProperties, one per batched property. Null means the
        /// value has not been fetched since the last clearBatchData, and the getter then asks the
        /// provider directly.
        /// </summary>
        private double? _liquidmassdensity;
        private double? _liquidmassenthalpy;
        private double? _liquidmassentropy;
        private double? _liquidmassheatcapacity;
        private double? _liquidmolwt;
        private double? _liquidviscosity;
        private double? _liquidsurftension;
        private double? _overallmassdensity;
        private double? _overallmassheatcapacity;
        private double? _overallmassenthalpy;
        private double? _overallmassentropy;
        private double? _overallmolwt;
        private double? _temperature;
        private double? _pressure;
        private double? _vaporfraction;
        private double? _vapormassfraction;
        private double? _vapormassdensity;
        private double? _vapormassenthalpy;
        private double? _vapormassentropy;
        private double? _vapormassheatcapacity;
        private double? _vapormolwt;
        private double? _vaporviscosity;

        /// <summary>
        /// Stores both arguments without checking them. A null simulator fails on the first getter
        /// or flash that reads its strings.
        /// </summary>
        public PSVProperties(string datapath, ISimMsgDictionary theSim)
        {
            _CXSDataPath = datapath;
            _simulator = theSim;
        }

        /// <summary>
        /// Changing the path affects all later reads and messages, but it does not clear the cached
        /// batch values. Getters keep returning them until the next flash or reset.
        /// </summary>
        public string CXSDataPath
        {
            get { return _CXSDataPath; }
            set { _CXSDataPath = value; }
        }

        /// <summary>
        /// Passes no unit. The result is NaN when the provider returns no convertible value, as
        /// with every getDoubleFromCXS read.
        /// </summary>
        public double Cp_Cv_Ideal()
        {
            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Ideal_CpCvRatio);
        }

        public double Cp_Cv_SemiIdeal()
        {
            return getDoubleFromCXS(_simulator.PSVPropertyStrings.SemiIdeal_CpCvRatio);
        }

        public double Cp_Cv_Rigorous()
        {
            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Rigorous_CpCvRatio);
        }

        /// <summary>
        /// The Critical_P string is a format template: accessItemAtPosition puts the component
        /// position into it, with negatives clamped to zero (Pos -2 reads position 0), and the
        /// value is requested in kPa.
        /// </summary>
        public double CriticalPressure(int Pos)
        {
            string property = _simulator.PSVPropertyStrings.Critical_P;
            accessItemAtPosition(ref property, Pos - 0);

            return getDoubleFromCXS(property, _simulator.UnitStrings.Pressure_kPa);
        }

        /// <summary>
        /// Requested in molar units (kJ/kgmol), unlike the mass-based enthalpies below. This
        /// property is never cached.
        /// </summary>
        public double HeatOfVaporization()
        {
            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Fluid_HeatOfVaporization, _simulator.UnitStrings.MolarEnthalpy_kJ_kgmol);
        }

        /// <summary>
        /// Clearing the cache first stops getters from returning pre-flash values after the fluid
        /// state changes. The return value is only whether the SendMessage action succeeded, not
        /// any check of the flash result.
        /// </summary>
        public bool IsenthalpicFlash(double pout)
        {
            clearBatchData();
            string command = _simulator.PSVCommands.Flash_ConstH(pout);
            return sendMessageThroughCXS(command);
        }

        public bool IsentropicFlash(double pout)
        {
            clearBatchData();
            string command = _simulator.PSVCommands.Flash_ConstS(pout);
            return sendMessageThroughCXS(command);
        }

        /// <summary>
        /// The command text is built here rather than by the simulator's command builder.
        /// InvariantCulture keeps a dot as the decimal separator, so 101.325 is sent as
        /// "IsentropicFlashFire 101.325" even under a comma-decimal culture.
        /// </summary>
        public bool IsentropicFlashFire(double pout)
        {
            clearBatchData();
            string command = "IsentropicFlashFire " +
                pout.ToString(CultureInfo.InvariantCulture);
            return sendMessageThroughCXS(command);
        }

        /// <summary>
        /// Returns true unconditionally, with no request to the provider.
        /// </summary>
        public bool IsFluidReady()
        {
            return true;
        }

        /// <summary>
        /// Uses the non-forced selection and discards the flag that says which of the two values
        /// was returned.
        /// </summary>
        public double LiquidCriticalPressure()
        {
            bool usedTrueCriticalPressure;
            return LiquidCriticalPressure(out usedTrueCriticalPressure);
        }

        /// <summary>
        /// Returns the liquid critical pressure from the considered fluid. If Rigorous 
        /// method is not forced, it verifies if the true critical pressure is available 
        /// when it tries to use the true critical pressure, otherwise it uses the 
        /// pseudo critical pressure. 
        /// </summary>
        /// <param name="usedRigorousMethod">
        /// It shows if the conditions have been satisfied to use the true pressure.
        /// True means the True pressure is used instead of pseudo one.
        /// </param>
        /// <param name="forceRigorous">
        /// Indicates if rigorous method should be forced. It overrides the validation. If 
        /// forced the method uses true critical pressure anyway.
        /// </param>
        /// <returns></returns>
        public double LiquidCriticalPressure(out bool usedRigorousMethod, bool forceRigorous = false)
        {
            // TryUseRigorousMethod reads the true value first. For example, if that read gives NaN
            // or -5, the pseudo value is read and returned, and usedRigorousMethod is false. With
            // forceRigorous set, the true value is returned as it is, even NaN.
            double valueToUse;
            usedRigorousMethod = TryUseRigorousMethod(LiquidTrueCriticalPressure,
                                                      LiquidPseudoCriticalPressure,
                                                      isRealAndPositive,
                                                      forceRigorous,
                                                      out valueToUse);

            return valueToUse;
        }

        /// <summary>
        /// Returns the liquid critical pressure from the true gas class.
        /// </summary>
        public double LiquidTrueCriticalPressure()
        {
            // Like the other critical-pressure reads, this is never cached and costs one provider
            // request per call.
            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Liquid_CriticalPressure, _simulator.UnitStrings.Pressure_kPa);
        }

        /// <summary>
        /// Returns the liquid critical pressure from the pseudo critical pressure.
        /// </summary>
        public double LiquidPseudoCriticalPressure()
        {
            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Liquid_PseudoCriticalPressure, _simulator.UnitStrings.Pressure_kPa);
        }

        /// <summary>
        /// Getter pattern shared by the cached properties: after BatchRetrieveProperties, the
        /// stored value is returned without a request. Otherwise, including when the batch produced
        /// null for this property, a single read in kg/m3 is made.
        /// </summary>
        public double LiquidMassDensity()
        {
            if (_liquidmassdensity != null)
                return _liquidmassdensity.GetValueOrDefault();

            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Liquid_MassDensity, _simulator.UnitStrings.MassDensity_kg_m3);
        }

        public double LiquidMassEnthalpy()
        {
            if (_liquidmassenthalpy != null)
                return _liquidmassenthalpy.GetValueOrDefault();

            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Liquid_MassEnthalpy, _simulator.UnitStrings.MassEnthalpy_kJ_kg);
        }

        public double LiquidMassEntropy()
        {
            if (_liquidmassentropy != null)
                return _liquidmassentropy.GetValueOrDefault();

            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Liquid_MassEntropy, _simulator.UnitStrings.MassEntropy_kJ_kg_C);
        }

        public double LiquidMassHeatCapacity()
        {
            if (_liquidmassheatcapacity != null)
                return _liquidmassheatcapacity.GetValueOrDefault();

            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Liquid_MassHeatCapacity, _simulator.UnitStrings.MassHeatCapacity_kJ_kg_C);
        }

        public double LiquidMolecularWeight()
        {
            if (_liquidmolwt != null)
                return _liquidmolwt.GetValueOrDefault();

            // No unit is passed for molecular weights, so the provider's own unit applies.
            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Liquid_MolecularWeight);
        }

        public double LiquidViscosity()
        {
            if (_liquidviscosity != null)
                return _liquidviscosity.GetValueOrDefault();

            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Liquid_Viscosity, _simulator.UnitStrings.Viscosity_cP);
        }

        public double LiquidSurfaceTension()
        {
            if (_liquidsurftension != null)
                return _liquidsurftension.GetValueOrDefault();

            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Liquid_SurfaceTension, _simulator.UnitStrings.SurfaceTension_dyn_cm);
        }

        /// <summary>
        /// Reads the Overall_Density suffix; the batch caches it under the same suffix and kg/m3
        /// unit.
        /// </summary>
        public double OverallDensity()
        {
            if (_overallmassdensity != null)
                return _overallmassdensity.GetValueOrDefault();

            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Overall_Density, _simulator.UnitStrings.MassDensity_kg_m3);
        }

        /// <summary>
        /// Same non-forced selection as LiquidCriticalPressure, with the usedRigorousMethod flag
        /// dropped.
        /// </summary>
        public double OverallCriticalPressure()
        {
            bool usedTrueCriticalPressure;
            return OverallCriticalPressure(out usedTrueCriticalPressure);
        }

        /// <summary>
        /// Returns the overall critical pressure from the considered fluid. If Rigorous 
        /// method is not forced, it verifies if the true critical pressure is available 
        /// when it tries to use the true critical pressure, otherwise it uses the pseudo 
        /// critical pressure. 
        /// </summary>
        /// <param name="usedRigorousMethod">
        /// It shows if the conditions have been satisfied to use the true pressure.
        /// True means the True pressure is used instead of pseudo one.
        /// </param>
        /// <param name="forceRigorous">
        /// Indicates if rigorous method should be forced. It overrides the validation. If 
        /// forced the method uses true critical pressure anyway.
        /// </param>
        /// <returns></returns>
        public double OverallCriticalPressure(out bool usedRigorousMethod, bool forceRigorous = false)
        {
            // Example: a true overall critical pressure of 4200 kPa passes isRealAndPositive and
            // is returned with the flag true. A value of 0 fails, so the pseudo value is returned
            // instead.
            double valueToUse;
            usedRigorousMethod = TryUseRigorousMethod(OverallTrueCriticalPressure,
                                                      OverallPseudoCriticalPressure,
                                                      isRealAndPositive,
                                                      forceRigorous,
                                                      out valueToUse);

            return valueToUse;
        }

        /// <summary>
        /// Returns the overall critical pressure from the true gas class.
        /// </summary>
        public double OverallTrueCriticalPressure()
        {
            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Overall_CriticalPressure, _simulator.UnitStrings.Pressure_kPa);
        }

        /// <summary>
        /// Returns the overall critical pressure from the pseudo critical pressure.
        /// </summary>
        public double OverallPseudoCriticalPressure()
        {
            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Overall_PseudoCriticalPressure, _simulator.UnitStrings.Pressure_kPa);
        }

        public double OverallMassHeatCapacity()
        {
            if (_overallmassheatcapacity != null)
                return _overallmassheatcapacity.GetValueOrDefault();

            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Overall_Mass_Heat_Capacity, _simulator.UnitStrings.MassHeatCapacity_kJ_kg_C);
        }

        public double OverallMassEnthalpy()
        {
            if (_overallmassenthalpy != null)
                return _overallmassenthalpy.GetValueOrDefault();

            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Overall_Mass_Enthalpy, _simulator.UnitStrings.MassEnthalpy_kJ_kg);
        }

        public double OverallMassEntropy()
        {
            if (_overallmassentropy != null)
                return _overallmassentropy.GetValueOrDefault();

            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Overall_Mass_Entropy, _simulator.UnitStrings.MassEntropy_kJ_kg_C);
        }

        public double OverallMolecularWeight()
        {
            if (_overallmolwt != null)
                return _overallmolwt.GetValueOrDefault();

            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Overall_MolecularWeight);
        }

        /// <summary>
        /// NaN from the provider (no value) maps to 0 components. Other values are truncated toward
        /// zero by the cast, so 3.0 gives 3 and 2.9 gives 2.
        /// </summary>
        public int NumberOfComponents()
        {
            double dbl = getDoubleFromCXS(_simulator.PSVPropertyStrings.NumComponents);
            if (double.IsNaN(dbl))
            {
                return 0;
            }

            return (int)dbl;
        }

        public double CriticalTemperature()
        {
            // Uses literal property names instead of PSVPropertyStrings. Both reads go through the
            // same path prefix and are never cached.
            return getDoubleFromCXS("Critical Temperature", _simulator.UnitStrings.Temperature_C);
        }

        public double CriticalPressure()
        {
            return getDoubleFromCXS("Critical Pressure", _simulator.UnitStrings.Pressure_kPa);
        }

        /// <summary>
        /// All flash commands follow one order: clear the cache, build the command text, then send
        /// it. Callers must re-run BatchRetrieveProperties after the flash to use cached reads
        /// again.
        /// </summary>
        public bool PVFlash(double P, double Vf)
        {
            clearBatchData();
            string command = _simulator.PSVCommands.Flash_PVf(P, Vf);
            return sendMessageThroughCXS(command);
        }

        /// <summary>
        /// The parameters are written space-separated, in argument order, with invariant
        /// formatting, after the command word.
        /// </summary>
        public bool PVFlashLiquid(double P, double Vf)
        {
            clearBatchData();
            string command = "PVFlashLiquid " +
                P.ToString(CultureInfo.InvariantCulture) + " " +
                Vf.ToString(CultureInfo.InvariantCulture);
            return sendMessageThroughCXS(command);
        }

        public bool PVFlashOverall(double P, double Vf)
        {
            clearBatchData();
            string command = "PVFlashOverall " +
                P.ToString(CultureInfo.InvariantCulture) + " " +
                Vf.ToString(CultureInfo.InvariantCulture);
            return sendMessageThroughCXS(command);
        }

        /// <summary>
        /// Sends its two arguments as text in the order P then Vf, after the command word.
        /// </summary>
        public bool TPFlashOverall(double P, double Vf)
        {
            clearBatchData();
            string command = "TPFlashOverall " +
                P.ToString(CultureInfo.InvariantCulture) + " " +
                Vf.ToString(CultureInfo.InvariantCulture);
            return sendMessageThroughCXS(command);
        }

        public bool PVFlashFire(double P, double Vf)
        {
            clearBatchData();
            string command = "PVFlashFire " +
                P.ToString(CultureInfo.InvariantCulture) + " " +
                Vf.ToString(CultureInfo.InvariantCulture);
            return sendMessageThroughCXS(command);
        }

        public bool PHFlash(double pout, double h)
        {
            clearBatchData();
            string command = _simulator.PSVCommands.Flash_PH(pout, h);
            return sendMessageThroughCXS(command);
        }

        public bool PSFlash(double pout, double s)
        {
            clearBatchData();
            string command = _simulator.PSVCommands.Flash_PS(pout, s);
            return sendMessageThroughCXS(command);
        }

        /// <summary>
        /// Clears the cache, so the getters read fresh from the provider after the reset.
        /// </summary>
        public bool ResetFluid()
        {
            clearBatchData();
            return sendMessageThroughCXS("ResetFluid");
        }

        /// <summary>
        /// Ignores whether the reset message succeeded.
        /// </summary>
        public void ReinitializeFluid()
        {
            ResetFluid();
        }

        /// <summary>
        /// Unlike the other messages, this one does not clear the cached batch values before
        /// sending.
        /// </summary>
        public bool StoreFireFractions()
        {
            return sendMessageThroughCXS("StoreFireFractions");
        }

        /// <summary>
        /// Sends its values in the order vapor fraction, temperature, pressure. For example, (0.5,
        /// 25, 101.325) becomes "SetLiquidVaporRatio 0.5 25 101.325".
        /// </summary>
        public bool SetLiquidVaporRatio(double vf, double t, double p)
        {
            clearBatchData();
            string command = "SetLiquidVaporRatio " +
                vf.ToString(CultureInfo.InvariantCulture) + " " +
                t.ToString(CultureInfo.InvariantCulture) + " " +
                p.ToString(CultureInfo.InvariantCulture);
            return sendMessageThroughCXS(command);
        }

        /// <summary>
        /// The simulator's command builder formats this command; the return value is the
        /// SendMessage success flag.
        /// </summary>
        public bool TPFlash(double t, double p)
        {
            clearBatchData();
            string command = _simulator.PSVCommands.Flash_TP(t, p);
            return sendMessageThroughCXS(command);
        }

        /// <summary>
        /// Uses a separate fire-case command from the simulator; the cache is cleared the same way
        /// as in TPFlash.
        /// </summary>
        public bool TPFlashFire(double t, double p)
        {
            clearBatchData();
            string command = _simulator.PSVCommands.Flash_TP_Fire(t, p);
            return sendMessageThroughCXS(command);
        }

        public bool TPFlashLiquid(double t, double p)
        {
            clearBatchData();
            string command = "TPFlashLiquid " +
                t.ToString(CultureInfo.InvariantCulture) + " " +
                p.ToString(CultureInfo.InvariantCulture);
            return sendMessageThroughCXS(command);
        }

        public bool PHFlashLiquid(double p, double h)
        {
            clearBatchData();
            string command = "PHFlashLiquid " +
                p.ToString(CultureInfo.InvariantCulture) + " " +
                h.ToString(CultureInfo.InvariantCulture);
            return sendMessageThroughCXS(command);
        }

        public bool TPFlashVapor(double t, double p)
        {
            clearBatchData();
            string command = "TPFlashVapor " +
                t.ToString(CultureInfo.InvariantCulture) + " " +
                p.ToString(CultureInfo.InvariantCulture);
            return sendMessageThroughCXS(command);
        }

        public bool TVFlash(double t, double Vf)
        {
            clearBatchData();
            string command = _simulator.PSVCommands.Flash_TVf(t, Vf);
            return sendMessageThroughCXS(command);
        }

        public bool PHFlashOverall(double P, double H)
        {
            clearBatchData();
            string command = "PHFlashOverall " +
                P.ToString(CultureInfo.InvariantCulture) + " " +
                H.ToString(CultureInfo.InvariantCulture);
            return sendMessageThroughCXS(command);
        }

        public bool PSFlashOverall(double P, double S)
        {
            clearBatchData();
            string command = "PSFlashOverall " +
                P.ToString(CultureInfo.InvariantCulture) + " " +
                S.ToString(CultureInfo.InvariantCulture);
            return sendMessageThroughCXS(command);
        }

        public bool TVFlashOverall(double T, double VF)
        {
            clearBatchData();
            string command = "TVFlashOverall " +
                T.ToString(CultureInfo.InvariantCulture) + " " +
                VF.ToString(CultureInfo.InvariantCulture);
            return sendMessageThroughCXS(command);
        }

        /// <summary>
        /// Cached by the batch. Otherwise read in degrees Celsius, the same unit the batch
        /// requests.
        /// </summary>
        public double Temperature()
        {
            if (_temperature != null)
                return _temperature.GetValueOrDefault();

            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Fluid_T, _simulator.UnitStrings.Temperature_C);
        }

        /// <summary>
        /// Cached by the batch. Otherwise read in kPa, the unit also used for all critical
        /// pressures.
        /// </summary>
        public double Pressure()
        {
            if (_pressure != null)
                return _pressure.GetValueOrDefault();

            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Fluid_P, _simulator.UnitStrings.Pressure_kPa);
        }

        /// <summary>
        /// Non-forced vapor critical pressure; the true-versus-pseudo flag is discarded.
        /// </summary>
        public double VaporCriticalPressure()
        {
            bool usedTrueCriticalPressure;
            return VaporCriticalPressure(out usedTrueCriticalPressure);
        }

        /// <summary>
        /// Returns the vapor critical pressure from the considered fluid. If Rigorous 
        /// method is not forced, it verifies if the true critical pressure is available 
        /// when it tries to use the true critical pressure, otherwise it uses the pseudo 
        /// critical pressure. 
        /// </summary>
        /// <param name="usedRigorousMethod">
        /// It shows if the conditions have been satisfied to use the true pressure.
        /// True means the True pressure is used instead of pseudo one.
        /// </param>
        /// <param name="forceRigorous">
        /// Indicates if rigorous method should be forced. It overrides the validation. If 
        /// forced the method uses true critical pressure anyway.
        /// </param>
        /// <returns></returns>
        public double VaporCriticalPressure(out bool usedRigorousMethod, bool forceRigorous = false)
        {
            // Same fallback rule: if the true value is NaN, zero or negative and forceRigorous is
            // false, the pseudo critical pressure is read and returned instead.
            double valueToUse;
            usedRigorousMethod = TryUseRigorousMethod(VaporTrueCriticalPressure,
                                                      VaporPseudoCriticalPressure,
                                                      isRealAndPositive,
                                                      forceRigorous,
                                                      out valueToUse);

            return valueToUse;
        }

        /// <summary>
        /// Returns the vapor critical pressure from the true gas class.
        /// </summary>
        public double VaporTrueCriticalPressure()
        {
            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Vapor_CriticalPressure, _simulator.UnitStrings.Pressure_kPa);
        }

        /// <summary>
        /// Returns the vapor critical pressure from the pseudo critical pressure.
        /// </summary>
        public double VaporPseudoCriticalPressure()
        {
            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Vapor_PseudoCriticalPressure, _simulator.UnitStrings.Pressure_kPa);
        }

        /// <summary>
        /// No unit is passed, so this is the provider's fraction as returned. It is cached by the
        /// batch like the mass fraction below.
        /// </summary>
        public double VaporFraction()
        {
            if (_vaporfraction != null)
                return _vaporfraction.GetValueOrDefault();

            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Fluid_VaporFraction);
        }

        public double VaporMassFraction()
        {
            if (_vapormassfraction != null)
                return _vapormassfraction.GetValueOrDefault();

            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Vapor_MassFraction);
        }

        public double VaporMassDensity()
        {
            if (_vapormassdensity != null)
                return _vapormassdensity.GetValueOrDefault();

            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Vapor_MassDensity, _simulator.UnitStrings.MassDensity_kg_m3);
        }

        public double VaporMassEnthalpy()
        {
            if (_vapormassenthalpy != null)
                return _vapormassenthalpy.GetValueOrDefault();

            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Vapor_MassEnthalpy, _simulator.UnitStrings.MassEnthalpy_kJ_kg);
        }

        public double VaporMassEntropy()
        {
            if (_vapormassentropy != null)
                return _vapormassentropy.GetValueOrDefault();

            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Vapor_MassEntropy, _simulator.UnitStrings.MassEntropy_kJ_kg_C);
        }

        public double VaporMassHeatCapacity()
        {
            if (_vapormassheatcapacity != null)
                return _vapormassheatcapacity.GetValueOrDefault();

            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Vapor_MassHeatCapacity, _simulator.UnitStrings.MassHeatCapacity_kJ_kg_C);
        }

        public double VaporMolecularWeight()
        {
            if (_vapormolwt != null)
                return _vapormolwt.GetValueOrDefault();

            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Vapor_MolecularWeight);
        }

        public double VaporViscosity()
        {
            if (_vaporviscosity != null)
                return _vaporviscosity.GetValueOrDefault();

            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Vapor_Viscosity, _simulator.UnitStrings.Viscosity_cP);
        }

        /// <summary>
        /// Not part of the batch, so every call makes a provider request.
        /// </summary>
        public double VaporZFactor()
        {
            return getDoubleFromCXS(_simulator.PSVPropertyStrings.Vapor_ZFactor);
        }

        /// <summary>
        /// Position is formatted into the template, as with the other per-component reads. The
        /// returned object is cast to string, so null passes through and a non-string value throws
        /// InvalidCastException.
        /// </summary>
        public string get_ComponentName(int Pos)
        {
            string property = _simulator.PSVPropertyStrings.Fluid_ComponentName;
            accessItemAtPosition(ref property, Pos - 0);

            return getStringFromCXS(property);
        }

        public double get_Composition(int Pos)
        {
            string property = _simulator.PSVPropertyStrings.Fluid_Composition;
            accessItemAtPosition(ref property, Pos - 0);

            return getDoubleFromCXS(property);
        }

        /// <summary>
        /// Reads the stored composition at a position, using the same clamped position formatting
        /// as get_Composition.
        /// </summary>
        public double get_StoredComposition(int Pos)
        {
            string property = _simulator.PSVPropertyStrings.Fluid_StoredComposition;
            accessItemAtPosition(ref property, Pos - 0);

            return getDoubleFromCXS(property);
        }

        public double get_ComponentMolecularWeight(int Pos)
        {
            string property = _simulator.PSVPropertyStrings.Component_MolecularWeight;
            accessItemAtPosition(ref property, Pos - 0);

            return getDoubleFromCXS(property);
        }

        /// <summary>
        /// The requests are queued in a fixed order, and the response is read back by index in the
        /// same order. Any property added, removed or moved here must change in both lists at the
        /// same position, or values land in the wrong fields.
        /// </summary>
        public void BatchRetrieveProperties()
        {
            CxsBatchRequestData req = new CxsBatchRequestData();

            addRequestToCXS(req, _simulator.PSVPropertyStrings.Fluid_T, _simulator.UnitStrings.Temperature_C);
            addRequestToCXS(req, _simulator.PSVPropertyStrings.Fluid_P, _simulator.UnitStrings.Pressure_kPa);
            addRequestToCXS(req, _simulator.PSVPropertyStrings.Fluid_VaporFraction);
            addRequestToCXS(req, _simulator.PSVPropertyStrings.Overall_MolecularWeight);
            addRequestToCXS(req, _simulator.PSVPropertyStrings.Overall_Mass_Enthalpy, _simulator.UnitStrings.MassEnthalpy_kJ_kg);
            addRequestToCXS(req, _simulator.PSVPropertyStrings.Overall_Mass_Entropy, _simulator.UnitStrings.MassEntropy_kJ_kg_C);
            addRequestToCXS(req, _simulator.PSVPropertyStrings.Overall_Density, _simulator.UnitStrings.MassDensity_kg_m3);
            addRequestToCXS(req, _simulator.PSVPropertyStrings.Vapor_MolecularWeight);
            addRequestToCXS(req, _simulator.PSVPropertyStrings.Vapor_MassEnthalpy, _simulator.UnitStrings.MassEnthalpy_kJ_kg);
            addRequestToCXS(req, _simulator.PSVPropertyStrings.Vapor_MassEntropy, _simulator.UnitStrings.MassEntropy_kJ_kg_C);
            addRequestToCXS(req, _simulator.PSVPropertyStrings.Vapor_MassDensity, _simulator.UnitStrings.MassDensity_kg_m3);
            addRequestToCXS(req, _simulator.PSVPropertyStrings.Vapor_Viscosity, _simulator.UnitStrings.Viscosity_cP);
            addRequestToCXS(req, _simulator.PSVPropertyStrings.Liquid_MolecularWeight);
            addRequestToCXS(req, _simulator.PSVPropertyStrings.Liquid_MassEnthalpy, _simulator.UnitStrings.MassEnthalpy_kJ_kg);
            addRequestToCXS(req, _simulator.PSVPropertyStrings.Liquid_MassEntropy, _simulator.UnitStrings.MassEntropy_kJ_kg_C);
            addRequestToCXS(req, _simulator.PSVPropertyStrings.Liquid_MassDensity, _simulator.UnitStrings.MassDensity_kg_m3);
            addRequestToCXS(req, _simulator.PSVPropertyStrings.Liquid_Viscosity, _simulator.UnitStrings.Viscosity_cP);
            addRequestToCXS(req, _simulator.PSVPropertyStrings.Liquid_SurfaceTension, _simulator.UnitStrings.SurfaceTension_dyn_cm);
            addRequestToCXS(req, _simulator.PSVPropertyStrings.Vapor_MassFraction);
            addRequestToCXS(req, _simulator.PSVPropertyStrings.Overall_Mass_Heat_Capacity, _simulator.UnitStrings.MassHeatCapacity_kJ_kg_C);
            addRequestToCXS(req, _simulator.PSVPropertyStrings.Vapor_MassHeatCapacity, _simulator.UnitStrings.MassHeatCapacity_kJ_kg_C);
            addRequestToCXS(req, _simulator.PSVPropertyStrings.Liquid_MassHeatCapacity, _simulator.UnitStrings.MassHeatCapacity_kJ_kg_C);

            // Batch the request and get the response
            object[] response = CxsCaseHelper.MyDataProvider.BatchGet(req);

            // Starting at -1 makes the first ++i read index 0; 22 requests yield indexes 0 to 21.
            int i = -1;

            // A null conversion result leaves the field null, so that property's getter still
            // falls back to its own request.
            _temperature = CxsConverter.ValueToDouble(response[++i]);
            _pressure = CxsConverter.ValueToDouble(response[++i]);
            _vaporfraction = CxsConverter.ValueToDouble(response[++i]);
            _overallmolwt = CxsConverter.ValueToDouble(response[++i]);
            _overallmassenthalpy = CxsConverter.ValueToDouble(response[++i]);
            _overallmassentropy = CxsConverter.ValueToDouble(response[++i]);
            _overallmassdensity = CxsConverter.ValueToDouble(response[++i]);
            _vapormolwt = CxsConverter.ValueToDouble(response[++i]);
            _vapormassenthalpy = CxsConverter.ValueToDouble(response[++i]);
            _vapormassentropy = CxsConverter.ValueToDouble(response[++i]);
            _vapormassdensity = CxsConverter.ValueToDouble(response[++i]);
            _vaporviscosity = CxsConverter.ValueToDouble(response[++i]);
            _liquidmolwt = CxsConverter.ValueToDouble(response[++i]);
            _liquidmassenthalpy = CxsConverter.ValueToDouble(response[++i]);
            _liquidmassentropy = CxsConverter.ValueToDouble(response[++i]);
            _liquidmassdensity = CxsConverter.ValueToDouble(response[++i]);
            _liquidviscosity = CxsConverter.ValueToDouble(response[++i]);
            _liquidsurftension = CxsConverter.ValueToDouble(response[++i]);
            _vapormassfraction = CxsConverter.ValueToDouble(response[++i]);
            _overallmassheatcapacity = CxsConverter.ValueToDouble(response[++i]);
            _vapormassheatcapacity = CxsConverter.ValueToDouble(response[++i]);
            _liquidmassheatcapacity = CxsConverter.ValueToDouble(response[++i]);
        }

        /// <summary>
        /// Must cover every field set by BatchRetrieveProperties. A field left out would keep
        /// returning its pre-flash value after the next flash.
        /// </summary>
        private void clearBatchData()
        {
            _temperature = null;
            _pressure = null;
            _vaporfraction = null;
            _overallmolwt = null;
            _overallmassenthalpy = null;
            _overallmassentropy = null;
            _overallmassdensity = null;
            _vapormolwt = null;
            _vapormassenthalpy = null;
            _vapormassentropy = null;
            _vapormassdensity = null;
            _vaporviscosity = null;
            _liquidmolwt = null;
            _liquidmassenthalpy = null;
            _liquidmassentropy = null;
            _liquidmassdensity = null;
            _liquidviscosity = null;
            _liquidsurftension = null;
            _vapormassfraction = null;
            _overallmassheatcapacity = null;
            _vapormassheatcapacity = null;
            _liquidmassheatcapacity = null;
        }

        /// <summary>
        /// Builds the full path, for example "Case.Fluid" plus "Temperature" gives
        /// "Case.Fluid.Temperature". Only the "value" member is requested, in the given unit, or
        /// with a null unit when none is passed. A null conversion result becomes NaN, which
        /// callers detect with double.IsNaN.
        /// </summary>
        private double getDoubleFromCXS(string suffix, string unit = null)
        {
            string propertystate = CXSDataPath + "." + suffix;
            var result = CxsConverter.ValueToDouble(CxsCaseHelper.MyDataProvider.BatchGet(propertystate, "value", unit));
            if (result != null)
                return result.Value;
            return double.NaN;
        }

        /// <summary>
        /// Passes an empty string as the unit, rather than null as the double reads do when no unit
        /// is given.
        /// </summary>
        private string getStringFromCXS(string suffix)
        {
            string propertystate = CXSDataPath + "." + suffix;
            return (string)CxsCaseHelper.MyDataProvider.BatchGet(propertystate, "value", string.Empty);
        }

        /// <summary>
        /// Only queues the request. Nothing reaches the provider until BatchGet is called on the
        /// whole batch.
        /// </summary>
        private void addRequestToCXS(CxsBatchRequestData data, string suffix, string unit = null)
        {
            string propertystate = CXSDataPath + "." + suffix;
            data.AddRequest(new CxsBatchRequest(propertystate, "value", unit));
        }

        /// <summary>
        /// Invokes the "SendMessage" action on the fluid path with the command text as its only
        /// argument, and returns just the Succeeded flag.
        /// </summary>
        private bool sendMessageThroughCXS(string msg)
        {
            return CxsCaseHelper.MyDataProvider.InvokeAction(CXSDataPath, "SendMessage", true, new object[] { msg })
                .Succeeded;
        }

        /// <summary>
        /// The name is treated as a string.Format template. For example, "Composition[{0}]" with
        /// position 3 becomes "Composition[3]", and -1 is clamped to 0. A template without {0}
        /// comes back unchanged.
        /// </summary>
        protected void accessItemAtPosition(ref string cxsPropertyName, int position)
        {
            if (position < 0)
                position = 0;
            cxsPropertyName = string.Format(cxsPropertyName, position);

        }

        /// <summary>
        /// Signatures for parameterless property reads and value tests, used by
        /// TryUseRigorousMethod.
        /// </summary>
        protected delegate double fluidProperty();
        protected delegate bool validation(double value);

        /// <summary>
        /// The rigorous read always runs, even when forced. The simple read runs only when the
        /// rigorous value is rejected, and outValue then holds the simple value, which is not
        /// validated. The return value tells the caller which of the two was used.
        /// </summary>
        protected bool TryUseRigorousMethod(fluidProperty rigorousMethod, fluidProperty simpleMethod, validation isValid, bool forceRigorous, out double outValue)
        {
            outValue = rigorousMethod();
            bool usedRigorousValue = false;
            if (forceRigorous || isValid(outValue))
            {
                usedRigorousValue= true;
            }
            else
            {
                usedRigorousValue = false;
                outValue = simpleMethod();
            }
            return usedRigorousValue;
        }

        /// <summary>
        /// NaN, zero and negatives fail. Positive infinity passes, since it is neither NaN nor at
        /// most zero.
        /// </summary>
        protected bool isRealAndPositive(double value)
        {
            return !(double.IsNaN(value) || value <= 0);
        }
    }
}
