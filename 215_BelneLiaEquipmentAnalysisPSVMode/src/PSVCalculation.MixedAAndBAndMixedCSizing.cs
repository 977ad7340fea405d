/*
 * Sizes a relief device for a two-phase relieving stream and prepares the data that sizing needs,
 * reading inputs from and writing results to the shared view model myVM.
 * CalculateMixedAAndBOrificeSize converts the relief inputs to pounds, Rankine, psi and ft3/lb,
 * and stops with a scenario message at the first bad input. It then calls
 * Mixed_Relief.CalculateOrificeSize_1 and stores the area, mass flux, critical and upstream
 * pressure, Omega and Eta_c. CalculateMixedAAndBLineSize reads MassFlux, UpstrPress and Omega back
 * from myVM, so orifice sizing must run first; IsOmegaLineSizingReady checks those values
 * beforehand. CalculateMixedCReliefProperties flashes the fluid package to fill liquid properties,
 * v9 and Rho_l9, and IsMixedCOrificeSizingReady checks the inputs needed for sizing.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;
using PSVSizingEngine;
namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
	public partial class PSVCalculation : IDisposable
	{

		/// <summary>
		/// Each failed check adds an error message and returns before any result is written, so the
		/// view model keeps its earlier outputs. A warning from the back pressure check or from the
		/// engine still lets the results be stored, but marks DataStatus with the warning resource.
		/// </summary>
		public void CalculateMixedAAndBOrificeSize()
		{
			double relFlow;
			double tempRelP;
			double tempDesP;
			double tempAmbientP;
			double overPressAct;
			double setPressAct;
			double superImpConstBackPressAct;
			double superImpVarBackPressAct;
			double builtUpBackPressAct;
			double Kd;
			// Kb starts at 0 and keeps that value when Kb is calculated and the valve type is
			// RuptureDisk, because no branch below assigns it then; it is passed by ref so the
			// engine can return a computed value.
			double Kb = default(double);
			double Kc;
			double xo;
			double V_vo;
			double V_lo;
			double vo;
			double h_vlo;
			double Cp;
			double v9;
			short valveType;
			PSVSizingEngine.ValveTypeEnum ValveType;
			bool InvalidBkPressWarning;
			double maxBkPressurePct;
			double checkTotBackPress;
			double maxAllowBP;
			bool isKbCalc;
			// Shared by the back pressure check and the sizing engine, which both fill it by ref;
			// it is cleared before the engine call so the two messages stay separate.
			string statusString = "";
			// These outputs are all filled by ref from the sizing engine; estimatedVelocity is
			// never assigned here and is passed to the engine as 0.
			double requiredArea = default(double);
			double massFlux = default(double);
			double estimatedVelocity = default(double);
			double criticalFlowPressure = default(double);
			double upstrPress = default(double);
			double mixOmega = default(double);
			double mixEta_c = default(double);
			double pressurePct;
			PSVSizingEngine.CalculationStatusEnum OrificeSizingStatus;
			// Set by the engine; true makes the stored flow type Vapor, false makes it TwoPhase.
			bool CalcMixedTrueFalse = default(bool);

			double SetPress =BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMSetPress(true),
				BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.GaugePressure_psiG,
				myVM.get_SetPress(true),
			"GaugePressure");
							
			
			
			InvalidBkPressWarning = false;

			// The flow is converted to lb/h and divided by the capacity uncertainty factor, so a
			// factor below 1 raises the sizing flow; for example 10000 lb/h with a factor of 0.9
			// sizes for about 11111 lb/h.
			if (myVM.get_RelievingFlow(true) > 0)
			{
				relFlow = BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMRelievingFlow,
				BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.MassFlow_lbh,myVM.get_RelievingFlow(true),"MassFlow");
			
				double uFactor;
				uFactor = GetCapUncertFact();

                relFlow = relFlow / uFactor;
			}
			
			else
			{
				// A zero flow that was calculated sets the orifice to 0 and returns without a
				// message. Any other flow that is not positive, including NaN, which fails the > 0
				// test, reports NoRelFlow.
				if (myVM.get_RelievingFlow(true) == 0 & myVM.get_RelFlowSource(true) == ProcessDataSource.Calculated)
				{
					myVM.set_CalcOrifice(true,0);
					return;
				}
				else
					myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, 
						BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.NoRelFlow,PSVMessage.MessageLocationEnum.LocationOrificeCalc);
				return;
			}

			
			
			// The relief temperature is in Rankine, so any value at or below 0 is below absolute
			// zero and rejected.
			tempRelP = BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMRelTemp(true), 
				BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.Temp_R, myVM.get_RelTemp(true), "Temperature");
	
			
			if (tempRelP <= 0)
			{
				myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError,
					BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.RelTemp0, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
				return;
			}


			// Without a design temperature unit, the relief temperature is used, so the following
			// check then repeats the relief temperature check.
			if (!string.IsNullOrEmpty(myVM.UOMDesTemp))
			{
				tempDesP = BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMDesTemp,
					        BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.Temp_R, myVM.DesTemp, "Temperature");
			}
			else
			{
				tempDesP = tempRelP;
			}


			if (tempDesP <= 0)
			{
				myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, 
					BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.DesTempLow,PSVMessage.MessageLocationEnum.LocationOrificeCalc);
				return;
			}


			//  Calculate reliefproperties for mixed mode calculations

			CalculateMixedAAndBReliefProperties(PSVMessage.MessageLocationEnum.LocationOrificeCalc);

			// A vapor mass fraction of exactly 0 or 1 means a single phase, which this mixed
			// calculation refuses; xo is read only after the relief property call above has
			// refreshed it.
			if (myVM.get_xo(true,false) == 1 |myVM.get_xo(true, false ) == 0)
			{
				myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, 
					BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.MixedModelSinglePhase,PSVMessage.MessageLocationEnum.LocationOrificeCalc);
				return;
			}
		

			tempAmbientP = BelneLia.EquipmentAnalysis.Resources.Pressure.AmbientPressure.ValueIn(BelneLia.EquipmentAnalysis.Resources.Units.psi);

			// SetPress is gauge, so this test asks whether the absolute set pressure is positive.
			// With an ambient of 14.7 psi, a 100 psig set becomes 114.7 psia. A NaN set pressure
			// fails the comparison and lands in the else branch.
			if (SetPress > 0 - tempAmbientP)
			{
				setPressAct = SetPress + tempAmbientP;
				pressurePct = 50;
			}
			else
			{
				if (SetPress == 0 || double.IsNaN(SetPress))
				{
					myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError,
						BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.NoVSP, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
					return;
				}
				myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError,
					BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.NegVSP, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
				return;
			}

		    // Overpressure is taken as stored, with no unit conversion.
		    overPressAct=  myVM.get_OverPress(true, true);

		   

			// The constant superimposed back pressure is converted as absolute psia, while the
			// variable and built-up parts below are pressure differences in psi.
			superImpConstBackPressAct = BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(
				myVM.UOMSuperImpConstBackPress,
				BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.AbsPressure_psiA,
				myVM.SuperImpConstBackPress,"AbsolutePressure");

			superImpVarBackPressAct = BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(
				myVM.UOMSuperImpVarBackPress,
			 BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.DeltaPressure_psi,
				myVM.SuperImpVarBackPress,"DeltaPressure");

			builtUpBackPressAct = BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(
				myVM.UOMBuiltupBackPress,
				BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.DeltaPressure_psi,
				myVM.get_BuiltupBackPress(true),"DeltaPressure");
				
			
			// Kd must be strictly positive; zero, negative and NaN all stop the calculation.
			if (myVM.get_Coeff_Kd(true) > 0)
			{
				Kd = myVM.get_Coeff_Kd(true);
			}
			else
			{
				myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError,
					BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.NoKd, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
				return;
			}


			// A user Kb of 0 stops the calculation. Any value other than 1 on a device that is not
			// a rupture disk adds the BadKb error message, but the calculation goes on with that
			// Kb.
			if ((myVM.Coeff_kb_opt == ProcessDataSource.ByUser))
			{
				if (myVM.get_Coeff_kb(true) == 0)
				{
					myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError,
						BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.NoKb, 
						PSVMessage.MessageLocationEnum.LocationOrificeCalc);
					return;
				}

				Kb = myVM.get_Coeff_kb(true);

				if (myVM.get_Coeff_kb(true) != 1 & myVM.ValveType.GetValueOrDefault() != PsvType.RuptureDisk)
				{
							myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError,
						BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.BadKb,PSVMessage.MessageLocationEnum.LocationOrificeCalc);
				}
			}
            else
            {
				// For a calculated Kb, devices other than rupture disks start from 1, and the
				// engine can replace the value through the ref argument.
				if ((myVM.ValveType.GetValueOrDefault()) != PsvType.RuptureDisk)
				{
					Kb = 1;  
				}
	        }


			// Kc is required only when a rupture disk is fitted with a device that is not itself a
			// rupture disk; in every other case it is 1.
			if ((myVM.PRDType != ReliefDeviceType.Rupture_Disk && myVM.RuptDisk))
			{
				if ((myVM.get_Coeff_Kc(true) > 0))
				{
					Kc = myVM.get_Coeff_Kc(true);
				}
				else
				{
					myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError,
						BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.NoKc, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
					return;
				}
			}
			
			else
			{
				Kc = 1;
			}
			
			
			
			// The fluid properties are converted to ft3/lb, Btu/lb and the English Cp unit so they
			// match the pound-based flow and psi pressures passed to the engine.
			xo = myVM.get_xo(true, false);
			
			V_vo = BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(myVM.UOM_V_vo, 
				BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.MassVolume_ft3lb, myVM.get_V_vo(true,false), "Volume");
	
			
			V_lo = BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(myVM.UOM_V_lo, 
				BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.MassVolume_ft3lb, myVM.get_V_lo(true, false), "Volume");
			
			
			vo = BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(myVM.UOM_vo, 
				BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.MassVolume_ft3lb, myVM.get_vo(true, false), "Volume");
			
			
			h_vlo = BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(myVM.UOM_h_vlo, 
				BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.MassEnthalpy_Btulb, myVM.get_h_vlo(true,false), "MassEnthalpy");
			
			
			Cp = BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(myVM.UOM_Cp, 
                                  BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.Cp_EN, myVM.get_Cp(true, false), "CoeffCp");
		
			
			v9 = BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(myVM.UOM_v9, 
				BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.MassVolume_ft3lb, myVM.v9, "Volume");
			

	
			valveType = 2;   // Two-stage Mixed Method


			
			// Valve types not listed here are treated as conventional by the engine.
			switch (myVM.ValveType.GetValueOrDefault())
			{
				case PsvType.Conventional:
					ValveType = PSVSizingEngine.ValveTypeEnum.Conventional;
					break;
				case PsvType.RuptureDisk:
					ValveType = PSVSizingEngine.ValveTypeEnum.Rupture_Disk;
					break;
				case PsvType.PilotOperated:
					ValveType = PSVSizingEngine.ValveTypeEnum.Pilot_Operated;
                    break;
                default:
                    ValveType = PSVSizingEngine.ValveTypeEnum.Conventional;
                    break;
            }


			// This must run before the limit is read on the next line, because it sets
			// BackpressureLimitFractionOfSetPressure for the current valve.
			myVM.AssignMaxAllowedBackpressurePct(false);
			
            maxBkPressurePct = myVM.BackpressureLimitFractionOfSetPressure.Percent;

            // The total back pressure is absolute; ambient is subtracted only when it is stored
            // for display at the end.
            checkTotBackPress = ValveUtilities.CalcTotBackPress(superImpConstBackPressAct,	superImpVarBackPressAct,
			builtUpBackPressAct);

            maxAllowBP = ValveUtilities.GetMaxAllowBackpressure(ValveType, maxBkPressurePct, setPressAct,
                  superImpConstBackPressAct + superImpVarBackPressAct, tempAmbientP);

            // Only spring-operated devices get the back pressure limit check. A failure adds a
            // warning and sets the flag, but sizing still continues.
            if (myVM.PRDType == ReliefDeviceType.Spring_Operated)
            {
                if (!(ValveUtilities.AllowBackpressure(ValveType, maxBkPressurePct, setPressAct, builtUpBackPressAct,
               checkTotBackPress, tempAmbientP, ref statusString)))
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, statusString,
                     PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    {
                        InvalidBkPressWarning = true;
                    }
                }
            }

            // When Kb is calculated, the engine is told to compute it and the value returned
            // through ref Kb is written back.
            if (myVM.Coeff_kb_opt == Infrastructure.ProcessDataSource.Calculated)
            {
                isKbCalc = true;
            }
            else
            {
                isKbCalc = false;
            }
            
            statusString = "";

            // The engine returns its outputs by ref and reports Warning or Error through its
            // status, with the text in statusString.
            OrificeSizingStatus = Mixed_Relief.CalculateOrificeSize_1(ref requiredArea, ref massFlux, ref criticalFlowPressure, ref upstrPress,
                 ref mixOmega, ref mixEta_c, ref CalcMixedTrueFalse, relFlow, tempRelP, ValveType, ref Kb, Kc, Kd, isKbCalc, setPressAct,
                 pressurePct, overPressAct, tempAmbientP, checkTotBackPress, estimatedVelocity, valveType,
                 xo, V_vo, V_lo, Cp, vo, h_vlo, v9, ref statusString);

            if (isKbCalc) { myVM.set_Coeff_kb(true, Kb); }
            
            // A warning keeps the results but flags DataStatus. An error returns before any output
            // is stored.
            if (OrificeSizingStatus == CalculationStatusEnum.Warning) 
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, statusString, 
                    PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                InvalidBkPressWarning = true;
            }
            else if (OrificeSizingStatus == CalculationStatusEnum.Error)
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, statusString,
                    PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                return;
            }

            if (CalcMixedTrueFalse == true)
				myVM.TypeFlow = FlowType.Vapor;
			
			else
				myVM.TypeFlow = FlowType.TwoPhase;
			

			
			// Omega and Eta_c are stored for later use; CalculateMixedAAndBLineSize reads Omega
			// back from here.
			myVM.Omega = mixOmega;
			myVM.Eta_c = mixEta_c;

			// DataStatus shows a warning when either the back pressure check or the engine
			// returned one.
			if (InvalidBkPressWarning == false)
				myVM.DataStatus = BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.ResAvail;
			else if (InvalidBkPressWarning == true)
				myVM.DataStatus = BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.ResWarn;
			

			// Do not need to accumulate capacity uncertainty factor as is done in 
			// the original CalcOrificeSize
			
			
			myVM.MassFlux = massFlux / 0.04;
			
			
			// For output, the unit arguments are reversed compared with the input conversions: the
			// first unit is the source, so the engine's psia value is converted to the user's
			// display unit.
			myVM.CriticalPressure = BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(
				BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.AbsPressure_psiA, myVM.UOMCriticalPressure,
				criticalFlowPressure,"AbsolutePressure");

            // UpstrPress is stored without conversion, so it stays in the engine's psia; line
            // sizing converts it from psia.
            myVM.UpstrPress = upstrPress;
			myVM.set_Coeff_kb(true,Kb);

			myVM.set_CalcOrifice(true, BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(
				BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.SmallArea_in2,	myVM.UOMCalcOrifice,requiredArea,
			"SmallArea"));
			
			// Gauge display values are absolute minus ambient; for example 64.7 psia with a 14.7
			// psi ambient shows as 50 psig.
			myVM.set_TotBackPress(true,BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(
				BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.GaugePressure_psiG,
				myVM.UOMTotBackPress,	(checkTotBackPress - tempAmbientP),"GaugePressure"));
			
			
			myVM.set_MaxAllowBP(true,BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(
				BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.GaugePressure_psiG,
				myVM.UOMMaxAllowBP,
				maxAllowBP  - tempAmbientP,"GaugePressure"));
			
			
			myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelOK,
				BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.OrComp,
				PSVMessage.MessageLocationEnum.LocationOrificeCalc);
		}


		/// <summary>
		/// Starts from the common line sizing checks, then tests each value the line calculation
		/// reads. A missing value adds a warning and clears the result but does not stop the
		/// checks, so every missing item is reported in one pass. The MixedAAndB2011 option needs
		/// Rho_l9 and its unit instead of vo, matching the branch in CalculateMixedAAndBLineSize.
		/// </summary>
		public bool IsOmegaLineSizingReady(OrificeSizingMethod calcOption, AddMessageDelegate MessageHandler)
		{

			// Checks to see if sufficient data is available for line sizing.
			bool isIsOmegaLineSizingReady = IsCommonLineSizingReady(MessageHandler);


			if (double.IsNaN(myVM.RatingValveArea) == true)
			{
				MessageHandler(
					PSVMessage.MessageLevelEnum.LevelWarning, BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.NoSelectedOrifice);
				isIsOmegaLineSizingReady = false;
			}

			if (double.IsNaN(myVM.RatingValveInSize) == true)
			{
				MessageHandler(
					PSVMessage.MessageLevelEnum.LevelWarning, BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.ValveInSize);
				isIsOmegaLineSizingReady = false;
			}

			if (double.IsNaN(myVM.RatingValveOutSize) == true)
			{
				MessageHandler(
					PSVMessage.MessageLevelEnum.LevelWarning, BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.ValveOutSize);
				isIsOmegaLineSizingReady = false;
			}

			if (double.IsNaN(myVM.UpstrPress) == true)
			{
				MessageHandler(
					PSVMessage.MessageLevelEnum.LevelWarning, BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.UpstrPress);
				isIsOmegaLineSizingReady = false;
			}

			if (double.IsNaN(myVM.MassFlux) == true)
			{
				MessageHandler(
					PSVMessage.MessageLevelEnum.LevelWarning, BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.MassFlux);
				isIsOmegaLineSizingReady = false;
			}
			
			if (double.IsNaN(myVM.Omega) == true)
			{
				MessageHandler(
					PSVMessage.MessageLevelEnum.LevelWarning, BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.Omega);
				isIsOmegaLineSizingReady = false;
			}

			if (double.IsNaN(myVM.get_Coeff_Kd(true)) == true)
			{
				MessageHandler(
					PSVMessage.MessageLevelEnum.LevelWarning, BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.Coeff_Kd);
				isIsOmegaLineSizingReady = false;
			}


			if ((calcOption != OrificeSizingMethod.MixedAAndB2011))
			{
				if (string.IsNullOrWhiteSpace(myVM.UOM_vo))
				{
					MessageHandler(
						PSVMessage.MessageLevelEnum.LevelWarning, BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.UOM_vo);
					isIsOmegaLineSizingReady = false;
				}


				if (double.IsNaN(myVM.get_vo(true,false)) == true)
				{
					MessageHandler(
						PSVMessage.MessageLevelEnum.LevelWarning, BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.vo);
					isIsOmegaLineSizingReady = false;
				}
			}

			else
			{
				if (string.IsNullOrWhiteSpace(myVM.UOM_Rho_l9))
				{
					MessageHandler(
						PSVMessage.MessageLevelEnum.LevelWarning, BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.UOM_Rho_l9);
					isIsOmegaLineSizingReady = false;
				}


				if (double.IsNaN(myVM.Rho_l9) == true)
				{
					MessageHandler(
						PSVMessage.MessageLevelEnum.LevelWarning, BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.Rho_l9);
					isIsOmegaLineSizingReady = false;
				}
			}


			return isIsOmegaLineSizingReady;
		}

		/// <summary>
		/// Converts the stored orifice results and pipe data to SI units (kg/s, Pa, m2, kg/s·m2)
		/// and passes them to LineSizing.CalculateTwoPhaseLine_Leung. It then stores the inlet K
		/// and the equivalent lengths. It depends on MassFlux, UpstrPress and Omega, which
		/// CalculateMixedAAndBOrificeSize left in the view model.
		/// </summary>
		public void CalculateMixedAAndBLineSize(OrificeSizingMethod calcOption)
		{
			double equivL_In = default(double);
			double equivL_Out = default(double);
			double K_In = default(double);
			double massFlux;
			double Kd;
			double densOrCompress;
			double Pb;
			double P1;
			double orificeArea;
			double flowingP;
			double relFlow;
			double Omega;
			double BacksuperImpK;
			double BacksuperImpV;
			double BackbuiltUpK;
			string ErrorMsg = "";

			bool inletIsTF = default(bool);
			PSVSizingEngine.CalculationStatusEnum LineSizingStatus;

            // MassFlux is read in lb/h·in2 and converted to kg/s·m2 for the SI line calculation.
            massFlux =BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(
				PSVControlResources.UnitStrings.MassFlux_lbhin2,
				PSVControlResources.UnitStrings.MassFlux_kgsm2,
				myVM.MassFlux,"MassFlux");
			
			
			Kd = myVM.get_Coeff_Kd(true);

			
			// densOrCompress always ends up as a specific volume in m3/kg. It is either vo
			// directly or the reciprocal of Rho_l9; for example 800 kg/m3 gives 0.00125 m3/kg.
			if ((calcOption != OrificeSizingMethod.MixedAAndB2011))
			{
				densOrCompress = BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(
					myVM.UOM_vo,BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.MassVolume_m3kg,
					myVM.get_vo(true,false),"Volume");
			}
			
			else
			{
				densOrCompress = BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(myVM.UOM_Rho_l9,
					PSVControlResources.UnitStrings.MassDensity_kgm3, myVM.Rho_l9, "Density");

				densOrCompress = 1 / densOrCompress;
			}
			
			// This calculation uses the stored AtmPress, while orifice sizing uses the
			// AmbientPressure resource.
			Pb = BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(
				myVM.get_UOMAtmPress(true),
				BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.AbsPressure_psiA,
				myVM.AtmPress,"AbsolutePressure");
			
			P1 = BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(
				myVM.get_UOMSetPress(true),
				BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.GaugePressure_psiG,
				myVM.get_SetPress(true),"GaugePressure");
			
			
			// The gauge set pressure plus atmospheric pressure gives an absolute pressure in psia,
			// which is then converted to Pa.
			P1 = P1+Pb;
			P1 = BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(
				BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.AbsPressure_psiA,
				BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.AbsPressure_PaA,
				P1,"AbsolutePressure");

			flowingP = BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(
				BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.AbsPressure_psiA,
					BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.AbsPressure_PaA,
			myVM.UpstrPress,"AbsolutePressure");


			// The selected orifice area is converted to cm2 and multiplied by 0.0001 to get m2;
			// for example 10 cm2 becomes 0.001 m2.
			orificeArea = BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(
				myVM.UOMSelectOrifice, BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.SmallArea_cm2,
				myVM.RatingValveArea,"SmallArea");

			orificeArea = orificeArea * 0.0001;

			// The flow comes from the view model's indexer, read in UOMUpratedFlow and converted
			// to kg/s. A value that is not positive, including NaN, stops line sizing with a
			// warning.
			if (myVM[false] > 0)
			{
				relFlow = BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMUpratedFlow,
				BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.MassFlow_kgs,myVM[true],
				"MassFlow");
			}
			
			else
			{
				myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelWarning, 
					BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.NoRelFlow,
				PSVMessage.MessageLocationEnum.LocationLineSizing);
				return;
			}
			
			
			Omega = myVM.Omega;

			// The back pressures stay in psia and psi, unlike the SI values above, when they are
			// passed to the line calculation.
			BacksuperImpK = BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(
				myVM.UOMSuperImpConstBackPress,	BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.AbsPressure_psiA,
				myVM.SuperImpConstBackPress,"AbsolutePressure");
			
			BacksuperImpV = BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(
			    myVM.UOMSuperImpVarBackPress, BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.DeltaPressure_psi,					
			    myVM.SuperImpVarBackPress,"DeltaPressure");
			

			BackbuiltUpK = BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(
				myVM.UOMBuiltupBackPress,
				BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.DeltaPressure_psi,
				myVM.get_BuiltupBackPress(true),"DeltaPressure");

			// The pipe diameters and inlet entrance K are passed as stored; the outlet K argument
			// is fixed at 0.
			double pipeInId = myVM.Ph2InID;
			double pipeInK = myVM.Ph2InK_Entrance;
			double pipeOutId = myVM.Ph2OutID;
			double pipeOutId_K = default(double);
			LineSizingStatus = LineSizing.CalculateTwoPhaseLine_Leung(ref K_In, ref equivL_In, ref equivL_Out, ref inletIsTF, pipeInId, pipeOutId,
				pipeOutId_K, pipeInK, massFlux, flowingP, densOrCompress, Kd, orificeArea, P1, relFlow,
				Omega, BacksuperImpK, BacksuperImpV, BackbuiltUpK, ref ErrorMsg);

			// A warning keeps the results. An error returns before the inlet K and equivalent
			// lengths are overwritten.
			if (LineSizingStatus == CalculationStatusEnum.Warning)
			{
				myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelWarning,
					ErrorMsg, PSVMessage.MessageLocationEnum.LocationLineSizing);
			}
			else if (LineSizingStatus == CalculationStatusEnum.Error)
			{
				myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError,
					ErrorMsg, PSVMessage.MessageLocationEnum.LocationLineSizing);
				return;
			}
			
			
			// The inletIsTF flag from the line calculation sets the outlet flow type: true gives
			// Vapor, false gives TwoPhase.
			if (inletIsTF)
				myVM.Ph2OutTypeFlow = FlowType.Vapor;
			else
				myVM.Ph2OutTypeFlow = FlowType.TwoPhase;


			myVM.Ph2InK_In = K_In;


			// The equivalent lengths come back in feet and are converted to each line's display
			// unit.
			myVM.Ph2InEquivLength = BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(
				BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.Length_ft,
				myVM.Ph2InUOMEquivLength,equivL_In,"Length");
			

			myVM.Ph2OutEquivLength = BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(
				BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.Length_ft, myVM.Ph2OutUOMEquivLength,
				equivL_Out,"Length");
		}

		/// <summary>
		/// Converts the relief temperature to fluid package units with a 14.7 psi reference. When
		/// the flash to relief conditions succeeds, it reads liquid properties, then flashes to the
		/// bubble point and to 90% of that pressure. Each group of reads follows the flash that
		/// sets the state it needs, so the flashes must stay in this order. If the first flash
		/// fails, nothing is written.
		/// </summary>
		public void CalculateMixedCReliefProperties(PSVMessage.MessageLocationEnum location, bool notify = false)
		{
			double temp;
			double liqGravity;
			double heatCapLiq;
			double relMolecularWeight;
			double liqViscosity;
			double vaporDensity;
			double liqDensity;
			double zeroFract;
			double presV_BP;
			double h_v;
			double h_l;

			double RelT = myVM.get_RelTemp(true);
			string RelTUnits = myVM.get_UOMRelTemp(true);
			temp = ConvertToHysysUnits("Temperature", RelT, RelTUnits, 14.7, "psi");
			if (FlashToReliefConditions(ExpectedPhase.Liquid, location))
			{
				// Calculate Relief Temp, Pressure, Liquid Phase Properties
				if (IsEmpty(liqGravity = PhysicalPropPkgFluid.LiquidMassDensity()))
				{
					// An empty density gives a specific gravity of 0. Otherwise the density is
					// divided by 1000, so 850 becomes 0.85. Rho_l0 takes the raw value either way.
					myVM.set_SpecGravity(true,false,0);
				}
				else
				{
					myVM.set_SpecGravity(true,false,liqGravity / 1000);
				}
				myVM.Rho_l0 = liqGravity;

				heatCapLiq = PhysicalPropPkgFluid.LiquidMassHeatCapacity();
				// The package heat capacity is divided by 4.1868 before it is stored; for example
				// 4.1868 is stored as 1.
				myVM.set_Cp(true,false,heatCapLiq / 4.1868);

				// Only xo and RelDensity use the notify flag; the other setters always pass true.
				myVM.set_xo(notify,false,PhysicalPropPkgFluid.VaporMassFraction());

				// Use overall phase mass molecular weight mixture rule.
				if (PhysicalPropPkgFluid.VaporMassFraction() == 0)
				{
					myVM.set_RelMolWeight(true,false,PhysicalPropPkgFluid.LiquidMolecularWeight());
				}
				else if (PhysicalPropPkgFluid.VaporMassFraction() == 1)
				{
					myVM.set_RelMolWeight(true,false, PhysicalPropPkgFluid.VaporMolecularWeight());
				}
				else
				{
					// For two phases, the weights come from VaporFraction rather than the mass
					// fraction used in the tests. For example, 0.3 × 20 + 0.7 × 100 = 76.
					myVM.set_RelMolWeight(true,false,PhysicalPropPkgFluid.VaporFraction() * PhysicalPropPkgFluid.VaporMolecularWeight() + (1 - PhysicalPropPkgFluid.VaporFraction()) * PhysicalPropPkgFluid.LiquidMolecularWeight());
				}

				liqViscosity = PhysicalPropPkgFluid.LiquidViscosity();
				myVM.set_RelViscosity(true,false,liqViscosity);

				myVM.set_RelDensity(notify,false,PhysicalPropPkgFluid.OverallDensity());

				// Pressure at Relief Temp & Vapor Pressure Fraction Conditions
				zeroFract = 0;
				// A flash at the relief temperature with zero vapor fraction gives the
				// bubble-point pressure. It is read from the package in kPa and stored in bar as
				// Ps.
				PhysicalPropPkgFluid.TVFlash(temp, zeroFract);

                presV_BP = PhysicalPropPkgFluid.Pressure();
                myVM.set_Ps(true, false, BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(
                    PSVControlResources.UnitStrings.AbsPressure_kPa,
					PSVControlResources.UnitStrings.AbsPressure_barA, presV_BP, "AbsolutePressure"));
				
				// Internal Properties
				myVM.V_vs = 1 / PhysicalPropPkgFluid.VaporMassDensity();

				myVM.V_ls = 1 / PhysicalPropPkgFluid.LiquidMassDensity();

				relMolecularWeight = PhysicalPropPkgFluid.LiquidMolecularWeight();
				// Dividing by the liquid molecular weight turns the package heat of vaporization
				// into a per-mass value.
				myVM.set_h_vls(true,false,PhysicalPropPkgFluid.HeatOfVaporization() * (1 / relMolecularWeight));

				// Isentropic Flash for determination of v9 because of moderate pressure.
				PhysicalPropPkgFluid.IsentropicFlash(0.9 * presV_BP);
				double vaporFraction = PhysicalPropPkgFluid.VaporMassFraction();

				vaporDensity = PhysicalPropPkgFluid.VaporMassDensity();
				liqDensity = PhysicalPropPkgFluid.LiquidMassDensity();

				// An empty density gives a specific volume of 0 instead of dividing by it.
				if (!IsEmpty(vaporDensity))
				{
					h_v = 1 / vaporDensity;
				}
				else
				{
					h_v = 0;
				}
				if (!IsEmpty(liqDensity))
				{
					h_l = 1 / liqDensity;
				}
				else
				{
					h_l = 0;
				}
				// v9 is the mass-weighted mixture specific volume. With x = 0.1, vapor 0.5 m3/kg
				// and liquid 0.001 m3/kg, v9 is 0.0509 and Rho_l9 is about 19.65. If both volumes
				// are 0, the double division gives infinity.
				myVM.v9 = vaporFraction * h_v + (1 - vaporFraction) * h_l;
				myVM.Rho_l9 = 1 / myVM.v9;
				
			}
		}

		/// <summary>
		/// Adds checks on flow, flow unit, Kc and Kb to the common orifice checks, reporting every
		/// failure rather than stopping at the first. A zero flow passes, while a negative or NaN
		/// flow fails. Kc is checked only when a rupture disk is fitted, and Kb only when it is
		/// user-supplied.
		/// </summary>
		public bool IsMixedCOrificeSizingReady(AddMessageDelegate MessageHandler)
		{
			// Checks to see if sufficient data is available to calculate an orifice size.
			bool isIsMixedCOrificeSizingReady = IsCommonOrificeSizingReady(MessageHandler);

			if (myVM.get_RelievingFlow(true) < 0 | double.IsNaN(myVM.get_RelievingFlow(true)))
			{
				MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, 
					BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.RelFlow);
				isIsMixedCOrificeSizingReady = false;
			}
			
			if (string.IsNullOrWhiteSpace(myVM.UOMRelievingFlow))
			{
				MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, 
					BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.UOMRelFlow);
				isIsMixedCOrificeSizingReady = false;
			}
			
			if (myVM.RuptDisk && double.IsNaN(myVM.get_Coeff_Kc(true)))
			{
				MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, 
					BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.Coeff_Kc);
				isIsMixedCOrificeSizingReady = false;
			}

            if (myVM.Coeff_kb_opt == Infrastructure.ProcessDataSource.ByUser && double.IsNaN(myVM.get_Coeff_kb(true)))
			{
				MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning,
					BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.Coeff_kb);
				isIsMixedCOrificeSizingReady = false;
			}
			
			return isIsMixedCOrificeSizingReady;
		}

    }
}
