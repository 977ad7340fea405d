using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;

namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	/// Provides the basic functionality for most implementations of the <b>IClassedItemController</b> interface. Callers may inherit from
	/// this class to simplify their own implementation of IClassedItemController.
	/// </summary>
	public abstract class ClassedItemRepositoryControllerBase : RepositoryControllerBase, IClassedItemController
	{
		
		/// <summary>
		/// Creates a <b>ClassedItemRepositoryControllerBase</b> for a new <b>ClassedItemRepositoryController</b>.
		/// </summary>
		/// <param name="ID">Database ID of the item this controller represents.</param>
		/// <param name="guid">Global ID of the item this controller represents.</param>
		/// <param name="name">Name of the item this controller represents.</param>
		public ClassedItemRepositoryControllerBase(int ID, Guid guid, string name)
			: base(ID, guid, name) { }
		
		/// <summary>
		/// Creates a <b>ClassedItemRepositoryControllerBase</b> based on the specified source controller.
		/// </summary>
		/// <param name="source">Controller to base the new controller on.</param>
		/// <param name="disconnected">Whether the new controller is disconnected.</param>
		protected ClassedItemRepositoryControllerBase(RepositoryControllerBase source, bool disconnected) : base(source, disconnected) { }

        /// <summary>
        /// Checks whether the CachedClassRepository of the specified repository is stale.
        /// </summary>
        /// <param name="repo">Repository whose class repository is checked.</param>
        /// <returns>True if the repository is a classed item repository whose CachedClassRepository is stale.</returns>
        protected override bool HaveAnyCachedReposChanged(IRepository repo)
        {
            // Only classed item repositories have a class repository to check, so any other
            // repository, including null, reports no change.
            if (repo is ClassedItemRepositoryBase)
            {
                // The type check above guarantees this cast is not null.
                IRepository classRepo = (repo as ClassedItemRepositoryBase).CachedClassRepository;
                // A repository with no cached class repository counts as unchanged. Only the class
                // repository's staleness is reported; the state of repo itself is not checked
                // here.
                if (classRepo != null)
                    return classRepo.IsRepositoryDataStale;
            }
            return false;
        }

        /// <summary>
        /// Gets a repository query factory that can create repository queries relating to classed items. 
        /// </summary> 
        public override IRepositoryQueryFactory QueryFactory
        {
            // Each read of this property builds a new factory, so two reads never return the same
            // instance.
            get { return new ClassedItemQueryFactory(this, componentSvcs, this); }
        }
	}
}
