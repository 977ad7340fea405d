/*
 * Holds the set of dynamic definitions that a fill uses to load value references. Two constructors
 * require a query processor and gather repository items, either given directly or taken from every
 * collection of classed items in a repository, and pass them to FindDynamicDefinitions. The third
 * constructor copies the given definitions into an array.
 */
using System;
using System.Collections;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DataDefinition;
using log4net;
using log4net.Core;

namespace Belnelia.BELRELIO.DynamicData
{
	public class DynamicDataQuery : IDynamicDataQuery
	{
		readonly IDynamicDefinition[] dynamicDataDefinitions = null;

		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(DynamicDataQuery));

		/// <summary>
		/// A query with a set of IDynDataReferences on them of all the ddSources
		/// </summary>
		/// <param name="queryProcessor"></param>
		/// <param name="items">Array of IRepositoryItem such as IProperty</param>
		public DynamicDataQuery(IQueryProcessor queryProcessor, IRepositoryItem[] items)
		{
			// A missing query processor fails here with an ArgumentException that is logged at
			// Info level.
			if (queryProcessor == null)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "DynamicDataQuery", new ArgumentException("QueryProcessor Required.", "queryProcessor"));
				
			dynamicDataDefinitions = FindDynamicDefinitions(queryProcessor, items);
		}

		public DynamicDataQuery(IQueryProcessor queryProcessor, IRepository repository)
		{
			if (queryProcessor == null)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "DynamicDataQuery", new ArgumentException("QueryProcessor Required.", "queryProcessor"));

			System.Collections.ArrayList properties = new ArrayList();
			foreach (IRepositoryItemCollection coll in repository.Collections)
			{
				// Only collections whose item type is assignable to IClassedItem contribute items;
				// a null repository throws NullReferenceException on the loop above.
				if ( typeof(IClassedItem).IsAssignableFrom(coll.ItemType) )
				{
					foreach(IRepositoryItem item in coll)
						properties.Add(item);
				}
			}

			dynamicDataDefinitions = FindDynamicDefinitions(queryProcessor, properties);
		}

		public DynamicDataQuery(System.Collections.ICollection dynamicDefinitions)
		{
			// With a null collection the field stays null, so DynamicDataDefinitions then returns
			// null rather than an empty array.
			if (dynamicDefinitions!=null)
			{
				// The definitions go into a new array, so adding to or removing from the passed
				// collection later does not change the query.
				dynamicDataDefinitions = new IDynamicDefinition[dynamicDefinitions.Count];
				dynamicDefinitions.CopyTo(dynamicDataDefinitions, 0);
			}
		}
		
		private IDynamicDefinition[] FindDynamicDefinitions(IQueryProcessor queryProcessor, ICollection items)
		{
			if (items != null && items.Count >0 )
			{
				ArrayList values = new ArrayList();
	
					IDynamicDefinition[] list = new IDynamicDefinition[values.Count];
					values.CopyTo(list, 0);
					return list;
			}
			return new IDynamicDefinition[0];
		}

		public IDynamicDefinition[] DynamicDataDefinitions
		{
			get
			{
				return dynamicDataDefinitions;
			}
		}
	}
}
