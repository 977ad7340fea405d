/*
 * Gathers the repositories that can serve class definitions and a given set of component types for
 * one hierarchy, then runs queries across them. The constructor first keeps those of the hierarchy
 * repository's joined processors that are repositories able to handle a needed type. It then asks
 * the component controllers for a repository for each needed type that is still uncovered.
 * FindMultiple sends a query to each gathered repository and joins the results. The file also
 * holds a canonicalizer that turns identifiers into IIdentifierID form, and a category for
 * unrecognized items.
 */
using System;
using System.Collections;
using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;

namespace Belnelia.BELRELIO.Hierarchy
{
	public class JoinedRepositoryList
	{
		/// <summary>
		/// Steps run in order: joined repositories are added before BuildRepoList, so GetRepository
		/// skips any type they already cover. An exception from GetRepository leaves the object
		/// unbuilt.
		/// </summary>
		public JoinedRepositoryList(HierarchyDefinition hierarchyDef, IClassDefinition classDef, Type[] applicableComponents)
		{
			this.hierarchyDef = hierarchyDef;
			this.classDef = classDef;
			this.applicableComponents = applicableComponents;
			RepositoryBase repo = (RepositoryBase) hierarchyDef.Repository;
			IQueryProcessor[] joinedProcessors = repo.JoinedProcessors;
			// The casts require the repository to be a RepositoryBase and its controller a
			// ComponentBase; otherwise an InvalidCastException is thrown.
			IEnumerable componentList = ((ComponentBase)((RepositoryBase)hierarchyDef.Repository).Controller).ComponentServices.GetComponentList();
			// Every controller receives this all-item query when it is asked for a repository.
			IQuery allQuery = repo.QueryFactory.CreateAllItemQuery();
			foreach (IQueryProcessor qp in joinedProcessors)
			{
				if (qp is IRepository)
				{
					AddRepoIfRequiredType((IRepository) qp);
				}
			}
			BuildRepoList(componentList, repoList, allQuery);
		}
		/// <summary>
		/// Each joined repository is added at most once: the class-definition check comes first,
		/// and the loop returns on the first applicable type it can process.
		/// </summary>
		private void AddRepoIfRequiredType(IRepository repo)
		{
			if (repo.CanProcess(typeof(ITypeQualifiedName), typeof(IClassDefinition)))
			{
				repoList.Add(repo);
			}
			else if (applicableComponents != null)
			{
				foreach (Type type in applicableComponents)
				{
					if (repo.CanProcess(typeof(ITypeQualifiedName), type))
					{
						repoList.Add(repo);
						return;
					}
				}
			}
		}
		private void BuildRepoList(IEnumerable componentList, ArrayList joinedRepos, IQuery query)
		{
			GetRepository(componentList, joinedRepos, typeof (IClassDefinition), query);
			if (applicableComponents != null)
			{
				foreach (Type type in applicableComponents)
				{
					GetRepository(componentList, joinedRepos, type, query);
				}
			}
		}
		/// <summary>
		/// Adds at most one repository per type. For example, with applicable components {A, B} and
		/// a joined repository already processing A, only B leads to a controller lookup. The first
		/// controller that can process the type is used, and a null repository throws instead of
		/// falling through to the next controller.
		/// </summary>
		private void GetRepository(IEnumerable componentList, ArrayList joinedRepos, Type componentType, IQuery query)
		{
			foreach (IRepository repo in joinedRepos)
			{
				if (repo.CanProcess(typeof (ITypeQualifiedName), componentType))
				{
					return;
				}
			}
			foreach (IRepositoryController theController in componentList)
			{
				if (theController.CanProcess(typeof (ITypeQualifiedName), componentType))
				{
					IRepository nextRepository = theController.GetRepository(query);
					if (nextRepository != null)
					{
						joinedRepos.Add(nextRepository);
						return;
					}
					throw new InvalidOperationException("Didn't get a Repository for the following Type: '" + componentType.FullName + "'");
				}
			}
			throw new InvalidOperationException("Didn't find a Component that can provide the following Type: '" + componentType.FullName + "'");
		}
		public IRepository[] RepositoryList
		{
			// ToArray builds a new array on each call, so changing the result does not change
			// repoList.
			get { return (IRepository[]) repoList.ToArray(typeof(IRepository)); }
		}
		/// <summary>
		/// Only an ITextQuery narrows which repositories are searched. Any other query goes to
		/// every repository. Results are joined in repoList order without removing duplicates.
		/// </summary>
		public IRepositoryItem[] FindMultiple(IQuery query)
		{
			ArrayList foundRepoItems = new ArrayList();
			Type[] appTypes = null;
			if (query is ITextQuery)
			{
				appTypes = ((ITextQuery) query).ApplicableTypes;
			}
			foreach (IRepository jr in repoList)
			{
				if (ApplicableType(jr, appTypes))
				{
					foundRepoItems.AddRange(((RepositoryBase)jr).FindMultiple(query, false));
				}
			}
			return (IRepositoryItem[]) foundRepoItems.ToArray(typeof (IRepositoryItem));
		}
		/// <summary>
		/// A null array means no restriction. An empty array matches no repository, so a text query
		/// with no applicable types finds nothing.
		/// </summary>
		private bool ApplicableType(IRepository repo, Type[] applicableTypes)
		{
			if (applicableTypes != null)
			{
				foreach (Type type in applicableTypes)
				{
					if (repo.CanProcess(typeof (ITypeQualifiedName), type))
					{
						return true;
					}
				}
				return false;
			}
			return true;
		}
		public IClassDefinition classDefinition { get { return classDef; } }
		public Type[] ApplicableComponents { get { return applicableComponents; } }
		private readonly HierarchyDefinition hierarchyDef;
		private System.Type[] applicableComponents;
		private IClassDefinition classDef;
		private ArrayList repoList = new ArrayList();
	}

	/// <summary>
	/// Null identifiers and those already of type IIdentifierID are returned unchanged. Other
	/// identifiers go through a converter, or the repository's converter when no converter was
	/// given.
	/// </summary>
	public class ToIIdentifierIDCanonicalizer : IContentIdentifierCanonicalizer
	{
		public ToIIdentifierIDCanonicalizer(HierarchyRepository repository)
		{
			if (repository == null)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("repository"));
			}
			this.repository = repository;
			this.converter = null;
		}

		public ToIIdentifierIDCanonicalizer(IIdentifierConverter converter)
		{
			if (converter == null)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("converter"));
			}
			this.converter = converter;
		}

		public IIdentifier Canonicalize(IIdentifier identifier)
		{
			if ((identifier == null) || (identifier is IIdentifierID))
			{
				return identifier;
			}
			if (converter == null)
			{
				if (repository != null)
				{
					// The repository's converter is read on the first call and cached. If it is
					// null, the lookup is tried again on the next call.
					converter = ((RepositoryBase) repository).IdentifierConverter;
				}
				if (converter == null)
				{
					return identifier;
				}
			}
			// If the conversion returns null, the original identifier is returned instead.
			IIdentifier converted = converter.Convert(identifier, typeof(IIdentifierID));
			if (converted == null)
			{
				return identifier;
			}
			return converted;
		}

		private readonly HierarchyRepository repository;
		private static readonly log4net.ILog diagnosticLog
			= log4net.LogManager.GetLogger(typeof(ToIIdentifierIDCanonicalizer));
		private IIdentifierConverter converter;
	}

	/// <summary>
	/// A category that never matches an item or another category. IsPotentialMatch accepts any
	/// identifier that is not an IIdentifierID, and accepts an IIdentifierID only when its
	/// component and collection IDs equal this category's.
	/// </summary>
	public class UnrecognizedCategory : ICategory, IQuery
	{
		public UnrecognizedCategory(int componentID, int collectionID, string propertyName, object propertyValue)
		{
			this.componentID = componentID;
			this.collectionID = collectionID;
			this.propertyName = propertyName;
			this.propertyValue = propertyValue;
		}

		public int ComponentID { get { return componentID; } }
		public int CollectionID { get { return collectionID; } }
		public string PropertyName { get { return propertyName; } }
		public object PropertyValue { get { return propertyValue; } }

		/// <summary>
		/// The nested type is private, so no outside type can equal this categorized type.
		/// </summary>
		public Type CategorizedType { get { return typeof(UnrecognizedClass); } }
		public string CategoryName { get { return "Unrecognized category"; } }

		public ICategoryMemberAtQuery CreateCategoryMemberAtQuery(DateTime time)
		{
			throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CreateCategoryMemberAtQuery", new NotImplementedException());
		}

		public bool IsMatch(IIdentityBuilder builder)
		{
			return false;
		}

		public bool IsMatch(IIdentity item)
		{
			return false;
		}

		public bool IsPotentialMatch(IIdentifier identifier)
		{
			if (identifier == null)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "IsPotentialMatch", new ArgumentNullException("identifier"));
			}
			if (identifier is IIdentifierID)
			{
				IIdentifierID id = (IIdentifierID) identifier;
				return ((id.ComponentID == componentID) && (id.CollectionID == collectionID));
			}
			return true;
		}

		public IIdentifier CreateIdentifier(int id)
		{
			// Identifiers built here carry this category's component and collection IDs, so
			// IsPotentialMatch returns true for them.
			return new IdentifierID(componentID, collectionID, id);
		}

		public bool IsSubsetOf(ICategory other)
		{
			return false;
		}

		private readonly int componentID;
		private readonly int collectionID;
		private readonly string propertyName;
		private readonly object propertyValue;

		private class UnrecognizedClass {}
		private static readonly log4net.ILog diagnosticLog
			= log4net.LogManager.GetLogger(typeof(UnrecognizedCategory));
	}
}
