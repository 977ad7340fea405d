using System;
using System.Collections;
using System.Text;
using System.Runtime.Serialization;
using System.Security.Permissions;
using log4net;
using log4net.Core;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.DynamicData
{
	[Serializable]
	public class DynamicValueReferenceCollection : RepositoryItemCollectionBase, IDynamicValueReferenceCollection
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(DynamicValueReferenceCollection));
		/// <summary>
		/// Highest ID handed out so far. It only grows, so IDs are not reused after items are
		/// removed.
		/// </summary>
		private int idMaster;
		public DynamicValueReferenceCollection(RepositoryBase repository)
			: base(repository)
		{}
		public DynamicValueReferenceCollection(RepositoryBase repository , RepositoryItemCollectionBase source)
			: base(repository , source)
		{}
		public DynamicValueReferenceCollection(RepositoryBase repository , RepositoryItemCollectionBase source , bool deepCopy)
			: base(repository , source , deepCopy)
		{}
		protected DynamicValueReferenceCollection(SerializationInfo info , StreamingContext context)
			: base(info , context)
		{}
		[SecurityPermission(SecurityAction.Demand , SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info , context);
		}
		public override Type ItemType
		{
			get
			{
				return typeof(IDynamicValueReference);
			}
		}
		public override string Name
		{
			get
			{
				return Constants.DynamicValueReferenceCollectionName;
			}
		}

		public override Guid Guid
		{
			get
			{
				return Constants.DynamicValueReferenceCollectionGuid;
			}
		}

		public override int ID
		{
			get
			{
				return Constants.DynamicValueReferenceCollectionID;
			}
		}

		/// <summary>
		/// Only IDs below 100000 count. With items 5, 12 and 150000, the call returns 13, and the
		/// next call returns 14 even if no item was added.
		/// </summary>
		public int NextAvailableID()
		{
			lock(this)
			{
				foreach(IRepositoryItem it in this)
				{
					//DynamicValueReferences should have IDs form 1 through 99999
					if( it.ID < 100000 && it.ID > idMaster )
						idMaster = it.ID;
				}
				return ++idMaster;
			}
		}
		
		/// <summary>
		/// Returns true to exclude the reference. A source type or communication type of zero or
		/// less means no filter on that criterion. The source type is checked first.
		/// </summary>
		bool FilterDynamicValueReference(IDynamicDataQuery query , IDynamicValueReference dynamicValueReference )
		{
			int nDDSTypeId = -1;;
			int nCommNameId = -1;
			bool bRetVal = false;

			// Cached commNameId
			if(query is IDynamicDataQueryByCommunicationType)
				nCommNameId = ((IDynamicDataQueryByCommunicationType)query).CommunicationTypeID;

			//Cached sourceTypeId
			if(query is IDynamicDataQueryBySourceType)
				nDDSTypeId = ((IDynamicDataQueryBySourceType)query).DynamicDataSourceTypeID;
			else if(query is IDynamicDataQueryBySourceAndCommType)
			{
				// Reached only when the query is not IDynamicDataQueryBySourceType. Both IDs then
				// come from this interface and replace any communication type read above.
				nCommNameId = ((IDynamicDataQueryBySourceAndCommType)query).CommunicationTypeID;
				nDDSTypeId = ((IDynamicDataQueryBySourceAndCommType)query).DynamicDataSourceTypeID;
			}

			// Eliminate the DVR that DDST does not match.
			if( nDDSTypeId > 0 && 
				dynamicValueReference.DynamicDataSourceDefinition.DynamicDataSourceTypeID != nDDSTypeId)
			{
				bRetVal = true;
			}
			
			// Eliminate the DVR that CommType does not match to current query criteria.
			if( !bRetVal && nCommNameId > 0)
			{
				// Let it fail as true at the first step, and then check out whether DVR contain what we are looking
				// for. Then set to false to contain it if we find CommType matching with DVR's. 
				// That's because if we give it to a dynamic reference that does not contain
				// what qurey criterias wants, we may have many false DVRs.
				bRetVal = true ;

				// We have got others layers for this object right ?
				IDynamicDataCommunicationLayer[] dCommLayers = dynamicValueReference.DynamicDataSourceDefinition.CommunicationLayers;

				// Can we search through all item? we can not return false just because enumeration other than first item does not match
				// to query criteria.
				if( dCommLayers != null )
				{
					// Kept if any layer matches; excluded if none match or if the source has no
					// layers. For example, with communication type 3, a source with layers 1 and 3
					// is kept.
					foreach ( IDynamicDataCommunicationLayer iDCL in dCommLayers)
					{
						if(iDCL.CommunicationTypeID == nCommNameId )
						{
							bRetVal = false;		//found a match
							break;
						}
					}
				}
			}

			return bRetVal;
		}

        /// <summary>
        /// An unknown or zero ID loads the definition through an ad hoc query and then searches
        /// again. This can still return null if that load added nothing with the ID.
        /// </summary>
        public override IRepositoryItem Find(IQuery query)
		{
			if(query is IDynamicDefinition)
			{
				IDynamicDefinition ddDef = (IDynamicDefinition)query;
                IDynamicValueReference val = null;
				if(ddDef.ID != 0)
				{
					val = (IDynamicValueReference)Find(ddDef.ID);
				}
				if(val == null)
				{
					int id = ddDef.ID;
					if(id == 0)
					{
						id = NextAvailableID();
					}
					// Copies the definition under the final ID so the loaded item can be found by
					// that ID afterwards.
					IDynamicDefinition newDef = new DynamicDefinition(id, ddDef.Identifier, ddDef.DynamicDataSourceDefinitionID, ddDef.DynamicDataSourceDefinitionName, ddDef.SubDataSourceDefinitionID, ddDef.ResolvedDataReferenceString);
					IDynamicDataQuery adHocQuery = new DynamicDataQuery(new IDynamicDefinition[]{newDef});
					LoadDynamicValueReferences(adHocQuery);
					val = (IDynamicValueReference)Find(newDef.ID);
				}
				return val;
			}
			else
			{
				return base.Find(query);
			}			
		}

        /// <summary>
        /// Returns the number of definitions processed, including those filtered out or removed,
        /// not the number added. Two different definitions sharing one ID throw.
        /// </summary>
        public int LoadDynamicValueReferences(IDynamicDataQuery query)
		{
			int nCount = 0;
			if(query != null)
			{
				IDynamicValueReference d;
				string ident;
				string v;
				StringBuilder sb = new StringBuilder();
				foreach(IDynamicDefinition dd in query.DynamicDataDefinitions)
				{
					// A zero ID has never been assigned, so it cannot match an item already held.
					if(dd.ID == 0)
					{
						d = null;			//no ID known so there is no possible match
					}
					else
					{
						d = (IDynamicValueReference)Find(dd.ID);
					}
					if(d == null)
					{
						int id = dd.ID;
						if(id == 0)
						{
							id = NextAvailableID();
						}
						// The builder is shared across the loop. The name is the identifier if one
						// is given; otherwise it is "DynamicData:" plus the ID, for example
						// "DynamicData:42".
						sb.Length = 0;
						ident = dd.Identifier;
						if(ident != null && ident.Length > 0)
						{
							v = ident;
							sb.AppendFormat("{0}" , v);		//Named values only, no 'routing' designations.
						}
						else
						{
							sb.AppendFormat("DynamicData:{0}" , id);
						}

                        // Throws if the definition's source is not found. That stops the loop and
                        // leaves earlier items in place.
                        d = new DynamicValueReference(id, Guid.NewGuid(), sb.ToString(), dd, (IQueryProcessor)Repository);

                        //Check if Reference has a CommNameId matching with the query criteria
                        // or if its SourceType match, or If there is not a reference matching these 
                        // getting it added to an in memory collection.
                        if ( !FilterDynamicValueReference( query , d))
                        {
                            //Calling a method to bypass checking of IsFixed property -> which we dont need in this place
						    AddItem(d , true);
						}
					}
					else // We are going to update cached item
					{
						if (d.IsSameDefinition(dd))
						{
							//send it to filter, if needed, remove the cached dynamicValuereference
							if(FilterDynamicValueReference(query , d))
                            {
								// The removed reference's source keeps its own cache of
								// references, so that cache is cleared too.
								RemoveItem(d);
                                
                                //DynamicValueReference not relevant to the current query is removed.
                                //SourceDef provides it's own caching of DynamicValueReferences which is cleared when
                                //a query is re-run. Therefore there is a need to clear that cache.
                                d.DynamicDataSourceDefinition.ClearDynamicValueReferenceCache();
                                
                            }

                        }
                        else
						{
							//we have a problem!  there are two different dynamic data instances that share the same 'id'!  throw an exception...
							throw LogHelper.Throwing(diagnosticLog , Level.Info , null, "LoadDynamicValueReferences" , new InvalidOperationException("Duplicate ID assigned to different DynamicValueReference instances."));
						}
					}
					nCount++;			//count this dynamic data item
				}
			}
			return nCount;
		}
		/// <summary>
		/// Returns an array of individual IDynamicDefinition instances, not applying any filtering.  All DynamicDataSourceDefinitions which are contained
		/// within the collection are examined, and their respective routing strings are used as the basis for constructing IDynamicDefinition instances.
		/// Note that since the routing string, although 'static' at this point for a given source will have different meanings, depending upon the 
		/// communication layer employed.  Therefore, the following method 'DataDefinitionByCommunication' is sensitive to the specific communication layer
		/// whereby the call is specifying a desired layer by which to filter the results.  
		/// 
		/// Ultimately, dynamic data values need to be obtained relative to a specific communication layer, so this is the filter of final utlimate
		/// concern here...  dynamic data stored in a collection are all uniquely identifiable by a specific DynamicDataSourceDefinition, but may
		/// not all support the specific communication protocols being requested.
		/// 
		/// In this matter, Aggregation of dynamic data is only necessary after a call (either to this or another upstream collection)
		/// either does not specify any specific communication protocol, or specifies a specific protocol for which it is desired
		/// to obtain cross-sections of dynamic data, regardless fo the variety of source definitions...
		/// </summary>
		public IDynamicDefinition[] DataDefinitions
		{
			get
			{
				return DataDefinitionByCommunicatonType(0);
			}
		}

        /// <summary>
        /// Zero returns every definition. Any other value keeps only those whose source has a layer
        /// of that type. A source listing the same type twice makes Hashtable.Add throw.
        /// </summary>
        public IDynamicDefinition[] DataDefinitionByCommunicatonType(int communicationTypeID)
		{
			ArrayList all = new ArrayList();
			Hashtable sourceDef = null;	
			if (communicationTypeID!=0)
			{
				sourceDef = new Hashtable();
				IDynamicDataRepository repo = (IDynamicDataRepository)Repository;
				foreach (IDynamicDataSourceDefinition dSource in repo.DynamicDataSources)
				{
					foreach(IDynamicDataCommunicationLayer dCommLayer in dSource.CommunicationLayers)
					{
						if (dCommLayer.CommunicationTypeID==communicationTypeID)
						{
							sourceDef.Add(dSource.ID, dSource);
						}
					}
				}
			}
			foreach(IDynamicValueReference d in this)
			{
				if (sourceDef==null || (sourceDef.Contains(d.DynamicDefinition.DynamicDataSourceDefinitionID)))
				{
					all.Add(d.DynamicDefinition);
				}
			}
			IDynamicDefinition[] retVal = new IDynamicDefinition[all.Count];
			all.CopyTo(retVal, 0);
			return retVal;
		}

        /// <summary>
        /// Same selection as DataDefinitionByCommunicatonType, but returns the references
        /// themselves.
        /// </summary>
        public IDynamicValueReference[] DynamicValueReferenceByCommunicationType(int communicationTypeID)
		{
			ArrayList all = new ArrayList();
			Hashtable sourceDef = null;
			if (communicationTypeID != 0)
			{
				sourceDef = new Hashtable();
				IDynamicDataRepository repo = (IDynamicDataRepository)Repository;
				foreach (IDynamicDataSourceDefinition dSource in repo.DynamicDataSources)
				{
					foreach(IDynamicDataCommunicationLayer dCommLayer in dSource.CommunicationLayers)
					{
						if (dCommLayer.CommunicationTypeID == communicationTypeID)
						{
							sourceDef.Add(dSource.ID, dSource);
						}
					}
				}
			}
			foreach(IDynamicValueReference d in this)
			{
				if (sourceDef == null || sourceDef.Contains(d.DynamicDefinition.DynamicDataSourceDefinitionID))
				{
					all.Add(d);
				}
			}
			IDynamicValueReference[] retVal = new IDynamicValueReference[all.Count];
			all.CopyTo(retVal, 0);
			return retVal;
		}

        public override IRepositoryItemBuilder CreateBuilder()
		{
			return new DynamicValueReferenceBuilder(Repository);
		}

		public override bool CanProcess(System.Type queryType , System.Type resultType)
		{
			if (!base.CanProcess(queryType, resultType))
			{
				if(typeof(IDynamicDataQuery).IsAssignableFrom(queryType) || typeof(IDynamicDefinition).IsAssignableFrom(queryType))
				{
					if(IsAssignableFrom(resultType))
					{
						return true;
					}
				}
			}
			return base.CanProcess(queryType, resultType);
		}
	}
}
