/*
 * Moves a reflux-failure relief load from the PSV database into a RefluxFailure model. Shared
 * relief-load data is handled by a ProtoReliefLoadCalculation built on the same key. Two
 * reflux-specific values are read and specified on the model.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVDatabase;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
	public class ProtoRefluxFailure : ProtoModel<RefluxFailure>
	{
		internal ProtoRefluxFailure(PSVDatabaseMgr db, PSVDBKey reliefLoadKey)
			: base(db)
		{
			// The nested calculation gets the same key, so shared and reflux-specific values are
			// looked up together.
			ProtoReliefLoadCalculation = new ProtoReliefLoadCalculation(db, reliefLoadKey);
			ReliefLoadKey = reliefLoadKey;
		}

		public PSVDBKey ReliefLoadKey { get; private set; }
		public ProtoReliefLoadCalculation ProtoReliefLoadCalculation { get; private set; }


		internal ProtoProperty<MassFlow, double> DesignFlowRate { get; private set; }
		internal ProtoProperty<Fraction, double> SafetyMultiplier { get; private set; }

		protected override void InstantiateBoilerplateFields()
		{
			ProtoReliefLoadCalculation.InstantiateFields();
			// The stored double is read as kg/h, so 1200 becomes a MassFlow of 1200 kg/h.
			DesignFlowRate = new ProtoProperty<MassFlow, double>(DB, ReliefLoadKey, "RFDesRate", (d) => new MassFlow(d, Units.kg_per_h));
			SafetyMultiplier = new ProtoProperty<Fraction, double>(DB, ReliefLoadKey, "RFSafMult", (d) => new Fraction(d, Units.One));
		}

		protected override void CopyBoilerplateData(RefluxFailure model)
		{
			base.CopyBoilerplateData(model);
			ProtoReliefLoadCalculation.CopyData(model);

			// Value reads the properties set in InstantiateBoilerplateFields, so that method must
			// run before this one or they are still null.
			model.DesignFlowRate.Specify(DesignFlowRate.Value, new UserSpecifier());
			model.SafetyMultiplier.Specify(SafetyMultiplier.Value, new UserSpecifier());
		}
	}
}
