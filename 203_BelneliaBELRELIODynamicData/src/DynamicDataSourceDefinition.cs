using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using log4net;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicDataCache;


namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// Defines a source of Dynamic Data. This may be a database table, command file, serial device, etc.
	/// </summary>
	[Serializable]
	public class DynamicDataSourceDefinition : ClassedItem, IDynamicDataSourceDefinition
	{
		// Log4net support
		static ILog diagnosticLog = LogManager.GetLogger(typeof(DynamicDataSourceDefinition));

		// The Ids from this class.
		private readonly System.Int32 sourceTypeID;
		/// <summary>
		/// Cached source type, filled on first read of DynamicDataSourceType. Both constructors set
		/// it to null, so a deserialized item looks it up again rather than carrying it over.
		/// </summary>
		private IDynamicDataSourceType dynSourceType;
		/// <summary>
		/// The builder's CommunicationLayers getter hands out a fresh array copy. Later additions
		/// or removals on that builder do not reach this item.
		/// </summary>
		private readonly IDynamicDataCommunicationLayer[] communicationLayers;
		private readonly System.Int32 commLayersID;



		/// <summary>
		/// Creates a DynamicDataSourceDefinition.
		/// </summary>
		/// <remarks>This constructor will only be called by a TimedItemBuilder class.
		///          Items are meant to be read only - they are produced via Builder classes.
		/// </remarks>
		/// <param name="timespan">The desired lifetime of the object. When the new object is created,
		/// its Timespan must overlap the previous object's lifetime. This is what makes beginning and end
		/// points of time be known.</param>
		/// <param name="builder">The Builder object that holds the meta-data used to construct this 
		/// DynamicDataSourceDefinition.</param>
		public DynamicDataSourceDefinition(Timespan timespan, IDynamicDataSourceDefinitionBuilder builder)
			: base(timespan, builder)
		{
			this.dynSourceType = null;
			// These values are fixed when the item is created. Changes go through a builder, which
			// creates a new timed item.
			this.sourceTypeID = builder.DynamicDataSourceTypeID;
			this.communicationLayers = builder.CommunicationLayers;
			// The cast requires the concrete DynamicDataSourceDefinitionBuilder. Any other
			// IDynamicDataSourceDefinitionBuilder throws InvalidCastException here.
			this.commLayersID = ((DynamicDataSourceDefinitionBuilder)builder).CommunicationLayersID;
		}

		#region ISerializable Members

		/// <summary>
		/// Serialization Constructor. This will be called by the framework remoting layer when the object 
		/// is being recreated from its serialized form.
		/// </summary>
		/// <param name="info">The serialization information (object data) that is being used to
		/// recreate this object.</param>
		/// <param name="context">The streaming context (other info) for this example.</param>
		protected DynamicDataSourceDefinition(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// The base class restores its own state. Anything this class adds to GetObjectData
			// must also be read back in this constructor.
			this.dynSourceType = null;
			this.sourceTypeID = info.GetInt32("DynamicDataSourceDefinition.SourceTypeID");
			this.commLayersID = info.GetInt32("DynamicDataSourceDefinition.CommLayersID");
			this.communicationLayers = (IDynamicDataCommunicationLayer[])info.GetValue(
				"DynamicDataSourceDefinition.CommunicationLayers", typeof(IDynamicDataCommunicationLayer[]));
		}


		/// <summary>
		/// Called by the remoting infrastructure to serialize this object intot he <see cref="SerializationInfo" />.
		/// </summary>
		/// <param name="info">The serialization information object to hold this object's data.</param>
		/// <param name="context">The streaming context.</param>
		[SecurityPermission(SecurityAction.Demand, SerializationFormatter=true)]
		public override void GetObjectData (SerializationInfo info, StreamingContext context)
		{
			// Adds the source type ID, layers ID and layer array, matching the deserializing
			// constructor, which reads them back.
			base.GetObjectData (info, context);
			info.AddValue("DynamicDataSourceDefinition.SourceTypeID", this.sourceTypeID);
			info.AddValue("DynamicDataSourceDefinition.CommLayersID", this.commLayersID);
			info.AddValue("DynamicDataSourceDefinition.CommunicationLayers", this.communicationLayers,
				typeof(IDynamicDataCommunicationLayer[]));
		}

		#endregion

		#region ElementBase Compare Method
		/// <summary>
		/// This method is called by CompareTo to do additional comparisons specific to this
		/// ElementBase derived object. After all specific comparisons are completed, 
		/// CompareResults.AddDifference should be called for each difference.
		/// </summary>
		/// <param name="crBuilder">The CompareResults has a builder that is used to
		/// add differences.</param>
		/// <param name="baseItemIsNew">If true, the this Element is compared to is new 
		/// to the repository and had no previous existence.</param>
		/// <param name="reportOnlyDifferences">Indicates whether to report only differences. Since the CompareTo
		/// being overridden depends upon this flag to determine certain things, overriding methods should
		/// also be aware of this flag.</param>
		protected override void DoCompareTo (CompareResultsBuilder crBuilder, bool baseItemIsNew, bool reportOnlyDifferences)
		{
			// Compare the common items.
			base.DoCompareTo (crBuilder, baseItemIsNew, reportOnlyDifferences);

			// For the Element this is being compared to, get its object reference if it exists.
			// Do not compare using object IDs! It is the Type objects that are considered to be the real constraint.
			Object otherSourceTypeID = null;
			// Stays null when the compared item is not a definition, for example when this item is
			// new. Every layer then compares against nothing.
			IDynamicDataSourceDefinition otherDynDef = null;

			if (crBuilder.ComparedItem.Item is IDynamicDataSourceDefinition)
				otherDynDef = (IDynamicDataSourceDefinition)crBuilder.ComparedItem.Item;

			// With no other definition, otherSourceTypeID stays null. Int32.Equals(null) is false,
			// so the source type is always reported as changed, e.g. 5 against null.
			if (otherDynDef != null)
				otherSourceTypeID = otherDynDef.DynamicDataSourceTypeID;


			// Compare DynamicDataSourceType.
			if (!this.sourceTypeID.Equals(otherSourceTypeID) || !reportOnlyDifferences)
			{
				// When reportOnlyDifferences is false, this line also runs for equal IDs, so the
				// full state is recorded.
				this.AddIdentifierDifference (crBuilder, null, baseItemIsNew, typeof(IDynamicDataSourceType),
					"DynamicDataSourceType", "{0}", this.sourceTypeID, otherSourceTypeID);
			}


			//***** Compare CommLayer *****
			ItemDifference commLayersDiff = new ItemDifference("CommLayers", null);
			// Layer differences collect under commLayersDiff first. Only a non-empty collection
			// reaches crBuilder, so unchanged layers add no empty heading.
			CompareCommLayers (commLayersDiff, otherDynDef, baseItemIsNew, reportOnlyDifferences);

			// An empty collection difference is dropped here, keeping the compare result free of
			// headings with no data.
			if (commLayersDiff.HasData)
				crBuilder.AddDifference(commLayersDiff);		// Add outer collectiondifference if it has data.
			//*****************************
		}


		/// <summary>
		/// Compares the communcation layers.
		/// </summary>
		/// <param name="commLayersDiff">The item difference to add differences to.</param>
		/// <param name="otherDynDef">The ddef to compare.</param>
		/// <param name="baseItemIsNew">If true, the this Element is compared to is new 
		/// to the repository and had no previous existence.</param>
		/// <param name="reportOnlyDifferences">Indicates whether to report only differences. Since the CompareTo
		/// being overridden depends upon this flag to determine certain things, overriding methods should
		/// also be aware of this flag.</param>
		private void CompareCommLayers (ItemDifference commLayersDiff, IDynamicDataSourceDefinition otherDynDef, 
			bool baseItemIsNew, bool reportOnlyDifferences)
		{
			// For the Element this is being compared to, get its object reference if it exists.
			// Do not compare using object IDs! It is the Type objects that are considered to be the real constraint.
			ItemDifference oneTypeDiff;			// To reduce constant memory allocation, declare one for reuse.
			Object oldValue = null;
			IDynamicDataCommunicationLayer oldCommLayer;

			// Put our comm layers in a dictionary for comparison to the other one.
			Dictionary<int, IDynamicDataCommunicationLayer> dict = new Dictionary<int, IDynamicDataCommunicationLayer>();
			// Stays empty when there is no other definition. Every layer here is then reported as
			// new, and the leftover loop below does nothing.
			Dictionary<int, IDynamicDataCommunicationLayer> dictOther = new Dictionary<int, IDynamicDataCommunicationLayer>();
			
			// Dictionary.Add throws ArgumentException on a repeated CommunicationTypeID.
			// AddCommunicationLayer on the builder rejects such duplicates, so layers built
			// through it are unique per communication type.
			foreach (IDynamicDataCommunicationLayer je in this.communicationLayers)
				dict.Add (je.CommunicationTypeID, je);

			// Only build up dictOther if there is another definition to compare to.
            if (otherDynDef != null)
            {
                // Same uniqueness rule as above; a repeated CommunicationTypeID in the other
                // definition throws.
                foreach (IDynamicDataCommunicationLayer ip in otherDynDef.CommunicationLayers)
                    dictOther.Add(ip.CommunicationTypeID, ip);
            }

			// Iterate through the new item comm layers, comparing values and removing those found
			// in the other one from dictOther. That way, afterward, we will only have leftovers that are in dictOther.
			foreach (KeyValuePair<int, IDynamicDataCommunicationLayer> kvp in dict)
			{
				// Move the matching one over to the outer dict variable so that it can be compared below.
				if (dictOther.ContainsKey(kvp.Key))
				{
					// Layers are matched by CommunicationTypeID, not by object ID or name.
					oldCommLayer = dictOther[kvp.Key];
					// Removing the match here is what leaves only layers absent from this item for
					// the loop below.
					dictOther.Remove (kvp.Key);		// Remove frm the second dict so that we will not
													//get an extraneous Property change later.
				}
				else
					oldCommLayer = null;

				// Create a difference for this comm layer and compare its properties.
				// The heading for the DynamicDataCommunicationLayer differences is its Type's name since
				// its one and only instance is defined by the Type.
				oneTypeDiff = new ItemDifference(
					String.Format("CommLayerType: '{0}'", kvp.Value.CommunicationType.Name), commLayersDiff);
				
				oldValue = null;
				if (oldCommLayer != null)
					oldValue = oldCommLayer.Name;
				// Each layer gets its own heading named after its communication type. Name,
				// ConnectionString and ConnectionTimeout are the only layer properties compared.
				this.ComparePropertyValue (null, oneTypeDiff, "Name", kvp.Value.Name, 
					oldValue, baseItemIsNew, reportOnlyDifferences);
				
				if (oldCommLayer != null)
					oldValue = oldCommLayer.ConnectionString;
				this.ComparePropertyValue (null, oneTypeDiff, "ConnectionString", kvp.Value.ConnectionString, 
					oldValue, baseItemIsNew, reportOnlyDifferences);
				
				if (oldCommLayer != null)
					oldValue = oldCommLayer.ConnectionTimeout;
				this.ComparePropertyValue (null, oneTypeDiff, "ConnectionTimeout", kvp.Value.ConnectionTimeout, 
					oldValue, baseItemIsNew, reportOnlyDifferences);

				// Add this one comm layer's diff to the comm layer difference collection.
				if (oneTypeDiff.HasData)
					commLayersDiff.AddDifference (oneTypeDiff);
			}
			// At this point, all matching values have been removed from dictOther. Anything left over is a deletion.
			// These result in minimal Property changes - just the delete.
			if (dictOther.Count > 0)
			{
				// These layers exist only in the compared item. Their values go in the new-value
				// position with null as the old value and the new-item flag inverted, which is how
				// they are recorded as deletions.
				foreach (KeyValuePair<int, IDynamicDataCommunicationLayer> kvp in dictOther)
				{
					// Create a difference for this comm layer and compare its properties.
					// The heading for the DynamicDataCommunicationLayer differences is its Type's name since
					// its one and only instance is defined by the Type.
					oneTypeDiff = new ItemDifference(
						String.Format("CommLayerType: '{0}'", kvp.Value.CommunicationType.Name), commLayersDiff);

					// Since there is no data here, all updates are Deletes.
					this.ComparePropertyValue (null, oneTypeDiff, "Name", 
						kvp.Value.Name, null, !baseItemIsNew, reportOnlyDifferences);

					this.ComparePropertyValue (null, oneTypeDiff, "ConnectionString", 
						kvp.Value.ConnectionString, null, !baseItemIsNew, reportOnlyDifferences);

					this.ComparePropertyValue (null, oneTypeDiff, "ConnectionTimeout", 
						kvp.Value.ConnectionTimeout, null, !baseItemIsNew, reportOnlyDifferences);

					// Add this one comm layer's diff to the comm layer difference collection.
					if (oneTypeDiff.HasData)
						commLayersDiff.AddDifference (oneTypeDiff);
				}
			}
		}

		#endregion

		/// <summary>
		/// Gets the ID for the communication layers.
		/// </summary>
		public System.Int32 CommunicationLayersID
		{
			get {return this.commLayersID;}
		}


		/// <summary>
		/// An API enumeration of the data types supported by this DynamicDataSource.
		/// </summary>
		public Type[] SupportedDataTypes
		{
			get 
			{
				// An ID of 0 or one that resolves to nothing gives an empty array, never null.
				IDynamicDataSourceType sourceType = this.DynamicDataSourceType;
				if (sourceType != null)
					return sourceType.SupportedDataTypes;
				else
					return new Type[0];
			}
		}


		/// <summary>
		/// Some data sources, i.e. SqlQueryDataSource, use subsources critical to the functioning of the data source.
		/// <para>This method returns true if this DataSource requires a subdatasource. If true, use <see cref="SubDataSource"/>
		/// to check each subsource.</para>
		/// </summary>
		public Boolean RequiresSubDataSource
		{
			// Only source type ID 2 uses sub data sources; every other ID answers false.
			get {return this.sourceTypeID == 2;}
		}


		/// <summary>
		/// Provides an enumerator over available subsources for the specific DataSource type.
		/// <para>Some DataSource types use subsources which are critical to the functioning of the DataSource.</para>
		/// <para>For example, <see cref="IDynamicDataSourceDefinition"/>'s whose DataSource is <see cref="SqlQueryDataSource"/> 
		/// has one or more <see cref="ISqlQueryDefinition"/>'s.</para>
		/// </summary>
		/// <value>An enumerator over available subsources for the specific DataSource type.  Note 
		/// each returned object is an <see cref="IRepositoryItem"/>.</value>
		public IRepositoryItem[] SubDataSources
		{
			get 
			{
				ArrayList list = new ArrayList();
				if (this.sourceTypeID == 2)
				{
					// Casting through object skips the compile-time check. QueryProcessor must be
					// a RepositoryBase at run time, or InvalidCastException is thrown.
					IRepositoryController controller = ((RepositoryBase)(object)this.QueryProcessor).Controller;
					IQuery q = controller.QueryFactory.CreateAllItemQuery();
					// The all-item query must yield an IDynamicDataRepository, or the cast throws.
					IDynamicDataRepository repos = ((IDynamicDataRepository)controller.GetRepository(q));

					// Lists every ISqlQueryDefinition in that repository; none is filtered by this
					// definition.
					foreach (ISqlQueryDefinition item in repos.SqlQueryDefinitions)
						list.Add (item);
				}

				// Returns an empty array, never null, for any source type other than 2.
				return (IRepositoryItem[])list.ToArray(typeof(IRepositoryItem));
			}
		}


		/// <summary>
		/// Returns the specified sub data source.
		/// <para>Some DataSource types use subsources which are critical to the functioning of the DataSource.</para>
		/// <para>For example, <see cref="IDynamicDataSourceDefinition"/>'s whose DataSource is <see cref="SqlQueryDataSource"/> 
		/// has one or more <see cref="ISqlQueryDefinition"/>'s.</para>
		/// </summary>
		/// <param name="subDataSourceID">The subsource ID.</param>
		/// <returns>the specified sub data source.</returns>
		public IRepositoryItem SubDataSource (System.Int32 subDataSourceID)
		{
			// Other source types return null without a lookup, even for a valid subDataSourceID.
			if (this.sourceTypeID == 2)
				return (IRepositoryItem)Find(typeof(ISqlQueryDefinition), subDataSourceID);
			return null;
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
				// Null when the ID is 0 or the source type cannot be found.
				IDynamicDataSourceType srcType = this.DynamicDataSourceType;
				if (srcType != null)
					return srcType.SourceType;
				else
					return null;
			}
		}


		/// <summary>
		/// Creates a Browser to be used to browse the available instances (properties) within the 
		/// DynamicDataSource.
		/// </summary>
		/// <param name="dataCacheController"> </param>
		/// <param name="communicationTypeID"></param>
		/// <returns>A Browser to be used to browse the available instances (properties) within the DynamicDataSource.</returns>
		public IBrowser Browser(DynamicDataCacheController dataCacheController, System.Int32 communicationTypeID)
		{
			// Stays null when no processor can be created for this definition. Callers must handle
			// a null browser.
			IBrowser browser = null;

			// Create a DataSourceProcessor, get the DataSource from it and get the browser from the datasource.
			IDataSourceProcessor dsp = DataSourceProcessor.CreateDataSourceProcessor(dataCacheController, this, 0);
			if (dsp != null)
				browser = dsp.Browser(communicationTypeID);

			return browser;
		}


		/// <summary>
		/// The DynamicDataSource ID that identifies the protocol and source types and 
		/// how to access the values for this DynamicDataSourceDefinition.
		/// </summary>
		public System.Int32 DynamicDataSourceTypeID
		{
			get {return this.sourceTypeID;}
		}


		/// <summary>
		/// This method will fill the values in the DataRow based on the member data items in this 
		/// ElementBase derived type.
		/// </summary>
		/// <param name="dataRow">The DataRow to paste our data into.</param>
		public override void FillDataRow(DataRow dataRow)
		{
			base.FillDataRow (dataRow);

			// The check lets tables built without this class's column be filled without an
			// exception.
			if (dataRow.Table.Columns.Contains("DataSourceTypeID"))
				dataRow["DataSourceTypeID"] = (int)this.DynamicDataSourceTypeID;
		}


		/// <summary>
		/// Provides the DynamicDataSourceType object that identifies the
		/// protocol and source types and how to access the values for this 
		/// DynamicDataSourceDefinition.
		/// <para>This will look up the source type (as needed) and return it.</para>
		/// </summary>
		/// <value>The DynamicDataSourceType object that identifies the 
		/// protocol and source types and how to access the values.</value>
		public IDynamicDataSourceType DynamicDataSourceType
		{
			// Looks up the source type only once it succeeds. An ID of 0 or below never triggers a
			// lookup, and a failed lookup leaves null, so the next call tries again.
			get 
			{
				// If the local source type is null and the id is not zero, lookup the
				// source type.
				if (this.dynSourceType == null && this.sourceTypeID > 0)
					this.dynSourceType = (IDynamicDataSourceType)this.Find (typeof(IDynamicDataSourceType), this.sourceTypeID);

				// Return the value of our local one.
				return this.dynSourceType;
			}
		}


		/// <summary>
		/// A list of communication layers.
		/// </summary>
		public IDynamicDataCommunicationLayer[] CommunicationLayers
		{
			// Returns the stored array itself, not a copy.
			get {return this.communicationLayers;}
		}


		/// <summary>
		/// Enumerates all field attribute definitions supported by this CommunicationType.
		/// </summary>
		/// <param name="communicationTypeID">
		/// Specifies the CommunicationType that will use this value. This is required because
		/// a DynamicDataSource supports multiple protocols to access its values and each protocol has 
		/// its own characteristics.
		/// </param>
		/// <returns>An enumeration of DataFieldAttribute's.</returns>
		public IDataFieldAttribute[] DataFieldAttributes(System.Int32 communicationTypeID)
		{
			// A subDataSourceID of 0 adds no SQL parameters.
			return this.DataFieldAttributes(0, communicationTypeID);
		}


		/// <summary>
		/// Enumerates all field attribute definitions identified by subsource's ID and supported by this CommunicationType.
		/// </summary>
		/// <param name="subDataSourceID"></param>
		/// <param name="communicationTypeID"></param>
		/// <returns>An enumeration of DataFieldAttribute's.</returns>
		public IDataFieldAttribute[] DataFieldAttributes(System.Int32 subDataSourceID, System.Int32 communicationTypeID)
		{
			Boolean required = false;
			Boolean foundTypeMatch = false;
			// Keyed by Name. The first attribute seen with a name wins, and later ones with that
			// name are dropped.
			Hashtable items = new Hashtable();

			// Iterate and perform a UNION of DataFieldAttributes using the Name as a key.
			foreach (IDynamicDataCommunicationLayer commLayer in this.communicationLayers)
			{
				// A positive ID takes only the first layer with that communication type. Any other
				// ID merges the attributes of all layers.
				if (communicationTypeID > 0)
				{
					if (commLayer.CommunicationTypeID == communicationTypeID)
					{
						foundTypeMatch = true;

						IDataFieldAttribute[] attribs = commLayer.DataFieldAttributes;
						// A matching layer with no attributes still counts as a match. The result
						// then holds only SQL parameters, or is empty.
						if (attribs == null)
							break;

						foreach (IDataFieldAttribute attrib in attribs)
						{
							if (!items.Contains(attrib.Name))
								items.Add(attrib.Name, attrib);
						}
						break;
					}
				}
				else
				{
					IDataFieldAttribute[] attribs = commLayer.DataFieldAttributes;
					if (attribs != null)
					{
						foreach (IDataFieldAttribute attrib in attribs)
						{
							if (!items.Contains(attrib.Name))
								items.Add(attrib.Name, attrib);
						}
					}
				}
			}

			// If we found a match (or no type was requested), add any sqlParameters if needed.
			if (communicationTypeID == 0 || foundTypeMatch)
			{
				//SqlQueryDataSource may have <SqlParameter, SqlParameterValue>.
				//A subdatasource (SQlQuery) holds the SqlParameter definitions.
				//the SqlParameterValue are in the DynamicDataSourceDefinition.
				//For example, this kind of ddef may have defined
				//<QueryTag, CurrentProduct>.
				//The Reader/Writer must validate that all required attibutes are filled with data.
				if (subDataSourceID > 0)
				{
					//Find the SqlQueryDefinition.
					ISqlQueryDefinition sqlQueryDef = (ISqlQueryDefinition)Find(typeof(ISqlQueryDefinition), subDataSourceID);
					if (sqlQueryDef != null)
					{
						foreach (ISqlParameterDefinition sqlParam in sqlQueryDef.ParameterDefinitions)
						{
							// A SQL parameter whose name is already used by a layer attribute or
							// an earlier parameter throws, rather than being merged.
							if (!items.Contains(sqlParam.Name))
							{
								// Here a parameter is required only when it has no value: null or
								// "" gives true, "A" gives false.
								if (sqlParam.ParameterValue != null && sqlParam.ParameterValue.Length > 0)
									required = false;
								else
									required = true;

								items.Add(sqlParam.Name,
									new DataFieldAttribute(sqlParam.Name,
									"SqlParameter: " + sqlParam.Description,
									required,
									sqlParam.DataType));
							}
							else
								throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "DataFieldAttributes",
									new InvalidOperationException (
										String.Format("Error building DataFieldAttributes list. SqlQuery Parameter '{0}' is already defined.",
										sqlParam.Name)));
						}
					}
					else
						throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "DataFieldAttributes",
							new InvalidOperationException (String.Format("SqlQuery Definition with ID '{0}' not found.", subDataSourceID)));
				}

				// Hashtable order is not defined, so the returned array has no stable order.
				IDataFieldAttribute[] attribList = new IDataFieldAttribute[items.Count];
				items.Values.CopyTo(attribList, 0);
			
				return attribList;
			}
			else
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "DataFieldAttributes",
					new InvalidOperationException("Communication Layer ID not found."));
		}


		/// <summary>
		/// Enumerates all field attribute values supported by this CommunicationType.
		/// </summary>
		/// <param name="communicationTypeID">
		/// Specifies the CommunicationType that will use this value. This is required because
		/// a DynamicDataSource supports multiple protocols to access its values and each protocol has 
		/// its own characteristics.
		/// If 0, all DataFieldAttributeValues will be returned.
		/// </param>
		/// <returns>An enumeration of DataFieldAttributeValue's which inherit from the DataFieldAttribute.</returns>
		public IDataFieldAttributeValue[] DataFieldAttributeValues(System.Int32 communicationTypeID)
		{
			// A subDataSourceID of 0 adds no SQL parameters.
			return this.DataFieldAttributeValues(0, communicationTypeID);
		}


		/// <summary>
		/// Enumerates all field attribute values identified by subsource's ID and supported by this CommunicationType.
		/// </summary>
		/// <param name="subDataSourceID"></param>
		/// <param name="communicationTypeID"></param>
		/// <returns>An enumeration of DataFieldAttributeValue's which inherit from the DataFieldAttribute.</returns>
		public IDataFieldAttributeValue[] DataFieldAttributeValues(System.Int32 subDataSourceID, System.Int32 communicationTypeID)
		{
			// Load our return list in a variable so that we can return an empty array if we are empty.
			IDataFieldAttributeValue[] values = new IDataFieldAttributeValue[0];

			// Make sure we have communication layers.
			if (this.communicationLayers != null && this.communicationLayers.Length > 0)
			{
				// Unlike DataFieldAttributes, 0 is the only ID that merges all layers. Any other
				// ID must equal a layer's CommunicationTypeID.
				Boolean required = false;
				Boolean foundCommMatch = false;
				Hashtable items = new Hashtable();

				// Iterate and perform a UNION of DataFieldAttributes using the Name as a key.
				foreach (IDynamicDataCommunicationLayer commLayer in this.communicationLayers)
				{
					// If there is no comm type to match, or there is a type match - gather the attributes.
					if (communicationTypeID == 0 || commLayer.CommunicationTypeID == communicationTypeID)
					{
						// Each value must be a concrete DataFieldAttributeValue, or the cast
						// throws. Hashtable.Add throws on a name repeated across layers, which can
						// happen when all layers are merged with ID 0.
						foreach (IDataFieldAttributeValue attrib in commLayer.DataFieldAttributeValues)
						{
							DataFieldAttributeValue val = (DataFieldAttributeValue)attrib;
							items.Add(val.Name, val);
						}

						// Set even when the matching layer has no values, so an empty layer does
						// not cause the not-found exception.
						foundCommMatch = true;
					}
				}

				// At this point we have a union of the data field attribute values for the communication layer(s).
				// Now add the SqlQuery parameters.
				if (foundCommMatch)
				{
					if (subDataSourceID > 0)
					{
						ISqlQueryDefinition sqlQueryDef = (ISqlQueryDefinition)Find(typeof(ISqlQueryDefinition), subDataSourceID);
						if (sqlQueryDef != null)
						{
							foreach (ISqlParameterDefinition sqlParamDefinition in sqlQueryDef.ParameterDefinitions)
							{
								if (!items.Contains(sqlParamDefinition.Name))
								{
									// Here required is true only when the parameter already has a
									// value: "A" gives true, null or "" gives false.
									required = sqlParamDefinition.ParameterValue != null && sqlParamDefinition.ParameterValue.Length > 0;
									
									items.Add(sqlParamDefinition.Name,
										new DataFieldAttributeValue(sqlParamDefinition.Name,
										"SqlParameter: " + sqlParamDefinition.Description,
										required,
										sqlParamDefinition.ParameterValue,
										null,
										sqlParamDefinition.DataType,
										sqlParamDefinition.CanOverride,
										sqlParamDefinition.ReflectedProperty,
										null));
								}
								else
									throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "DataFieldAttributeValues",
										new InvalidOperationException (
										String.Format("Error building DataFieldAttributes list. SqlQuery Parameter '{0}' is already defined.",
										sqlParamDefinition.Name)));
							}
						}
						else
							throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "DataFieldAttributeValues",
								new InvalidOperationException (String.Format("SqlQuery Definition with ID '{0}' not found.", subDataSourceID)));
					}


					// build a default IDataFieldAttributeValue for those fields that do not have values specified
					// in the ddef.
					IDataFieldAttribute[] attributes = this.DataFieldAttributes(subDataSourceID, communicationTypeID);
					// DataFieldAttributes repeats the SQL lookup and its duplicate check and can
					// throw on its own. Names already collected above are skipped, so only
					// attributes without a stored value get a default entry.
					foreach (IDataFieldAttribute attribute in attributes)
					{
						if (!items.Contains(attribute.Name))
						{
							// Default entries carry no value and take Required, Description and
							// DataType from the attribute definition.
							items.Add(attribute.Name,
								new DataFieldAttributeValue(attribute.Name,
									attribute.Description, 
									attribute.Required,
									null,
									null,
									attribute.DataType,
									true,
									false,
									null));
						}
					}

					// Hashtable order is not defined, so the returned array has no stable order.
					values = new IDataFieldAttributeValue[items.Count];
					items.Values.CopyTo(values, 0);
				}
				else
					throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "LoadDynamicValueReferences",
						new InvalidOperationException("Communication Layer ID not found."));
			}
		
			// Stays an empty array when there are no layers. An unknown communicationTypeID only
			// throws when layers exist.
			return values;
		}


		/// <summary>
		/// This source definition builds its references afresh on every call and keeps no cache
		/// of them, so there is nothing to clear.
		/// </summary>
		public void ClearDynamicValueReferenceCache()
		{
		}

		/// <summary>
		/// Implements IDynamicDataSource.GetDynamicValue.
		/// </summary>
		/// <param name="dynamicValueReference"></param>
		/// <param name="at"></param>
		/// <returns></returns>
		public IDynamicValue GetDynamicValue(IDynamicValueReference dynamicValueReference, DateTime at)
		{
			IDynamicValue val = null;
			// Layers are tried in array order, and the first non-null result wins. With no layers,
			// or when all return null, the result is null.
			foreach (IDynamicDataCommunicationLayer commLayer in this.communicationLayers)
			{
				val = commLayer.GetDynamicValue(dynamicValueReference, at);
				if (val != null)
					break;
			}

			return val;
		}


		/// <summary>
		/// Implements IDynamicDataSource.GetDynamicValues.
		/// </summary>
		/// <param name="dynamicValueReferences"></param>
		/// <param name="at"></param>
		/// <returns></returns>
		public IDynamicValue[] GetDynamicValues(IDynamicValueReference[] dynamicValueReferences, DateTime at)
		{
			IDynamicValue[] values = null;
			// Same rule as GetDynamicValue: the first layer returning a non-null array answers for
			// all references.
			foreach (IDynamicDataCommunicationLayer commLayer in this.communicationLayers)
			{
				values = commLayer.GetDynamicValues(dynamicValueReferences, at);
				if (values != null)
					break;
			}
			
			return values;
		}


		/// <summary>
		/// Implementes IDynamicDataSource.AddDynamicValue to provide a mechanism to add new 
		/// dynamic data values.
		/// </summary>
		/// <param name="dynamicValue">A DynamicDataValue with the data to be added.</param>
		public void AddDynamicValue (IDynamicValue dynamicValue)
		{
			Boolean bRet = false;
			// The first layer that accepts the value takes it, and later layers never see it. No
			// layers, or no acceptance, throws.
			foreach (IDynamicDataCommunicationLayer commLayer in this.communicationLayers)
			{
				bRet = commLayer.AddDynamicValue(dynamicValue);
				if (bRet)
					break;
			}
			if (!bRet)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "AddDynamicValue",
					new InvalidOperationException("None of the configured Communication Layers were able to add the new value."));
		}


		/// <summary>
		/// Implementes IDynamicDataSource.AddOrModifyDynamicValue to provide a mechanism to 
		/// add new dynamic data values.
		/// </summary>
		/// <param name="dynamicValue">A DynamicDataValue with the data to be added.</param>
		public void AddOrModifyDynamicValue(IDynamicValue dynamicValue)
		{
			// Same first-acceptor rule as AddDynamicValue.
			Boolean bRet = false;
			foreach (IDynamicDataCommunicationLayer commLayer in this.communicationLayers)
			{
				bRet = commLayer.AddOrModifyDynamicValue(dynamicValue);
				if (bRet)
					break;
			}
			if (!bRet)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "AddOrModifyDynamicValue",
					new InvalidOperationException("None of the configured Communication Layers were able to add or modify the new value."));
		}


		/// <summary>
		/// Implements IDynamicDataSource, changing the value at specified valid time.
		/// </summary>
		/// <param name="dynamicValue">Dynamic value to change</param>
		public void ModifyDynamicValue(IDynamicValue dynamicValue)
		{
			// Same first-acceptor rule as AddDynamicValue.
			Boolean bRet = false;
			foreach (IDynamicDataCommunicationLayer commLayer in this.communicationLayers)
			{
				bRet = commLayer.ModifyDynamicValue(dynamicValue);
				if (bRet)
					break;
			}
			if (!bRet)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "ModifyDynamicValue",
					new InvalidOperationException("None of the configured Communication Layers were able to modify the new value."));
		}


		/// <summary>
		/// Implementes IDynamicDataSource.DeleteDynamicValue to provide a mechanism to delete dynamic data values.
		/// </summary>
		/// <param name="dynamicValueReference">The dynamic value reference of the object to delete.</param>
		/// <param name="timeValid">The time which to delete the value.</param>
		public void DeleteDynamicValue(IDynamicValueReference dynamicValueReference, DateTime timeValid)
		{
			// Same first-acceptor rule as AddDynamicValue; only one layer deletes the value.
			Boolean bRet = false;
			foreach (IDynamicDataCommunicationLayer commLayer in this.communicationLayers)
			{
				bRet = commLayer.DeleteDynamicValue(dynamicValueReference, timeValid);
				if (bRet)
					break;
			}
			if (!bRet)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "DeleteDynamicValue",
					new InvalidOperationException("None of the configured Communication Layers were able to delete the value."));
		}
	}
}
