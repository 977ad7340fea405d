/*
 * Copies one database line-sizing record into a HomogeneousLineRating model. The constructor keeps
 * the record key and a ProtoLineRating bound to the same key, which handles the fields every line
 * rating shares. InstantiateBoilerplateFields first sets up those shared fields, then builds one
 * ProtoProperty per inlet and outlet quantity. Each ProtoProperty pairs the key with a column name
 * and a converter that turns the stored double into a unit-bearing value. CopyBoilerplateData then
 * fills the model in three steps: base data, shared line data, then the homogeneous values. The
 * properties stay null until InstantiateBoilerplateFields runs, so it has to come before
 * CopyBoilerplateData.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVDatabase;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
	/// <summary>
	/// Copies data between PSVSizingEngineHomogeneousLineRating objects in the database and .NET 
	/// <see cref="HomogeneousLineRating"/> objects.
	/// </summary>
	public class ProtoHomogeneousLineRating : ProtoModel<HomogeneousLineRating>
	{
		/// <summary>
		/// Constructs a new <see cref="ProtoHomogeneousLineRating"/> instance for the specified 
		/// <see cref="PSVDatabaseMgr"/> and line sizing key.
		/// </summary>
		/// <param name="db">The <see cref="PSVDatabaseMgr"/> that contains this model and will be 
		/// used to access it.</param>
		/// <param name="lineSizingKey">The line sizing key of this model inside <paramref name="db"/>.</param>
		internal ProtoHomogeneousLineRating(PSVDatabaseMgr db, PSVDBKey lineSizingKey)
			: base(db)
		{
			// Built with the same db and key as this object, so the shared line fields and the
			// homogeneous fields come from one database record.
			this.ProtoLineRating = new ProtoLineRating(db, lineSizingKey);
			// Kept so InstantiateBoilerplateFields can pass this key to every ProtoProperty it
			// builds.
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

		#region Homogeneous line-specific proto fields

		/// <summary>
		/// Inlet quantities; each holds a raw double from the database and yields the typed value
		/// named in its first type argument.
		/// </summary>
		internal ProtoProperty<PressureDifference, double> InletPressureDrop { get; private set; }

		internal ProtoProperty<Fraction, double> InletVaporQuality { get; private set; }

		internal ProtoProperty<MassDensity, double> InletLiquidMassDensity { get; private set; }

		internal ProtoProperty<MassDensity, double> InletVaporMassDensity { get; private set; }

		internal ProtoProperty<DynamicViscosity, double> InletLiquidViscosity { get; private set; }

		internal ProtoProperty<DynamicViscosity, double> InletVaporViscosity { get; private set; }

		internal ProtoProperty<MassFlow, double> InletMassFlow { get; private set; }

		internal ProtoProperty<Velocity, double> InletAverageVelocity { get; private set; }

		/// <summary>
		/// Typed as PressureDifference because rho·v² has the same dimensions as pressure,
		/// kg/(m·s²).
		/// </summary>
		internal ProtoProperty<PressureDifference, double> InletRhoV2 { get; private set; }

		/// <summary>
		/// Outlet quantities mirror the inlet set one for one, read from the matching "_Out_"
		/// columns.
		/// </summary>
		internal ProtoProperty<PressureDifference, double> OutletPressureDrop { get; private set; }

		internal ProtoProperty<Fraction, double> OutletVaporQuality { get; private set; }

		internal ProtoProperty<MassDensity, double> OutletLiquidMassDensity { get; private set; }

		internal ProtoProperty<MassDensity, double> OutletVaporMassDensity { get; private set; }

		internal ProtoProperty<DynamicViscosity, double> OutletLiquidViscosity { get; private set; }

		internal ProtoProperty<DynamicViscosity, double> OutletVaporViscosity { get; private set; }

		internal ProtoProperty<MassFlow, double> OutletMassFlow { get; private set; }

		internal ProtoProperty<Velocity, double> OutletAverageVelocity { get; private set; }

		internal ProtoProperty<PressureDifference, double> OutletRhoV2 { get; private set; }

		#endregion

		#region Boilerplate

		/// <inheritdoc/>
		protected override void InstantiateBoilerplateFields()
		{
			// The shared line fields are created first, so ProtoLineRating.CopyData has them ready
			// when CopyBoilerplateData calls it.
			this.ProtoLineRating.InstantiateFields();

			// The converter only attaches a unit to the stored number and does no scaling. For
			// example, a stored 0.25 becomes a PressureDifference of 0.25 bar.
			this.InletPressureDrop = new ProtoProperty<PressureDifference, double>(
				DB, LineSizingKey, "PL2_In_PDrop",
				d => new PressureDifference(d, Units.bar));
			// Units.One marks a dimensionless value, so a stored 0.3 becomes a Fraction of 0.3.
			this.InletVaporQuality = new ProtoProperty<Fraction, double>(
				DB, LineSizingKey, "PL2_In_VapQual",
				d => new Fraction(d, Units.One));
			this.InletLiquidMassDensity = new ProtoProperty<MassDensity, double>(
				DB, LineSizingKey, "PL2_In_LiqDens",
				d => new MassDensity(d, Units.kg_per_m3));
			this.InletVaporMassDensity = new ProtoProperty<MassDensity, double>(
				DB, LineSizingKey, "PL2_In_GasDens",
				d => new MassDensity(d, Units.kg_per_m3));
			// Viscosities are taken as stored in centipoise, for both liquid and vapor.
			this.InletLiquidViscosity = new ProtoProperty<DynamicViscosity, double>(
				DB, LineSizingKey, "PL2_In_LiqFluidVisc",
				d => new DynamicViscosity(d, Units.cP));
			this.InletVaporViscosity = new ProtoProperty<DynamicViscosity, double>(
				DB, LineSizingKey, "PL2_In_GasFluidVisc",
				d => new DynamicViscosity(d, Units.cP));
			// Mass flow is taken as stored in kg/h.
			this.InletMassFlow = new ProtoProperty<MassFlow, double>(
				DB, LineSizingKey, "PL2_In_FLow",
				d => new MassFlow(d, Units.kg_per_h));
			this.InletAverageVelocity = new ProtoProperty<Velocity, double>(
				DB, LineSizingKey, "PL2_In_AvgVel",
				d=>new Velocity(d, Units.m_per_s));
			// Built with kg/(m·s²) rather than bar, so a stored 1200 is read as 1200 kg/(m·s²),
			// not 1200 bar.
			this.InletRhoV2 = new ProtoProperty<PressureDifference, double>(
				DB, LineSizingKey, "PL2_In_RhoV2",
				d => new PressureDifference(d, Units.kg_per_m_s2));
			// Each outlet field uses the same value type and unit as its inlet counterpart; only
			// the column name differs.
			this.OutletPressureDrop = new ProtoProperty<PressureDifference, double>(
				DB, LineSizingKey, "PL2_Out_PDrop",
				d => new PressureDifference(d, Units.bar));
			this.OutletVaporQuality = new ProtoProperty<Fraction, double>(
				DB, LineSizingKey, "PL2_Out_VapQual",
				d => new Fraction(d, Units.One));
			this.OutletLiquidMassDensity = new ProtoProperty<MassDensity, double>(
				DB, LineSizingKey, "PL2_Out_LiqDens",
				d => new MassDensity(d, Units.kg_per_m3));
			this.OutletVaporMassDensity = new ProtoProperty<MassDensity, double>(
				DB, LineSizingKey, "PL2_Out_GasDens",
				d => new MassDensity(d, Units.kg_per_m3));
			this.OutletLiquidViscosity = new ProtoProperty<DynamicViscosity, double>(
				DB, LineSizingKey, "PL2_Out_LiqFluidVisc",
				d => new DynamicViscosity(d, Units.cP));
			this.OutletVaporViscosity = new ProtoProperty<DynamicViscosity, double>(
				DB, LineSizingKey, "PL2_Out_GasFluidVisc",
				d => new DynamicViscosity(d, Units.cP));
			this.OutletMassFlow = new ProtoProperty<MassFlow, double>(
				DB, LineSizingKey, "PL2_Out_FLow",
				d => new MassFlow(d, Units.kg_per_h));
			this.OutletAverageVelocity = new ProtoProperty<Velocity, double>(
				DB, LineSizingKey, "PL2_Out_AvgVel",
				d => new Velocity(d, Units.m_per_s));
			this.OutletRhoV2 = new ProtoProperty<PressureDifference, double>(
				DB, LineSizingKey, "PL2_Out_RhoV2",
				d => new PressureDifference(d, Units.kg_per_m_s2));
		}

		/// <inheritdoc/>
		protected override void CopyBoilerplateData(HomogeneousLineRating model)
		{
			// The base class data is copied before anything specific to line ratings.
			base.CopyBoilerplateData(model);

			// The shared line fields go onto the same model before the homogeneous values.
			this.ProtoLineRating.CopyData(model);

			// Each model property gets the value read from the database together with its own new
			// UserSpecifier; no specifier instance is shared between properties.
			model.InletPressureDrop.Specify(this.InletPressureDrop.Value, new UserSpecifier());
			model.InletVaporQuality.Specify(this.InletVaporQuality.Value, new UserSpecifier());
			model.InletLiquidMassDensity.Specify(this.InletLiquidMassDensity.Value, new UserSpecifier());
			model.InletVaporMassDensity.Specify(this.InletVaporMassDensity.Value, new UserSpecifier());
			model.InletLiquidViscosity.Specify(this.InletLiquidViscosity.Value, new UserSpecifier());
			model.InletVaporViscosity.Specify(this.InletVaporViscosity.Value, new UserSpecifier());
			model.InletMassFlow.Specify(this.InletMassFlow.Value, new UserSpecifier());
			model.InletAverageVelocity.Specify(this.InletAverageVelocity.Value, new UserSpecifier());
			model.InletRhoV2.Specify(this.InletRhoV2.Value, new UserSpecifier());
			// The outlet values follow in the same order as the inlet ones, one Specify call per
			// ProtoProperty.
			model.OutletPressureDrop.Specify(this.OutletPressureDrop.Value, new UserSpecifier());
			model.OutletVaporQuality.Specify(this.OutletVaporQuality.Value, new UserSpecifier());
			model.OutletLiquidMassDensity.Specify(this.OutletLiquidMassDensity.Value, new UserSpecifier());
			model.OutletVaporMassDensity.Specify(this.OutletVaporMassDensity.Value, new UserSpecifier());
			model.OutletLiquidViscosity.Specify(this.OutletLiquidViscosity.Value, new UserSpecifier());
			model.OutletVaporViscosity.Specify(this.OutletVaporViscosity.Value, new UserSpecifier());
			model.OutletMassFlow.Specify(this.OutletMassFlow.Value, new UserSpecifier());
			model.OutletAverageVelocity.Specify(this.OutletAverageVelocity.Value, new UserSpecifier());
			model.OutletRhoV2.Specify(this.OutletRhoV2.Value, new UserSpecifier());
		}

		#endregion
	}
}
