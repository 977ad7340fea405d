/*
 * Wraps one database entry, found by a key and a stored name, as a typed value: the raw value of
 * type TU is fetched and then converted to T by a supplied function.
 */
using System;
using BelneLia.EquipmentAnalysis.PSVDatabase;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
	public abstract class AbstractProtoProperty
	{
		protected PSVDatabaseMgr	DB;
		public readonly PSVDBKey	Key;
		public readonly string		StoredName;

		public AbstractProtoProperty(PSVDatabaseMgr db, PSVDBKey key, string storedName)
		{
			DB = db;
			Key = key;
			StoredName = storedName;
		}
	}


	public class ProtoProperty<T,TU> : AbstractProtoProperty
	{
		public readonly Func<TU, T> FromStoredValueMethod;

		public ProtoProperty(PSVDatabaseMgr db, PSVDBKey key, string storedName, Func<TU, T> fromStoredValueMethod)
			: base(db, key, storedName)
		{
			FromStoredValueMethod = fromStoredValueMethod;
		}

		/// <summary>
		/// Nothing is cached, so each read of StoredValue or Value calls the database again.
		/// </summary>
		public TU StoredValue { get { return DB.GetValue<TU>(Key, StoredName); } }
		public T Value { get { return FromStoredValueMethod(StoredValue); } }
	}
}
