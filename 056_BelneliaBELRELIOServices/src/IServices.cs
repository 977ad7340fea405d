/*
 * Defines a workspace-level service that lists aliases, opens a workspace by alias and closes it,
 * and exposes its name and IWorkspace. It browses components, their collections and item value
 * definitions. It reads items singly, by query or by identifier list, either as IItem arrays or as
 * DataSets. It also reads price values and converts values between identifiers.
 */
using System;
using System.Collections;
using Belnelia.BELRELIO.Services;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using System.Data;
using Belnelia.Enterprise.Workspace;

namespace Belnelia.BELRELIO.Services
{
    public interface IServices
    {
        String[] AliasList();

        /// <summary>
        /// Takes an alias from AliasList along with an onLine flag, and returns a success flag.
        /// </summary>
        bool Open(string aliasName, bool onLine);

        bool Close();

        String WorkspaceName
        {
            get;
        }
        IWorkspace Workspace
        {
            get;
        }

        IBelrelioComponent[] ComponentList();

        /// <summary>
        /// Components and collections can each be fetched either by Type or by string identifier.
        /// </summary>
        IBelrelioComponent GetComponent(Type componentType);

        IBelrelioComponent GetComponent(String componentIdentifier);

        IBelrelioCollection[] CollectionList(String componentIdentifier);

        IBelrelioCollection GetCollection(Type collectionType);

        IBelrelioCollection GetCollection(String collectionIdentifier);

        IItemValueDefinition[] DescribeItem(String collectionIdentifier);

        IItem GetItem(String itemIdentifier, String[] valueNames);

        /// <summary>
        /// ItemList takes a built IQueryDefinition, while ItemListDataset takes the query as a
        /// string.
        /// </summary>
        IItem[] ItemList(String collectionIdentifier, IQueryDefinition query, String[] valueNames);

        /// <summary>
        /// Reads named values for a list of item identifiers, where GetItem takes a single
        /// identifier.
        /// </summary>
        IItem[] ItemValues(String[] itemIdentifiers, String[] valueNames);

        DataSet ItemListDataset(String collectionIdentifier, String query, String[] valueNames);

        DataSet ItemValuesDataset(String[] itemIdentifiers, String[] valueNames);

        // requires both Pricing and Classifier Mapping
        IIdentifiedPriceValues[] PriceValues(String[] priceDefinitionIdentifiers, DateTime timeFrom, DateTime timeTo);

        // requires both Pricing and Classifier Mapping
        IIdentifiedPriceValues[] BestAtValue(String[] priceDefinitionIdentifiers, DateTime timeAt);

        // requires both Pricing and Classifier Mapping
        IIdentifiedPriceValues[] BestBetweenValue(String[] priceDefinitionIdentifiers, DateTime timeFrom, DateTime timeTo);

        /// <summary>
        /// Takes from and to identifier arrays along with the values to convert, and returns
        /// doubles.
        /// </summary>
        Double[] Convert(String[] fromIdentifiers, String[] toIdentifiers, Double[] fromValues);

        System.Collections.ArrayList GetEquipList();

    }
}
