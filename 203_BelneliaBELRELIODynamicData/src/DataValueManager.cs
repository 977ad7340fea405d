using System;
using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// Keeps the data values a data definition collection has received: the latest value of each
	/// definition, and the values of the last update alone.
	/// </summary>
	public class DataValueManager
	{
		private readonly IDataDefinitionCollection owner;
		private DataValueCollection cachedValues;
		private DataValueCollection lastUpdateValues;

		public DataValueManager(IDataDefinitionCollection owner)
		{
			this.owner = owner;
			Clear();
		}

		/// <summary>True once any value has been received since the last Clear.</summary>
		public bool CachedDataAvailable
		{
			get { return cachedValues.Count > 0; }
		}

		public void Clear()
		{
			cachedValues = new DataValueCollection(owner);
			lastUpdateValues = new DataValueCollection(owner);
		}

		/// <summary>
		/// Takes the values of an update: they become the last update and replace the cached
		/// values of the same definitions.
		/// </summary>
		public void UpdateDataValues(IDataValueCollection values)
		{
			lastUpdateValues = new DataValueCollection(owner);
			foreach (IDataValue value in values)
			{
				StoreTagSample(value);
			}
		}

		/// <summary>
		/// Stores one value. A value already held for its definition is replaced only for current
		/// value queries (DataValueCollection.StoreOrReplaceValue).
		/// </summary>
		public void StoreTagSample(IDataValue value)
		{
			Store(cachedValues, value);
			Store(lastUpdateValues, value);
		}

		private static void Store(DataValueCollection values, IDataValue value)
		{
			if (values.Find(value.ID) == null)
			{
				values.StoreDataValue(value);
			}
			else
			{
				values.StoreOrReplaceValue(value);
			}
		}

		public IDataValue DataValue(int ID, bool valuesFromLastUpdateOnly)
		{
			return (valuesFromLastUpdateOnly ? lastUpdateValues : cachedValues).Find(ID);
		}

		public IDataValueCollection DataValues(bool valuesFromLastUpdateOnly)
		{
			return new DataValueCollection(valuesFromLastUpdateOnly ? lastUpdateValues : cachedValues);
		}
	}
}
