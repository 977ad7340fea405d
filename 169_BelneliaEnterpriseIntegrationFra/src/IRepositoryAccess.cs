using Belnelia.Enterprise.Integration.Framework.Repository;

namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess
{
    /// <summary>
    /// The IRepositoryAccess interface defines the expected behaviors of a Repository Access object. This object
    /// is used to get instances of agents and documents from the framework.
    /// </summary>
    public interface IRepositoryAccess
    {
        /// <summary>
        /// This method will return a new repository document instance for creating or updating a document within a repository
        /// </summary>
        /// <returns>An instance of an IRepositoryDocument class for document manipulation</returns>
        IRepositoryDocument GetRepositoryDocument();
        /// <summary>
        /// This method will return a new repository query instance for performing queries against a repository
        /// </summary>
        /// <returns>An instance of an IRepositoryQuery class for performing a query against a repository</returns>
        IRepositoryQuery GetRepositoryQuery();
    }
}
