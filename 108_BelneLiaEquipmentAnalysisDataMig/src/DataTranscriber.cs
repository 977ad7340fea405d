/*
 * Migrates a stored relief-analysis case database into live model objects under one IAdbTop root.
 * The constructor opens the database, and RecallAndTranscribe then copies data in a fixed order:
 * defaults, case configuration, storage tanks, then pressure protection requirements. Each
 * requirement brings its relief devices, scenarios, relief loads, orifice and line-sizing
 * calculations and discharge location. Each record type goes through a matching proto object:
 * construct it with the database and a record key, call InstantiateFields, then call CopyData into
 * the real model. The AdbTop root, the proto case configuration and the ProtoPrds list carry state
 * between these stages.
 */
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.PSVDatabase;
using static BelneLia.EquipmentAnalysis.PSVDatabase.PSVDB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
  public class DataTranscriber
  {
    /// <summary>
    /// Opened in the constructor and released only by CloseAndCleanUp; every proto object reads its
    /// record through it.
    /// </summary>
    public readonly PSVDatabaseMgr DB;
    /// <summary>
    /// Set by RecallAndTranscribe and passed to every CreateNew factory, so no recall step may run
    /// before it is assigned.
    /// </summary>
    private IAdbTop AdbTop;

    /// <summary>
    /// Kept after RecallCaseConfiguration so SetReliefOrifice can build PSV orifice names while
    /// scenarios are recalled.
    /// </summary>
    private ProtoCaseConfiguration ProtoCaseConfiguration;
    /// <summary>
    /// Collects proto relief devices from every PRD system for the transcriber's lifetime. Scenario
    /// recall filters it back down to one requirement's devices.
    /// </summary>
    private List<IProtoReliefDevice> ProtoPrds = new List<IProtoReliefDevice>();

    /// <summary>
    /// Parses the units file and then initializes the database for the given path and case key, so
    /// unit conversion is ready before any record is read.
    /// </summary>
    public DataTranscriber(String databasePath, String caseKey)
    {
      DB = new PSVDatabaseMgr();
      UnitConversion.ParseUnitsFile();
      DB.Initialize(databasePath, caseKey);
    }

    /// <summary>
    /// The order matters. Defaults and configuration must be in place before PRD systems, because
    /// orifice lookup reads SafetyAnalysisCase.ActiveConfiguration and the stored
    /// ProtoCaseConfiguration.
    /// </summary>
    public void RecallAndTranscribe(IAdbTop adbTop)
    {
      AdbTop = adbTop;

      RecallDefaults();
      RecallCaseConfiguration();
      RecallTanks();
      RecallPrdSystems();
    }


    /// <summary>
    /// Releases the database; call it once transcription is finished.
    /// </summary>
    public void CloseAndCleanUp()
    {
      DB.DatabaseCleanUp();
    }


    private void RecallDefaults()
    {
      // Single() throws unless exactly one DEFAULTS record exists.
      var defaultsKey = DB.GetAllKeysOfType(eRecordType.DEFAULTS).Single();
      var protoDefaultValueDefiner = new ProtoDefaultValueDefiner(DB, defaultsKey);

      protoDefaultValueDefiner.InstantiateFields();
      // Writes straight into the shared SafetyAnalysisCase.ActiveDefaultDefiner rather than into a
      // new object.
      protoDefaultValueDefiner.CopyData(SafetyAnalysisCase.ActiveDefaultDefiner);
    }

    private void RecallCaseConfiguration()
    {
      var configSubStructKey = DB.GetAllKeysOfType(eRecordType.DEFAULTS).Single();
      // Stored in a field so it outlives this method; SetReliefOrifice needs it later.
      ProtoCaseConfiguration = new ProtoCaseConfiguration(DB, configSubStructKey);
      ProtoCaseConfiguration.InstantiateFields();
      ProtoCaseConfiguration.CopyData(SafetyAnalysisCase.ActiveConfiguration);
    }


    private void RecallTanks()
    {
      List<ProtoStorageTank> protoTanks =
        DB.GetAllKeysOfType(eRecordType.TANK)
          .Select(uk => new ProtoStorageTank(DB, uk))
          .ToList();

      // All tank records are instantiated before any StorageTank is created, so every read from
      // the database finishes before model objects appear.
      foreach (var protoTank in protoTanks)
      {
        protoTank.InstantiateFields();
      }
      foreach (var protoTank in protoTanks)
      {
        var tank = StorageTank.CreateNew(AdbTop);

        // Carries the stored tank key over to the new model object before its data is copied.
        tank.FixUpLegacyKey(protoTank.UtilityKey.Value);

        protoTank.CopyData(tank);
      }
    }


    private void RecallPrdSystems()
    {
      List<ProtoPressureProtectionRequirement> protoPprs =
        DB.GetAllKeysOfType(eRecordType.PRDSYSTEM)
          .Select(prdsk => new ProtoPressureProtectionRequirement(DB, prdsk))
          .ToList();

      // Same two-pass pattern as tanks: instantiate every proto requirement first, then create and
      // fill the models.
      foreach (var protoPpr in protoPprs)
      {
        protoPpr.InstantiateFields();
      }
      foreach (var protoPpr in protoPprs)
      {
        var ppr = PressureProtectionRequirement.CreateNew(AdbTop);

        ppr.FixUpLegacyKey(protoPpr.PRDSystemKey.Value);

        // CopyData must come before RecallPrds, because RecallPrds reads the device type from the
        // copied requirement.
        protoPpr.CopyData(ppr);
        RecallPrds(protoPpr, ppr);
        // Scenarios are recalled after devices, because orifice recall matches scenarios against
        // the devices that RecallPrds added to ProtoPrds.
        RecallScenarios(protoPpr, ppr);

        // The discharge location record shares the PRD system key and is attached only after
        // devices and scenarios are in place.
        var protoDischargeLocation = new ProtoDischargeLocation(DB, protoPpr.PRDSystemKey);
        protoDischargeLocation.InstantiateFields();
        var discloc = DischargeLocation.CreateNew(AdbTop);
        protoDischargeLocation.CopyData(discloc);
        ppr.DischargeLocation = discloc;
      }
    }


    /// <summary>
    /// Copies the relief device configuration, then creates one model device per child PRD record
    /// of the system. All devices take the requirement's single device type, PSV or rupture disk.
    /// </summary>
    private void RecallPrds(ProtoPressureProtectionRequirement pppr, PressureProtectionRequirement ppr)
    {
      var protoReliefDeviceConfiguration = new ProtoReliefDeviceConfiguration(DB, pppr.PRDSystemKey);
      protoReliefDeviceConfiguration.InstantiateFields();
      // Fills the selected configuration first, so the device lists and TotalOrifice below are
      // added to the copied configuration.
      protoReliefDeviceConfiguration.CopyData(ppr.SelectedReliefDeviceConfiguration);

      PSVDBKey[] psvdbKeys = DB.GetChildrenKeys(pppr.PRDSystemKey, eRecordType.PRD);
      ReliefDeviceType reliefDeviceType = ppr.ReliefDeviceType.Value.Value;
      var protoReliefDevices = CreateProtoReliefDevices(psvdbKeys, reliefDeviceType);
      foreach (var protoReliefDevice in protoReliefDevices)
      {
        var reliefDevice = ppr.CreateReliefDevice(reliefDeviceType);

        if (reliefDeviceType == ReliefDeviceType.PSV)
        {
          (protoReliefDevice as ProtoPressureSafetyValve).CopyData(reliefDevice as PressureSafetyValve);
        }
        else
        {
          (protoReliefDevice as ProtoRuptureDisk).CopyData(reliefDevice as RuptureDisk);
        }

        // A device flagged as the overall model becomes the configuration's TotalOrifice.
        if (protoReliefDevice.IsOverallModel())
        {
          ppr.SelectedReliefDeviceConfiguration.TotalOrifice = reliefDevice;
        }

        // Spares go only to SpareReliefDevices. A non-spare device that is not the overall model
        // always goes to ReliefDevices. An overall-model device joins ReliefDevices only when it
        // is the sole non-spare device and the list is still empty. Example: overall A plus plain
        // B and C gives TotalOrifice A and ReliefDevices B, C; a lone overall A is both
        // TotalOrifice and the single entry in ReliefDevices.
        if (protoReliefDevice.IsSpare())
        {
          ppr.SelectedReliefDeviceConfiguration.SpareReliefDevices.Add(reliefDevice);
        }
        else if ((protoReliefDevices.Where(x => !x.IsSpare()).Count() == 1 && ppr.SelectedReliefDeviceConfiguration.ReliefDevices.Count == 0) || !protoReliefDevice.IsOverallModel())
        {
          ppr.SelectedReliefDeviceConfiguration.ReliefDevices.Add(reliefDevice);
        }
      }
    }


    /// <summary>
    /// Builds PSV or rupture-disk protos for every key, instantiates them, and also appends them to
    /// ProtoPrds, which is de-duplicated with Distinct.
    /// </summary>
    private List<IProtoReliefDevice> CreateProtoReliefDevices(PSVDBKey[] keys, ReliefDeviceType type)
    {
      var protoReliefDevices = new List<IProtoReliefDevice>();

      if (type == ReliefDeviceType.PSV)
      {
        foreach (var prdkey in keys)
        {
          protoReliefDevices.Add(new ProtoPressureSafetyValve(DB, prdkey));
        }
      }
      else
      {
        foreach (var prdkey in keys)
        {
          protoReliefDevices.Add(new ProtoRuptureDisk(DB, prdkey));
        }
      }

      foreach (var prd in protoReliefDevices)
      {
        prd.InstantiateFields();
      }

      ProtoPrds.AddRange(protoReliefDevices);
      ProtoPrds = ProtoPrds.Distinct().ToList();

      return protoReliefDevices;
    }


    /// <summary>
    /// Runs in three phases: instantiate every scenario record, fill each scenario and its
    /// calculations, then run RecallFixup on every orifice/line-sizing pair gathered along the way.
    /// </summary>
    private void RecallScenarios(ProtoPressureProtectionRequirement pppr, PressureProtectionRequirement ppr)
    {
      PSVDBKey[] psvdbKeys = DB.GetChildrenKeys(pppr.PRDSystemKey, eRecordType.RELIEVINGSCENARIO);

      var protoScenarios = new List<ProtoReliefScenario>();
      // Collects each pair of orifice-calculation and line-sizing protos added by
      // RecallOrificeCalculations, so their fixups run only after all scenarios are loaded.
      var setOfPrdAndLineRatingPairs = new HashSet<(ProtoPrdConstraintsDefinition, ProtoPipeLineConstraintsDefinition)>();

      foreach (var psvdbKey in psvdbKeys)
      {
        var protoScenario = new ProtoReliefScenario(DB, psvdbKey);
        protoScenario.InstantiateFields();
        protoScenarios.Add(protoScenario);
      }

      foreach (var protoScenario in protoScenarios)
      {
        // A scenario marked as the sizing case also becomes the requirement's sizing case.
        var rs = ppr.CreateReliefScenario(null, null);
        protoScenario.CopyData(rs);
        if (protoScenario.IsSizingCase())
        {
          ppr.SetSizingCase(rs);
        }
        // Clears emergency types before the stored description is copied in, so the result holds
        // only what the record supplies.
        rs.ReliefDescription.EmergencyType.Clear(new UserSpecifier());

        var protoRd = new ProtoReliefDescription(DB, protoScenario.ReliefLoadKey);
        protoRd.InstantiateFields();
        protoRd.CopyData(rs.ReliefDescription);


        var protoRl = new ProtoReliefLoad(DB, protoScenario.ReliefLoadKey);
        protoRl.InstantiateFields();


        // The relief load is the one keyed by the selected relief device configuration that
        // RecallPrds filled.
        var reliefLoad = rs.ReliefDescription.ReliefLoads[rs.PressureProtectionRequirement.SelectedReliefDeviceConfiguration];
        protoRl.CopyData(reliefLoad);


        //Fixup RD/RL overpressure values
        protoScenario.RecallFixupOverpressure(rs, ProtoPrds, protoScenario.IsSizingCase());
        // Overpressure fixup gets the shared ProtoPrds and the sizing flag, and the relief
        // pressure is then recomputed from the corrected values.
        ProtoReliefScenario.UpdateReliefPressure(rs);
        //end

        RecallReliefLoadCalculations(protoRl, reliefLoad);
        // Runs after the relief load and pressures are set, and adds to the constraint pairs
        // handled in the final loop.
        RecallOrificeCalculations(protoScenario, rs, setOfPrdAndLineRatingPairs);
      }


      foreach (var (ppcd, plcd) in setOfPrdAndLineRatingPairs)
      {
        ppcd.RecallFixup();
        plcd.RecallFixup();
      }
    }


    /// <summary>
    /// Checks six calculation tables for a row keyed by this relief load's ID; each present row
    /// creates or reuses the matching calculation and copies into it. SingleOrDefault throws if a
    /// table holds more than one row for the same relief load.
    /// </summary>
    private void RecallReliefLoadCalculations(ProtoReliefLoad prl, ReliefLoad rl)
    {
      var fanFailureRow = DB.DS.RLCFanFailure.SingleOrDefault(row => row.ReliefLoadID == prl.ReliefLoadKey.Value);
      if (fanFailureRow != null)
      {
        var protoFanFailure = new ProtoFanFailure(DB, prl.ReliefLoadKey);
        protoFanFailure.InstantiateFields();
        var fanFailure = GetOrCreateReliefLoadCalculation(rl, ReliefLoadCalculationType.FanFailure, FanFailure.CreateNew);
        protoFanFailure.CopyData(fanFailure);
      }


      var refluxFailureRow = DB.DS.RLCRefluxFailure.SingleOrDefault(row => row.ReliefLoadID == prl.ReliefLoadKey.Value);
      if (refluxFailureRow != null)
      {
        var protoRefluxFailure = new ProtoRefluxFailure(DB, prl.ReliefLoadKey);
        protoRefluxFailure.InstantiateFields();
        var refluxFailure = GetOrCreateReliefLoadCalculation(rl, ReliefLoadCalculationType.RefluxFailure, RefluxFailure.CreateNew);
        protoRefluxFailure.CopyData(refluxFailure);
      }


      var controlValveFailureRow = DB.DS.RLCValveFailure.SingleOrDefault(row => row.ReliefLoadID == prl.ReliefLoadKey.Value);
      if (controlValveFailureRow != null)
      {
        var protoControlValveFailure = new ProtoControlValveFailure(DB, prl.ReliefLoadKey);
        protoControlValveFailure.InstantiateFields();
        var controlValveFailure = GetOrCreateReliefLoadCalculation(rl, ReliefLoadCalculationType.ControlValveFailure, ControlValveFailure.CreateNew);
        protoControlValveFailure.CopyData(controlValveFailure);
      }


      var thermalExpansionRow = DB.DS.RLCThermalExpansion.SingleOrDefault(row => row.ReliefLoadID == prl.ReliefLoadKey.Value);
      if (thermalExpansionRow != null)
      {
        var protoThermalExpansion = new ProtoThermalExpansion(DB, prl.ReliefLoadKey);
        protoThermalExpansion.InstantiateFields();
        var thermalExpansion = GetOrCreateReliefLoadCalculation(rl, ReliefLoadCalculationType.ThermalExpansion, ThermalExpansion.CreateNew);
        protoThermalExpansion.CopyData(thermalExpansion);
      }


      var tubeRuptureRow = DB.DS.RLCTubeRupture.SingleOrDefault(row => row.ReliefLoadID == prl.ReliefLoadKey.Value);
      if (tubeRuptureRow != null)
      {
        var protoTbf = new ProtoTubeRupture(DB, prl.ReliefLoadKey);
        protoTbf.InstantiateFields();
        var tr = GetOrCreateReliefLoadCalculation(rl, ReliefLoadCalculationType.TubeRupture, TubeRupture.CreateNew);
        protoTbf.CopyData(tr);
      }


      var fireRow = DB.DS.RLCFire.SingleOrDefault(row => row.ReliefLoadID == prl.ReliefLoadKey.Value);
      if (fireRow != null)
      {
        var protoFire = new ProtoFire(DB, prl.ReliefLoadKey);
        protoFire.InstantiateFields();
        var fire = GetOrCreateReliefLoadCalculation(rl, ReliefLoadCalculationType.Fire, Fire.CreateNew);
        protoFire.CopyData(fire);

        // The flash manager is made to exist before its data is copied, and fire vessels are
        // recalled only for fire calculations.
        fire.CreateFlashManagerIfNull();
        var fireFlashManager = new ProtoFireFlashManager(DB, prl.ReliefLoadKey);
        fireFlashManager.InstantiateFields();
        fireFlashManager.CopyData(fire.FireFlashManager);

        RecallFireVessels(prl, fire);
      }

      // Runs once, after every present calculation has been copied.
      rl.UpdateReliefLoadCalculation();
    }


    /// <summary>
    /// Reuses an existing calculation of the requested type, or builds one with the given factory
    /// and registers it under that type. The cast throws if an existing entry is of a different
    /// class.
    /// </summary>
    private T GetOrCreateReliefLoadCalculation<T>(ReliefLoad rl, ReliefLoadCalculationType type, Func<IAdbTop, T> createFunc) where T : ReliefLoadCalculation
    {
      if (rl.ReliefLoadCalculations.ContainsKey(type))
      {
        return (T)rl.ReliefLoadCalculations[type];
      }

      var rlc = createFunc(AdbTop);
      rl.ReliefLoadCalculations.Add(type, rlc);
      return rlc;
    }


    /// <summary>
    /// Chooses which orifice calculation the fire vessels hang from. With one row for the relief
    /// load it uses that row; with several it uses the row whose PRD is the system's overall model;
    /// with none it adds no vessels.
    /// </summary>
    private void RecallFireVessels(ProtoReliefLoad prl, Fire f)
    {
      IEnumerable<OrificeCalcRow> ocRows = DB.DS.OrificeCalc.Where(row => row.ReliefLoadID == prl.ReliefLoadKey.Value);

      int overallOrificeCalcKeyValue;
      var ocRowList = ocRows.ToList();
      if (ocRowList.Count == 1)
      {
        overallOrificeCalcKeyValue = ocRowList.First().ID;
      }
      else if (ocRowList.Count > 1)
      {
        var prdSystemKeyValue = DB.DS.ReliefLoad.FindByID(prl.ReliefLoadKey.Value).PRDSystemID;
        var overallPrdKeyValue = DB.DS.PRD.SingleOrDefault(row => row.IsOverallModel && row.PRDSystemID == prdSystemKeyValue).ID;
        overallOrificeCalcKeyValue = DB.DS.OrificeCalc.SingleOrDefault(row => row.PRDID == overallPrdKeyValue && row.ReliefLoadID == prl.ReliefLoadKey.Value).ID;
      }
      else
      {
        return;
      }


      // Get the equipment that are on the RHS
      var connectedObjKeys = DB.DS.ConnectedObject.Where(row => row.LHSTable == DB.DS.OrificeCalc.TableName && row.LHSID == overallOrificeCalcKeyValue && row.RHSTable == DB.DS.Equipment.TableName);
      // Distinct keeps one vessel per piece of equipment. Example: connection rows with equipment
      // IDs 5, 5 and 7 create two vessels.
      var rhsKeys = connectedObjKeys.Select(row => row.RHSID).Distinct();
      foreach (var rhsKey in rhsKeys)
      {
        var protoVef = new ProtoVesselExposedToFire(DB, new PSVDBKey(eRecordType.EQUIPMENT, rhsKey));
        protoVef.InstantiateFields();
        var vef = f.CreateVessel();
        protoVef.CopyData(vef);
      }
    }


    /// <summary>
    /// For each proto device whose model belongs to this scenario's requirement, it finds the
    /// orifice calculation row for the scenario's relief load and that device. It then fills the
    /// PRD constraints, any PSV or Kr-method orifice sizing, the pipe line and any line sizing.
    /// </summary>
    private void RecallOrificeCalculations(ProtoReliefScenario prs, ReliefScenario rs, HashSet<(ProtoPrdConstraintsDefinition, ProtoPipeLineConstraintsDefinition)> constraints)
    {
      var relevantProtoPrds = ProtoPrds.Where(p => p.ProtoReliefDevice.RealModel.PressureProtectionRequirement == rs.PressureProtectionRequirement);

      var numPrds = rs.PressureProtectionRequirement.ReliefDevices.Count;
      foreach (var pprd in relevantProtoPrds)
      {
        OrificeCalcRow ocRow = DB.DS.OrificeCalc.SingleOrDefault(row => row.ReliefLoadID == prs.ReliefLoadKey.Value && row.PRDID == pprd.PRDKey.Value);
        if (ocRow != null)
        {
          var protoOrificeCalc = new ProtoPrdConstraintsDefinition(DB, new PSVDBKey(eRecordType.ORIFICECALC, ocRow.ID));
          protoOrificeCalc.InstantiateFields();
          var orificeCalc = rs.GetOrCreatePrdConstraints(pprd.ProtoReliefDevice.RealModel);
          protoOrificeCalc.CopyData(orificeCalc);

          // The stored orifice-calculation key moves to the model, and the sizing model type is
          // checked before the OrificeSizing type tests below.
          orificeCalc.FixUpLegacyKey(protoOrificeCalc.OrificeCalcKey.Value);

          orificeCalc.ValidateOrificeSizingModelType();


          OrificeCalcPSVRow psvRow = DB.DS.OrificeCalcPSV.SingleOrDefault(row => row.OrificeCalcID == protoOrificeCalc.OrificeCalcKey.Value);
          if (psvRow != null)
          {
            // PSV sizing data is applied only when the model's OrificeSizing is a
            // PsvOrificeSizing; otherwise the row is ignored.
            if (orificeCalc.OrificeSizing is PsvOrificeSizing psvOC)
            {
              var protoPsvOc = new ProtoPsvOrificeSizing(DB, protoOrificeCalc.OrificeCalcKey);
              protoPsvOc.InstantiateFields();
              protoPsvOc.CopyData(psvOC);

              //update reserved bytes with real model
              var protoDetailRD = new ProtoDetailedReliefDevice(DB, protoOrificeCalc.OrificeCalcKey);
              protoDetailRD.InstantiateFields();
              protoDetailRD.CopyData(orificeCalc.GetOrCreateDetailedReliefDevice());

              SetReliefOrifice(orificeCalc, protoOrificeCalc, pprd, protoPsvOc.ProtoOrificeSizing, protoPsvOc);
            }
          }

          var krRow = DB.DS.OrificeCalcKrMethod.SingleOrDefault(row => row.OrificeCalcID == protoOrificeCalc.OrificeCalcKey.Value);
          if (krRow != null)
          {
            if (orificeCalc.OrificeSizing is KrMethodOrificeSizing krMethOS)
            {
              var protoKrMethOC = new ProtoKrMethodOrificeSizing(DB, protoOrificeCalc.OrificeCalcKey);
              protoKrMethOC.InstantiateFields();
              protoKrMethOC.CopyData(krMethOS);

              // No PSV sizing is passed here, so on a PSV device this call sets no orifice.
              SetReliefOrifice(orificeCalc, protoOrificeCalc, pprd, protoKrMethOC.ProtoOrificeSizing);
            }
          }

          // The device's pipe line is copied only from the orifice calculation flagged as the
          // sizing case.
          if (protoOrificeCalc.IsSizingCase())
          {
            var protoPipeLine = new ProtoPipeLine(DB, protoOrificeCalc.OrificeCalcKey);
            protoPipeLine.InstantiateFields();
            protoPipeLine.CopyData(pprd.ProtoReliefDevice.RealModel.PipeLine);
          }

          var lineSizingRow = DB.DS.LineSizing.SingleOrDefault(row => row.OrificeCalcID == protoOrificeCalc.OrificeCalcKey.Value);
          if (lineSizingRow != null)
          {
            var protoPlcd = new ProtoPipeLineConstraintsDefinition(DB, new PSVDBKey(eRecordType.LINESIZING, lineSizingRow.ID));
            protoPlcd.InstantiateFields();
            var plcd = rs.GetOrCreatePipeLineConstraintsDefinition(pprd.ProtoReliefDevice.RealModel.PipeLine);
            protoPlcd.CopyData(plcd);
            RecallLineRatingCalculations(protoPlcd, plcd);
            // A rating counts as calculated in a sizing-case scenario, or when the stored result
            // is a number. Rating types that _GetLineSizingResult does not recognise give NaN, so
            // outside the sizing case they are marked not calculated.
            if (prs.IsSizingCase() || !double.IsNaN(_GetLineSizingResult(protoPlcd.RealModel.LineRating)))
            {
              protoPlcd.RealModel.IsRatingCalculated.Specify(true, new UserSpecifier());
            }
            else
            {
              protoPlcd.RealModel.IsRatingCalculated.Specify(false, new UserSpecifier());
            }


            // The stored line-sizing method is converted to the enum and then checked against the
            // scenario.
            plcd.ReliefScenario.LineSizingCalculationMethod.Specify(TranslateEnum.LineSizingMethod.Enum(lineSizingRow.LineSizingMethod), new UserSpecifier());
            ProtoReliefScenario.ValidateLineSizingMethod(plcd.ReliefScenario);

            constraints.Add((protoOrificeCalc, protoPlcd));
          }
        }
      }
    }


    /// <summary>
    /// Returns the outlet pressure drop in Pa for homogeneous and single-phase ratings and the
    /// maximum equivalent length in m for omega ratings, otherwise NaN. The caller uses it only to
    /// test for NaN.
    /// </summary>
    private double _GetLineSizingResult(LineRating lr)
    {
      if (lr is HomogeneousLineRating hr)
      {
        return hr.OutletPressureDrop.ValueIn(BelneLia.EquipmentAnalysis.Resources.Units.Pa);
      }
      if (lr is SinglePhaseLineRating spr)
      {
        return spr.OutletPressureDrop.ValueIn(BelneLia.EquipmentAnalysis.Resources.Units.Pa);
      }
      if (lr is OmegaMethodLineRating omr)
      {
        return omr.OutletMaxEquivalentLength.ValueIn(BelneLia.EquipmentAnalysis.Resources.Units.m);
      }
      return double.NaN;
    }


    /// <summary>
    /// For PSV devices it looks up a configuration orifice by name. For other devices it looks up a
    /// built-in rupture-disk orifice by selected diameter. Either way it passes the sizing-case
    /// flag on.
    /// </summary>
    private void SetReliefOrifice(PrdConstraintsDefinition pcd, ProtoPrdConstraintsDefinition ppcd, IProtoReliefDevice pprd, ProtoOrificeSizing pos, ProtoPsvOrificeSizing ppos = null)
    {
      if (pprd.ProtoReliefDevice.RealModel.ReliefDeviceType == ReliefDeviceType.PSV)
      {
        // A PSV orifice is set only when PSV sizing was supplied with a non-empty designation and
        // a real area; otherwise nothing is changed.
        if (ppos != null && ppos.SelectedOrificeDesignation() != String.Empty && !double.IsNaN(ppos.SelectedOrificeArea_cm2()))
        {
          string selectedValveName = ProtoCaseConfiguration.OrificeName(ppos.SelectedOrificeDesignation(), ppos.SelectedOrificeArea_cm2());
          
          // If no configuration entry has this name, SingleOrDefault yields the default pair and
          // its Value is passed on.
          var relOrifice = SafetyAnalysisCase.ActiveConfiguration.ReliefOrifices.Where(pair => pair.Key == selectedValveName).SingleOrDefault().Value;
          pcd.SetReliefOrifice(relOrifice, ppcd.IsSizingCase());
        }
      }
      else
      {
        // A missing sizing or diameter gives a null value, and SetReliefOrifice then receives a
        // null orifice.
        var selectedNominalSizeValue = pos?.SelectedDiameter?.Value;
        var rdOrifice = selectedNominalSizeValue != null
          ? SafetyAnalysisCase.ActiveConfiguration.GetRdBuiltInReliefOrifice(selectedNominalSizeValue)
          : null;
        pcd.SetReliefOrifice(rdOrifice, ppcd.IsSizingCase());
      }
    }


    /// <summary>
    /// Checks single-phase, homogeneous and omega line-sizing tables keyed by this line sizing's
    /// ID, and creates or reuses the rating stored under the matching LineSizingMethod.
    /// </summary>
    private void RecallLineRatingCalculations(ProtoPipeLineConstraintsDefinition pplcd, PipeLineConstraintsDefinition plcd)
    {
      var single = DB.DS.LineSizing1Phase.SingleOrDefault(row => row.LineSizingID == pplcd.LineSizingKey.Value);
      if (single != null)
      {
        var protoSinglePhaseLineRating = new ProtoSinglePhaseLineRating(DB, pplcd.LineSizingKey);
        protoSinglePhaseLineRating.InstantiateFields();
        var singlePhaseLineRating = GetOrCreateLineRatingCalculation(plcd, LineSizingMethod.OneFluidSinglePhaseDensity, SinglePhaseLineRating.CreateNew);
        protoSinglePhaseLineRating.CopyData(singlePhaseLineRating);
      }


      var homogeneousRow = DB.DS.LineSizingHomogeneous.SingleOrDefault(row => row.LineSizingID == pplcd.LineSizingKey.Value);
      if (homogeneousRow != null)
      {
        var protoHomogeneousLineRating = new ProtoHomogeneousLineRating(DB, pplcd.LineSizingKey);
        protoHomogeneousLineRating.InstantiateFields();
        var homogeneousLineRating = GetOrCreateLineRatingCalculation(plcd, LineSizingMethod.TwoFluidHomogeneous, HomogeneousLineRating.CreateNew);
        protoHomogeneousLineRating.CopyData(homogeneousLineRating);
      }


      var omegaRow = DB.DS.LineSizingOmega.SingleOrDefault(row => row.LineSizingID == pplcd.LineSizingKey.Value);
      if (omegaRow != null)
      {
        var protoTbf = new ProtoOmegaMethodLineRating(DB, pplcd.LineSizingKey);
        protoTbf.InstantiateFields();
        var omegaMethodLineRating = GetOrCreateLineRatingCalculation(plcd, LineSizingMethod.TwoFluidOmega, OmegaMethodLineRating.CreateNew);
        protoTbf.CopyData(omegaMethodLineRating);
      }
    }
    
    /// <summary>
    /// Same get-or-create rule as for relief load calculations, applied to the line ratings keyed
    /// by sizing method.
    /// </summary>
    private T GetOrCreateLineRatingCalculation<T>(PipeLineConstraintsDefinition plcd, LineSizingMethod type, Func<IAdbTop, T> createFunc) where T : LineRating
    {
      if (plcd.AllLineRatings.ContainsKey(type))
      {
        return (T)plcd.AllLineRatings[type];
      }

      var lr = createFunc(AdbTop);
      plcd.AllLineRatings.Add(type, lr);
      return lr;
    }
  }
}
