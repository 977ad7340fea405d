using System;
using System.Data;
using System.Collections;

using log4net;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DataDefinition;


namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// The DynamicDataSourceDefinitionBuilder is used to create a Source Definition for reading its data.
	/// </summary>
	public class DynamicDataSourceDefinitionBuilder : ClassedItemBuilder, IDynamicDataSourceDefinitionBuilder
	{
		// Log4net support
		static ILog diagnosticLog = LogManager.GetLogger(typeof(DynamicDataSourceDefinitionBuilder));

		// The Ids from this builder.
		private Int32 sourceTypeID;
		/// <summary>
		/// Holds IDynamicDataCommunicationLayer objects. CommunicationLayers copies them to a new
		/// array on every read.
		/// </summary>
		private ArrayList communicationLayers;
		private Int32 commLayersID;

		/// <summary>
		/// Constructs a DynamicDataSourceDefinition to use with the Repository layer.
		/// </summary>
		/// <param name="repository">The repository object to which the timespan belongs.</param>
		public DynamicDataSourceDefinitionBuilder(IRepository repository) : base(repository)
		{
			this.sourceTypeID = 0;
			this.commLayersID = 0;
			// Starts empty, never null, so CreateElement and the layer methods can read Count
			// without a check.
			this.communicationLayers = new ArrayList();
		}


		/// <summary>
		/// Creates a DynamicDataSourceDefinition Builder from an existing source
		/// </summary>
		/// <param name="source">Source DynamicDataSourceDefinition</param>
		public DynamicDataSourceDefinitionBuilder(DynamicDataSourceDefinitionBuilder source) : base (source)
		{
			this.sourceTypeID = source.sourceTypeID;
			this.commLayersID = source.commLayersID;
			// A new list holding the same layer objects. Adding or removing layers on the clone
			// leaves the source builder alone.
			this.communicationLayers = new ArrayList(source.communicationLayers);
		}


		/// <summary>
		/// Performs a clone operation using this Builder as the base information.
		/// </summary>
		/// <returns>An clone of this builder with unique values for each property.</returns>
		public override ITimespanElementBuilder Clone()
		{
			return new DynamicDataSourceDefinitionBuilder (this);
		}

		/// <summary>
		/// The ID for the Communication layers. Only use this property if you want to
		/// replace all of the Communication Layers that are assigned to this definition.
		/// Should not need to use this, IDynamicDataSourceDefinitionBuilder.AddCommunicationLayer and
		/// IDynamicDataSourceDefinitionBuilder.RemoveCommunicationLayer instead.
		/// </summary>
		public Int32 CommunicationLayersID
		{
			get {return this.commLayersID;}
			// A nonzero value stops CreateElement from generating a new ID. AddCommunicationLayer,
			// RemoveCommunicationLayer and RemoveAllCommunicationLayers reset it to 0.
			set {this.commLayersID = value;}
		}

		#region ElementBuilder Methods

		/// <summary>
		/// This method will clear the values in the ElementBuilder - both the timed data like
		/// name and description and the other associated values like object references.
		/// The default is to set all member values to their defaults, i.e. value types to 0 and reference types to
		/// null. This should be overridden in Builder's with Timed objects if other associated foreign object 
		/// references need to be cleared before use.
		/// </summary>
		public override void Clear()
		{
			// The layer list is kept here. Only ClearTimedData empties it.
			base.Clear();
			this.sourceTypeID = 0;
			this.commLayersID = 0;
		}


		/// <summary>
		/// Adjust the begin time to suite our needs. 
		/// </summary>
		/// <param name="beginTime">The time to use to start the range.</param>
		/// <returns>The adjusted time.</returns>
		public override DateTime AdjustTimeBegin(DateTime beginTime)
		{
			// Every definition begins on the same fixed date; the requested begin time is ignored.
			return new DateTime(1970, 1, 2);
		}


		/// <summary>
		/// Adjust the end time to suite our needs. This means that the when the RepositoryHelper class calls
		/// the TimespanBuilder's.CreateElement method, this value will be used to determine the new Element's
		/// Timespan.End property.
		/// </summary>
		/// <param name="endTime"></param>
		/// <returns></returns>
		public override DateTime AdjustTimeEnd(DateTime endTime)
		{
			// If the requested time to end is our beginning time, go ahead and say yes. We MAY be deleting
			// another item that starts at the end of this one.
			if (endTime == this.TimeBegin)
				return endTime;
			else
				return DateTime.MaxValue;
		}


		/// <summary>
		/// Provides the System.Type identifying the Element that this Builder creates.
		/// </summary>
		/// <value>The System.Type identifying the Element that this Builder creates.</value>
		public override Type CreatedType
		{
			get {return typeof(IDynamicDataSourceDefinition);}
		}


		/// <summary>
		/// This method is a template method used to grab the time to use for builder operations.
		/// It must be overridden if it is to be used elsewhere other than in the RepositoryHelper.
		/// <para>This method will return the specified modify time, unless an item is specified. In that
		/// case, the item's LifetimeBegin will be used as the modify time.</para>
		/// </summary>
		/// <param name="item">An item that should be considered in the final time for the builder. This allows
		/// for updates or modifications after a deletion to alter the building time. This item's LifetimeBegin is
		/// considered the modify time. May be null.</param>
		/// <param name="modifyTime">The time used when making modifications to items. This value may be altered
		/// if another item is supplied (i.e. not null).</param>
		/// <returns>the actual time to use for progressing the Builder's time.</returns>
		protected override DateTime ValidateItemTime (ITimespanElement item, DateTime modifyTime)
		{
			// An item's LifetimeBegin replaces modifyTime, so a change after a deletion is timed
			// from that item.
			if (item != null)
				return item.LifetimeBegin;
			else
				return modifyTime;
		}

		#endregion


		/// <summary>
		/// Creates an DynamicDataSourceDefinition based on this builder. The timespan.Begin and
		/// timespan.End values on this builder are used in the timespan reservation algorithm before 
		/// calling this method.
		/// </summary>
		/// <returns>The new DynamicDataSourceDefinition.</returns>
		public IDynamicDataSourceDefinition CreateSourceDefinition ()
		{
			return (IDynamicDataSourceDefinition)this.Create();
		}

		
		/// <summary>
		/// This method is called while inserting a new timed element into the repository.
		/// This method creates a new Element (Configuration, domain, etc) that will eventually 
		/// be added to the Repository (Idea, ProcessModel, CommonDomain, etc). This method will be called 
		/// by the RepositoryHelper.ProgressElement  method as a new Element is inserted 
		/// (either as an update, delete, simple insert)  into the repository.
		/// This method may be overridden to set any specific values needed for the Element 
		/// on which this template method is built.
		/// </summary>
		/// <param name="timespan">The timespan to use when creating the Element.</param>
		/// <param name="builder">The original builder being copied from.</param>
		/// <returns>A new Element of the Type being created.</returns>
		public override ITimespanElement CreateElement(Timespan timespan, ITimespanElementBuilder builder)
		{
			// Check to see if there are communication layers, and if they do not have an ID, create an ID for them.
			if (this.commLayersID == 0 && this.communicationLayers.Count > 0)
				this.commLayersID = this.CreateID (typeof(IDynamicDataCommunicationLayer));

			// Create the new DynamicDataSourceDefinition.
			return new DynamicDataSourceDefinition (timespan, builder as IDynamicDataSourceDefinitionBuilder);
		}


		/// <summary>
		/// This method will clear the values in the Builder that apply to timed data. Some of the 
		/// Builder values do not need to be cleared at deletion time, but rather must be persistent 
		/// between successive calls to Create. These would be foreign key values and such that 
		/// identify the foreign reference that this timed item is being built under.
		/// </summary>
		public override void ClearTimedData()
		{
			// Unlike Clear, this also empties the layer list.
			base.ClearTimedData ();
			this.sourceTypeID = 0;
			this.commLayersID = 0;
			this.communicationLayers.Clear();
		}


		/// <summary>
		/// Called by the Builder when creating a copy of an Element to begin changes.
		/// </summary>
		/// <param name="initialState">The Element being copied from.</param>
		public override void Copy (IIdentity initialState)
		{
			base.Copy (initialState);

			// The cast requires the concrete DynamicDataSourceDefinition.
			this.sourceTypeID = ((DynamicDataSourceDefinition)initialState).DynamicDataSourceTypeID;
			this.commLayersID = ((DynamicDataSourceDefinition)initialState).CommunicationLayersID;
			// A new list holding the same layer objects, so layers can be added or removed without
			// touching the copied item.
			this.communicationLayers = new ArrayList(((DynamicDataSourceDefinition)initialState).CommunicationLayers);
		}


		/// <summary>
		/// If a new element is being created from this builder, this method is used right before the created
		/// element is returned to the caller. If a new timed element needs any post copy manipulations done to it,
		/// this would be the place to do that.
		/// </summary>
		protected override void CopiedElementInitialize()
		{
			base.CopiedElementInitialize();
			// Resetting after a copy makes CreateElement generate a fresh layers ID when layers
			// exist. With no layers it stays 0.
			commLayersID = 0;
		}


		/// <summary>
		/// An API enumeration of the data types supported by this DynamicDataSource.
		/// </summary>
		public Type[] SupportedDataTypes
		{
			get 
			{
				IDynamicDataSourceType sourceType = this.DynamicDataSourceType;
				if (sourceType != null)
					return sourceType.SupportedDataTypes;
				else
					return new Type[0];
			}
		}


		/// <summary>
		/// Some data sources, i.e. SqlQueryDataSource, use subsources critical to the functioning of the data source.
		/// <para>This method returns true if this DataSource requires a subdatasource. If true, use <see cref="SubDataSources"/>
		/// to obtain the desired data source.</para>
		/// </summary>
		public Boolean RequiresSubDataSource
		{
			// Only source type ID 2 uses sub data sources; every other ID answers false.
			get {return this.sourceTypeID == 2;}
		}


		/// <summary>
		/// Provides an enumerator over available subsources for the specific DataSource.Type.
		/// <para>Some DataSource types use subsources which are critical to the functioning of the DataSource.</para>
		/// <para>For example, <see cref="IDynamicDataSourceDefinition"/>'s whose DataSource is <see cref="SqlQueryDataSource"/> 
		/// has one or more <see cref="ISqlQueryDefinition"/>'s.</para>
		/// </summary>
		/// <value>An enumerator over available subsources for the specific DataSource.Type. 
		/// Note that each returned object is an <see cref="IRepositoryItem"/>.</value>
		public IRepositoryItem[] SubDataSources
		{
			get 
			{
				ArrayList list = new ArrayList();
				if (this.sourceTypeID == 2)
				{
					// The builder reaches the controller through TimespanBuilder.Repository, which
					// must be a RepositoryBase at run time.
					IRepositoryController controller = ((RepositoryBase)(object)this.TimespanBuilder.Repository).Controller;
					IQuery q = controller.QueryFactory.CreateAllItemQuery();
					IDynamicDataRepository repos = ((IDynamicDataRepository)controller.GetRepository(q));

					foreach (ISqlQueryDefinition item in repos.SqlQueryDefinitions)
						list.Add (item);
				}

				// Returns an empty array, never null, for any source type other than 2.
				return (IRepositoryItem[])list.ToArray(typeof(IRepositoryItem));
			}
		}


		/// <summary>
		/// An enumeration of all possible DynamicDataSourceType's.
		/// </summary>
		/// <value>An array of <see cref="IDynamicDataSourceType"/>.</value>
		public IDynamicDataSourceType[] AvailableSourceTypes
		{
			get
			{
				Int32 counter = 0;
				// The collection must also implement ICollection, or the cast for Count throws.
				IDynamicDataSourceTypeCollection types = ((IDynamicDataRepository) this.QueryProcessor).DynamicDataSourceTypes;
				
				// Create an Array of IDynamicDataSourceType.
				IDynamicDataSourceType[] allTypes = new IDynamicDataSourceType[((ICollection)types).Count];

				// Add each IDynamicDataSourceType type.
				foreach (IDynamicDataSourceType item in ((IDynamicDataRepository) this.QueryProcessor).DynamicDataSourceTypes)
					allTypes[counter++] = item;

				return allTypes;
			}
		}


		/// <summary>
		/// Provides an enumeration of the System.Types of value that this DynamicData Source will provide.
		/// </summary>
		/// <value>
		/// The System.Types of value that this DynamicData Source will provide.
		/// </value>
		public Type SourceType
		{
			get
			{
				if (this.sourceTypeID != 0)
				{
					IDynamicDataSourceType srcType = this.DynamicDataSourceType;
					return srcType.SourceType;
				}
				else
					return null;
			}

		}
		
		
		/// <summary>
		/// This property allows access to the DynamicDataSourceType ID that is used to identify the source protocol and 
		/// is the mechanism used to fill the DynamicDataSourceType property.
		/// </summary>
		public Int32 DynamicDataSourceTypeID
		{
			get {return this.sourceTypeID;}
			// Changing the ID leaves existing layers in place. AddCommunicationLayer and
			// CommunicationLayerBuilder compare against the ID current at their call.
			set {this.sourceTypeID = value;}
		}

		
		/// <summary>
		/// Provides the DynamicDataSourceType object that identifies the
		/// protocol and source types and how to access the values for this 
		/// DynamicDataSourceDefinition.
		/// <para>This will look up the source type (as needed) and return it.</para>
		/// <para>To use this property, you must uniquely identify it. You can do so via a query, i.e. 
		/// <code>dataSourceType = repos.DynamicDataSourceTypes.GetNamedItem (typeName);</code>
		/// or all all source types can be iterated through.</para>
		/// </summary>
		/// <value>The DynamicDataSourceType object that identifies the 
		/// protocol and source types and how to access the values.</value>
		public IDynamicDataSourceType DynamicDataSourceType
		{
			get 
			{
				// No caching here: every read with a nonzero ID runs a new Find.
				if (this.sourceTypeID != 0)
				{
					// Go ahead and query for the data source type.
					// Our item is defined as an IDynamicDataSourceDefinition, but this builder is for
					// streamlining the process of creating the IDynamicDataSourceDefinition.
					// We have the type and the id and we need to look it up. It is not our responsibility
					// here to make this item's DynamicDataSourceType hold anything other than its ID.
					ITypeQualifiedIdentifier qs = new TypeQualifiedIdentifier (typeof(IDynamicDataSourceType), 
						this.sourceTypeID);

					return (IDynamicDataSourceType)((IQueryProcessor)this.QueryProcessor).Find(qs);
				}
				else
					return null;
			}
			set 
			{
				// Only the ID is kept; the getter looks the object up again.
				this.sourceTypeID = value.ID;
			}
		}


		/// <summary>
		/// A Connection to the data source is used on Read and Write. This method returns null if there
		/// is no connection available or applicable.
		/// </summary>
		/// <returns>A data source connection builder, or null.</returns>
		public IDataSourceConnectionBuilder DataSourceConnectionBuilder()
		{
			// Always null in this builder.
			return null;
		}


		/// <summary>
		/// Returns a CommunicationType Builder that matches the requested CommType.ID.
		/// This is then used to configure the communication data (properties set) and then to 
		/// add it to this IDynamicDataSourceDefinition's builder.
		/// </summary>
		/// <returns>A new CommunicationType Builder.</returns>
		public IDynamicDataCommunicationLayerBuilder CommunicationLayerBuilder()
		{
			// The timespan in the builder is not set until the DynamicDataSourceDefinition is built.
			// We will copy the timespan into this new IDynamicDataCommunicationLayer in the 
			// RepositoryHelper.ProgressBuilder private method.
			if (this.sourceTypeID > 0)
				return new DynamicDataCommunicationLayerBuilder(this.sourceTypeID, (IRepository)this.QueryProcessor);
			else
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CommunicationLayerBuilder",
					new InvalidOperationException("DynamicDataSourceType has to be defined before a Communication Layer Builder can be created."));
		}


		/// <summary>
		/// Add the created comm type layer to the collection of available comm types. If one with
		/// the same type id already exists, an exception is thrown.
		/// </summary>
		/// <param name="communicationLayer">The IDynamicDataCommunicationLayer to add.</param>
		public void AddCommunicationLayer (IDynamicDataCommunicationLayer communicationLayer)
		{
			// The layer must carry this builder's source type ID, so DynamicDataSourceTypeID has
			// to be set before layers are added.
			if (communicationLayer.DynamicDataSourceTypeID == this.sourceTypeID)
			{
				// First, lets see if we already have the same layer in here.
				// If we do, it is an error.
				foreach (IDynamicDataCommunicationLayer dcl in this.communicationLayers)
				{
					// Rejecting a repeated CommunicationTypeID keeps the item's compare
					// dictionaries from throwing on duplicate keys.
					if (dcl.CommunicationTypeID == communicationLayer.CommunicationTypeID)
						throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "AddCommunicationLayer",
							new InvalidOperationException("Error adding duplicate Communication Layer."));
				}

				// Any change to the layer set zeroes commLayersID so CreateElement assigns a new
				// one.
				this.communicationLayers.Add(communicationLayer);

				// Force CommunicationLayerID to clear out so that the framework will generate a new/unique CommunicationLayerID.
				this.commLayersID = 0;
			}
			else
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "AddCommunicationLayer",
					new InvalidOperationException("Error: DynamicDataSourceType of Communication Layer does not match the DynamicDataSourceDefinition."));
		}


		/// <summary>
		/// Remove any created comm type layers in the collection of available comm types. This has to be
		/// done (if changed) before this builder gets created.
		/// </summary>
		/// <param name="communicationTypeID">The CommType to remove.</param>
		public void RemoveCommunicationLayer (Int32 communicationTypeID)
		{
			for (Int32 loop = 0; loop < this.communicationLayers.Count; loop++)
			{
				IDynamicDataCommunicationLayer dcl = 
					(IDynamicDataCommunicationLayer)this.communicationLayers[loop];

				if (dcl.CommunicationTypeID == communicationTypeID)
				{
					// Zeroing the ID makes CreateElement assign a new one for the changed set. An
					// ID with no matching layer changes nothing.
					this.communicationLayers.RemoveAt(loop);
					this.commLayersID = 0;		// Force CommunicationLayerID to clear out so that the framework will generate a new/unique CommunicationLayerID.
				}
			}
		}

		/// <summary>
		/// Remove AllCommunication layers.
		/// </summary>
		public void RemoveAllCommunicationLayers()
		{
			this.communicationLayers.Clear();
			// With no layers left, CreateElement keeps the ID at 0.
			this.commLayersID = 0;
		}


		/// <summary>
		/// An enumeration of communication layers.
		/// </summary>
		public IDynamicDataCommunicationLayer[] CommunicationLayers
		{
			get 
			{
				// A fresh array on each read, so changing the returned array does not change the
				// builder.
				IDynamicDataCommunicationLayer[] comms = new IDynamicDataCommunicationLayer[this.communicationLayers.Count];
				this.communicationLayers.CopyTo(comms, 0);
				return comms;
			}
		}


		#region ISerializable and IDataContractResolver Methods

		/// <summary>
		/// We need to override this method to handle the fields in our class. The DataTable returned here
		/// is passed to all derived item types to add fields for them. 
		/// </summary>
		/// <param name="dataTable">The table to add our columns to.</param>
		/// <param name="query"> </param>
		public override void CreateDataTable(DataTable dataTable, IQuery query)
		{
			// Only a null query is supported; any other query throws NotImplementedException.
			if (query == null)
			{
				// Create the default ElementBase fields.
				base.CreateDataTable (dataTable, query);

				// Now add our fields to the table.
				DataColumn column = new DataColumn("DataSourceTypeID", typeof(Int32));
				// The column name must match the "DataSourceTypeID" name FillDataRow checks for,
				// or the value is silently skipped.
				dataTable.Columns.Add (column);
			}
			else
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CreateDataTable",
					new NotImplementedException("CreateDataSet does not support Querys yet. Pass a 'null' for the query argument."));
		}

		#endregion
	}
}
