/*
 * Declares the host definition item, its builder and its time-spanned collection, and the document
 * repository that exposes the service, host and processor definition collections. Hosts are made
 * through a builder from CreateHostDefinitionBuilder and are then added to the collection,
 * replaced, or ended at a given time.
 */
using System;
using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Constraint;

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Ties the host definition to the IDocumentRepositoryController component type.
	/// </summary>
	[ComponentType(typeof(IDocumentRepositoryController))]   
	public interface IHostDefinition:IClassedItem
    {
		/// <summary>
		/// Caps ComputerName at 100 characters while still allowing null.
		/// </summary>
		[MaximumLength(100,AllowNull = true)] 
		string ComputerName { get; }
		string AdapterConfiguration { get; }
		int PublishRate { get; }
  }

	public interface IHostDefinitionBuilder:IClassedItemBuilder
    {
		IHostDefinition CreateHostDefinition();
		string ComputerName { get; set; }
		string AdapterConfiguration { get; set; }
		int PublishRate { get; set; }
    }
	
    public interface IHostDefinitionCollection : IClassedItemCollection, 
	    IGenericTimespanElementCollection
    {
        void Add(IHostDefinition hostDefinition);
      
        void Remove(IHostDefinition hostDefinition);
      
        void Replace(IHostDefinition oldHostDefinition ,IHostDefinition newHostDefinition);

        IHostDefinitionBuilder CreateHostDefinitionBuilder();

        IHostDefinition DeleteAt(IHostDefinition origHostDefinition ,DateTime endTime);

        IHostDefinitionBuilder ModifyAt(IHostDefinition origHostDefinition ,DateTime endTime);
		
		/// <summary>
		/// Finds a host by the computer name stored on it.
		/// </summary>
		IHostDefinition FindByComputerName(string computerName);
    }
	
    public interface IDocumentRepository : IClassedItemRepository, IRepository, IRepositoryQueryProcessor
    {

        IServiceDefinitionCollection ServiceDefinitions { get;}

        IHostDefinitionCollection HostDefinitions { get;}
        
        IProcessorDefinitionCollection ProcessorDefinitions { get;}

    }

}
