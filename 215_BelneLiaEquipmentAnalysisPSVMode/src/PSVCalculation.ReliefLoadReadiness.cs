/*
 * Decides whether the inputs for a relief load that the program calculates itself are complete,
 * and sends each gap as a warning through the message delegate the caller passes in.
 * IsReliefLoadCalculationReady first checks fluid properties, then picks a scenario check by
 * emergency type; the fire and tube-rupture checks are defined here. The fire check first
 * validates settings shared by all vessels, then checks each vessel through CheckFireVessel, then
 * checks disengagement settings. All checks read the shared myVM model, and CheckFireVessel can
 * also write zeros into the vessel and the model's total relief load.
 */
using BelneLia.EquipmentAnalysis.Resources;
using BelneLia.EquipmentAnalysis.Infrastructure;
using PSVSizingEngine;
using System;
using System.Linq;
using KPS = BelneLia.EquipmentAnalysis.PSVControlResources.FormResource;
using PSVModelLib = BelneLia.EquipmentAnalysis.PSVModelLibrary.PSVScenarioModel;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
  public partial class PSVCalculation : IDisposable
  {
    #region Public Methods

    /// <summary>
    /// Function To find out if reliefoad is coming from autocalcilation calculations
    /// </summary>
    public bool IsReliefLoadCalculationReady(AddMessageDelegate MessageHandler)
    {
      // declare variables
      var isReady = true;

      // Only a calculated relief flow is checked; any other source returns true without any
      // messages.
      if (myVM.get_RelFlowSource(true) == ProcessDataSource.Calculated)
      {
        // The fluid-property check runs before the scenario check, so its warnings are reported
        // even if the scenario check fails; its result is combined only at the end.
        var FluidProp = IsFluidPropertiesReady(MessageHandler);

        // An emergency type with no case leaves isReady true, so only the fluid-property result
        // decides.
        switch (myVM.EmergencyType)
        {
          case EmergScenarioType.CVFailure:
            isReady = IsCVFailureReliefLoadReady(MessageHandler);
            break;

          case EmergScenarioType.FanFailure:
            isReady = IsFanFailureReliefLoadReady(MessageHandler);
            break;

          case EmergScenarioType.Fire:
            isReady = IsFireReliefLoadReady(MessageHandler);
            break;

          case EmergScenarioType.Reflux:
            isReady = IsRefluxFailureReliefLoadReady(MessageHandler);
            break;

          case EmergScenarioType.ThermalExpansion:
            isReady = IsThermalExpansionReliefLoadReady(MessageHandler);
            break;

          case EmergScenarioType.TubeRupture:
            isReady = IsTubeRuptureReliefLoadReady(MessageHandler);
            break;
        }

        // The fluid result can only lower readiness: scenario true and fluid false gives false.
        isReady &= FluidProp;
      }

      return isReady;
    }

    /// <summary>
    /// Function to check if fire vessel is ready
    /// </summary>
    private bool CheckFireVessel(Vessel_FireCalcModel vessel, int vn, AddMessageDelegate MessageHandler)
    {
      // Declare variables, setup defaults
      var myReady = true;

      // A user-entered area must be present and non-zero, while a calculated area needs the vessel
      // geometry instead.
      if (!vessel.FIREArea_IsCalculated) // Not Calculated Area
      {
        // NaN or zero counts as missing. Each failure returns at once, so a vessel reports at most
        // one warning per call.
        if (double.IsNaN(vessel.FIREExposedArea) || vessel.FIREExposedArea == 0f)
        {

          // Add Warning Message: Exposed Area is missing and not calculated
          MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, string.Format(KPS.FIREExposedArea_1, vn.ToString()));
          myReady = false;
          return myReady;
        }

        // Exposed volume is required only for the CAPEOpen method.
        if (myVM.FIRECalculationType == FireCalcMethod.CAPEOpen && (double.IsNaN(vessel.FIREExposedVolume) || vessel.FIREExposedVolume == 0f))
        {
          // Add Warning Message: Exposed Volume is missing and not calculated
          MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, string.Format(KPS.FIREExposedVolumeMissing, vn.ToString()));
          myReady = false;
          return myReady;
        }
      }
      else // Calculate Area
      {

        // Check vessel geometry.  Need diameter or Height, and elevation.
        // If diameter or height is not checked, turn on indicator for calculated exposed area
        if (vessel.FIREDiameter == 0f | (vessel.FIREVesselType != VesselTypeEnum.Spherical && vessel.FIREHeight == 0))
        {
          // A zero diameter, or a zero height on a non-spherical vessel, means the geometry is
          // unset; spheres need only a diameter. Before returning, the area, relief flow and heat
          // input are cleared, which removes previously calculated values.
          MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, string.Format(KPS.FIRECalcAreaZero, vn.ToString()));
          vessel.FIREExposedArea = 0;
          vessel.FIRECalcRelFlow = 0;
          // The model's total relief load is zeroed as well, not only this vessel's figures.
          myVM.set_TotalReliefLoad(notify: true, 0);
          vessel.FIRECalcHeatInput = 0;
          myReady = false;
          return myReady;
        }

        // If geometry is checked, then check for missing arguments
        // Diameter
        if (double.IsNaN(vessel.FIREDiameter))
        {
          // vn is one-based, so the message argument comes from vss at index vn - 1, while the
          // earlier messages use vn itself.
          MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, string.Format(KPS.FIREDiameter, vss[vn - 1]));
          myReady = false;
          return myReady;
        }

        // Height
        if (double.IsNaN(vessel.FIREHeight) && vessel.FIREVesselType != VesselTypeEnum.Spherical)
        {
          // Height is not required for a spherical vessel, which matches the geometry rule above.
          MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, string.Format(KPS.FIREHeight, vss[vn - 1]));
          myReady = false;
          return myReady;
        }

        // Vessel elevation check
        if (double.IsNaN(vessel.FIREVesselElevation))
        {
          MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, string.Format(KPS.FIREVesselElevation, vss[vn - 1]));
          myReady = false;
          return myReady;
        }

        // Flame Height
        if (double.IsNaN(vessel.FIREFlameHeight))
        {
          MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, string.Format(KPS.FIREFlameHeight, vss[vn - 1]));
          myReady = false;
          return myReady;
        }

        // Flame height is less that vessel elevation
        if (vessel.FIREFlameHeight < vessel.FIREVesselElevation)
        {
          // A flame height lower than the vessel elevation is rejected; equal values pass.
          MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, string.Format(KPS.FIREFlameLow, vn.ToString()));
          myReady = false;
          return myReady;
        }
      }

      // Insulation and F-coefficient checks apply to vessel 1 under any set method except
      // OpenSteel, and to later vessels only under ExternalHeatInput. If no method is set, neither
      // condition holds.
      if ((vn == 1 && myVM.FIRECalculationType.HasValue && myVM.FIRECalculationType != FireCalcMethod.OpenSteel) || vn > 1 && myVM.FIRECalculationType == FireCalcMethod.ExternalHeatInput)
      {
        // When F is calculated, insulation thickness and thermal conductivity must be non-zero;
        // otherwise F itself must be non-zero.
        if (vessel.FIRECoeff_F_IsCalculated)
        {
          if (double.IsNaN(vessel.FIREInsThk) || vessel.FIREInsThk == 0f)
          {
            MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, string.Format(KPS.FIREInsThk, vn.ToString()));
            myReady = false;
            return myReady;
          }

          if (double.IsNaN(vessel.FIREInsThermCond) || vessel.FIREInsThermCond == 0f)
          {
            MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, string.Format(KPS.FIREInsThermCond, vn.ToString()));
            myReady = false;
            return myReady;
          }
        }
        else if (double.IsNaN(vessel.FIRECoeff_F) || vessel.FIRECoeff_F == 0f)
        {
          MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, string.Format(KPS.FIRECoeff_F, vss[vn - 1]));
          myReady = false;
          return myReady;
        }

        // Liquid-level checks are skipped for CAPEOpen and when no method is set.
        if (myVM.FIRECalculationType.HasValue && myVM.FIRECalculationType != FireCalcMethod.CAPEOpen) // For CAPEOpen Orifice size calculation involves fire calculation
        {
          var Vassel_Type = vessel.FIREVesselType;
          var VesselLevel = 0.0;
          // Horizontal and spherical vessels are measured against diameter and all others against
          // height. For example, a horizontal vessel with diameter 3 and liquid level 3.5 fails.
          if (Vassel_Type == VesselTypeEnum.Horizontal | Vassel_Type == VesselTypeEnum.Spherical)
          {
            VesselLevel = vessel.FIREDiameter;
          }
          else
          {
            VesselLevel = vessel.FIREHeight;
          }

          if (vessel.FIREArea_IsCalculated)
          {
            // Liquid-level limits apply only when the area is calculated. A level above the
            // characteristic length is tested first, then a NaN level, then a zero level.
            if (MyMath.ValueExceeds(vessel.FIRELiqLevel, VesselLevel, 1e-12, 1e-12))
            {
              var Vessel_CharLngth = "";
              if (Vassel_Type == VesselTypeEnum.Horizontal | Vassel_Type == VesselTypeEnum.Spherical)
              {
                Vessel_CharLngth = "diameter";
              }
              else
              {
                Vessel_CharLngth = "height";
              }
              // The message receives the vessel number and the name of the limiting dimension.
              MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, 
                string.Format(KPS.FIRELiqLevelHigh, vn.ToString(), Vessel_CharLngth));
              myReady = false;
              return myReady;
            }
            else if (double.IsNaN(vessel.FIRELiqLevel))
            {
              MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, string.Format(KPS.FireLiqLevelNan, vn.ToString()));
              myReady = false;
              return myReady;
            }
            else if (vessel.FIRELiqLevel == 0)
            {
              MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, string.Format(KPS.FIRELiqLevelMissing, vn.ToString()));
              myReady = false;
              return myReady;
            }
          }
        }
      }

      // Reaching here means every check that applies to this vessel passed.
      return myReady;
    }

    /// <summary>
    /// Function to check If fire relief load data are ready
    /// </summary>
    public bool IsFireReliefLoadReady(AddMessageDelegate MessageHandler)
    {
      // Declare variables, setup default
      var isReady = true;

      // Check RD Set Pressure
      if (double.IsNaN(myVM.get_RelPress(true)))
      {
        // Unlike CheckFireVessel, this method keeps going after a failure, so all warnings are
        // collected in one pass.
        MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, KPS.SetPress);
        isReady = false;
      }

      // Check Wall Temp
      if (myVM.FIRECalculationType.HasValue && myVM.FIRECalculationType != FireCalcMethod.ExternalHeatInput)
      {
        // Wall temperature is needed for every set method except ExternalHeatInput and
        // API520_Sizing.
        if (myVM.FIRECalculationType != FireCalcMethod.API520_Sizing
                    && double.IsNaN(myVM.get_FIREWallTemp(true)))
        {
          MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, KPS.FIREWallTemp);
          isReady = false;
        }
      }

      // Check Latent Heat Value
      if (myVM.FIRECalculationType == FireCalcMethod.ExternalHeatInput)
      {
        // A fluid latent heat must be entered only when the latent-heat option is off; zero or NaN
        // counts as missing.
        if (myVM.get_FIRELatHeat_Opt(true) == false && (myVM.get_FIREFluidLatHeat(true) == 0f | double.IsNaN(myVM.get_FIREFluidLatHeat(true))))
        {
          MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, KPS.FIREFluidLatHeat);
          isReady = false;
        }
      }
      // API sizing checks
      else if (myVM.FIRECalculationType == FireCalcMethod.CAPEOpen)
      {
        // CAPEOpen requires the API111 orifice model; any other model makes the result false
        // without a warning.
        if (myVM.get_OrificeCalcModel(true) != OrificeSizingMethod.API111)
          isReady = false;
      }

      // Check for missing mandatory properties
      if (myVM.FIREVesselList is null)
        return false;

      // ElementAt(0) needs at least one vessel in the list. The first vessel's indexer, called
      // with false, decides whether the shared checks below run.
      var v = myVM.FIREVesselList.ElementAt(0);
      if (v[false])
      {
        var v0 = myVM.FIREVesselList.ElementAt(0);
        // The first vessel is checked as vessel number 1.
        if (!CheckFireVessel(v0, 1, MessageHandler))
        {
          isReady = false;
        }

        // The remaining checks run only if nothing has failed so far, so an earlier failure hides
        // the warnings below.
        if ((myVM.FIRECalculationType.HasValue && myVM.FIRECalculationType != FireCalcMethod.OpenSteel) && isReady)
        {
          // Kv is required only with the API111 orifice model.
          if (double.IsNaN(myVM.get_Coeff_Kv(true)) && myVM.get_OrificeCalcModel(true) == OrificeSizingMethod.API111)
          {
            MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, KPS.Coeff_Kv);
            isReady = false;
          }
          if ((myVM.FIRECalculationType.HasValue && myVM.FIRECalculationType != FireCalcMethod.CAPEOpen) && isReady)
          {
            // For API520_Sizing, a user-specified percent vapour flash needs both a maximum
            // iteration temperature and a vapour percentage; a user heat-flow flash needs a
            // non-zero heat flow.
            if (myVM.FIRECalculationType == FireCalcMethod.API520_Sizing)
            {
              // Flash Type
              if (double.IsNaN(myVM.get_FIREMaxIterTemp(true)) & myVM.FIRETypeOfFlash == SemiDynFlashType.UserSpecifiedPercentVapor)
              {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, KPS.FIREMaxIterTempMissing);
                isReady = false;
              }
              if (double.IsNaN(myVM.FIREUserPctVap) & myVM.FIRETypeOfFlash == SemiDynFlashType.UserSpecifiedPercentVapor)
              {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, KPS.FIREPctVapMissing);
                isReady = false;
              }
              if ((double.IsNaN(myVM.FIREUserHeatFlow) || myVM.FIREUserHeatFlow == 0f) & myVM.FIRETypeOfFlash == SemiDynFlashType.UserHeatFlow)
              {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, KPS.FIREHeatFlowMissing);
                isReady = false;
              }
            }

            // The latent-heat percentage range applies only to ExternalHeatInput when the
            // latent-heat option is on.
            if ((myVM.FIRECalculationType == FireCalcMethod.ExternalHeatInput) && isReady && myVM.get_FIRELatHeat_Opt(true))
            {
              if (double.IsNaN(myVM.FIREInitialLatentHeatPercent))
              {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, KPS.FIRELatentInitPct);
                isReady = false;
              }
              if (double.IsNaN(myVM.FIREFinalLatentHeatPercent))
              {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, KPS.FIRELatentFinalPct);
                isReady = false;
              }
              // An initial percentage above the final one fails, for example 80 and 20.
              // Comparisons with NaN are false, so a NaN here adds no extra message.
              if (Convert.ToDouble(myVM.FIREInitialLatentHeatPercent) > Convert.ToDouble(myVM.FIREFinalLatentHeatPercent))
              {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, KPS.FIREPctError);
                isReady = false;
              }
            }
          }
        }
      }

      // Loop through vessels and check for missing data
      foreach (Vessel_FireCalcModel vessel in myVM.FIREVesselList)
      {
        // The loop stops at the first vessel whose indexer returns false, so later vessels are not
        // checked.
        if (!vessel[false])
          break;

        // Vessel numbers here come from Index + 1.
        if (!CheckFireVessel(vessel, vessel.Index + 1, MessageHandler))
        {
          isReady = false;
        }
      }

      // Disengagement inputs are required only when disengagement calculation is enabled.
      if (myVM.FireCalculateDisengagement)
      {
        if (!myVM.FireDisengagementRegime.HasValue)
        {
          MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, KPS.FIREMissingDisengagementRegime);
          isReady = false;
        }

        if (double.IsNaN(myVM.FireSelectedC0))
        {
          MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, KPS.FIREMissingDisengagementC0);
          isReady = false;
        }

        if (!myVM.FireDisengagementVesselFlowModel.HasValue)
        {
          MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, KPS.FIREMissingDisengagementVesselModel);
          isReady = false;
        }
        else if (myVM.FireDisengagementVesselFlowModel == DisengagementVesselFlowModel.API)
        {
          // The liquid levels for swell and entrainment are required only by the API vessel flow
          // model.
          if (double.IsNaN(myVM.FireDisengagementLiquidLevelForSwell))
          {
            MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning,
              KPS.FIREMissingDisengagementLiquidLevelForSwell);
            isReady = false;
          }

          if (double.IsNaN(myVM.FireDisengagementLiquidLevelForEntrainment))
          {
            MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning,
              KPS.FIREMissingDisengagementLiquidLevelForEntrainment);
            isReady = false;
          }
        }

        if (double.IsNaN(myVM.get_Coeff_Kv(true)))
        {
          // A missing Kv only raises a warning here and does not change isReady.
          MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, KPS.FireDisengagementMissingKv);
        }
      }
      // The result is false if any check above failed.
      return isReady;
    }

    /// <summary>
    /// Checks the tube-rupture inputs, collecting every warning instead of stopping at the first.
    /// </summary>
    public bool IsTubeRuptureReliefLoadReady(AddMessageDelegate MessageHandler)
    {
      var ready = true;

      // Set pressure and overpressure go through AddErrorMsgIfNaN, which receives ready by
      // reference so it can lower the result.
      AddErrorMsgIfNaN(myVM.get_SetPress(true), KPS.SetPress, ref ready, MessageHandler);
      AddErrorMsgIfNaN(myVM.get_OverPress(true, true), KPS.OverPress, ref ready, MessageHandler);

      if (double.IsNaN(myVM.TROperPress))
      {
        MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, KPS.TubeRupture_OperPress);
        ready = false;
      }

      if (double.IsNaN(myVM.TROperTemp))
      {
        MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, KPS.TubeRupture_OperTemp);
        ready = false;
      }

      if (double.IsNaN(myVM.TRID))
      {
        MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, KPS.TubeRupture_ID);
        ready = false;
      }

      // The flow coefficient must be positive and no larger than 1e36; NaN, 0 or -0.5 fail. The
      // non-short-circuit | evaluates all three tests.
      if (double.IsNaN(myVM.TRFlowCoefficient) | myVM.TRFlowCoefficient <= 0f | myVM.TRFlowCoefficient > 1.0E+36d)
      {
        MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, KPS.TubeRupture_FlowCoefficient);
        ready = false;
      }

      return ready;
    }

    #endregion Public Methods
  }
}
