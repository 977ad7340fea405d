/*
 * Moves a thermal-expansion relief load from the PSV database into a ThermalExpansion model.
 * Shared relief-load data comes through a ProtoReliefLoadCalculation on the same key. Four
 * thermal-expansion inputs are each read with a converter that attaches their unit, then specified
 * as user input.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVDatabase;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
	public class ProtoThermalExpansion : ProtoModel<ThermalExpansion>
	{
		internal ProtoThermalExpansion(PSVDatabaseMgr db, PSVDBKey reliefLoadKey)
			: base(db)
		{
			ProtoReliefLoadCalculation = new ProtoReliefLoadCalculation(db, reliefLoadKey);
			ReliefLoadKey = reliefLoadKey;
		}

		public PSVDBKey ReliefLoadKey { get; private set; }
		public ProtoReliefLoadCalculation ProtoReliefLoadCalculation { get; private set; }


		internal ProtoProperty<Power, double> HeatInput { get; private set; }
		internal ProtoProperty<double, double> SpecificGravity { get; private set; }
		internal ProtoProperty<SpecificHeatCapacity, double> Cp { get; private set; }
		/// <summary>
		/// B is an expansion coefficient stored per °C.
		/// </summary>
		internal ProtoProperty<InverseTemperature, double> B { get; private set; }

		protected override void InstantiateBoilerplateFields()
		{
			ProtoReliefLoadCalculation.InstantiateFields();
			// The raw value is taken as kcal/h, so 5000 becomes a Power of 5000 kcal/h.
			HeatInput = new ProtoProperty<Power, double>(DB, ReliefLoadKey, "TEHeatInput", (d) => new Power(d, Units.kcal_per_h));
			// Specific gravity has no unit, so the identity converter passes the double through
			// unchanged.
			SpecificGravity = new ProtoProperty<double, double>(DB, ReliefLoadKey, "TESpecGravity", (value) => value);
			// Cp is stored in kcal/(kg·°C), so 0.5 becomes 0.5 kcal/(kg·°C).
			Cp = new ProtoProperty<SpecificHeatCapacity, double>(DB, ReliefLoadKey, "TECp", (d) => new SpecificHeatCapacity(d, Units.kcal_per_kg_C));
			B = new ProtoProperty<InverseTemperature, double>(DB, ReliefLoadKey, "TECoeff_B", (d) => new InverseTemperature(d, Units.per_C));
		}

		protected override void CopyBoilerplateData(ThermalExpansion model)
		{
			base.CopyBoilerplateData(model);
			ProtoReliefLoadCalculation.CopyData(model);

			// Each value is specified with a fresh UserSpecifier, marking it as user input rather
			// than a derived result.
			model.HeatInput.Specify(HeatInput.Value, new UserSpecifier());
			model.SpecificGravity.Specify(SpecificGravity.Value, new UserSpecifier());
			model.Cp.Specify(Cp.Value, new UserSpecifier());
			model.B.Specify(B.Value, new UserSpecifier());
		}
	}
}
