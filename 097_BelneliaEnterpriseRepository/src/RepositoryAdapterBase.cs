namespace Belnelia.Enterprise.Repository
{
	using System;
	using System.Collections;
	using log4net;

	/// <summary>Defines the functionality that every RepositoryAdapter should have.</summary>

	public abstract class RepositoryAdapterBase
		: IRepositoryAdapter, IUniqueIDGeneratorFactory
	{
		static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(RepositoryAdapterBase));

		/// <summary>
		/// Instance of caller services
		/// </summary>
		protected readonly IComponentServices componentSvcs;
		/// <summary>
		/// Component specification object
		/// </summary>
		protected IComponentSpecification componentSpec;
		/// <summary>
		/// Database Connection string
		/// </summary>
		protected string dbConnectionString;

		/// <summary>
		/// RepositoryAdapterBase constructor
		/// </summary>
		/// <param name="componentSvcs">Services of the hosting component</param>
		/// <param name="componentSpec">Specification of the hosting component</param>
		public RepositoryAdapterBase(IComponentServices componentSvcs, IComponentSpecification componentSpec)
		{
			// Both services and specification are required; derived adapters read componentSpec in
			// their own constructors, so a null here would only fail later.
			if (componentSvcs == null)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("componentSvcs"));

			if (componentSpec == null)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("componentSpec"));
			this.componentSvcs = componentSvcs;
			this.componentSpec = componentSpec;
			// Stays null unless a derived constructor sets it; GetUniqueIDGenerator passes this
			// value on when registering a generator.
			dbConnectionString = null;
		}

		/// <summary>
		/// stale data marker
		/// </summary>
		protected int staleDataMarkerVar;
		/// <summary>
		/// StaleDataMarker property
		/// </summary>
		public int StaleDataMarker
		{ 
			// The marker only moves forward; a derived adapter increments it whenever it sees the
			// underlying data change, so readers can compare a stored copy with this value.
			get { return staleDataMarkerVar; }
		}

		/// <summary>
		/// HasDataChanged property
		/// </summary>
		public virtual bool HasDataChanged
		{
			// The base adapter never reports changes; only adapters that can poll their source
			// override this.
			get { return false; }
		}

		/// <summary>
		/// IsReadOnly property
		/// </summary>
		public virtual bool IsReadOnly
		{
			// Read-only unless a derived adapter says otherwise.
			get { return true; }
		}

		/// <summary>
		/// IsCacheable property
		/// </summary>
		public virtual bool IsCacheable
		{
			get { return true; }
		}

		/// <summary>
		/// IsSingleUse property
		/// </summary>
		public virtual bool IsSingleUse
		{
			get { return false; }
		}

		/// <summary>
		/// Fills a specified repository with repository items underlying the data source.
		/// The data source is determined based on the specified repository, selection criteria, and adapter type.
		/// Fill is the same as Refresh if parameter query = null.
		/// </summary>
		/// <param name="query">Repository Item selection operator.</param>
		/// <param name="repositorySource">Source of the items to fill from.</param>
		/// <param name="repositoryTarget">Target repository to fill.</param>
		public abstract void Fill(IQuery query, IRepository repositorySource, IRepository repositoryTarget);

		// Everyone MUST call this method before starting actual fill
		// It returns true if the filling should proceed, and false if not
		// Currently the only case for returning false is if query is the NullQuery
		protected virtual bool PreFill(IQuery query, IRepository repositorySource, IRepository repositoryTarget)
		{
			// A null query means "load nothing", so filling is skipped entirely rather than
			// treated as a full refresh.
			if (query is INullQuery)
				return false;

			return true;
		}

		// Everyone should call this method when fill is complete
		protected virtual void PostFill(IQuery query, IRepository repositorySource, IRepository repositoryTarget)
		{
			// does nothing here hoping subclasses will override
		}

		public void Fill(IQuery query, IRepository repository)
		{
			// PreFill runs before the abstract Fill here; an override that itself calls PreFill
			// will run it twice.
			if (PreFill(query, null, repository))
				this.Fill(query, null, repository);
		}

		///	<summary> Fills a set of repositories with repository items underlying the data source. </summary>
		///	<param name="query">Query used for each repository to filter repository items.</param>
		///	<param name="repositorySource">Repository that acts as the source of the data.</param>
		///	<param name="repositoryTarget">Repository that acts as the target of the data.</param>
		public void Fill(IQuery[] query, IRepository[] repositorySource, IRepository[] repositoryTarget)
		{
			// The three arrays are matched by index, so a length mismatch is rejected before any
			// repository is filled.
			if (query.Length != repositorySource.Length)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Fill", new ArgumentException("Source repository length must be same as query length", "repositorySource"));

			if (query.Length != repositoryTarget.Length)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Fill", new ArgumentException("Target repository length must be same as query length", "repositoryTarget"));

			// Each entry is filled on its own; an exception part way through leaves the earlier
			// targets already filled.
			for(int i=0; i<query.Length; i++)
				if (PreFill(query[i], repositorySource[i], repositoryTarget[i]))
					this.Fill(query[i], repositorySource[i], repositoryTarget[i]);
		}

		/// <summary>
		/// Same as the three-array overload but with no source repository; the exception names
		/// "repositoryTarget" although the parameter is called repository.
		/// </summary>
		public void Fill(IQuery[] query, IRepository[] repository)
		{
			if (query.Length != repository.Length)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Fill", new ArgumentException("Target repository length must be same as query length", "repositoryTarget"));

			for(int i=0; i<query.Length; i++)
				if (PreFill(query[i], null, repository[i]))
					this.Fill(query[i], null, repository[i]);
		}

		/// <summary>
		/// Updates the underlying data sources based on the repository items in the specified repository
		/// and according to the behavior implemented by that specific adapter.
		/// </summary>
		/// <param name="repository">List of repositories</param>
		/// <returns>True if update successful</returns>
		public abstract bool Update(IRepository[] repository);

		/// <summary>
		/// RepositoryAdapterBase unique ID generator object
		/// </summary>
		protected Hashtable uniqueIdGenerators = new Hashtable();


		/// <summary>
		/// Touches the numeric columns (version number, last changed date).  Needed when
		/// some child record is modified.
		/// </summary>
		public virtual void MarkModified(IRepository repo, System.Collections.Generic.List<int[]> idenList, System.Collections.Generic.List<object[]> auditElems)
		{
		}



		/// <summary>Gets the unique ID generator object.</summary>
		////<param name="type">Type to generate. Typically an item type.</param>
		///<returns>IUniqueIDGenerator</returns>
		public virtual IUniqueIDGenerator GetUniqueIDGenerator(Type type) 	
		{
			// Generators are cached per full type name, so every caller asking for the same type
			// shares one generator and one sequence.
			IUniqueIDGenerator result = null;
			string fullName = type.FullName;
			result = (IUniqueIDGenerator)uniqueIdGenerators[fullName];
			if (result == null)
			{
				// Always true after the constructor null check; the else branch only matters if a
				// derived class changes construction.
				if (componentSvcs != null)
				{
					IUniqueIdentityGeneration svcUniqueIdGen = (IUniqueIdentityGeneration)componentSvcs.GetService(typeof(UniqueIdentityGeneration));
					if(svcUniqueIdGen != null)
					{
						// Registration is keyed by connection string and type name, so adapters on
						// different databases get separate sequences for the same type.
						IUniqueIdentityGenerator identityGenerator = svcUniqueIdGen.RegisterIdentityGenerator(dbConnectionString, fullName);
						result = new UniqueIDGenerator(identityGenerator);
						// Hashtable.Add throws on a duplicate key, so two threads creating the
						// same generator at once can make the second one fail.
						uniqueIdGenerators.Add(fullName, result);
					}
					else
						throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "GetUniqueIDGenerator", new InvalidOperationException("No UniqueIdentityGeneration service available"));
				}
				else
					throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "GetUniqueIDGenerator", new InvalidOperationException("No IComponentServices available"));
			}	
			return result;
		}

		/// <summary>
		/// Base adapters grant all access; adapters that write to a store override this to check
		/// permissions.
		/// </summary>
		public virtual void VerifyAccess(IRepositoryController repositoryController, IRepository[] repository, bool auditFlag)
		{
		}

		/// <summary>
		/// When false, callers should not rely on LatestModifyDate, which then always returns
		/// DateTime.MinValue.
		/// </summary>
		public virtual bool CanReturnLatestModifyDate
		{
			get { return false; }
		}

		public virtual DateTime LatestModifyDate(Type itemType)
		{
			return DateTime.MinValue;
		}

	}
}
