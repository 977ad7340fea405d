/*
 * Reads allocation definitions for a bulk-load transaction, adding an AllocationSlices count on
 * top of the shared attributed-item handling and deciding when IDs are assigned.
 * ReadAllocationValue turns an allocation-value element into a value added to the allocation
 * repository, and LookupAllocationValueStatus resolves that value's status by name.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.ComponentModel;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

using Belnelia.BELRELIO.Allocation;
using Belnelia.BELRELIO.DomainNamespace;
using Belnelia.BELRELIO.Alias;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	public class AllocationCollection : AttributedItemCollection
	{
		/// <summary>
		/// Constructor for AllocationCollection
		/// </summary>
        public AllocationCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection) 
            : base(context, tagname, collection) {}

        static TypeConverter allocationActionTypeConverter = TypeDescriptor.GetConverter(typeof(AllocationValueActionType));

		#region AttributedItemCollection overrides
		//AttributedItemCollection override
		// Done to support importing allocation defintions for restoring archived data
		protected override bool AssignID_Early
		{
			// IDs are assigned early unless the load uses pre-assigned IDs and the collection's ID
			// generator is not in free assignment mode. Example: PreAssigned with
			// FreeIDAssignement gives true, and PreAssigned with any other mode gives false.
			get 
			{ 
				if(contxt.IdAssignmentMode == BulkloadIdAssignmentMode.PreAssigned)
				{
					if(Collection.CollectionIdGenerator.CurrentIdentityAssignmentMode == IdentityAssignmentMode.FreeIDAssignement)
						return true;
					else
						return false;
				}
				else
					return true;
			}
		}
		//AttributedItemCollection override
		public override void ProcessDefinitionAttributes(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			// Base attributes are applied first. AllocationSlices is optional and, when present,
			// must be XML integer text or XmlConvert throws.
			base.ProcessDefinitionAttributes(builder, reader, definitionContext);
			
			IAllocationDefinitionBuilder itemBuilder = (IAllocationDefinitionBuilder) builder;
			
			string value = reader.GetAttribute("AllocationSlices");
			if(value != null)
				itemBuilder.AllocationValueSlices = XmlConvert.ToInt32(value);
		}

		private void ReadAllocationValue(IAllocationRepository repo, IAllocationValueBuilder valueBuilder, XmlReader reader, 
			IDefinitionReaderContext definitionContext)
		{
			// Only Add is accepted. The Action attribute is consulted only in SynchMode.Add
			// imports, and any other parsed action is refused.
			AllocationValueActionType actionType = AllocationValueActionType.Add;
			
			if(contxt.ImportSynchMode == SynchMode.Add)
			{
				string val = reader.GetAttribute("Action");
								
				if(val != null)
					actionType = (AllocationValueActionType) allocationActionTypeConverter.ConvertFromInvariantString(val);
			}

			if(actionType == AllocationValueActionType.Add)
			{
				string timeBegin = reader.GetAttribute("TimeBegin");
				string timeEnd = reader.GetAttribute("TimeEnd");
				string allocated = reader.GetAttribute("AllocatedPercent");
				string status = reader.GetAttribute("Status");
				string valueKey = reader.GetAttribute("ExternalKey");
				string description = reader.GetAttribute("Description");
				
        
				// TimeBegin and TimeEnd must both be present; the other attributes are optional
				// and set the builder only when given.
				if(timeBegin != null && timeEnd != null)
				{
					valueBuilder.TimeBegin = TransactionReader.ParseTime(timeBegin, "BeginTime");
					valueBuilder.TimeEnd = TransactionReader.ParseTime(timeEnd, "EndTime");
					
					if(allocated != null)
						valueBuilder.UsagePercentage = XmlConvert.ToDouble(allocated);

					if(valueKey != null)
						valueBuilder.ExternalKey = valueKey;
					
					if(description != null)
						valueBuilder.Description = description;

					if(status != null)
						valueBuilder.AllocationStatusID = LookupAllocationValueStatus(repo, status);
					
					// The value is created only after every field is set, then added straight to
					// the repository's allocation values.
					repo.AllocationValues.Add(valueBuilder.CreateAllocationValue());
				}
				else
					throw new TransactionReaderException(reader, "BeginTime and EndTime are required for Allocation Values");
			}
			else
				throw new TransactionReaderException(reader, "'" + actionType.ToString() + "' is an unsupported action for Allocation Values");
		}

		/// <summary>
		/// Looks the status up by name; an unknown name yields 0 rather than an error.
		/// </summary>
		private int LookupAllocationValueStatus(IAllocationRepository repo, string status)
		{
			ITypeQualifiedName findName = new TypeQualifiedName(typeof(IAllocationStatusDefinition), status);

			IAllocationStatusDefinition aralStatus = (IAllocationStatusDefinition) repo.Find(findName);

			if(aralStatus != null)
				return aralStatus.ID;

			return 0;
		}
		#endregion
	}
}
