using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVDatabase;
using BelneLia.EquipmentAnalysis.Resources;
using System;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
	/// <summary>
	/// Copies data between PSVSizingEngineOmegaMethodLineRating objects in the database and .NET 
	/// <see cref="OmegaMethodLineRating"/> objects.
	/// </summary>
	public class ProtoOmegaMethodLineRating : ProtoModel<OmegaMethodLineRating>
	{
		/// <summary>
		/// Constructs a new <see cref="ProtoOmegaMethodLineRating"/> instance for the specified 
		/// <see cref="PSVDatabaseMgr"/> and line sizing key.
		/// </summary>
		/// <param name="db">The <see cref="PSVDatabaseMgr"/> that contains this model and will be 
		/// used to access it.</param>
		/// <param name="lineSizingKey">The line sizing key of this model inside <paramref name="db"/>.</param>
		internal ProtoOmegaMethodLineRating(PSVDatabaseMgr db, PSVDBKey lineSizingKey)
			: base(db)
		{
			// As for homogeneous lines, the shared line fields come from a separate proto object
			// that uses the same key.
			this.ProtoLineRating = new ProtoLineRating(db, lineSizingKey);
			this.LineSizingKey = lineSizingKey;
		}

		/// <summary>
		/// The line sizing key corresponding to this model inside its database.
		/// </summary>
		public PSVDBKey LineSizingKey { get; private set; }

		#region Line-related proto fields

		/// <summary>
		/// The <see cref="ProtoLineRating"/> corresponding to this line rating.
		/// </summary>
		public ProtoLineRating ProtoLineRating { get; private set; }

		#endregion

		#region Omega method-specific proto fields

		/// <summary>
		/// K factors are dimensionless, so the stored number is passed through unchanged.
		/// </summary>
		internal ProtoProperty<Double, Double> InletK { get; private set; }

		internal ProtoProperty<Double, Double> InletKEntrance { get; private set; }

		/// <summary>
		/// The flow type is stored as a string and translated to a nullable enum. A value that is
		/// not recognised can therefore come through as null.
		/// </summary>
		internal ProtoProperty<FlowType?, string> OutletFlowType { get; private set; }

		internal ProtoProperty<Distance, Double> InletMaxEquivalentLength { get; private set; }

		internal ProtoProperty<Distance, Double> OutletMaxEquivalentLength { get; private set; }

		#endregion

		#region Boilerplate

		/// <inheritdoc/>
		protected override void InstantiateBoilerplateFields()
		{
			// The shared line fields must exist before CopyBoilerplateData copies from
			// ProtoLineRating.
			this.ProtoLineRating.InstantiateFields();

			this.InletK = new ProtoProperty<Double, Double>(
				DB, LineSizingKey, "Ph2InK_In",
				value => value);
			this.InletKEntrance = new ProtoProperty<Double, Double>(
				DB, LineSizingKey, "Ph2InK_Entrance",
				value => value);
			this.OutletFlowType = new ProtoProperty<FlowType?, string>(
				DB, LineSizingKey, "Ph2OutTypeFlow",
				TranslateEnum.FlowType.Enum);
			// Equivalent lengths are stored in metres. For example, a stored 12.5 becomes 12.5 m.
			this.InletMaxEquivalentLength = new ProtoProperty<Distance, Double>(
				DB, LineSizingKey, "Ph2InEquivLength",
				d => new Distance(d, Units.m));
			this.OutletMaxEquivalentLength = new ProtoProperty<Distance, Double>(
				DB, LineSizingKey, "Ph2OutEquivLength",
				d => new Distance(d, Units.m));
		}

		/// <inheritdoc/>
		protected override void CopyBoilerplateData(OmegaMethodLineRating model)
		{
			// The base and shared line data are copied first. The omega-specific values are then
			// specified on top of them.
			base.CopyBoilerplateData(model);

			this.ProtoLineRating.CopyData(model);

			// These values are marked as user-specified, so the migrated numbers are kept as
			// inputs on the model.
			model.InletK.Specify(this.InletK.Value, new UserSpecifier());
			model.InletKEntrance.Specify(this.InletKEntrance.Value, new UserSpecifier());
			model.OutletFlowType.Specify(this.OutletFlowType.Value, new UserSpecifier());
			model.InletMaxEquivalentLength.Specify(this.InletMaxEquivalentLength.Value, new UserSpecifier());
			model.OutletMaxEquivalentLength.Specify(this.OutletMaxEquivalentLength.Value, new UserSpecifier());
		}

		#endregion

		#region Preprocessing & Postprocessing

		/// <inheritdoc/>
		protected override void InstantiateCustomFields()
		{
			// The outlet flow type is read with the omega-method flow type translation
			// instead of TranslateEnum.FlowType.
			base.InstantiateCustomFields();
			// This reads the same column as the boilerplate field but uses the omega translation.
			// The value copied depends on this assignment replacing the earlier one.
			this.OutletFlowType = new ProtoProperty<FlowType?, String>(
				DB, this.LineSizingKey, "Ph2OutTypeFlow",
				TranslateEnum.OmegaFlowType.Enum);
		}

		#endregion
	}
}
