/*
 * Gathers the ID, Guid, name, query processor and dynamic definition for a DynamicValueReference.
 * Create passes the builder itself to the DynamicValueReference constructor, which reads these
 * properties and looks up the source definition through the query processor.
 */
using System;
using log4net;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.DynamicData
{
	public class DynamicValueReferenceBuilder : RepositoryItemBuilder, IDynamicValueReferenceBuilder
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(DynamicValueReferenceBuilder));
		private IDynamicDefinition dynamicDefinition;
		private readonly IQueryProcessor queryProcessor;
		public DynamicValueReferenceBuilder(IQueryProcessor queryProcessor)
		{
			dynamicDefinition = null;
			this.queryProcessor = queryProcessor;
		}
		public IQueryProcessor QueryProcessor => queryProcessor;

        public IDynamicDefinition DynamicDefinition 
		{ 
			get
			{
				return dynamicDefinition;
			}
			set
			{
				// Stores a new DynamicDefinition built from DataReferenceString, using the
				// six-argument constructor with no ValueType. A null value throws
				// NullReferenceException.
				dynamicDefinition = new DynamicDefinition(value.ID, value.Identifier, value.DynamicDataSourceDefinitionID, value.DynamicDataSourceDefinitionName, value.SubDataSourceDefinitionID, value.DataReferenceString);
			}
		}
		public override Type CreatedType => typeof(IDynamicValueReference);

        public override IIdentity Create()
		{
			return new DynamicValueReference(this);
		}
		public override void Clear()
		{
			// The query processor is readonly, so it survives Clear and the builder can be reused
			// for the next item.
			base.Clear();
			dynamicDefinition = null;
		}
	}
}
