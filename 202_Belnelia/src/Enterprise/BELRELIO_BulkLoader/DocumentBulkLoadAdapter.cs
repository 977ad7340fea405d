/*
 * Supplies the bulk loaders for the document model. Pass 1 returns loaders for host, service and
 * processor definitions, each bound to its own collection in the document repository. Every other
 * pass count returns an empty array.
 */
using System;

using Belnelia.Enterprise.Workspace;
using Belnelia.BELRELIO.Document;
using Belnelia.Enterprise.BELRELIO_BulkLoader;


namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// BulkLoadAdapter for Document models
	/// </summary>
	class DocumentBulkLoadAdapter : AbstractBulkLoadAdapter
	{

		public DocumentBulkLoadAdapter( IWorkspace workSpace): base( workSpace)
		{	
		}

		/// <summary>
		/// Pass 0 and any pass above 1 yield no loaders, so all document sections load in the
		/// single pass 1.
		/// </summary>
		public override IBulkLoader[] XmlSections(int passCount)
		{
            IBulkLoader[] loaders = null;
			if (passCount == 0)
                loaders = new IBulkLoader[] { };
			else if (passCount == 1)
			{
                // The repository is cast to IDocumentRepository, so this adapter needs a workspace
                // whose repository implements it. Each loader is given the XML section name and
                // element name it handles.
                loaders = new IBulkLoader[]{
                                               new HostBulkLoader(
                                               "HostDefinitions", 
                                               "HostDefinition",
                                               repo, 
                                               ((IDocumentRepository)repo).HostDefinitions),
                                               new ServiceBulkLoader(
                                               "ServiceDefinitions",
                                               "ServiceDefinition", 
                                               repo, 
                                               ((IDocumentRepository)repo).ServiceDefinitions),
                                               new ProcessorBulkLoader(
                                               "ProcessorDefinitions", 
                                               "ProcessorDefinition", 
                                               repo, 
                                               ((IDocumentRepository)repo).ProcessorDefinitions)
                                           };
			}
            else
		        loaders = new IBulkLoader[] { };
		    return loaders;
		}

        /// <summary>
        /// This reports the repository controller interface as the component type for this adapter.
        /// </summary>
        public override Type ComponentType
		{
			get {return typeof(IDocumentRepositoryController);}
		}


	}
}
