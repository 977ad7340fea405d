/*
 * Reads stored values for a pipe out of a PSV database and writes them onto a live pipe model. A
 * ProtoModel subclass first builds its typed property readers through InstantiateFields, then
 * CopyData hands it the target model, and each override writes converted values into that model.
 * ProtoPipe ties the readers it creates to one orifice calculation key and to an inlet or outlet
 * name prefix.
 */
using System;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.PSVDatabase;
using BelneLia.EquipmentAnalysis.Resources;
using BelneLia.EquipmentAnalysis.Models;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
	public abstract class ProtoModel<T>
		where T : IBaseModel
	{
		public readonly PSVDatabaseMgr DB;
		public T RealModel { get; private set; }
		protected ProtoModel(PSVDatabaseMgr db)
		{
			DB = db;
		}

		protected virtual void InstantiateBoilerplateFields()
		{

		}
		protected virtual void InstantiateCustomFields()
		{

		}
		/// <summary>
		/// This must run before CopyData, because the property readers stay null until the custom
		/// step creates them.
		/// </summary>
		public void InstantiateFields()
		{
			InstantiateBoilerplateFields();
			InstantiateCustomFields();
		}

		protected virtual void CopyBoilerplateData(T model)
		{
		}
		protected virtual void CopyCustomData(T model)
		{

		}
		public void CopyData(T model)
		{
			// The model is recorded even when it is null, so RealModel always holds the last
			// argument; a null model then skips both copy steps.
			RealModel = model;
			if (model == null)
				return;
			CopyBoilerplateData(model);
			CopyCustomData(model);
		}
	}

	public class ProtoPipe : ProtoModel<Pipe>
	{
		public readonly string ProperyPrefix;
		public readonly PSVDBKey OrificeCalcKey;

		public ProtoProperty<Distance, double> ActualLength { get; private set; }
		public ProtoProperty<Distance, double> EquivalentLength { get; private set; }
		public ProtoProperty<Displacement, double> ElevationChange { get; private set; }
		public ProtoProperty<Distance, double> Roughness { get; private set; }
		public ProtoProperty<Distance, double> NominalDiameter { get; private set; }
		public ProtoProperty<string, string> Schedule { get; private set; }
		public ProtoProperty<Distance, double> InnerDiameter { get; private set; }

		internal ProtoPipe(PSVDatabaseMgr db, PSVDBKey orificeCalcKey, bool isInlet)
			: base(db)
		{
			OrificeCalcKey = orificeCalcKey;

			// Stored names are this prefix plus a suffix, so an inlet pipe reads "InEquivLength"
			// and an outlet pipe reads "OutEquivLength".
			ProperyPrefix = isInlet ? "In" : "Out";
		}

		protected override void InstantiateCustomFields()
		{
			base.InstantiateCustomFields();
			// Lengths and elevation are read as metres, and roughness and both diameters as
			// inches, each wrapped in a unit-tagged value on read.
			EquivalentLength = CreatePp<Distance, double>("EquivLength", (d) => new Distance(d, Units.m));
			ElevationChange = CreatePp<Displacement, double>("Elevation", (d) => new Displacement(d, Units.m));
			Roughness = CreatePp<Distance, double>("Rough", (d) => new Distance(d, Units.inch));
			NominalDiameter = CreatePp<Distance, double>("ND", (d) => new Distance(d, Units.inch));
			Schedule = CreatePp<string, string>("Sch", (s) => s);
			InnerDiameter = CreatePp<Distance, double>("ID", (d) => new Distance(d, Units.inch));
		}
		private ProtoProperty<T, TU> CreatePp<T, TU>(string storedName, Func<TU, T> fromStoredValueMethod)
		{
			return new ProtoProperty<T, TU>(DB, OrificeCalcKey, ProperyPrefix + storedName, fromStoredValueMethod);
		}

		/// <summary>
		/// Each Value read queries the database again, and every value written here is marked as
		/// user-specified.
		/// </summary>
		protected override void CopyCustomData(Pipe model)
		{
			base.CopyCustomData(model);
			model.EquivalentLength.Specify(EquivalentLength.Value, new UserSpecifier());
			model.Roughness.Specify(Roughness.Value, new UserSpecifier());
			model.ReferenceDiameter.NominalDiameter.Specify(NominalDiameter.Value, new UserSpecifier());
			model.ReferenceDiameter.Schedule.Specify(Schedule.Value, new UserSpecifier());
			model.ReferenceDiameter.InnerDiameter.Specify(InnerDiameter.Value, new UserSpecifier());
		}
	}
}
