/*
 * Sizes relief for fire exposure of liquid-filled vessels, either as one load per vessel or as a
 * stepwise two-phase rigorous simulation of a single vessel being boiled off.
 * WettedFire_CalculateOneLoad turns each vessel's geometry and F coefficient into heat input,
 * relieving flow and exposed area, and adds them to the scenario totals on myVM.
 * Calculate2PhaseRigorousFire drives the shared fluid object mPPPFluid through repeated flashes,
 * one result row per iteration. For each row it derives vapour flow, elapsed time and required
 * valve area, and keeps the relief properties of the row with the largest area. Both paths call
 * CalculateAndSetCoeff_F whenever a vessel's F coefficient is flagged as calculated, so F follows
 * the current relieving temperature.
 */
using System;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;
using Microsoft.VisualBasic;


namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    /// <summary>
    /// Class PSVCalculation
    /// </summary>
    public partial class PSVCalculation : IDisposable
    {

		#region "WETTED AREA FIRE"

		/// <summary>
		/// Calculation for one fire load on one vessel
		/// </summary>
		/// <param name="FIREHeatInput">Fire heat input</param>
		/// <param name="FIRERelFlow">Fire relieving flow</param>
		/// <param name="FIRECalcArea">Required relief area</param>
		/// <param name="vessel">Vessel model</param>
		/// <param name="VesselNumber">Vessel number</param>
		/// <param name="RelievingTemp">Relieving Temperature</param>
		/// <param name="returnMsg">String containing status of calculation</param>
		/// <returns>CalculationStatusEnum with status of call to PSVSizingEngine</returns>
		public PSVSizingEngine.CalculationStatusEnum WettedFire_CalculateOneLoad(ref double FIREHeatInput, ref double FIRERelFlow, ref double FIRECalcArea, Vessel_FireCalcModel vessel, short VesselNumber, double RelievingTemp, ref string returnMsg)
		{
			PSVSizingEngine.CalculationStatusEnum functionReturnValue = default(PSVSizingEngine.CalculationStatusEnum);

			PSVSizingEngine.CalculationStatusEnum retStatus = default(PSVSizingEngine.CalculationStatusEnum);
			// Set when the vessel carries a positive additional-area percentage, so
			// VesselCalculations knows to apply that extra percentage.
			bool AddlAreaUsed = false;

			if (vessel.FIREAdditionalAreaPct > 0D)
			{
				AddlAreaUsed = true;
			}

			// When the exposed area is not to be calculated, the user-entered area is fed in
			// through the ref argument, and VesselCalculations receives it as its starting value.
			if (!vessel.FIREArea_IsCalculated)
			{
				FIRECalcArea = vessel.FIREExposedArea;
			}

			#region "Calc fire heat input and vapor generated, update total"

			// F is refreshed at this vessel's relieving temperature before use; a fatal error
			// there ends the load before any vessel field or scenario total is touched.
			if (vessel.FIRECoeff_F_IsCalculated)
			{
				retStatus = CalculateAndSetCoeff_F(vessel, VesselNumber, RelievingTemp, ref returnMsg);
				if (retStatus == PSVSizingEngine.CalculationStatusEnum.EngineFatalError)
				{
					functionReturnValue = retStatus;
					return functionReturnValue;
				}
			}

			PSVSizingEngine.FIREHeadTypeEnum FIREHeadType = (PSVSizingEngine.FIREHeadTypeEnum)vessel.FIREHeadType;
			retStatus = PSVSizingEngine.FireScenario.VesselCalculations(ref FIREHeatInput, ref FIRERelFlow, ref FIRECalcArea, vessel.FIREVesselType, true, myVM.FIREDrainage, vessel.FIREArea_IsCalculated, AddlAreaUsed, VesselNumber, vessel.FIREFlameHeight, vessel.FIREHeight, vessel.FIREVesselElevation, vessel.FIRELiqLevel, vessel.FIREDiameter, vessel.FIREAdditionalAreaPct, myVM.get_FIREFluidLatHeat(true), vessel.FIRECoeff_F, FIREHeadType, myVM.get_FIREWettedAreaExponent(true), ref returnMsg);
			if (retStatus == PSVSizingEngine.CalculationStatusEnum.EngineFatalError)
			{
				functionReturnValue = retStatus;
				return functionReturnValue;
			}

			// The engine's results are written back to the vessel before the sign check, so a
			// negative area is still stored while flow and heat input are then replaced with NaN.
			vessel.FIREExposedArea = FIRECalcArea;
			vessel.FIRECalcRelFlow = FIRERelFlow;
			vessel.FIRECalcHeatInput = FIREHeatInput;

			// Only a non-negative area is added to the scenario totals; a negative one leaves the
			// totals unchanged but still returns the engine's status with a message naming the
			// vessel.
			if (FIRECalcArea < 0)
			{
				returnMsg = string.Format("{0} {1}", FormResource.FIREExposedAreaNegative, VesselNumber);
                vessel.FIRECalcRelFlow = double.NaN;
                vessel.FIRECalcHeatInput = double.NaN;
			}
			else
			{
				// The totals are accumulated rather than assigned, so calling this again for the
				// same vessel adds its area and heat input a second time.
				myVM.set_FIREExposedArea(false, myVM.get_FIREExposedArea(false) + FIRECalcArea);
				myVM.set_FIRECalcHeatInput(false, myVM.get_FIRECalcHeatInput(false) + FIREHeatInput);
			}

			functionReturnValue = retStatus;
			return functionReturnValue;

			#endregion

		}

		/// <summary>
		/// Calculate and set Coeff_F
		/// Coeff_F is set to NaN if it cannot be calculated
		/// </summary>
		/// <param name="vessel1"></param>
		/// <param name="vesselNumber"></param>
		/// <param name="relTemp"></param>
		/// <param name="returnMsg"></param>
		/// <returns></returns>
		public PSVSizingEngine.CalculationStatusEnum CalculateAndSetCoeff_F(Vessel_FireCalcModel vessel1, int vesselNumber, double relTemp, ref string returnMsg)
		{
			PSVSizingEngine.CalculationStatusEnum functionReturnValue = default(PSVSizingEngine.CalculationStatusEnum);

			double FIRECoeffF = 0;
			double FIREInsThermCond = 0;
			double FIREInsThk = 0;
			double myrelTemp = 0;
			// Either a zero thermal conductivity or a zero insulation thickness fails at once,
			// leaving FIRECoeff_F as NaN so that later uses of F see an invalid value rather than
			// a stale one.
			if (vessel1.FIREInsThermCond == 0 | vessel1.FIREInsThk == 0)
			{
				vessel1.FIRECoeff_F = double.NaN;
				functionReturnValue = PSVSizingEngine.CalculationStatusEnum.EngineFatalError;
				returnMsg = FormResource.FIREThkK;
				return functionReturnValue;
			}

			// The conductivity, thickness and relieving temperature are passed through
			// UnitConversion between their stored units and the English-unit strings before
			// Calculate_F is called; the conductivity is also multiplied by 12.
			FIREInsThermCond = UnitConversion.ConvertToDefaultDisplayValue(vessel1.FIREUOMInsThermCond, UnitStrings.TCond_EN, vessel1.FIREInsThermCond, "ThermalCond") * 12;
            FIREInsThk = UnitConversion.ConvertToDefaultDisplayValue(vessel1.FIREUOMInsThk, UnitStrings.SmallLength_in, vessel1.FIREInsThk, "SmallLength");
            myrelTemp = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMRelTemp(true), UnitStrings.Temp_F, relTemp, "TankTemperature");
			// Calculate_F writes the coefficient through FIRECoeffF; it is copied to the vessel
			// only when the status is not fatal, otherwise NaN is stored.
			functionReturnValue = PSVSizingEngine.FireScenario.Calculate_F(ref FIRECoeffF, FIREInsThermCond, myrelTemp, FIREInsThk, vesselNumber, ref returnMsg);
			if (functionReturnValue == PSVSizingEngine.CalculationStatusEnum.EngineFatalError)
			{
				vessel1.FIRECoeff_F = double.NaN;
				return functionReturnValue;
			}
			else
			{
				vessel1.FIRECoeff_F = FIRECoeffF;
			}

			return functionReturnValue;
		}



		/// <summary>
		/// Wetted fire calculate latent heat
		/// </summary>
		/// <param name="LatentHeat">Latent heat</param>
		/// <param name="IncludeSensibleHeat">True to include sensible heat</param>
		/// <param name="RelievingTemp">Relieving temperature</param>
		/// <param name="RelPress">Relieving Pressure</param>
		/// <param name="InitialPct">Initial vaporized percentage</param>
		/// <param name="FinalPct">Final vaporized percentage</param>
		/// <param name="dOverallFlow">Overall relieving flow</param>
		/// <param name="isMolBasis">True if in molar basis</param>
		/// <param name="returnMsg">String containing status of calculation</param>
		/// <returns>CalcStatusEnum with status of calculation</returns>
		public PSVSizingEngine.CalculationStatusEnum WettedFire_CalculateLatentHeat(ref double LatentHeat, bool IncludeSensibleHeat, double RelievingTemp, double RelPress, double InitialPct, double FinalPct, double dOverallFlow, bool isMolBasis, ref string returnMsg)
		{
			PSVSizingEngine.CalculationStatusEnum functionReturnValue = default(PSVSizingEngine.CalculationStatusEnum);

			double Hinit = 0;
			double CpInit = 0;
			double TInit = 0;
			double Q2 = 0;
			double Hfinal = 0;
			double CpFinal = 0;
			double TFinal = 0;
			double Q1 = 0;
			double dDeltaQ = 0;
			double dDeltaV = 0;
			double dDeltaH = 0;

			// With a zero initial percentage no flash is done, and the initial state is whatever
			// mPPPFluid already holds from earlier calls.
			if (InitialPct > 0d)
			{
				if (!mPPPFluid.PVFlashLiquid(RelPress, InitialPct / 100d) || double.IsNaN(mPPPFluid.Temperature()))
				{
					returnMsg = FormResource.FIREBPFail;
					functionReturnValue = PSVSizingEngine.CalculationStatusEnum.EngineFatalError;
					return functionReturnValue;
				}
			}

			// The initial state is captured as a total enthalpy (specific enthalpy times flow),
			// heat capacity, temperature and vapour mass, all read before the second flash
			// overwrites the fluid.
			Q1 = dOverallFlow;
			Hinit = mPPPFluid.OverallMassEnthalpy() * Q1;
			CpInit = mPPPFluid.OverallMassHeatCapacity();
			TInit = mPPPFluid.Temperature();
			double vapFlowInit = mPPPFluid.VaporMassFraction() * dOverallFlow;

			// The second flash sets the overall vapour fraction to FinalPct, so the pair of
			// flashes brackets the vaporisation step, e.g. from 10% to 30% vapour.
			if (!mPPPFluid.PVFlashOverall(RelPress, FinalPct / 100d) || double.IsNaN(mPPPFluid.Temperature()))
			{
				returnMsg = FormResource.FIRELatentHeatFlashFailed;
				functionReturnValue = PSVSizingEngine.CalculationStatusEnum.EngineFatalError;
				return functionReturnValue;
			}

			Q2 = dOverallFlow * mPPPFluid.OverallMassEnthalpy();
			Hfinal = Q2;
			CpFinal = mPPPFluid.OverallMassHeatCapacity();
			TFinal = mPPPFluid.Temperature();
			double vapFlowFinal = mPPPFluid.VaporMassFraction() * dOverallFlow;


			double massVapInit = vapFlowInit;
			double massVapFinal = vapFlowFinal;
			double hFinal = Q2;
			double hInit = Hinit;
			// Worked example: a flow of 1000 going from 0.1 to 0.3 vapour mass fraction gives
			// dDeltaV = 200; if dDeltaH is 50000 and dDeltaQ is 0, LatentHeat = 250 per unit mass.
			dDeltaV = massVapFinal - massVapInit;
			dDeltaH = (hFinal - hInit) * 1.0;

			if (IncludeSensibleHeat)
			{
				dDeltaQ = 0;
			}
			else
			{
				dDeltaQ = Q1 * CpInit * (TFinal - TInit);
			}

			// Equal initial and final vapour fractions make dDeltaV zero, and the floating-point
			// division then yields infinity or NaN rather than an exception.
			LatentHeat = (dDeltaH - dDeltaQ) / dDeltaV;

			functionReturnValue = PSVSizingEngine.CalculationStatusEnum.EngineSuccess;


			return functionReturnValue;
		}

        #endregion WETTED AREA FIRE

        /// <summary>
        /// Check if the iterative calculation is done or not
        /// </summary>
        /// <param name="flashBasis">Flash basis</param>
        /// <param name="iter">Iteration number</param>
        /// <param name="numberOfFlashes">Number of flashes</param>
        /// <param name="totalVaporized">Total vaporized</param>
        /// <returns>Boolean indicating the completed or not of iterative calculation</returns>
        public bool TerminationCondition(SemiDynFlashType flashBasis, int iter, int numberOfFlashes, double totalVaporized)
        {
            bool BooleanReturn = default(bool);

            // In PctVapAsRequired mode, iteration also stops once the cumulative vapour reaches
            // 99.999%; e.g. iter 3 of 5 with 99.9995% vaporised returns false. Every other mode
            // runs exactly numberOfFlashes iterations.
            if (flashBasis == SemiDynFlashType.PctVapAsRequired)
            {
                BooleanReturn = (totalVaporized < 99.999) & (iter <= numberOfFlashes);
            }
            else
            {
                BooleanReturn = iter <= numberOfFlashes;
            }

            return BooleanReturn;
        }

		#region "Calc2PhaseRigorousFire"

		/// <summary>
		/// Calculation of 2-phase rigorous fire scenario
		/// </summary>
		public void Calculate2PhaseRigorousFire()
		{
			// Only the first vessel in FIREVesselList is simulated. Its liquid level is saved in
			// dLiqLevel, and most exit paths below write that value back to the vessel.
			Vessel_FireCalcModel FIREvessel = myVM.FIREVesselList[0];

			// Local Number Variables
			double dRelTemp = 0;
			double dRelievingLatHgt = 0;
			double ambPressure = Pressure.AmbientPressure.ValueIn(Units.bar);
			double dSetPress = myVM.get_SetPress(true);
			double dOverPress = myVM.get_OverPress(true, true);
			double dInitialPct = 0;
			double dFinalPct = 0;
			double dRelievingTemp = 0;
			double setAndOverPress;

			// For error messages
			string sErrorString = "";
			double dTemp = 0;
			double dViscotemp = 0;
			double dZrel = 0;
			double dVaporMolWt = 0;
			double dkRel = 0;
			PSVSizingEngine.CalculationStatusEnum retVal = default(PSVSizingEngine.CalculationStatusEnum);

			double dVesselArea = 0;
			int iMaxFlow = 0;
			int jMaxFlow = 0;
			double dLiqLevel = FIREvessel.FIRELiqLevel;

			double dWettedSurfaceArea = 0;
			double dTotalVaporMass = 0;
			double dMaxArea = 0;
			bool bLiqVapDone = false;
			// The liquid-level limit is the diameter for horizontal and underground horizontal
			// vessels and the height for all other vessel types.
			double dHeight = (FIREvessel.FIREVesselType == PSVSizingEngine.VesselTypeEnum.HorizontalDevice | FIREvessel.FIREVesselType == PSVSizingEngine.VesselTypeEnum.HorizontalUndergroundDevice) ? FIREvessel.FIREDiameter : FIREvessel.FIREHeight;
			double totalVolume = 0;
			double liquidVapourRatio = 0;
			PSVSizingEngine.VesselTypeEnum vesselType = FIREvessel.FIREVesselType;

			const double LIQUID_LEVEL_ROUNDOFF = 1.0E-12;
			const double LIQUID_LEVEL_TOLERANCE = 1.0E-12;

			double dMaxIterTemp = myVM.get_FIREMaxIterTemp(true);
			double dLastFlowPctVap = 0;

			// The fluid is reset here and again at the end, so every flash in this method starts
			// from a clean fluid state.
			mPPPFluid.ResetFluid();
			if (myVM.FIREStoreStepCompositions)
			{
				myVM.FIREComponentNames = GetFluidComponents(mPPPFluid);
			}
			else
			{
				myVM.FIREComponentNames = null;
			}

			// The orifice models listed here, and APITwoPhase, are refused with an error before
			// any flash is done.
			if (myVM.get_OrificeCalcModel(true) == OrificeSizingMethod.APIGasOnly | myVM.get_OrificeCalcModel(true) == OrificeSizingMethod.CoefficientOnly | myVM.get_OrificeCalcModel(true) == OrificeSizingMethod.APIVaporLiquidEquilibrium | myVM.get_OrificeCalcModel(true) == OrificeSizingMethod.APIHomogeneousNonEquilibrium | myVM.get_OrificeCalcModel(true) == OrificeSizingMethod.SimpleHEM)
			{
				myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.AllVapor, PSVMessage.MessageLocationEnum.LocationFlowCalc);
				return;
			}
			else if (myVM.get_OrificeCalcModel(true) == OrificeSizingMethod.APITwoPhase)
			{
				myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.FIRESemiInvalidOrificeModel, PSVMessage.MessageLocationEnum.LocationFlowCalc);
				return;
			}

			// The operating flash is done at OperPress plus ambient pressure, both put through the
			// same UnitConversion call, so the phase test below sees absolute conditions.
			double dAtmPressure = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_barA, UnitStrings.AbsPressure_kPa, myVM.OperPress, "AbsolutePressure");
			dAtmPressure = dAtmPressure + UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_barA, UnitStrings.AbsPressure_kPa, Pressure.AmbientPressure.ValueIn(Units.bar), "AbsolutePressure");
			mPPPFluid.TPFlash(myVM.OperTemp, dAtmPressure);

			// An all-liquid feed whose vessel height (or diameter) exceeds the liquid level stops
			// here with a warning, chosen by vessel orientation.
			if (PSVDictionaries.GetPhaseFromVaporFraction(mPPPFluid.VaporFraction()) == FluidPhaseRegime.Liquid && MyMath.ValueExceeds(dHeight, FIREvessel.FIRELiqLevel, LIQUID_LEVEL_ROUNDOFF, LIQUID_LEVEL_TOLERANCE))
			{
				if (vesselType == PSVSizingEngine.VesselTypeEnum.HorizontalDevice | vesselType == PSVSizingEngine.VesselTypeEnum.HorizontalUndergroundDevice)
				{
					myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.FIRELiqLevelEqualDiameter, PSVMessage.MessageLocationEnum.LocationFlowCalc);
				}
				else
				{
					myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.FIRELiqLevelEqualHeight, PSVMessage.MessageLocationEnum.LocationFlowCalc);
				}
				return;
			}

			// Relief pressure is set pressure raised by the overpressure percentage, e.g. 10 with
			// 10% overpressure gives 11.
			setAndOverPress = dSetPress * (1 + dOverPress / 100d);

			bool saveInitialData = true;
			double wettedArea = 0;
			double heatInput = 0;

			// PrepareCalc fills the relieving temperature, pressures, percentages and other inputs
			// through its ref arguments; these are later handed unchanged to CalculateValveResults
			// for each row.
			retVal = PrepareCalc(ref dTemp, ref ambPressure, ref dSetPress, ref dInitialPct, ref dOverPress, ref dFinalPct, ref dRelievingLatHgt, ref dRelTemp, ref dViscotemp, ref saveInitialData, ref wettedArea, ref heatInput, ref dRelievingTemp);

			// Relief pressure plus ambient; this absolute pressure is used for every flash from
			// here on.
			var dPressInPSIA = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_barA, UnitStrings.AbsPressure_kPa, setAndOverPress, "AbsolutePressure") + UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_psiA, UnitStrings.AbsPressure_kPa, ambPressure, "AbsolutePressure");
			if (retVal == PSVSizingEngine.CalculationStatusEnum.EngineWarning)
			{
				myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, sErrorString, PSVMessage.MessageLocationEnum.LocationFlowCalc);
			}
			else if (retVal == PSVSizingEngine.CalculationStatusEnum.EngineFatalError)
			{
				myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, sErrorString, PSVMessage.MessageLocationEnum.LocationFlowCalc);
				EraseFireResults(true);
				FIREvessel.FIRELiqLevel = dLiqLevel;
				return;
			}

			// CalculateInitialVesselProperties supplies dVesselArea, the total volume and the
			// liquid-to-vapour ratio used to load the fluid before the constant-density flash.
			retVal = CalculateInitialVesselProperties(ref dVesselArea, ref totalVolume, ref liquidVapourRatio, FIREvessel, ref sErrorString);
			if (retVal == PSVSizingEngine.CalculationStatusEnum.EngineFatalError)
			{
				myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, sErrorString, PSVMessage.MessageLocationEnum.LocationFlowCalc);
				EraseFireResults(true);
				FIREvessel.FIRELiqLevel = dLiqLevel;
				return;
			}

			mPPPFluid.SetLiquidVaporRatio(liquidVapourRatio, myVM.OperTemp, dAtmPressure);

			double Liqtemp = 0;
			// ConstantDensityFlash returns Liqtemp, the liquid temperature at relief pressure,
			// which is the starting point of every flash mode below.
			retVal = ConstantDensityFlash(ref Liqtemp, totalVolume, dPressInPSIA, ref sErrorString);
			if (retVal == PSVSizingEngine.CalculationStatusEnum.EngineFatalError)
			{
				myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, sErrorString, PSVMessage.MessageLocationEnum.LocationFlowCalc);
				EraseFireResults(true);
				FIREvessel.FIRELiqLevel = dLiqLevel;
				return;
			}

			double VaporFraction = mPPPFluid.VaporFraction();
			// The liquid share is taken from the vapour fraction and the ratio of liquid to
			// overall molecular weight. A zero or negative result means there is nothing to boil
			// off, and the method stops.
			double liquidVolume = dVesselArea * (1.0 - VaporFraction) * (mPPPFluid.LiquidMolecularWeight() / mPPPFluid.OverallMolecularWeight());
			if (liquidVolume <= 0)
			{
				myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoLiquidInventory, PSVMessage.MessageLocationEnum.LocationFlowCalc);
				EraseFireResults(true);
				FIREvessel.FIRELiqLevel = dLiqLevel;
				return;
			}
			mPPPFluid.TPFlashLiquid(Liqtemp, dPressInPSIA);

			// From here dVesselArea holds the remaining liquid inventory; each iteration reduces
			// it by the vapour produced.
			dVesselArea = liquidVolume;

			// molarLiquid is the inventory divided by molecular weight, i.e. the moles left in the
			// liquid, which the flashes and vapour tally use.
			double molarLiquid = dVesselArea / mPPPFluid.OverallMolecularWeight();

			// -1 marks that no row has yet produced a positive valve area.
			iMaxFlow = -1;
			double CurEnthalpy = mPPPFluid.OverallMassEnthalpy() * dVesselArea;

			double HeatInput = 0;
			double LatentHeat = 0;

			double U_Coeff_F = FIREvessel.FIRECoeff_F;

			int iter = 1;
			double TotalVapor = 0;

			mPPPFluid.OverallMassEnthalpy();
			mPPPFluid.OverallMolecularWeight();

			// TotalVaporMass is the starting moles of liquid and serves as the fixed denominator
			// of PctVap, e.g. 100 moles at start and 5 moles vaporised gives 5%.
			double TotalVaporMass = dVesselArea / mPPPFluid.OverallMolecularWeight();

			double Hinit = 0;
			double db1 = 0;
			double addHeat = 0;
			double vaporMolesPerFlash = 0;

			if (myVM.FIRETypeOfFlash == SemiDynFlashType.TempAsRequired)
			{
				// TemperatureValidation may adjust dMaxIterTemp through its ref argument and can
				// stop the run or add a warning.
				retVal = TemperatureValidation(ref dMaxIterTemp, Liqtemp, dPressInPSIA, ref sErrorString);
				if (retVal == PSVSizingEngine.CalculationStatusEnum.EngineFatalError)
				{
					myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, sErrorString, PSVMessage.MessageLocationEnum.LocationFlowCalc);
					EraseFireResults(true);
					FIREvessel.FIRELiqLevel = dLiqLevel;
					return;
				}
				else if (retVal == PSVSizingEngine.CalculationStatusEnum.EngineWarning)
				{
					myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, sErrorString, PSVMessage.MessageLocationEnum.LocationFlowCalc);
				}
				jMaxFlow = myVM.get_FIRENumberOfFlashes(true);
				// The temperature span is split evenly over the flashes, e.g. a maximum of 200
				// from a Liqtemp of 100 over 10 flashes gives steps of 10 with targets 110, 120,
				// ... 200. A maximum below Liqtemp gives a negative step, which is rejected.
				addHeat = (dMaxIterTemp - Liqtemp) / jMaxFlow;

				if (addHeat < 0)
				{
					myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, string.Format(FormResource.FIREMaxIterTempRelTemp, Liqtemp), PSVMessage.MessageLocationEnum.LocationFlowCalc);
					EraseFireResults(true);
					FIREvessel.FIRELiqLevel = dLiqLevel;
					return;
				}

				Hinit = Liqtemp + addHeat;
				myVM.set_FIREDeltaT(false, addHeat);
			}
			else if (myVM.FIRETypeOfFlash == SemiDynFlashType.PctVapAsRequired)
			{
				// A fixed number of moles is vaporised per flash, taken from the starting
				// inventory, e.g. 10% of 100 moles is 10 moles. The flash count is rounded from
				// 100 / percentage, so 3% gives 33.
				addHeat = myVM.FIREUserPctVap / 100d;
				vaporMolesPerFlash = dVesselArea * addHeat / mPPPFluid.OverallMolecularWeight();
				Hinit = addHeat;
				jMaxFlow = System.Convert.ToInt32(System.Math.Round(100d / myVM.FIREUserPctVap));
			}
			else // Send heat to Flash As Required
			{
				// In heat mode addHeat is the user heat flow after unit conversion, added to the
				// liquid enthalpy on every flash.
				addHeat = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Energy_Btuh, UnitStrings.Energy_kJh, myVM.FIREUserHeatFlow, "Energy");
				jMaxFlow = myVM.get_FIRENumberOfFlashes(true);
			}

			// The first wetted area is computed from the starting inventory and stored both on the
			// vessel and as the scenario exposed area.
			retVal = CalculateWettedArea(ref dWettedSurfaceArea, dVesselArea, ref sErrorString);
			if (retVal == PSVSizingEngine.CalculationStatusEnum.EngineWarning)
			{
				myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, sErrorString, PSVMessage.MessageLocationEnum.LocationFlowCalc);
			}
			else if (retVal == PSVSizingEngine.CalculationStatusEnum.EngineFatalError)
			{
				myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, sErrorString, PSVMessage.MessageLocationEnum.LocationFlowCalc);
				FIREvessel.FIRELiqLevel = dLiqLevel;
				return;
			}

			FIREvessel.FIREExposedArea = dWettedSurfaceArea;
			myVM.set_FIREExposedArea(false, dWettedSurfaceArea);
            // Each pass adds one row to FIREIterationList; the code reads iteration n's row at
            // index n-1, both for the running time and for the maximum-area row after the loop.
            while (TerminationCondition(myVM.FIRETypeOfFlash, iter, jMaxFlow, TotalVapor))
			{
				IterationResultRLCFireModel iresult = myVM.CreateIterationResult(iter, true);

				// Once the liquid is used up, any rows left are filled with zero flow and area,
				// keeping the last temperature and cumulative percentage vaporised.
				if (bLiqVapDone)
				{
					iresult.WettedSurfaceArea = 0;
					iresult.HeatInput = 0;
					iresult.TotalHeatFlow = 0;
					iresult.IterTime = 0;
					iresult.VaporMassFlow = 0;
					iresult.Temperature = mPPPFluid.Temperature();
					iresult.VaporVolFlow = 0;
					iresult.PctVap = dTotalVaporMass / TotalVaporMass * 100.0;
				}
				else
				{
					db1 = mPPPFluid.OverallMassHeatCapacity();
					bool status = false;
					if (myVM.FIRETypeOfFlash == SemiDynFlashType.TempAsRequired)
					{
						status = mPPPFluid.TPFlashLiquid(Hinit, dPressInPSIA);
					}
					else if (myVM.FIRETypeOfFlash == SemiDynFlashType.PctVapAsRequired)
					{
						// The fixed moles are passed as a fraction of the liquid now left, so the
						// fraction grows as the liquid shrinks, e.g. 10 of 90 moles gives about
						// 0.111. Once the fixed moles reach or exceed the remaining liquid, the
						// flash is capped at 0.99999.
						if (vaporMolesPerFlash < molarLiquid)
						{
							status = mPPPFluid.PVFlashLiquid(dPressInPSIA, vaporMolesPerFlash / molarLiquid); // pvFlash Liquid takes a fraction!

						}
						else
						{
							status = mPPPFluid.PVFlashLiquid(dPressInPSIA, 0.99999);
						}
					}
					else // Heat added is addHeat, called the variable Hinit
					{
						// The new specific enthalpy is the current liquid enthalpy plus added
						// heat, divided by the remaining inventory and scaled by liquid molecular
						// weight before the PH flash.
						Hinit = (CurEnthalpy + addHeat) / dVesselArea * mPPPFluid.LiquidMolecularWeight();
						status = mPPPFluid.PHFlashLiquid(dPressInPSIA, Hinit);
					}

					if (!(status) || double.IsNaN(mPPPFluid.Temperature()))
					{
						myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.FIREMaxIterFlashFailed, PSVMessage.MessageLocationEnum.LocationFlowCalc);
						FIREvessel.FIRELiqLevel = dLiqLevel;
						return;
					}

					// The flashed temperature becomes the scenario relieving temperature for this
					// step and is also used to recompute F when F is calculated.
					myVM.set_RelTemp(false, mPPPFluid.Temperature());

					if (FIREvessel.FIRECoeff_F_IsCalculated)
					{
						retVal = CalculateAndSetCoeff_F(FIREvessel, 1, mPPPFluid.Temperature(), ref sErrorString);
						if (retVal == PSVSizingEngine.CalculationStatusEnum.EngineFatalError)
						{
							myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, sErrorString, PSVMessage.MessageLocationEnum.LocationFlowCalc);
							EraseFireResults(true);
							FIREvessel.FIRELiqLevel = dLiqLevel;
							return;
						}
						else if (retVal == PSVSizingEngine.CalculationStatusEnum.EngineWarning)
						{
							myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, sErrorString, PSVMessage.MessageLocationEnum.LocationFlowCalc);
						}
						// Both branches load the vessel's F coefficient into LatentHeat, which is
						// then passed by ref as the coefficient argument of FireHeatInput.
						LatentHeat = FIREvessel.FIRECoeff_F;
					}
					else
					{
						LatentHeat = FIREvessel.FIRECoeff_F;
					}

					if (mPPPFluid.VaporFraction() == 0.0)
					{
						iresult.VaporMassFlow = 0;
						iresult.PctVap = dTotalVaporMass / TotalVaporMass * 100.0;
					}
					else
					{
						// Moles vaporised in this flash are the liquid moles times the vapour
						// fraction; they add to the running total behind PctVap and TotalVapor,
						// the value the termination check reads.
						var L2 = molarLiquid * mPPPFluid.VaporFraction();
						dTotalVaporMass += L2;
						iresult.VaporMassFlow = L2 * mPPPFluid.VaporMolecularWeight();
						iresult.PctVap = dTotalVaporMass / TotalVaporMass * 100.0;
						TotalVapor = iresult.PctVap;
					}

					iresult.IsMultiphaseCalc = true;
					iresult.Temperature = mPPPFluid.Temperature();

					retVal = PSVSizingEngine.FireScenario.FireHeatInput(ref HeatInput, myVM.FIREDrainage, false, ref LatentHeat, FIREvessel.FIREInsThermCond, FIREvessel.FIREInsThk, Liqtemp, dWettedSurfaceArea, 1, myVM.get_FIREWettedAreaExponent(true), ref sErrorString);
					if (retVal == PSVSizingEngine.CalculationStatusEnum.EngineWarning)
					{
						myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, sErrorString, PSVMessage.MessageLocationEnum.LocationFlowCalc);
					}
					else if (retVal == PSVSizingEngine.CalculationStatusEnum.EngineFatalError)
					{
						myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, sErrorString, PSVMessage.MessageLocationEnum.LocationFlowCalc);
						FIREvessel.FIRELiqLevel = dLiqLevel;
						return;
					}

					// HeatInput is converted between the English and SI fire heat-input units
					// before it is stored on the row and used for the time step.
					HeatInput = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.FireHeatInputEN, UnitStrings.FireHeatInputSI, HeatInput, "FireHeatFlow");

					iresult.WettedSurfaceArea = dWettedSurfaceArea;
					iresult.HeatInput = HeatInput;
                    var NewEnthalpy = mPPPFluid.OverallMassEnthalpy();
					// abc is the enthalpy change of the inventory over this step. Dividing by the
					// heat input and multiplying by 60 gives db1, the step duration, which is
					// summed into IterTime.
					var abc = Math.Abs(CurEnthalpy - (NewEnthalpy * dVesselArea));
					db1 = abc * 60.0 / iresult.HeatInput;

					if (iter == 1)
					{
						iresult.IterTime = db1;
					}
					else
					{
						iresult.IterTime = myVM.FIREIterationList[iter - 2].IterTime + db1;
					}

					// The inventory is reduced by the vapour amount for this flash before that
					// amount is turned into a rate below.
					dVesselArea = dVesselArea - iresult.VaporMassFlow;
					iresult.TotalHeatFlow = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.FireEnergy_kJ, UnitStrings.FireEnergy_kcal, abc, "FireEnergy");

					// Dividing by db1/60 turns the step's vapour amount into a rate on the time
					// basis of HeatInput; a zero db1 leaves the amount unchanged.
					if (db1 != 0)
					{
						iresult.VaporMassFlow = iresult.VaporMassFlow / (db1 / 60.0d);
					}

					var VaporMassDensity = mPPPFluid.VaporMassDensity();
					var ivLiqMassDensity = mPPPFluid.LiquidMassDensity();

					if (!double.IsNaN(VaporMassDensity) && VaporMassDensity != 0)
					{
						if (!double.IsNaN(ivLiqMassDensity) && ivLiqMassDensity != 0)
						{
							var vaporSpecVol = 1 / VaporMassDensity;
							var liquidSpecVol = 1 / ivLiqMassDensity;
							// The factor (v_vap - v_liq) / v_vap equals 1 - rho_vap/rho_liq, so a
							// vapour density of 10 and a liquid density of 500 reduce the flow by
							// 2%. The factor is skipped when either density is NaN or zero.
							iresult.VaporMassFlow *= ((vaporSpecVol - liquidSpecVol) / vaporSpecVol);
						}
					}
					if ((double.IsNaN(mPPPFluid.VaporMassDensity())) | (mPPPFluid.VaporMassDensity() == 0) )
					{
						iresult.VaporVolFlow = 0;
					}
					else
					{
						iresult.VaporVolFlow = iresult.VaporMassFlow / mPPPFluid.VaporMassDensity();
					}

					double flow = 0;

					dZrel = mPPPFluid.VaporZFactor();
					dkRel = GetSelectedCpCv(mPPPFluid, myVM.CpCvSelectionSetting);
					dVaporMolWt = mPPPFluid.VaporMolecularWeight();

					// A zero vapour flow gives zero area without calling the valve routine; a
					// fatal valve result erases all fire results and ends the run.
					if (iresult.VaporMassFlow == 0)
					{
						iresult.Area = 0;
					}
					else
					{

						retVal = CalculateValveResults(ref flow, iresult.VaporMassFlow, dSetPress, dOverPress, ambPressure, dInitialPct, dkRel, dZrel, dVaporMolWt, dFinalPct, dRelievingLatHgt, dRelTemp, dViscotemp);
						if (retVal == PSVSizingEngine.CalculationStatusEnum.EngineFatalError)
						{
							EraseFireResults(true);
							return;
						}
						iresult.Area = flow;
					}

					// Only a strictly larger area replaces the maximum, so on ties the earliest
					// row is kept. That row's vapour properties, F value and vaporised percentage
					// become the relief basis.
					if (iresult.Area > dMaxArea)
					{
						dMaxArea = iresult.Area;
						iMaxFlow = iter;
						myVM.set_xo(false, false, 1);
						myVM.set_RelCompress(false, false, mPPPFluid.VaporZFactor());
						myVM.set_RelViscosity(false, false, mPPPFluid.VaporViscosity());
						myVM.set_RelMolWeight(false, false, mPPPFluid.VaporMolecularWeight());
						myVM.set_SpecHeatRatio(false, false, GetSelectedCpCv(mPPPFluid, myVM.CpCvSelectionSetting));
						// h_vlo is set as heat input per unit of vapour flow for the maximum-area
						// row.
						myVM.set_h_vlo(true, false, HeatInput / iresult.VaporMassFlow);
						mPPPFluid.StoreFireFractions(PSVSizingEngine.FluidPhaseSelection.FPS_VAP);
						U_Coeff_F = LatentHeat;
						dLastFlowPctVap = iresult.PctVap;
						if (myVM.FIREStoreStepCompositions)
						{
							iresult.Compositions = GetStoredComposition(mPPPFluid);
						}
					}
					else if (iresult.Area > 0 && myVM.FIREStoreStepCompositions)
					{
						iresult.Compositions = mPPPFluid.VaporComposition;
					}

					if (iresult.Area > 0)
					{
						iresult.VaporZ = mPPPFluid.VaporZFactor();
						iresult.VaporMolWt = mPPPFluid.VaporMolecularWeight();
						iresult.Vapork = GetSelectedCpCv(mPPPFluid, myVM.CpCvSelectionSetting);
					}

					// Liquid moles for the next flash are recomputed from the reduced inventory
					// and the liquid molecular weight of this flash.
					molarLiquid = dVesselArea * (1.0/mPPPFluid.LiquidMolecularWeight());

					// Running out of liquid, or reaching all vapour before the last planned flash,
					// sets bLiqVapDone and zeroes the wetted area, so any rows left are filled in
					// as empty. This check is not applied in PctVapAsRequired mode.
					if ((dVesselArea <= 0 || mPPPFluid.VaporFraction() == 1.0) && iter != jMaxFlow && myVM.FIRETypeOfFlash != SemiDynFlashType.PctVapAsRequired)
					{
						dWettedSurfaceArea = 0;
						myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.FIREMaxIterTempLiqVaporize, PSVMessage.MessageLocationEnum.LocationFlowCalc);
						bLiqVapDone = true;
					}
					else if (iresult.VaporMassFlow > 0d & myVM.FIREVaryWettedSA)
					{
						// When wetted-area variation is enabled, the area is recomputed from the
						// reduced inventory after any step that made vapour; warnings from this
						// call are discarded.
						retVal = CalculateWettedArea(ref dWettedSurfaceArea, dVesselArea, ref sErrorString);

						if (retVal == PSVSizingEngine.CalculationStatusEnum.EngineFatalError)
						{
							myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, sErrorString, PSVMessage.MessageLocationEnum.LocationFlowCalc);
							FIREvessel.FIRELiqLevel = dLiqLevel;
							return;
						}
						else if (retVal == PSVSizingEngine.CalculationStatusEnum.EngineWarning)
						{
							retVal = PSVSizingEngine.CalculationStatusEnum.EngineSuccess;
							sErrorString = null;
						}
					}

					// The liquid enthalpy of the remaining inventory becomes the base to which
					// heat mode adds addHeat on the next pass.
					CurEnthalpy = mPPPFluid.LiquidMassEnthalpy() * dVesselArea;
				}

				iter++;
				// This advances the target temperature in TempAsRequired mode; PctVapAsRequired
				// never reads Hinit, and heat mode reassigns it before use.
				Hinit += addHeat;
			}

			// If no row produced a positive area, the first row is used as the reported result.
			if (iMaxFlow == -1)
			{
				iMaxFlow = 1;
			}
			if (myVM.FIRETypeOfFlash == SemiDynFlashType.PctVapAsRequired)
			{
				// In PctVapAsRequired mode the loop can end early, so the number of flashes
				// actually run replaces the planned count.
				myVM.set_FIRENumberOfFlashes(false, iter - 1);
			}

			myVM.set_FIREExposedArea(false, FIREvessel.FIREExposedArea);
			FIREvessel.FIRELiqLevel = dLiqLevel;
			FIREvessel.FIRECoeff_F = U_Coeff_F;

			// The scenario vapour fraction depends on the maximum-area row: zero flow only warns,
			// TempAsRequired with nearly all vapour produced stores NaN, and every other case
			// stores 1.0.
			if (myVM.FIREIterationList[iMaxFlow - 1].VaporMassFlow == 0)
			{
				myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.FIRE_No_relieving_flow_calculated, PSVMessage.MessageLocationEnum.LocationFlowCalc);
			}
			else if (myVM.FIRETypeOfFlash == SemiDynFlashType.TempAsRequired && dLastFlowPctVap > 99.99999)
			{
				myVM.set_VaporFraction(false, double.NaN);
			}
			else
			{
				myVM.set_VaporFraction(false, 1.0);
			}
			myVM.ReliefCompositions = GetStoredComposition(mPPPFluid);
			myVM.set_RelTemp(false, myVM.FIREIterationList[iMaxFlow - 1].Temperature);
			// The maximum-area row is marked and its vapour flow is copied to the vessel and the
			// scenario relieving flow only for design calculations, not for rating runs.
			if (!myVM.IsRatingCalc)
			{
				myVM.FIREIterationList[iMaxFlow - 1].IsMaxIteration = true;

				//set calcRelFlow in FireVesselList view model
				FIREvessel.FIRECalcRelFlow = myVM.FIREIterationList[iMaxFlow - 1].VaporMassFlow;

				myVM.set_RelievingFlow(true, myVM.FIREIterationList[iMaxFlow - 1].VaporMassFlow);
			}

			//Reset fluid
			mPPPFluid.ResetFluid();


		}

		#endregion


    }
}
