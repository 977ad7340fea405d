using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Data;
using System.Runtime.Serialization;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;

namespace Belnelia.Enterprise.Repository.Query
{
	public interface IRepositoryQueryFactory
	{
		ITypeQualifiedIdentifier CreateIdentifier(Type type, int id);
		ITypeQualifiedName CreateIdentifier(Type type, String name);
		IIdentifierID CreateIdentifier(int repositoryID, int collectionID, int itemID);
		IIdentifier CreateIdentifier(IRepositoryItem item);
		IExistsAtQuery CreateExistsAtQuery(String queryDescription, DateTime atTime);
		IQuery Or(String description, IQuery[] queries);
		IQuery And(String description, IQuery[] queries);
		IQueryBuilder CreateQueryBuilder(Type queryType);
		INullQuery CreateNullQuery();
		IAllItemQuery CreateAllItemQuery();
		IFixedItemQuery CreateFixedItemQuery();
		INameQuery CreateNameQuery(String name, Type itemType, String queryDescription);
		INameCompareQuery CreateNameCompareQuery(String name, Type itemType, String queryDescription, NameQueryComparisonEnum comparisonMode, bool caseSensitive);
		IDescriptionQuery CreateDescriptionQuery(String description, Type itemType, String queryDescription);
		IReflectedPropertyEqualsQuery CreateReflectedPropertyEqualsQuery(String queryDescription, Type reflectedType, String propertyName, Object val, bool matchOtherTypes);
		IReflectedPropertyEqualsQuery CreateReflectedPropertyEqualsQuery(String queryDescription, Type[] reflectedTypes, String[] propertyNames, Object val, bool matchOtherTypes);
		IReflectedPropertyEqualsQuery CreateReflectedPropertyEqualsQuery(String queryDescription, IQueryProcessor queryProcessor, Type itemType, String fieldName, String fieldValue, QueryOperators queryOperator, bool not, ArrayOperators arrayProcessing);
		IChangedItemQuery CreateChangedItemQuery(Type[] itemTypes, DateTime changedAfter, DateTime changedBefore, int changedBy, int versionID, String nameFilter, ICategory[] categories, ITypeQualifiedQuery[] itemQueries);
		IDeletedItemQuery CreateDeletedItemQuery(IIdentifierID identifier);
		IDeletedItemsQuery CreateDeletedItemsQuery();
		ITypeCategory CreateCategory(String categoryDescription, Type itemType);
		IReflectedPropertyCategory CreateCategory(String categoryDescription, Type itemType, String propertyName, Object propertyValue);
		IIdentifier ParseIdentifier(String identifier);
		ITextQueryBuilder CreateTextQueryBuilder();
		ITextQuery CreateTextQuery(Type[] applicableTypes, IQueryDefinition queryDefinition);
		IQuery OptimizeQuery( IQueryProcessor queryProcessor, Type itemType, IQuery query );
		IQuery TranslateTextQuery( IQueryProcessor queryProcessor, Type itemType, ITextQuery textQuery, int queryLevel );
	}
}
