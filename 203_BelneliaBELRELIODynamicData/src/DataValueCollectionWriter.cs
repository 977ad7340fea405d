using System;
using System.Collections;
using System.Collections.Generic;
using log4net;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// Collection of DataValue writers
	/// This doesn't hold the IDataValue definitions
	/// </summary>
	[CLSCompliant(true)]
	public class DataValueCollectionWriter : IDataValueCollectionWriter
	{
		private static readonly ILog logger = LogManager.GetLogger(typeof(DataDefinitionCollection));

		private readonly DynamicDataCacheController dataCacheController;
		private readonly IDataDefinitionCollection dataDefinitionCollection;

		/// <summary>
		/// One writer per data definition ID, created on first request and reused until Clear.
		/// </summary>
		private Dictionary<int, IDataValueWriter> dataValueWriters = new Dictionary<int, IDataValueWriter>();
		/// <summary>
		/// Filled by the cache controller through AddSucessfulWriter and AddErrorWriter during a
		/// write.
		/// </summary>
		private List<IDataValueWriter> valuesWritten = new List<IDataValueWriter>();
		private List<IDataValueWriter> writeErrors = new List<IDataValueWriter>();

		private DataDefinitionCollectionWriterStatus status;

		public DataValueCollectionWriter(IDataDefinitionCollection dataDefinitionCollection, DynamicDataCacheController dataCacheController)
		{
			this.dataDefinitionCollection = dataDefinitionCollection;
			this.dataCacheController = dataCacheController;
		}

		public void AsyncWrite()
		{
			this.valuesWritten.Clear();
			this.writeErrors.Clear();
			// The result lists are emptied first so they show only this write. The status stays
			// waiting after this returns.
			this.status = DataDefinitionCollectionWriterStatus.WaitingForAsyncCompletion;
			this.dataCacheController.AsyncWriteValues(this);
		}

		/// <summary>
		/// Unlike InitializeForWrites, this also drops the cached writers.
		/// </summary>
		public void Clear()
		{
			this.valuesWritten.Clear();
			this.writeErrors.Clear();
			this.dataValueWriters.Clear();
		}

		public void InitializeForWrites()
		{
			this.valuesWritten.Clear();
			this.writeErrors.Clear();
		}

		public void AddSucessfulWriter(IDataValueWriter writer)
		{ this.valuesWritten.Add(writer); }

		public void AddErrorWriter(IDataValueWriter writer)
		{ this.writeErrors.Add(writer); }

		public IDataDefinitionCollection DataDefinitionCollection
		{ get { return this.dataDefinitionCollection; } }

		/// <summary>
		/// Counts only successful writers since the last clear, not the writers held.
		/// </summary>
		public int DataValuesWritten
		{ get { return this.valuesWritten.Count; } }

		/// <summary>
		/// Returns null when the ID has no definition. Throws InvalidOperationException for a
		/// definition that is not dynamic. Repeated calls return the same writer.
		/// </summary>
		public IDataValueWriter GetDataValueWriter(int dataDefinitionID)
		{
			IDataValueWriter dvw = null;
			this.dataValueWriters.TryGetValue(dataDefinitionID, out dvw);

			if (dvw == null)
			{
				IDataDefinition dd = this.dataDefinitionCollection.Find(dataDefinitionID);

				if (dd != null)
				{
					if (dd.IsDynamicData)
					{
						dvw = new DataValueWriter(dd);
						this.dataValueWriters.Add(dataDefinitionID, dvw);
					}
					else
						throw LogHelper.Throwing(logger, log4net.Core.Level.Error, "DataValueCollectionWriter", "GetDataValueWriter", new InvalidOperationException(
										 string.Format("Only Dynamic Values can be written. Referenced DataDefinition '{0}' is not a Dynamic Value.", dd.Name)));

				}
			}

			return dvw;
		}

		#region IDataDefinitionCollectionWriter implementation
		public event OnAsyncWriteCompleteDel OnAsyncWriteComplete;

		public void DeliverEvents(AsyncWriteStatus status, IDataValueWriter[] writers)
		{
			// Without subscribers the status and writers are dropped.
			if (this.OnAsyncWriteComplete != null)
				this.OnAsyncWriteComplete(status, writers);
		}

		public DataDefinitionCollectionWriterStatus Status
		{
			get { return this.status; }
			set { this.status = value; }
		}

		public bool Write()
		{
			this.valuesWritten.Clear();
			this.writeErrors.Clear();
			this.status = DataDefinitionCollectionWriterStatus.WaitingForCompletion;
			// If WriteValues throws, the status stays WaitingForCompletion, because the reset
			// below is skipped.
			bool finished = this.dataCacheController.WriteValues(this);
			this.status = DataDefinitionCollectionWriterStatus.Uninitialized;

			return finished;
		}

		public IDataValueWriter[] WriteErrors
		{ get { return this.writeErrors.ToArray(); } }
		#endregion

		#region ICollection implementation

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
			if ((Count > 0) && (index >= array.Length))
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("must be less than the array length", "index"));
			if ((array.Length - index) < Count)
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("Not enough space to copy", "index"));

			int[] ix = new int[] { index };
			foreach (object o in this)
			{
				array.SetValue(o, ix);
				ix[0]++;
			}
		}

		/// <summary>
		/// Gets the number of elements in the collection.
		/// </summary>
		public int Count
		{
			// This is the number of cached writers, not the number of writes.
			get { return this.dataValueWriters.Values.Count; }
		}

		/// <summary>
		/// Indicates whether the collection is thread-safe.
		/// </summary>
		public bool IsSynchronized
		{
			get { return false; }
		}

		/// <summary>
		/// Gets an object that can be used to synchronize access to the collection.
		/// </summary>
		public object SyncRoot
		{
			get { return this; }
		}

		/// <summary>
		/// Returns an enumerator that can iterate through the collection.
		/// </summary>
		/// <returns>An enumerator that can iterate through the collection. </returns>
		public IEnumerator GetEnumerator()
		{
			// Writers come out in dictionary order, not in order of request.
			return this.dataValueWriters.Values.GetEnumerator();
		}
		#endregion
	}
}
