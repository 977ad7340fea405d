/*
 * Collects data definition builders, each made by the wrapped DataDefinitionCollection, resolves
 * them in one batch and turns the resolved ones into data definitions. Callers queue builders
 * through the Add overloads, which return each builder's ID, and then call CreateDataDefinitions,
 * which runs Resolve first. Bulk defaults reach builders in two ways. RepositoryItemIdentifier is
 * copied onto a builder when a dynamic definition is added, while DataValueQuery is filled in at
 * creation, only for builders still lacking one. The ICollection members expose the queued
 * builders in the order they were added.
 */
using System;
using System.Collections;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.Enterprise;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DynamicDataCache;
using Belnelia.BELRELIO.DynamicData;

namespace Belnelia.BELRELIO.DynamicData
{
	public class DataDefinitionBulkBuilder : IDataDefinitionBulkBuilder, ICollection
	{
		readonly DataDefinitionCollection collection;

		public DataDefinitionBulkBuilder(DataDefinitionCollection collection)
		{
			this.collection = collection;
		}

		/// <summary>
		/// When true, CreateDataDefinitions skips builders that stay unresolved instead of
		/// throwing, so the result may hold fewer items than Count.
		/// </summary>
		bool acceptPartialList;
		public bool AcceptPartialList
		{
			get{ return this.acceptPartialList; }
			set{ this.acceptPartialList = value; }
		}

		public IDataDefinition[] CreateDataDefinitions()
		{
			ArrayList resultList = new ArrayList();
			// Resolve must run first so that IsResolved reflects the batch resolution. The count
			// in the exception also includes builders that failed in earlier calls.
			IDataDefinitionBuilder[] notResolved = Resolve();
			if(notResolved.Length > 0 && !this.acceptPartialList)
				throw new ItemNotFoundException(string.Format("There were {0} DataDefinitions that have Resolve Errors.", notResolved.Length));

			foreach(IDataDefinitionBuilder builder in builders)
			{
				if(builder.IsResolved)
				{
					// The bulk default applies only here, at creation, so setting DataValueQuery
					// after adding builders still reaches those that were added without a query.
					if(builder.DataValueQuery == null)
						builder.DataValueQuery = dataValueQuery;

					resultList.Add(builder.Create());
				}
			}
			return (IDataDefinition[]) resultList.ToArray(typeof(IDataDefinition));
		}


		public void Clear()
		{
			builders.Clear();
		}

		/// <summary>
		/// Holds IDataDefinitionBuilder instances in insertion order. Clear empties it, and both
		/// enumeration and CopyTo read it directly.
		/// </summary>
		readonly ArrayList builders = new ArrayList();

		public IDataDefinitionBuilder[] Resolve()
		{
			ArrayList unresolved = new ArrayList();
			foreach(IDataDefinitionBuilder builder in builders)
			{
				// Builders that already carry a ResolveError are left out of the batch, so a
				// failed builder is not retried. The second pass still returns it among the
				// unresolved ones.
				if(builder.IsResolved == false && builder.ResolveError == null)
					unresolved.Add(builder);
			}
			// The collection is only called when at least one builder is pending, so it is never
			// handed an empty array.
			if(unresolved.Count > 0)
				this.collection.ResolveBuilders((IDataDefinitionBuilder[]) unresolved.ToArray(typeof(IDataDefinitionBuilder)));

			unresolved.Clear();
			foreach(IDataDefinitionBuilder builder in builders)
			{
				if(builder.IsResolved == false)
					unresolved.Add(builder);
			}
			return (IDataDefinitionBuilder[]) unresolved.ToArray(typeof(IDataDefinitionBuilder));
		}

		IIdentifier repositoryItemIdentifier;
		/// <summary>
		/// provides a way to assign an identifier to all members of the bulk. This can be overridden at the member level.
		/// </summary>
		public IIdentifier RepositoryItemIdentifier
		{
			get{ return this.repositoryItemIdentifier; }
			set{ this.repositoryItemIdentifier = value; }
		}

		IDataValueQuery dataValueQuery;
		/// <summary>
		/// default for query to use, can be overriden on member
		/// </summary>
		public IDataValueQuery DataValueQuery
		{
			get{ return this.dataValueQuery; }
			set{ this.dataValueQuery = value; }
		}

		public int[] Add(string[] names, TimeSpan sampleRate, IDataValueQuery dataValueQuery)
		{
			ArrayList idList = new ArrayList();
			foreach(string name in names)
			{
				IDataDefinitionBuilder builder = this.collection.CreateBuilder();
				builder.Name = name;
				// A zero or negative sampleRate leaves the builder's own rate untouched. Every Add
				// overload that takes a sampleRate follows the same rule.
				if(sampleRate.TotalMilliseconds > 0)
					builder.SampleRate = sampleRate;

				if(dataValueQuery != null)
					builder.DataValueQuery = dataValueQuery;
				
				idList.Add(builder.ID);

				this.builders.Add(builder);
			}
			return (int[]) idList.ToArray(typeof(int));
		}
		/// <summary>
		/// Unlike the dynamic-definition overloads, the name-based ones never assign
		/// RepositoryItemIdentifier, so the bulk default does not reach these builders.
		/// </summary>
		public int Add(string name, TimeSpan sampleRate, IDataValueQuery dataValueQuery)
		{
			IDataDefinitionBuilder builder = this.collection.CreateBuilder();
			builder.Name = name;
			if(sampleRate.TotalMilliseconds > 0)
				builder.SampleRate = sampleRate;

			if(dataValueQuery != null)
				builder.DataValueQuery = dataValueQuery;

			this.builders.Add(builder);

			return builder.ID;
		}
		public int Add(IDataDefinitionBuilder builder)
		{
			this.builders.Add(builder);
			return builder.ID;
		}
		public int Add(IDynamicDefinition dynamicDefinition, TimeSpan sampleRate, IDataValueQuery dataValueQuery)
		{
			// The bulk RepositoryItemIdentifier is read at this moment, so changing it later does
			// not affect builders that are already queued.
			return this.Add(dynamicDefinition, sampleRate, dataValueQuery, this.repositoryItemIdentifier);
		}
		public int Add(IDynamicDefinition dynamicDefinition, TimeSpan sampleRate, IDataValueQuery dataValueQuery, IIdentifier repositoryItemIdentifier)
		{
			IDataDefinitionBuilder builder = this.collection.CreateBuilder();
			builder.SetupBuilder(dynamicDefinition);
			builder.RepositoryItemIdentifier = repositoryItemIdentifier;
			if(sampleRate.TotalMilliseconds > 0)
				builder.SampleRate = sampleRate;
			if(dataValueQuery != null)
				builder.DataValueQuery = dataValueQuery;

			this.builders.Add(builder);

			return builder.ID;
		}
		public int[] Add(IDynamicDefinition[] dynamicDefinitions, TimeSpan sampleRate, IDataValueQuery dataValueQuery)
		{
			return this.Add(dynamicDefinitions, sampleRate, dataValueQuery, this.repositoryItemIdentifier);
		}
		public int[] Add(IDynamicDefinition[] dynamicDefinitions, TimeSpan sampleRate, IDataValueQuery dataValueQuery, IIdentifier repositoryItemIdentifier)
		{
			ArrayList idList = new ArrayList();
			foreach(IDynamicDefinition def in dynamicDefinitions)
			{
				// Casts to the concrete DataDefinitionBuilder, so an InvalidCastException is
				// thrown if CreateBuilder returns any other type. That can happen part way through
				// the loop, with earlier builders already queued.
				DataDefinitionBuilder builder = (DataDefinitionBuilder)this.collection.CreateBuilder();
				builder.SetupBuilder(def);
				builder.RepositoryItemIdentifier = repositoryItemIdentifier;
				if(sampleRate.TotalMilliseconds > 0)
					builder.SampleRate = sampleRate;
				if(dataValueQuery != null)
					builder.DataValueQuery = dataValueQuery;
				
				idList.Add(builder.ID);

				this.builders.Add(builder);
			}
			return (int[]) idList.ToArray(typeof(int));
		}

		#region ICollection Members

		public bool IsSynchronized
		{
			get { return false; }
		}

		public int Count
		{
			get{ return builders.Count; }
		}

		public void CopyTo(Array array, int index)
		{
			if(array == null)
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, (string)null, "CopyTo", new ArgumentNullException("array"));
			if(index < 0)
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, (string)null, "CopyTo", new ArgumentOutOfRangeException("index", index, "must be zero or greater"));
			if(array.Rank != 1)
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, (string)null, "CopyTo", new ArgumentException("must be rank 1", "array"));
			// With an empty bulk any non-negative index passes, as nothing is copied; otherwise
			// index must fall inside the array as well as leave room for all builders.
			if((Count > 0) && (index >= array.Length))
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, (string)null, "CopyTo", new ArgumentException("must be less than the array length", "index"));
			// Ensures there is room for all builders. With a 5-slot array and index 3, two
			// builders fit but three throw.
			if((array.Length - index) < Count)
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, (string)null, "CopyTo", new ArgumentException("Not enough space to copy", "index"));

			// Array.SetValue on an untyped Array takes its position as an index array, so a
			// one-element array is reused and advanced for each item.
			int[] copyIndex = new int[]{index};
			foreach(object obj in this)
			{
				array.SetValue(obj, copyIndex);
				copyIndex[0]++;
			}
		}

		public object SyncRoot
		{
			get { return this; }
		}
		#endregion

		#region IEnumerable Members
		/// <summary>
		/// Returns the list's own enumerator, so adding or clearing builders during enumeration
		/// invalidates it.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return this.builders.GetEnumerator();
		}
		#endregion

		#region logger
		static readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(DataDefinitionBulkBuilder));
		#endregion
	}
}
