/*
 * Migrates one fire relief scenario from a legacy PSV database record into a Fire model. Every
 * column is read from the single record identified by the relief-load key.
 * InstantiateBoilerplateFields must run before CopyBoilerplateData, because the copy reads Value
 * from the ProtoProperty objects that method creates. CopyCustomData then corrects values already
 * copied into the model: it converts a latent heat stored in kcal/kg, applies defaults keyed on
 * the loaded database major version, and fills an empty wall temperature limit.
 */
using BelneLia.EquipmentAnalysis.DataMigration;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.PSVDatabase;
using BelneLia.EquipmentAnalysis.Resources;
using System;
using UnitStrings = BelneLia.EquipmentAnalysis.Resources.Units;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
   public class ProtoFire : ProtoModel<Fire>
   {
      /// <summary>
      /// The relief-load calculation proto is built on the same key, so the shared relief-load
      /// columns and the fire-specific columns come from one record.
      /// </summary>
      internal ProtoFire(PSVDatabaseMgr db, PSVDBKey reliefLoadKey)
         : base(db)
      {
         ProtoReliefLoadCalculation = new ProtoReliefLoadCalculation(db, reliefLoadKey);
         ReliefLoadKey = reliefLoadKey;
      }

      public PSVDBKey ReliefLoadKey { get; private set; }
      public ProtoReliefLoadCalculation ProtoReliefLoadCalculation { get; private set; }

      internal ProtoProperty<String, String> FireDescription { get; private set; }
      internal ProtoProperty<FireCalcMethod?, String> CalculationMethod { get; private set; }
      internal ProtoProperty<Boolean, Boolean> IsAdequateDrainage { get; private set; }
      internal ProtoProperty<Fraction, Double> InitialLatentHeatFraction { get; private set; }
      internal ProtoProperty<Fraction, Double> FinalLatentHeatFraction { get; private set; }
      internal ProtoProperty<Temperature, Double> MaxAllowedWallTemperature { get; private set; }
      internal ProtoProperty<Area, Double> ExposedArea { get; private set; }
      internal ProtoProperty<Power, Double> CalculatedHeatInput { get; private set; }
      internal ProtoProperty<SpecificEnergy, Double> FluidLatentHeat { get; private set; }
      internal ProtoProperty<Temperature, Double> FluidTemperature { get; private set; }
      internal ProtoProperty<Boolean, Boolean> CalculateLatentHeat { get; private set; }
      internal ProtoProperty<Boolean, Boolean> IncludeSensibleHeat { get; private set; }
      internal ProtoProperty<Double, Double> GasCorrectionFactor { get; private set; }
      internal ProtoProperty<Boolean, Boolean> UseIdealGasAssumption { get; private set; }

      protected override void InstantiateBoilerplateFields()
      {
         // The child proto's fields are created here, alongside this class's fields, so both are
         // ready before any data copy.
         ProtoReliefLoadCalculation.InstantiateFields();

         FireDescription = new ProtoProperty<String, String>(DB, ReliefLoadKey, "FIREScenarioDescr", value => value);
         // The method is stored as text and mapped to a nullable FireCalcMethod by the
         // TranslateEnum lookup.
         CalculationMethod = new ProtoProperty<FireCalcMethod?, String>(DB, ReliefLoadKey, "FireCalcMethod", TranslateEnum.FireCalcMethod.Enum);
         IsAdequateDrainage = new ProtoProperty<Boolean, Boolean>(DB, ReliefLoadKey, "FIREDrainage", value => value);
         // Percent columns are wrapped as Fraction values in percent units. For example, a stored
         // 25 becomes 25 %, not 0.25.
         InitialLatentHeatFraction = new ProtoProperty<Fraction, Double>(DB, ReliefLoadKey, "FIREInitialLatentHeatPercent", d => new Fraction(d, UnitStrings.Percent));
         FinalLatentHeatFraction = new ProtoProperty<Fraction, Double>(DB, ReliefLoadKey, "FIREFinalLatentHeatPercent", d => new Fraction(d, UnitStrings.Percent));
         // Each numeric column is tagged with a fixed unit: temperatures in °C, area in m², heat
         // input in kJ/h, and latent heat in kJ/kg.
         MaxAllowedWallTemperature = new ProtoProperty<Temperature, Double>(DB, ReliefLoadKey, "FIREWallTemp", d => new Temperature(d, UnitStrings.C));
         ExposedArea = new ProtoProperty<Area, Double>(DB, ReliefLoadKey, "FIREExposedArea", d => new Area(d, UnitStrings.m2));
         CalculatedHeatInput = new ProtoProperty<Power, Double>(DB, ReliefLoadKey, "FIRECalcHeatInput", d => new Power(d, UnitStrings.kJ_per_h));
         FluidLatentHeat = new ProtoProperty<SpecificEnergy, Double>(DB, ReliefLoadKey, "FIREFluidLatHeat", d => new SpecificEnergy(d, UnitStrings.kJ_per_kg));
         FluidTemperature = new ProtoProperty<Temperature, Double>(DB, ReliefLoadKey, "FIREFluidTemp", d => new Temperature(d, UnitStrings.C));
         CalculateLatentHeat = new ProtoProperty<Boolean, Boolean>(DB, ReliefLoadKey, "FIRELatHeat_Opt", value => value);
         IncludeSensibleHeat = new ProtoProperty<Boolean, Boolean>(DB, ReliefLoadKey, "FIREIncludeSensibleHeat", value => value);
         GasCorrectionFactor = new ProtoProperty<Double, Double>(DB, ReliefLoadKey, "FIREGasCorrectionFactor", value => value);
         UseIdealGasAssumption = new ProtoProperty<Boolean, Boolean>(DB, ReliefLoadKey, "FIREUseIdealGasAssumption", value => value);

      }

      protected override void CopyBoilerplateData(Fire model)
      {
         base.CopyBoilerplateData(model);

         // Fills the relief-load fields shared by every scenario on this same Fire model, before
         // the fire-specific values are specified.
         ProtoReliefLoadCalculation.CopyData(model);

         model.FireDescription.Specify(FireDescription.Value, new UserSpecifier());
         model.CalculationMethod.Specify(CalculationMethod.Value, new UserSpecifier());
         model.IsAdequateDrainage.Specify(IsAdequateDrainage.Value, new UserSpecifier());
         model.InitialLatentHeatFraction.Specify(InitialLatentHeatFraction.Value, new UserSpecifier());
         model.FinalLatentHeatFraction.Specify(FinalLatentHeatFraction.Value, new UserSpecifier());
         model.MaxAllowedWallTemperature.Specify(MaxAllowedWallTemperature.Value, new UserSpecifier());
         model.ExposedArea.Specify(ExposedArea.Value, new UserSpecifier());
         model.CalculatedHeatInput.Specify(CalculatedHeatInput.Value, new UserSpecifier());
         model.FluidLatentHeat.Specify(FluidLatentHeat.Value, new UserSpecifier());
         model.FluidTemperature.Specify(FluidTemperature.Value, new UserSpecifier());
         model.CalculateLatentHeat.Specify(CalculateLatentHeat.Value, new UserSpecifier());
         model.IncludeSensibleHeat.Specify(IncludeSensibleHeat.Value, new UserSpecifier());
         model.GasCorrectionFactor.Specify(GasCorrectionFactor.Value, new UserSpecifier());
         model.UseIdealGasAssumption.Specify(UseIdealGasAssumption.Value, new UserSpecifier());
      }

      protected override void CopyCustomData(Fire model)
      {
         base.CopyCustomData(model);

         var dbVerMajor = DB.GetMajorVersionLoaded();
         var dbVerMinor = DB.GetMinorVersionLoaded();

         // FluidLatentHeat was read as if it were kJ/kg, so when the record's unit column says
         // kcal/kg, the copied number is rescaled. For example, a stored 100 first reads as 100
         // kJ/kg and is respecified as 418.68 kJ/kg. This relies on model.FluidLatentHeat already
         // holding the copied value.
         if (DB.GetValue<String>(ReliefLoadKey, "FIREUOMFluidLatHeat") == PSVControlResources.UnitStrings.MassEnthalpy_kcalkg)
         {
            // kcal/kg => kJ/kg: multiply by 4.1868
            var outsideValue = model.FluidLatentHeat.ValueIn(UnitStrings.kJ_per_kg) * 4.1868;
            model.FluidLatentHeat.Specify(outsideValue, UnitStrings.kJ_per_kg, new UserSpecifier());
         }

         // Records from major versions below 32 have their latent heat calculation option forced
         // off, whatever the stored flag says.
         if (dbVerMajor < 32)
         {
            model.CalculateLatentHeat.Specify(false, new UserSpecifier());
         }

         if (dbVerMajor < 34)
         {
            // For major versions below 34, only Birk_API scenarios get a gas correction factor of
            // 1.0. Other methods keep the copied factor.
            if (model.CalculationMethod.Value == FireCalcMethod.Birk_API)
            {
               model.GasCorrectionFactor.Specify(1.0, new UserSpecifier());
            }
         }

         if (dbVerMajor < 34)
         {
            // For major versions below 34, the ideal gas assumption is turned on for every
            // calculation method. A version-33 Birk_API record therefore gets both of these
            // adjustments.
            model.UseIdealGasAssumption.Specify(true, new UserSpecifier());
         }

         // An empty wall temperature limit is replaced with the active default definer's value, so
         // the migrated model never leaves this input empty.
         if (model.MaxAllowedWallTemperature.IsEmpty)
         {
            model.MaxAllowedWallTemperature.Specify(SafetyAnalysisCase.ActiveDefaultDefiner.Fire_MaxAllowedWallTemperature.Value, new UserSpecifier());

         }

      }      
   }
}
