/*
 * Supplies the bulk-load sections for the alias component. On pass 2 it returns loaders for domain
 * namespace types, domain namespaces and alias definitions, in that array order, each bound to the
 * matching collection of the inherited repository. On any other pass it returns an empty array
 * rather than null.
 */
using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;
using Belnelia.BELRELIO.Alias;
using Belnelia.BELRELIO.DomainNamespace;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
    public class AliasBulkLoadAdapter : AbstractBulkLoadAdapter
    {        
        public AliasBulkLoadAdapter(IWorkspace workSpace)
            : base(workSpace)
        {
        }

        public override Type ComponentType
        {
            get { return typeof(IAliasRepositoryController); }
        }

        public override IBulkLoader[] XmlSections(int passCount)
        {
            IBulkLoader[] loaders = null;
            if (passCount == 2)
            {
                // The repository is cast to IAliasRepository, which throws InvalidCastException if
                // it is of another type.
                loaders = new IBulkLoader[]
                {
                    new DomainNamespaceTypeBulkLoader("DomainNamespaceTypes", "DomainNamespaceType", repo, ((IAliasRepository)repo).DomainNamespaceTypes)
                    , new DomainNamespaceBulkLoader("DomainNamespaces", "DomainNamespace", this.repo, ((IAliasRepository)this.repo).DomainNamespaces)
                    , new AliasBulkLoader("AliasDefinitions", "AliasDefinition", this.repo, ((IAliasRepository)this.repo).AliasDefinitions)
                    };
            }
            else
            {
                loaders = new IBulkLoader[]
                {
                };
            }

            return loaders;
        }

    }
}
