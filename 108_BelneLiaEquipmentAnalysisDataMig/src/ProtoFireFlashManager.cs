/*
 * Migrates the semi-dynamic fire flash settings of one relief load record into a FireFlashManager
 * model. The proto properties are created in InstantiateBoilerplateFields, and CopyBoilerplateData
 * then specifies each of their values on the model as user input. Unlike ProtoFire, it has no
 * relief-load child and makes no version-dependent corrections.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVDatabase;
using BelneLia.EquipmentAnalysis.Resources;
using System;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
   public class ProtoFireFlashManager : ProtoModel<FireFlashManager>
   {
      internal ProtoFireFlashManager(PSVDatabaseMgr db, PSVDBKey reliefLoadKey)
         : base(db)
      {
         ReliefLoadKey = reliefLoadKey;
      }

      public PSVDBKey ReliefLoadKey { get; private set; }

      internal ProtoProperty<Int32?, Int16> NumberOfFlashes { get; private set; }
      internal ProtoProperty<Boolean, Boolean> VaryWettedSurfaceArea { get; private set; }
      internal ProtoProperty<Fraction, Double> UserPercentVapor { get; private set; }
      internal ProtoProperty<Power, Double> UserHeatInput { get; private set; }
      internal ProtoProperty<SemiDynFlashType?, String> FlashType { get; private set; }
      internal ProtoProperty<Temperature, Double> MaxTemperature { get; private set; }
      internal ProtoProperty<TemperatureDifference, Double> TemperatureChange { get; private set; }

      protected override void InstantiateBoilerplateFields()
      {
         // The flash count is stored as Int16 and widens implicitly to Int32? through the identity
         // lambda.
         NumberOfFlashes = new ProtoProperty<Int32?, Int16>(DB, ReliefLoadKey, "FIRENumberOfFlashes", i => i);
         VaryWettedSurfaceArea = new ProtoProperty<Boolean, Boolean>(DB, ReliefLoadKey, "FIREVaryWettedSA", value => value);
         // The vapor percentage is kept in percent units, so a stored 40 means 40 %.
         UserPercentVapor = new ProtoProperty<Fraction, Double>(DB, ReliefLoadKey, "FIREUserPctVap", d => new Fraction(d, Units.Percent));
         // The user heat flow column is interpreted in Btu/h. This differs from the kJ/h unit
         // ProtoFire uses for its calculated heat input.
         UserHeatInput = new ProtoProperty<Power, Double>(DB, ReliefLoadKey, "FIREUserHeatFlow", d => new Power(d, Units.Btu_per_h));
         FlashType = new ProtoProperty<SemiDynFlashType?, String>(DB, ReliefLoadKey, "FIRETypeOfFlash", TranslateEnum.SemiDynFlashType.Enum);
         // Both temperature columns use °C. The change is wrapped as a TemperatureDifference, so
         // it is treated as an interval, not an absolute temperature.
         MaxTemperature = new ProtoProperty<Temperature, Double>(DB, ReliefLoadKey, "FIREMaxIterTemp", d => new Temperature(d, Units.C));
         TemperatureChange = new ProtoProperty<TemperatureDifference, Double>(DB, ReliefLoadKey, "FIREDeltaT", d => new TemperatureDifference(d, Units.C));
      }

      protected override void CopyBoilerplateData(FireFlashManager model)
      {
         // The base copy runs first. Each value is then specified with a UserSpecifier, in the
         // same pattern as the other migrated fields.
         base.CopyBoilerplateData(model);

         model.NumberOfFlashes.Specify((int?) NumberOfFlashes.Value, new UserSpecifier());
         model.VaryWettedSurfaceArea.Specify(VaryWettedSurfaceArea.Value, new UserSpecifier());
         model.UserPercentVapor.Specify(UserPercentVapor.Value, new UserSpecifier());
         model.UserHeatInput.Specify(UserHeatInput.Value, new UserSpecifier());
         model.FlashType.Specify(FlashType.Value, new UserSpecifier());
         model.MaxTemperature.Specify(MaxTemperature.Value, new UserSpecifier());
         model.TemperatureChange.Specify(TemperatureChange.Value, new UserSpecifier());
      }
   }
}
