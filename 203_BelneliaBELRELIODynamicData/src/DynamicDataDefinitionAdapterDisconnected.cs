/*
 * Seeds the unique-ID generators of a disconnected repository so that new IDs do not collide with
 * IDs already present in the repository it was built from. The constructor asks GetMaxIdList for a
 * table that maps each definition type to the highest ID found. For each type it takes the
 * generator cached in the inherited uniqueIDGens under the type's FullName, or obtains one from
 * the original adapter and caches it. Generators that report NeedsInitialization get the found
 * maximum as their floor.
 */
using System;
using System.Collections;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.DynamicData 
{

	public class DynamicDataDefinitionAdapterDisconnected : ClassedAdapterDisconnected 
	{
		public DynamicDataDefinitionAdapterDisconnected(IRepository initialRepo, IRepositoryAdapter originalAdapter)
			: base(initialRepo, originalAdapter)
		{
			// With no original adapter there is no factory to ask for generators, so the whole
			// seeding step is skipped.
			if (originalAdapter != null)
			{
				// Based on existing items in the repository, make sure the cached id generators don't create duplicates
				Hashtable idGeneratorInitializers = GetMaxIdList(initialRepo);

				// GetMaxIdList returns null when the repository is not an IDynamicDataRepository,
				// and then no generator is touched.
				if (idGeneratorInitializers != null)
					foreach (DictionaryEntry entry in idGeneratorInitializers)
					{
						Type type = (Type)entry.Key;

						IUniqueIDGenerator idGen = null;
						bool addToCache = false;
						string assemQualTypeName = type.FullName;	// because we're replacing the type with DisconnectedRepositoryItem
						if (uniqueIDGens.Contains(assemQualTypeName))
						{
							idGen = (IUniqueIDGenerator)uniqueIDGens[assemQualTypeName];
						}
						else
						{
							// The cast throws InvalidCastException if the original adapter does
							// not implement IUniqueIDGeneratorFactory.
							idGen = ((IUniqueIDGeneratorFactory)originalAdapter).GetUniqueIDGenerator(type);
							addToCache = true;
						}

						if (idGen != null)
						{
							// Generators that are already initialized keep their current value;
							// only uninitialized ones are raised to the found maximum.
							if (idGen.NeedsInitialization)
								idGen.UpdateMaxValue((int)entry.Value);
							
							// A generator taken from the cache is not added again, which keeps
							// Hashtable.Add from throwing on a duplicate key.
							if (addToCache)
								uniqueIDGens.Add(assemQualTypeName, idGen);
						}
					}
			}
		}

		/// <summary>
		/// Get a list (<see cref="Hashtable"/>) of the Ids in the repository 
		/// This is used to initialize the IUniqueIDGenerator cache for the 
		/// disconnected repository that has been populated from a datasource (db or xml) that is out of synch.
		/// The cache is used for assigning new client ids in the repository when 
		/// persisting new repository items.
		/// </summary>
		/// <param name="initialRepo"></param>
		/// <returns>Type->MaxID</returns>
		private Hashtable GetMaxIdList(IRepository initialRepo)
		{
			Hashtable table = null;
			if (initialRepo is IDynamicDataRepository)
			{
				IDynamicDataRepository ddRepo = initialRepo as IDynamicDataRepository;

				// Every maximum starts at 100000, so no result is ever below it: with column IDs
				// 12 and 100250 the column entry becomes 100250, but with only 12 and 40 it stays
				// 100000.
				int maxCommunicationLayerId = 100000;
				int sqlTableDefinitionMaxId = 100000;
				int sqlParameterDefinitionsCollectionMaxId = 100000;
				int sqlColumnDefinitionsCollectionMaxId = 100000;
				int primaryKeyDefinitionsCollectionMaxId = 100000;
				int sqlTableDefinitionMaxId1 = 100000;
				int sqlParameterDefinitionMaxId = 100000;
				int sqlColumnDefinitionMaxId = 100000;
				// The typed foreach casts every element, so an element of another type throws
				// InvalidCastException.
				foreach (DynamicDataSourceDefinition item in ddRepo.DynamicDataSources)
				{
					if (item.CommunicationLayersID > maxCommunicationLayerId)
						maxCommunicationLayerId = item.CommunicationLayersID;
				}

				foreach (SqlQueryDefinition conn in ddRepo.SqlQueryDefinitions)
				{
					if (conn.TableDefinitionsID > sqlTableDefinitionMaxId)
						sqlTableDefinitionMaxId = conn.TableDefinitionsID;

					if (conn.ParameterDefinitionsID > sqlParameterDefinitionsCollectionMaxId)
						sqlParameterDefinitionsCollectionMaxId = conn.ParameterDefinitionsID;

					foreach (SqlTableDefinition def in conn.TableDefinitions)
					{
						if (def.ID > sqlTableDefinitionMaxId1)
							sqlTableDefinitionMaxId1 = def.ID;

						if (def.ColumnDefinitionsID > sqlColumnDefinitionsCollectionMaxId)
							sqlColumnDefinitionsCollectionMaxId = def.ColumnDefinitionsID;

						if (def.PrimaryKeyDefinitionsID > primaryKeyDefinitionsCollectionMaxId)
							primaryKeyDefinitionsCollectionMaxId = def.PrimaryKeyDefinitionsID;

						foreach (SqlColumnDefinition colDef in def.ColumnDefinitions)
						{
							if (colDef.ID > sqlColumnDefinitionMaxId)
								sqlColumnDefinitionMaxId = colDef.ID;
						}
					}
					foreach (SqlParameterDefinition paramDef in conn.ParameterDefinitions)
					{
						if (paramDef.ID > sqlParameterDefinitionMaxId)
							sqlParameterDefinitionMaxId = paramDef.ID;
					}
				}

				// Collection IDs (TableDefinitionsID, ParameterDefinitionsID, ColumnDefinitionsID,
				// PrimaryKeyDefinitionsID) are keyed by the collection interfaces and item IDs by
				// the item interfaces, so sqlTableDefinitionMaxId and sqlTableDefinitionMaxId1
				// land under different types.
				table = new Hashtable();
				table.Add(typeof(IDynamicDataCommunicationLayer), maxCommunicationLayerId);
				table.Add(typeof(ISqlTableDefinitionCollection), sqlTableDefinitionMaxId);
				table.Add(typeof(ISqlParameterDefinitionCollection), sqlParameterDefinitionsCollectionMaxId);
				table.Add(typeof(ISqlColumnDefinitionCollection), sqlColumnDefinitionsCollectionMaxId);
				table.Add(typeof(ISqlPrimaryKeyDefinitionCollection), primaryKeyDefinitionsCollectionMaxId);

				table.Add(typeof(ISqlTableDefinition), sqlTableDefinitionMaxId1);
				table.Add(typeof(ISqlParameterDefinition), sqlParameterDefinitionMaxId);
				table.Add(typeof(ISqlColumnDefinition), sqlColumnDefinitionMaxId);

			}

			return table;
		}

	}
}
