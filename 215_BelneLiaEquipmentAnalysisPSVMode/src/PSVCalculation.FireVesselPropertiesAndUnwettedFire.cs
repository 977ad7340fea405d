/*
 * Builds fire-case vessel data and the unwetted-fire relief load from the shared fluid object
 * mPPPFluid and the scenario model myVM. Each flash below changes the state of mPPPFluid, so
 * property reads give the state left by the last flash, and the order of calls matters. Vessel
 * geometry for the wetted area and the partial volume comes from the first entry of
 * FIREVesselList. CalculateUnwettedFireReliefLoad chains a relief temperature, vapor properties,
 * exposed areas and one engine call per vessel, then stores the summed flow. Any error in that
 * chain ends in EraseFireResults.
 */
using System;
using System.Linq;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.Resources;
using PSVSizingEngine;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
	public partial class PSVCalculation : IDisposable
	{
		#region Fireface public methods

		public CalculationStatusEnum TemperatureValidation(ref double MaxIterTemp, double RelTemp_C, double RelPress_kPa, ref string returnMsg)
		{

			// The vapor-phase check can only warn; the bubble-point check gives an error.
			// MaxIterTemp is never read or written.
			CalculationStatusEnum ret = CalculationStatusEnum.CalculationStatusOK;
			//Check if there is enough liquid inventory for calc.
			if (PSVDictionaries.GetPhaseFromVaporFraction(mPPPFluid.VaporFraction()) == FluidPhaseRegime.Vapor)
			{
				returnMsg = FormResource.NoLiquidInventory;
				return CalculationStatusEnum.CalculationStatusWarning;
			}
			// A flash at relief pressure with vapor fraction 0 puts the fluid at its bubble point,
			// so Temperature() then returns the bubble-point temperature.
			mPPPFluid.PVFlashOverall(RelPress_kPa, 0);
			double pMaxIterTemp = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Temp_C, myVM.FIREUOMWallTemp, mPPPFluid.Temperature(), "Temperature");
			// Example: a bubble point of 180 against a limit of 150, both in FIREUOMWallTemp
			// units, returns an error and leaves the fluid at the bubble-point state.
			if (pMaxIterTemp > myVM.get_FIREMaxIterTemp(true))
			{
				returnMsg = string.Format(FormResource.FIREBubbleMaxIterTemp, pMaxIterTemp);
				return CalculationStatusEnum.CalculationStatusError;
			}

			// Puts the fluid back at relief conditions, because the bubble-point flash above
			// replaced its state.
			mPPPFluid.TPFlashOverall(RelTemp_C, RelPress_kPa);
			return ret;
		}


		public CalculationStatusEnum CalculateWettedArea(ref double dCalcArea, double LiquidMass, ref string returnMsg)
		{
			// Only the first vessel is used here, whatever the length of the list.
			Vessel_FireCalcModel _Vessel = myVM.FIREVesselList.ElementAt(0);
			CalculationStatusEnum ret = CalculationStatusEnum.CalculationStatusOK;
			double LiquidMassDensity = mPPPFluid.LiquidMassDensity();

			// Non-positive mass or a NaN liquid density skips the geometry and returns area 0 with
			// status OK.
			if ((LiquidMass > 0) & !double.IsNaN(LiquidMassDensity))
			{
				VesselTypeEnum calcType = _Vessel.FIREVesselType;
				bool hasInsulated = false;

				// The flame-height field becomes the height passed to the area model, and
				// FIREHeight becomes its length.
				double VesselHeight = UnitConversion.ConvertToDefaultDisplayValue(_Vessel.FIREUOMFlameHeight, UnitStrings.Length_m, _Vessel.FIREFlameHeight, "Length");
				double VesselLength = UnitConversion.ConvertToDefaultDisplayValue(_Vessel.FIREUOMHeight, UnitStrings.Length_m, _Vessel.FIREHeight, "Length");
				double VesselDiameter = UnitConversion.ConvertToDefaultDisplayValue(_Vessel.FIREUOMDiameter, UnitStrings.Length_m, _Vessel.FIREDiameter, "Length");
				double VesselElevation = UnitConversion.ConvertToDefaultDisplayValue(_Vessel.FIREUOMVesselElevation, UnitStrings.Length_m, _Vessel.FIREVesselElevation, "Length");
				double VesselAdditionalArea = _Vessel.FIREAdditionalAreaPct;

				// The level ceiling is the length for most vessel types. For spheres and
				// horizontal cylinders it is the diameter.
				double LiquidLevel = VesselLength;
				HeadType headType = _Vessel.FIREHeadType;

				if ((calcType == VesselTypeEnum.Sphere) | (calcType == VesselTypeEnum.Horizontal_Cylinder))
				{
					LiquidLevel = VesselDiameter;
				}

				if (VesselAdditionalArea > 0)
				{
					// A positive additional-area percentage is the only thing that sets this flag.
					hasInsulated = true;
				}

				//get partial volume
				double LevelBound = UnitConversion.ConvertToDefaultDisplayValue(_Vessel.FIREUOMLiqLevel, UnitStrings.Length_m, _Vessel.FIRELiqLevel, "Length");

				// Mass over density gives a volume. It is compared below with the partial volume
				// at the level bound.
				double TotalVaporMass = LiquidMass / LiquidMassDensity;
				double TotalVaporVolume = PartialVolume(LevelBound, calcType, headType);

				// The direct branch computes the area at the stated LevelBound. It runs when
				// ValueExceeds(LiquidLevel, LevelBound) is false and the fluid's volume is larger
				// than the partial volume at that bound.
				if ((!MyMath.ValueExceeds(LiquidLevel, LevelBound)) & 
					TotalVaporMass > TotalVaporVolume)
				{
					ret = FireScenario.Calculate_Fire_Area(ref dCalcArea, calcType, true, hasInsulated, 1, VesselHeight, VesselLength, VesselElevation, LevelBound, VesselDiameter, VesselAdditionalArea, headType, FireAreaStandard.FireAreaAPI_IndirectFired, ref returnMsg);
				}
				else
				{
					// Filled by CalculateAreaFromVolume along with the area. It stays NaN if the
					// engine does not set it.
					double CalcLevel = double.NaN;
					//'run model in reverse to counteract falsely 'high' liquid level bounds because of MAWP
					(var rstatus,var retMessage) = FireScenario.CalculateAreaFromVolume(ref dCalcArea, ref CalcLevel, TotalVaporMass, calcType, headType, 1, VesselHeight, VesselLength, VesselDiameter, VesselElevation, LevelBound, hasInsulated, VesselAdditionalArea);
					//'adjust liquid level based on new information
					returnMsg = retMessage;
					ret = rstatus;
					if (ret != CalculationStatusEnum.CalculationStatusError)
					{
						// Writes the back-calculated level onto the vessel, so later calls,
						// including PartialVolume users, see the new level. An error status keeps
						// the old level.
						_Vessel.FIRELiqLevel = CalcLevel;
					}
				}
			}
			else
			{
				dCalcArea = 0;
			}
			return ret;
		}


		public CalculationStatusEnum CalculateInitialVesselProperties(ref double InitMass, ref double InitBulkDensity, ref double VesselVF, Vessel_FireCalcModel Vessel, ref string returnMsg)
		{
			//get conditions
			if (mPPPFluid.VaporFraction() == 1)
			{
				// Returns an error only when the vapor fraction is exactly 1. Fractions just below
				// 1 go on to the volume split.
				returnMsg = FormResource.BadCalcMethod;
				return CalculationStatusEnum.CalculationStatusError;
			}

			// The operating pressure is converted from barA to kPa. This value is used only by the
			// fallback flash below.
			double Press = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_barA, UnitStrings.AbsPressure_kPa, myVM.OperPress, "AbsolutePressure");
			double Temp = myVM.OperTemp;

			double LiquidMassDenisty = mPPPFluid.LiquidMassDensity();
			double VaporMassDenisty = mPPPFluid.VaporMassDensity();
			double FluidMassDensity = mPPPFluid.OverallDensity();
			double LiquidLevel = Vessel.FIRELiqLevel;
			CalculationStatusEnum ret = CalculationStatusEnum.CalculationStatusOK;

			// A NaN vapor density triggers a pressure flash at vapor fraction 0.001, giving a
			// vapor density near the bubble point. That flash also replaces the operating
			// temperature and changes the state of mPPPFluid.
			if (double.IsNaN(VaporMassDenisty))
			{
				mPPPFluid.PVFlash(Press, 0.001);
				Temp = mPPPFluid.Temperature();

				VaporMassDenisty = mPPPFluid.VaporMassDensity();
			}

			//get initial amount of material in vessel based on partial volume and fluid properties.'
			//use correct PartialVolume fx depending on vessel type


			double pTotalVaporVolume = PartialVolume(LiquidLevel, Vessel.FIREVesselType, Vessel.FIREHeadType);
			//kg
			double TotalVaporMass = pTotalVaporVolume * LiquidMassDenisty;
			//mol

			double TotalVaporMoles = TotalVaporMass / mPPPFluid.LiquidMolecularWeight();

			//kg
			double TotalLiquidMass = (Math.Abs(FireScenario.TotalVolume(Vessel.FIREVesselType, Vessel.FIREDiameter, Vessel.FIREHeight, Vessel.FIREHeadType) - pTotalVaporVolume)) * VaporMassDenisty;
			//mol

			double TotalLiquidMoles = TotalLiquidMass / mPPPFluid.VaporMolecularWeight();

			// Ratio of TotalLiquidMoles to the sum of both mole counts. It is NaN when both counts
			// are zero, which the next check rejects.
			VesselVF = TotalLiquidMoles / (TotalLiquidMoles + TotalVaporMoles);

			// The non-short-circuit | evaluates all three tests. Any NaN or out-of-range fraction
			// returns an error and leaves InitMass and InitBulkDensity unchanged.
			if (double.IsNaN(VesselVF) | (VesselVF < 0) | (VesselVF > 1))
			{
				ret = CalculationStatusEnum.CalculationStatusError;
				returnMsg = FormResource.NoProps;
				return ret;
			}

			//used in blowdown etc
			double TotalVesselVolume = FireScenario.TotalVolume(Vessel.FIREVesselType, Vessel.FIREDiameter, Vessel.FIREHeight, Vessel.FIREHeadType);

			// Total mass is the sum of the two part masses, kept in kg as noted above.
			InitMass = TotalVaporMass + TotalLiquidMass;

			if (double.IsNaN(InitMass) | (InitMass < 0))
			{
				ret = CalculationStatusEnum.CalculationStatusError;
				returnMsg = FormResource.NoProps;
				return ret;
			}

			//always in kg/m3
			InitBulkDensity = InitMass / TotalVesselVolume;

			// The divisor is the full vessel volume from FireScenario.TotalVolume. A zero volume
			// with zero mass gives NaN and is rejected here.
			if (double.IsNaN(InitBulkDensity) | (InitBulkDensity < 0))
			{
				ret = CalculationStatusEnum.CalculationStatusError;
				returnMsg = FormResource.NoProps;
				return ret;
			}
			return ret;
		}


		/// <summary>
		/// Finds the temperature at which the overall density at relPress equals initDensity, which
		/// is a constant-density heat-up.
		/// </summary>
		private CalculationStatusEnum ConstantDensityFlash(ref double relTemp, double initDensity, double relPress, ref string returnMsg)
		{

			CalculationStatusEnum ret = CalculationStatusEnum.CalculationStatusOK;

			var rootFunction = new Func<double, double>((T) =>
			{
				// Every root evaluation TP-flashes the shared fluid, so afterwards mPPPFluid holds
				// the state at the last temperature tried.
				mPPPFluid.TPFlash(T, relPress);

				return (mPPPFluid.OverallDensity() - initDensity);
			});
			double rootLServed = 0.01;
			double rootInitial = mPPPFluid.Temperature();
			// The search window is 500 degrees on each side of the current fluid temperature, with
			// the lower end held at -273. Example: starting at 100 gives the range [-273, 600].
			double rootLBound = Math.Max(rootInitial - 500, -273);
			double rootUBound = rootInitial + 500;
			double rootInc = 10;
			double? rootPso = 30;

			try
			{
				relTemp = PSVSizingEngine.RootFinder.FindRoot(rootFunction, rootInitial, rootLBound, rootUBound, rootInc, rootPso, rootLServed);
			}
			catch (PSVSizingEngine.RootFinder.RootFailedException)
			{
				// A failed search reports NaN and an error. Callers check the status before using
				// relTemp.
				relTemp = double.NaN;
				returnMsg = FormResource.FIREConstantDensityFlashError;
				ret = CalculationStatusEnum.CalculationStatusError;
				return ret;

			}

			ret = CalculationStatusEnum.CalculationStatusOK;
			return ret;
		}


		/// <summary>
		/// Geometry always comes from the first vessel, while the vessel type and head type come
		/// from the arguments. The level is passed through unconverted.
		/// </summary>
		public double PartialVolume(double liquidLevel, VesselTypeEnum vesselType, HeadType headType)
		{
			Vessel_FireCalcModel _Vessel = myVM.FIREVesselList.ElementAt(0);
			//vessel dims
			double Diameter = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Length_m, _Vessel.FIREUOMDiameter, _Vessel.FIREDiameter, "Length");
			double Length = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Length_m, _Vessel.FIREUOMHeight, _Vessel.FIREHeight, "Length");
			return PSVSizingEngine.FireScenario.PartialVolume(vesselType, headType, Length, Diameter, liquidLevel);
		}

		#endregion

		#region Relief Scenarios
		//''' <summary>
		//'''  Fire - Unwetted fire
		//''' </summary>
		//''' <remarks></remarks>
		public void CalculateUnwettedFireReliefLoad()
		{
			double pReliefTemp = 0;
			//pius the overpressure.
			double SetPress = myVM.get_SetPress(true);
			double OverPress = myVM.get_OverPress(true, true);
			// Maximum pressure is the set pressure raised by the overpressure percentage. Example:
			// 10 barA with 21% gives 12.1 barA, which is then converted to psiA.
			double MaxPress_psiA = System.Convert.ToDouble(UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_barA, UnitStrings.AbsPressure_psiA, SetPress * (1 + OverPress / 100), "AbsolutePressure"));
			double MaxPress_kPa;
			double ReliefPress_psiA = 0;
			double Temp_K = 0;
			double AtmPress = 0;
			double CalcHeatLoad = 0;
			double LiqLevel = 0;
			double VesselElevation = 0;
			double Area = 0;
			double VesselFactor = 0;
			double HeatLoad = 0;
			double Diameter = 0;
			double Height = 0;
			string message = "";
			// The finally block reads this status, so every error exit must set it before
			// returning to trigger EraseFireResults.
			CalculationStatusEnum ret;
			bool hasReliefTemperature = false;

			double pRelFlow_kg = 0;
			if (myVM.get_RelTempSource(true) != ReliefTemperatureSource.ReliefTempSourceUserSpecifiedTemp)
			{
				// The relief temperature source is forced to user-specified, because this method
				// writes RelTemp itself.
				myVM.set_RelTempSource(false, ReliefTemperatureSource.ReliefTempSourceUserSpecifiedTemp);
			}
			ret = CalculationStatusEnum.CalculationStatusOK;

			//if this is called normally by sizing then the following parameters are already defined, else we are calculating, rating, and must redefine these.
			try
			{
				mPPPFluid.ResetFluid();
				bool prepareAll = true;
				// Fills temperature, atmospheric pressure, heat load, geometry and related values
				// through ref arguments. An error here returns at once, and the finally block
				// erases results.
				ret = PrepareCalc(ref Temp_K, ref AtmPress, ref SetPress, ref CalcHeatLoad, ref OverPress, ref LiqLevel, ref VesselElevation, ref Area, ref VesselFactor, ref prepareAll, ref HeatLoad, ref Diameter, ref Height);

				if (ret == CalculationStatusEnum.CalculationStatusError)
				{
					return;
				}

				// Both terms are converted from psiA to kPa, so the flash pressure is the maximum
				// pressure plus atmospheric pressure.
				MaxPress_kPa = Convert.ToDouble(UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_psiA, UnitStrings.AbsPressure_kPa, MaxPress_psiA, "AbsolutePressure")) + UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_psiA, UnitStrings.AbsPressure_kPa, AtmPress, "AbsolutePressure");

				if (myVM.FIREUseIdealGasAssumption)
				{
					ret = PSVSizingEngine.VaporRelief.CalculateReliefTemperatureVapor(ref pReliefTemp, ref ReliefPress_psiA, HeatLoad, Diameter, Height, SetPress, OverPress, AtmPress, ref message);
					// The engine returns a temperature in Rankine. It is converted to the
					// relief-temperature display unit.
					pReliefTemp = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Temp_R, myVM.get_UOMRelTemp(true), pReliefTemp, "TankTemperature");
				}
				//constant density flash to determine temp
				else
				{
					// Flashes at the current overall density of the freshly reset fluid, holding
					// density constant up to the maximum pressure.
					ret = ConstantDensityFlash(ref pReliefTemp, mPPPFluid.OverallDensity(), MaxPress_kPa, ref message);

					// An operating temperature above the wall temperature is rejected before the
					// relief temperature is checked. Both checks record the relief temperature but
					// blank the total load.
					if (myVM.OperTemp > myVM.get_FIREWallTemp(true))
					{
						myVM.set_TotalReliefLoad(true, double.NaN);

						myVM.set_RelTemp(false, pReliefTemp);
						myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.OpTHigh, PSVMessage.MessageLocationEnum.LocationFlowCalc);
						ret = CalculationStatusEnum.CalculationStatusError;
						return;
					}
					else if (pReliefTemp > myVM.get_FIREWallTemp(true))
					{
						myVM.set_TotalReliefLoad(true, double.NaN);

						myVM.set_RelTemp(false, pReliefTemp);
						myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.RelTHigh, PSVMessage.MessageLocationEnum.LocationFlowCalc);
						ret = CalculationStatusEnum.CalculationStatusError;
						return;
					}

					// In this branch the relief pressure is built here. In the ideal-gas branch
					// the engine call returns it.
					ReliefPress_psiA = MaxPress_psiA + AtmPress;
				}

				if (ret == CalculationStatusEnum.CalculationStatusError)
				{
					myVM.set_TotalReliefLoad(true, double.NaN);

					myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, message, PSVMessage.MessageLocationEnum.LocationFlowCalc);
					return;
				}

				// From this point an error erases results with false, not true, because a relief
				// temperature now exists.
				hasReliefTemperature = true;
				// Rating calculations leave the stored fluid temperature, relief temperature and
				// per-vessel flows unchanged.
				if (!myVM.IsRatingCalc)
				{
					myVM.FIREFluidTemp = pReliefTemp;
					myVM.set_RelTemp(false, pReliefTemp);
				}

				if (!CalculateVaporReliefProperties(PSVMessage.MessageLocationEnum.LocationOrificeCalc, false))
				{
					ret = CalculationStatusEnum.CalculationStatusError;
					return;
				}

				double RelCompress = myVM.get_RelCompress(true, false);
				double RelMolWeight = myVM.get_RelMolWeight(true, false);
				double SpecHeatRatio = myVM.get_SpecHeatRatio(true, false);

				//Check properties
				ret = ValidateReliefProperties(ref RelCompress, ref RelMolWeight, ref SpecHeatRatio, ref message);

				if (ret == CalculationStatusEnum.CalculationStatusError)
				{
					myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, message, PSVMessage.MessageLocationEnum.LocationFlowCalc);
					return;
				}
				else if (ret == CalculationStatusEnum.CalculationStatusWarning)
				{
					myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, message, PSVMessage.MessageLocationEnum.LocationFlowCalc);
				}

				// A compressibility outside 0.8 to 1.1 only adds a warning, and the calculation
				// goes on.
				if (RelCompress < 0.8d | RelCompress > 1.1d)
				{
					myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, string.Format(FormResource.FIREZ, RelCompress), PSVMessage.MessageLocationEnum.LocationFlowCalc);
				}

				//calculate wetted area
				ret = CalculateExposedAreas(FluidPhaseRegime.Vapor, ref message);
				if (ret == CalculationStatusEnum.CalculationStatusError)
				{
					myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, message, PSVMessage.MessageLocationEnum.LocationFlowCalc);
					return;
				}
				else if (ret == CalculationStatusEnum.CalculationStatusWarning)
				{
					myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, message, PSVMessage.MessageLocationEnum.LocationFlowCalc);
				}

				//just some doubles to add...
				double totalFlow = 0;

				//calculate relief load
				foreach (Vessel_FireCalcModel _Vessel in myVM.FIREVesselList)
				{
					// The loop stops at the first vessel whose indexer returns false, so vessels
					// after it are not counted even if their indexer is true.
					if (!_Vessel[false])
					{
						break;
					}
					// The relief temperature is converted from Celsius to Rankine and the exposed
					// area to ft2 for the engine. The engine gives the flow in lb/h.
					ret = PSVSizingEngine.VaporRelief.CalculateReliefUnwettedFire(ref pRelFlow_kg, UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Temp_C, UnitStrings.Temp_R, pReliefTemp, "TankTemperature"), ReliefPress_psiA, Diameter, Height, UnitConversion.ConvertToDefaultDisplayValue(_Vessel.FIREUOMExposedArea, UnitStrings.Area_ft2, _Vessel.FIREExposedArea, "Area"), RelMolWeight, SpecHeatRatio, ref message);

					if (ret == CalculationStatusEnum.CalculationStatusError)
					{
						myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, message, PSVMessage.MessageLocationEnum.LocationFlowCalc);
						return;
					}
					else if (ret == CalculationStatusEnum.CalculationStatusWarning)
					{
						myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, message, PSVMessage.MessageLocationEnum.LocationFlowCalc);
					}

					// Each vessel's flow is converted to the relief-flow display unit before it is
					// summed. Example: two vessels of 1000 and 500 give a total of 1500 in that
					// unit.
					pRelFlow_kg = Convert.ToDouble(UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_lbh, myVM.get_UOMRelFlow(true), pRelFlow_kg, "MassFlow"));
					totalFlow += pRelFlow_kg;
					if (!myVM.IsRatingCalc)
					{
						_Vessel.FIRECalcRelFlow = pRelFlow_kg;
					}
				}

				// The total is stored even for rating calculations, unlike the per-vessel values.
				myVM.set_RelievingFlow(true, totalFlow);

				myVM.ReliefCompositions = GetFluidComposition(mPPPFluid);

				return;
			}
			finally
			{
				if (ret == CalculationStatusEnum.CalculationStatusError)
				{
					// EraseFireResults is passed true when the failure came before a relief
					// temperature was set, and false after.
					EraseFireResults(!hasReliefTemperature);
				}

			}
		}
			#endregion
	}
}
