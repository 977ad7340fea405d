/*
 * Adds navigation and relief-load-calculation management to ReliefLoad. The load reaches its
 * relief description through Parent and the protection requirement through that description. It
 * finds its device configuration and scenario by searching those owners.
 * UpdateReliefLoadCalculation picks the calculation matching the description's current calculation
 * type and makes it the active ReliefLoadCalculation. It reuses one cached in
 * ReliefLoadCalculations or creates one through CreateReliefLoadCalculation. CreateFluid makes a
 * new Fluid and attaches it to the load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
  public partial class ReliefLoad : BaseModel
  {
    #region Convenience Things ################################################################################

    public ReliefDescription ReliefDescription
    {
      // Explicit cast: a Parent of another model type throws InvalidCastException.
      get { return (ReliefDescription)Parent; }
    }

    public PressureProtectionRequirement PressureProtectionRequirement
    {
      get { return ReliefDescription.PressureProtectionRequirement; }
    }

    #endregion Convenience Things ################################################################################

    #region public properties ################################################################################

    public IDictionary<ReliefLoadCalculationType, ReliefLoadCalculation> ReliefLoadCalculations
    {
      get { return _reliefLoadCalculations; }
    }

    #endregion public properties ################################################################################

    #region public methods ################################################################################

    public ReliefDeviceConfiguration FindReliefDeviceConfiguration()
    {
      // Finds the pair whose value is this load and returns its key. With no match the default
      // pair yields null, and more than one match makes SingleOrDefault throw.
      return ReliefDescription.ReliefLoads.SingleOrDefault(pair => pair.Value == this).Key;
    }

    public ReliefScenario FindReliefScenario()
    {
      // FindReliefDeviceConfiguration runs again for each scenario tested. More than one matching
      // scenario throws; none gives null.
      return PressureProtectionRequirement.ReliefScenarios.SingleOrDefault(rs => 
        rs.ReliefDescription == ReliefDescription && rs.ReliefDeviceConfiguration == FindReliefDeviceConfiguration());
    }

    public void MassFlowSourceUpdated()
    {
      UpdateReliefLoadCalculation();
    }

    public void UpdateReliefLoadCalculation()
    {
      ReliefLoadCalculation result = null;
      if (ReliefDescription.ReliefLoadCalculationType.Value.HasValue)
      {
        // Calculations stay cached per type. Example: type FanFailure creates and stores one, and
        // switching to RefluxFailure adds a second. Switching back returns the stored FanFailure
        // object instead of creating another.
        if (!ReliefLoadCalculations.TryGetValue(ReliefDescription.ReliefLoadCalculationType.Value.Value, out result))
        {
          result = CreateReliefLoadCalculation();
          if (result != null)
          {
            ReliefLoadCalculations.Add(ReliefDescription.ReliefLoadCalculationType.Value.Value, result);
          }
        }
      }
      // With no type set, result is still null, so the active calculation is cleared while the
      // cached ones remain in the container.
      ReliefLoadCalculation = result; //set or clear
    }

    #endregion public methods ################################################################################

    #region protected methods ################################################################################

    protected ReliefLoadCalculation CreateReliefLoadCalculation()
    {
      var type = ReliefDescription.ReliefLoadCalculationType.Value;
      if (type != null)
      {
        // NotCalculated maps to TrivialCalculation and FireExposure to Fire. Every other listed
        // value maps to the class of the same name.
        switch (type.Value)
        {
          case ReliefLoadCalculationType.NotCalculated:
            return TrivialCalculation.CreateNew(AdbTop);
          case ReliefLoadCalculationType.ControlValveFailure:
            return ControlValveFailure.CreateNew(AdbTop);
          case ReliefLoadCalculationType.FanFailure:
            return FanFailure.CreateNew(AdbTop);
          case ReliefLoadCalculationType.RefluxFailure:
            return RefluxFailure.CreateNew(AdbTop);
          case ReliefLoadCalculationType.TubeRupture:
            return TubeRupture.CreateNew(AdbTop);
          case ReliefLoadCalculationType.ThermalExpansion:
            return ThermalExpansion.CreateNew(AdbTop);
          case ReliefLoadCalculationType.FireExposure:
            return Fire.CreateNew(AdbTop);
          default:
            // A type value missing from this switch throws rather than returning null.
            throw new InvalidOperationException(string.Format("Cound not create ReliefLoadCalculation for value of enum, {0}", ReliefDescription.ReliefLoadCalculationType.Value));
        } //switch type.Value
      }
      else
      {
        throw new InvalidOperationException("CreateReliefLoadCalculation called before type was set");
      }
    }

    #endregion protected methods ################################################################################

    #region internal methods ################################################################################

    internal Fluid CreateFluid()
    {
      var newFluid = Fluid.CreateNew(AdbTop);
      // Replaces the reference held by the Fluid child through its protected setter.
      // CustomCreateNew calls this for each load made by CreateNew.
      Fluid = newFluid;
      return newFluid;
    }

    #endregion internal methods ################################################################################
  }
}
