using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using log4net;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// Collection of DataValues
	/// This doesn't hold the IDataValue definitions
	/// </summary>
	[CLSCompliant(true)]
	public class DataValueCollection : IDataValueCollection
	{
		private static readonly ILog logger = LogManager.GetLogger(typeof(DataValueCollection));

		private readonly IDataDefinitionCollection dataDefinitionCollection;
		/// <summary>
		/// Values are keyed by their data definition ID, so there is at most one value per
		/// definition.
		/// </summary>
		private Hashtable values = new Hashtable();

		public DataValueCollection(IDataDefinitionCollection dataDefinitionCollection)
		{
			this.dataDefinitionCollection = dataDefinitionCollection;
		}

		public DataValueCollection(DataValueCollection source)
		{
			this.dataDefinitionCollection = source.dataDefinitionCollection;
			// The copy gets its own table, so adding or removing entries leaves the source
			// untouched, but both tables hold the same value objects.
			this.values = new Hashtable(source.values);
		}

		public void Clear()
		{ this.values.Clear(); }

		public DataValueCollection Clone()
		{
			lock (this)
			{ return new DataValueCollection(this); }
		}

		/// <summary>
		/// The Hashtable indexer gives null for an unknown ID, so callers must check for null.
		/// </summary>
		public IDataValue Find(int ID)
		{ return (IDataValue) this.values[ID]; }

		public IDataValue Find(IDataDefinition dataDefinition)
		{ return (IDataValue) this.values[dataDefinition.ID]; }

		public IDataValueCollection Find(string nameFilter)
		{
			DataValueCollection dataValues = new DataValueCollection(this.dataDefinitionCollection);

			lock (this)
			{
				foreach (IDataValue value in this)
				{
					// The result holds the same value objects and uses its own lock, not this one.
					if (ReflectedPropertyEqualsQuery.StringMatchesMask(value.DataDefinition.Name, nameFilter))
						dataValues.StoreDataValue(value);
				}
			}

			return dataValues;
		}

		public DataSet GetDataSet()
		{
			DataSet dataSet = new DataSet("DataValueCollection");
			DataTable dataTable = new DataTable("DataValues");
			DataColumn colID = new DataColumn("ID", typeof (int));
			DataColumn colTime = new DataColumn("Time", typeof (DateTime));
			DataColumn colValue = new DataColumn("Value");
			DataColumn colQuality = new DataColumn("Quality");

			dataTable.Columns.Add(colID);
			dataTable.Columns.Add(colTime);
			dataTable.Columns.Add(colValue);
			dataTable.Columns.Add(colQuality);

			dataSet.Tables.Add(dataTable);

			lock (this)
			{
				foreach (IDataValue value in this)
				{
					// A value yields one row per sample, all with its ID, so a value without
					// samples adds no rows.
					foreach (ISample sample in value.Samples)
					{
						DataRow row = dataTable.NewRow();
						row["ID"] = value.ID;
						row["Time"] = sample.Time;
						row["Value"] = sample.Value;
						row["Quality"] = sample.Quality;

						dataTable.Rows.Add(row);
					}
				}
			}

			return dataSet;
		}

		public void StoreDataValue(IDataValue dataValue)
		{
			// Hashtable.Add throws ArgumentException when the ID is already stored.
			lock (this)
			{ this.values.Add(dataValue.ID, dataValue); }
		}

		public void StoreOrReplaceValue(IDataValue dataValue)
		{
			lock (this)
			{
				// Only current values, which can be read asynchronously, should be replaced.
				if (dataValue.DataDefinition.DataValueQuery is ICurrentValueQuery)
				{
					// Remove does nothing for an absent ID, so this also adds new current values.
					this.values.Remove(dataValue.ID);
					this.values.Add(dataValue.ID, dataValue);
				}
			}
		}

		#region ICollection implementation

		/// <summary>
		/// Indicates whether the collection is thread-safe.
		/// </summary>
		public bool IsSynchronized
		{
			get { return false; }
		}

		/// <summary>
		/// Gets the number of elements in the collection.
		/// </summary>
		public int Count
		{
			get
			{
				lock (this)
				{ return this.values.Count; }
			}
		}

		/// <summary>
		/// Copies the elements of the collection to an Array, starting at a particular Array index.
		/// </summary>
		/// <param name="array">The one-dimensional Array that is the destination of the elements copied 
		/// from the collection. The Array must have zero-based indexing.</param> 
		/// <param name="index">The zero-based index in array at which copying begins.</param> 
		/// <exception cref="System.ArgumentException">
		/// <para>As a Zero-based array: array does not have zero-based indexing.  </para> 
		/// <para><paramref name=" index "/> is greater than the available space from index to the end of the destination array.</para> 
		/// </exception> 
		/// <exception cref="System.ArgumentNullException">array is a null reference (Nothing in Visual Basic).</exception> 
		/// <exception cref="System.ArgumentOutOfRangeException">index is less than zero.</exception> 
		public void CopyTo(Array array, int index)
		{
			if (array == null)
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "CopyTo", new ArgumentNullException("array"));
			if (index < 0)
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "CopyTo", new ArgumentOutOfRangeException("index", index, "must be zero or greater"));
			if (array.Rank != 1)
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("must be rank 1", "array"));
			// An empty collection may start at the array's end: with a length of 5, an index of 5
			// passes.
			if ((Count > 0) && (index >= array.Length))
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("must be less than the array length", "index"));
			// With a length of 10, an index of 8 and 3 values, only 2 slots remain, so this
			// throws.
			if ((array.Length - index) < Count)
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("Not enough space to copy", "index"));

			int[] ix = new int[]{index};
			foreach (object o in this)
			{
				array.SetValue(o, ix);
				ix[0]++;
			}
		}

		/// <summary>
		/// Gets an object that can be used to synchronize access to the collection.
		/// </summary>
		public object SyncRoot
		{
			// This is the object the methods above lock on, so locking SyncRoot holds them off.
			get { return this; }
		}

		/// <summary>
		/// Returns an enumerator that can iterate through the collection.
		/// </summary>
		/// <returns>An enumerator that can iterate through the collection. </returns>
		public IEnumerator GetEnumerator()
		{
			return this.values.Values.GetEnumerator();
		}
		#endregion
	}
}
