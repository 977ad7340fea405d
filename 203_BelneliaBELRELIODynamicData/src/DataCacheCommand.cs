using System;
using Belnelia.BELRELIO.DataDefinition;


namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// Class provides the support to operate on an array of DataDefinitions (IDataDefinitionCollection) one window at a time as a DataCacheCommand 
	/// operation.
	/// </summary>
	public class DataCacheCommand
	{
		#region Private Fields

		/// <summary>
		/// Set by InitializeForUse and cleared by SetComplete; both change it under lock(this), so
		/// one command is used by only one operation at a time.
		/// </summary>
		private bool commandInUse;
		private DateTime lastCommandTime = DateTime.MinValue;
		/// <summary>
		/// Defaults to the creation time, so a command built without a time still has a window
		/// start.
		/// </summary>
		private DateTime beginTime = DateTime.UtcNow;
		/// <summary>
		/// MinValue means no window end; only the time-range constructor sets it.
		/// </summary>
		private DateTime endTime = DateTime.MinValue;
		private DataValueCollection dataValues;
		private DataCacheCommandOperation operation;
		private readonly DataDefinitionCollection dataDefinitionCollection;
		private readonly DataValueCollectionWriter dataValueCollectionWriter;


		#endregion

		#region Constructor

		/// <summary>
		/// Constructor for DataValueCache Command for a writer write operation
		/// </summary>
		/// <param name="operation"></param>
		/// <param name="dataValueCollectionWriter"></param>
		public DataCacheCommand(DataCacheCommandOperation operation, DataValueCollectionWriter dataValueCollectionWriter)
		{
			this.operation = operation;
			// This constructor leaves dataDefinitionCollection null, so StoreDataValue would build
			// a DataValueCollection from a null collection.
			this.dataValueCollectionWriter = dataValueCollectionWriter;
		}


		/// <summary>
		/// constructor for DataCacheCommand over a time range.
		/// </summary>
		/// <param name="operation"></param>
		/// <param name="dataDefinitionCollection"></param>
		/// <param name="timeBegin"></param>
		/// <param name="timeEnd"></param>
		public DataCacheCommand(DataCacheCommandOperation operation, IDataDefinitionCollection dataDefinitionCollection, DateTime timeBegin, DateTime timeEnd)
		{
			this.operation = operation;
			// The cast requires the concrete DataDefinitionCollection; any other
			// IDataDefinitionCollection implementation throws InvalidCastException.
			this.dataDefinitionCollection = (DataDefinitionCollection)dataDefinitionCollection;
			this.beginTime = timeBegin;
			this.endTime = timeEnd;
		}

		/// <summary>
		/// constructor for DataCacheCommand for a single value (possibly in a time range)
		/// </summary>
		/// <param name="operation"></param>
		/// <param name="dataDefinitionCollection"></param>
		/// <param name="valueTime"></param>
		public DataCacheCommand(DataCacheCommandOperation operation, IDataDefinitionCollection dataDefinitionCollection, DateTime valueTime)
		{
			this.operation = operation;
			this.dataDefinitionCollection = (DataDefinitionCollection)dataDefinitionCollection;
			// endTime stays MinValue, which marks this as a single-value request rather than a
			// window.
			this.beginTime = valueTime;
		}

		/// <summary>
		/// constructor for DataCacheCommand for the current values of a an array of data definitions
		/// </summary>
		/// <param name="operation"></param>
		/// <param name="dataDefinitionCollection"></param>
		public DataCacheCommand(DataCacheCommandOperation operation, IDataDefinitionCollection dataDefinitionCollection)
		{
			this.operation = operation;
			this.dataDefinitionCollection = (DataDefinitionCollection)dataDefinitionCollection;
		}

		/// <summary>
		/// constructor for DataCacheCommand for the current value of an array of data definitions. uses DataCacheCommand.DataCacheCommandOperation.GetData
		/// operation (default)
		/// </summary>
		/// <param name="dataDefinitionCollection"></param>
		public DataCacheCommand(IDataDefinitionCollection dataDefinitionCollection)
		{
			// operation keeps its default enum value, which the summary states is GetData.
			this.dataDefinitionCollection = (DataDefinitionCollection)dataDefinitionCollection;
		}


		#endregion

		#region Operation/Command control methods


        /// <summary>
		/// Initialize Command/Operation for use
		/// </summary>
		/// <exception cref="InvalidOperationException">Exception is thrown if DataCacheCommand is still in use.</exception>
		public void InitializeForUse()
		{
			// The test and set of commandInUse must be atomic so that two callers cannot both take
			// the command.
			lock(this)
			{
				if( !this.commandInUse )
				{
					// Values from the previous run are dropped so the next StoreDataValue starts a
					// fresh collection.
					this.dataValues = null;
					this.commandInUse = true;
					this.lastCommandTime = DateTime.UtcNow;
				}
				else
					throw new InvalidOperationException("DataCacheCommand is still in use");
			}
		}

		/// <summary>
		/// The command is complete, release it for use.
		/// </summary>
		public void SetComplete()
		{
			lock(this)
			{
				// Stored values are kept after completion so the caller can still read DataValues.
				this.commandInUse = false;
			}
		}

		#endregion

		#region Operation/Command control properties

		/// <summary>
		/// Check if command is in use
		/// </summary>
		public bool CommandInUse
		{
			// Read without the lock, so the value may already be stale when the caller acts on it.
			get { return this.commandInUse; }
		}
		
		/// <summary>
		/// Get Last Command time.
		/// </summary>
		public DateTime LastCommandTime
		{
			get { return this.lastCommandTime; }
		}
		
		/// <summary>
		/// Get/Set time of data window beginning
		/// </summary>
		public DateTime BeginTime
		{
			get { return this.beginTime; }
			set { this.beginTime = value; }
		}

		/// <summary>
		/// Get/Set time of data window end
		/// </summary>
		public DateTime EndTime
		{
			get { return this.endTime; }
			set { this.endTime = value; }
		}

		/// <summary>
		/// Gets/sets the Data Window operation 
		/// </summary>
		public DataCacheCommandOperation Operation
		{
			get { return this.operation; }
			set { this.operation = value; }
		}
		#endregion

		#region Command/Operation target/source properites

		/// <summary>
		/// Gets the Data Definitions for this operation
		/// </summary>
		public DataDefinitionCollection DataDefinitions
		{
			get { return this.dataDefinitionCollection; }
		}

		/// <summary>
		/// Gets the Data Definitions for this operation
		/// </summary>
		public DataValueCollectionWriter DataValueWriters
		{
			get { return this.dataValueCollectionWriter; }
		}
		
		/// <summary>
		/// Store the data value for this operation
		/// </summary>
		/// <param name="definitionID"></param>
		/// <param name="dataValue"></param>
		public void StoreDataValue(int definitionID, IDataValue dataValue)
		{
			// The collection is created lazily on the first stored value; DataValues stays null
			// until then.
			if( this.dataValues == null )
			{
				this.dataValues = new DataValueCollection(this.dataDefinitionCollection);
			}
			// definitionID is not used; the value is placed by its own identity inside the
			// collection.
			this.dataValues.StoreDataValue(dataValue);
		}

		/// <summary>
		/// Gets the DataValues for this command. This may contain DataValues for multiple data definitions
		/// organized by definition ID (IDataValueCollection)
		/// </summary>
		public IDataValueCollection DataValues
		{
			get { return this.dataValues; }
		}
		#endregion
	}
}
