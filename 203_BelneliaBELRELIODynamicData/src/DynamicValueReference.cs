using System;
using System.Text;
using System.Collections;
using System.Runtime.Serialization;
using System.Security.Permissions;
using log4net;
using log4net.Core;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.DynamicData
{
	[Serializable]
	public class DynamicValueReference : RepositoryItem, IDynamicValueReference
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(DynamicValueReference));
		private readonly IDynamicDefinition dynamicDefinition;
		private readonly IQueryProcessor queryProcessor;
		DynamicDataSourceDefinition sourceDef;
		private Hashtable attributeValues = new Hashtable();
		public DynamicValueReference(int id , Guid guid , string name , IDynamicDefinition dynamicDefinition , IQueryProcessor queryProcessor)
			: base(id , guid , name)
		{
			// Keeps a new DynamicDefinition built from the passed one's values, including
			// ResolvedDataReferenceString and ValueType, rather than the caller's instance. A null
			// definition throws here.
			this.dynamicDefinition = new DynamicDefinition(dynamicDefinition.ID, dynamicDefinition.Identifier, dynamicDefinition.DynamicDataSourceDefinitionID, dynamicDefinition.DynamicDataSourceDefinitionName, dynamicDefinition.SubDataSourceDefinitionID, dynamicDefinition.ResolvedDataReferenceString, dynamicDefinition.ValueType);
			this.queryProcessor = queryProcessor;
			//  Initialize the source definition from the collection of sources
			//    visible to this repository item...  this only happens at
			//    DynamicValueReference instantiation time.
			sourceDef = (DynamicDataSourceDefinition)((IRepositoryQueryProcessor)(IRepository)(this.queryProcessor)).Find(typeof(IDynamicDataSourceDefinition), this.dynamicDefinition.DynamicDataSourceDefinitionID);
			// The source is bound once, here. An unknown source ID throws, so no reference built
			// this way exists without a source. The cast also requires the query processor to be
			// an IRepositoryQueryProcessor.
			if(sourceDef == null)
			{
				throw LogHelper.Throwing(diagnosticLog , Level.Info , null, "DynamicValueReference" , new InvalidOperationException("DynamicDataSourceDefinition for ID '" + this.dynamicDefinition.DynamicDataSourceDefinitionID.ToString() + "' not found."));
			}
		}
		/// <summary>
		/// Keeps the builder's definition as it is, and that definition may be null. When it is
		/// null, no source is bound and every value call throws from ValidateSourceDefinition.
		/// </summary>
		public DynamicValueReference(IDynamicValueReferenceBuilder builder)
			: base(builder.ID , builder.Guid , builder.Name)
		{
			this.dynamicDefinition = builder.DynamicDefinition;
			this.queryProcessor = builder.QueryProcessor;
			if(dynamicDefinition != null)
			{
				//  Initialize the source definition from the collection of sources
				//    visible to this repository item...  this only happens at
				//    DynamicValueReference instantiation time.
				sourceDef = (DynamicDataSourceDefinition)((IRepositoryQueryProcessor)(IRepository)(this.queryProcessor)).Find(typeof(IDynamicDataSourceDefinition), dynamicDefinition.DynamicDataSourceDefinitionID);
				if(sourceDef == null)
				{
					throw LogHelper.Throwing(diagnosticLog , Level.Info , null, "DynamicValueReference" , new InvalidOperationException("DynamicDataSourceDefinition for ID '" + dynamicDefinition.DynamicDataSourceDefinitionID.ToString() + "' not found."));
				}
			}
		}
		/// <summary>
		/// Only base state is serialized and restored. The definition, query processor and source
		/// are not, so value methods on a deserialized instance throw.
		/// </summary>
		protected DynamicValueReference(SerializationInfo info , StreamingContext context)
			: base(info , context)
		{}
		[SecurityPermission(SecurityAction.Demand , SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info , context);
		}
		protected override IIdentifier CreateIdentifierForItem()
		{
			return new IdentifierID(Constants.DefaultComponentID , Constants.DynamicValueReferenceCollectionID , ID);
		}
		protected override Type GetRepositoryItemType => typeof(IDynamicValueReference);

        /// <summary>
        /// Every read and write checks the sourceDef field directly, so none of them triggers the
        /// lazy lookup in DynamicDataSourceDefinition.
        /// </summary>
        protected void ValidateSourceDefinition()
		{
			if(sourceDef == null)
			{
				throw LogHelper.Throwing(diagnosticLog , Level.Info , null, "DynamicValueReference", new InvalidOperationException("No DynamicDataSource is defined."));
			}
		}
		#region IDynamicValueReference member functions...
		/// <summary>
		/// Returns null both when the source has no value and when the stored value is null. Use
		/// DynamicValueAt to tell the two apart.
		/// </summary>
		public object ValueAt(DateTime time)
		{
			ValidateSourceDefinition();
			IDynamicValue val = sourceDef.GetDynamicValue(this, time);
			return val != null ? val.Value : null;
		}
		public object Value
		{
			get
			{
				ValidateSourceDefinition();
				IDynamicValue val = sourceDef.GetDynamicValue(this, DateTime.UtcNow);
				return val != null ? val.Value : null;
			}
		}
		/// <summary>
		/// Quality comes last here but fourth in the DynamicValue constructor, so the writes below
		/// reorder it.
		/// </summary>
		public void AddValue(object newValue , DateTime timeValid , DateTime timeExpired , int quality)
		{
			ValidateSourceDefinition();
			//well, at this point... we can create the IDynamicValue, and then delegate...
			sourceDef.AddDynamicValue(new DynamicValue(this , newValue , quality , timeValid , timeExpired));
		}
		public void AddOrModifyValue(object newValue , DateTime timeValid , DateTime timeExpired , int quality)
		{
			ValidateSourceDefinition();
			//well, at this point... we can create the IDynamicValue, and then delegate...
			sourceDef.AddOrModifyDynamicValue(new DynamicValue(this , newValue , quality , timeValid , timeExpired));
		}
		public void ModifyValue(object newValue , DateTime timeValid , DateTime timeExpired , int quality)
		{
			ValidateSourceDefinition();
			//well, at this point... we can create the IDynamicValue, and then delegate...
			sourceDef.ModifyDynamicValue(new DynamicValue(this , newValue , quality , timeValid , timeExpired));
		}
		public void DeleteValue(DateTime timeValid)
		{
			ValidateSourceDefinition();
			sourceDef.DeleteDynamicValue(this , timeValid);
		}

		public IDynamicDefinition DynamicDefinition => dynamicDefinition;

        public IDynamicDataSourceDefinition DynamicDataSourceDefinition 
		{ 
			get 
			{
				// Lazy lookup for references built without a bound source. The result is cached,
				// and a null result is retried on the next call.
				if (sourceDef == null && dynamicDefinition != null)
                {
					ITypeQualifiedIdentifier id = new TypeQualifiedIdentifier(typeof(IDynamicDataSourceDefinition), dynamicDefinition.DynamicDataSourceDefinitionID);
					sourceDef = (DynamicDataSourceDefinition)queryProcessor.Find(id);
				}
				return sourceDef;
			}
		}

        /// <summary>
        /// Computed once per communication type and cached. Later changes to the source's
        /// attributes or to this definition are not reflected.
        /// </summary>
        public IDataFieldAttributeValue[] DataFieldAttributeValues(int communicationTypeID)
		{
			IDataFieldAttributeValue[] retVal = (IDataFieldAttributeValue[])attributeValues[communicationTypeID];
			if(retVal == null)
			{
                Hashtable uniqueNamedValues = new Hashtable();

                //We're going to compute the attribute values during our interrogation
                //of parameters that may have attributes.

                //Define DynamicReference-based attributes, and retrieve their values.  If a required
                //attribute cannot be resolved to a value, then add a failure attribute
                //into the result to block communications...
				IDataFieldAttribute[] defs = this.DynamicDataSourceDefinition.DataFieldAttributes(communicationTypeID);
				IDataFieldAttributeValue[] dataAttributes = this.DynamicDataSourceDefinition.DataFieldAttributeValues(communicationTypeID);
                // Source-level values with a non-null Value seed the result. Names must be unique,
                // because Hashtable.Add throws on a repeat.
                foreach (IDataFieldAttributeValue aVal in dataAttributes)
                {
                    if (aVal.Value != null)
                        uniqueNamedValues.Add(aVal.Name, aVal);
                }
				// A non-empty value on this reference's definition replaces the source value of
				// the same name. A required attribute with no value here or at the source gets a
				// failure entry, and any attribute with no value here keeps its source value.
				foreach(IDataFieldAttribute iAttr in defs)
				{
					string v = dynamicDefinition.AttributeValue(iAttr.Name);
					if( v != null && v.Length > 0 )
					{
                        if (uniqueNamedValues.Contains(iAttr.Name))
                            uniqueNamedValues.Remove(iAttr.Name); //Replace if already present through Reference Value's attribute value
                        uniqueNamedValues.Add(iAttr.Name, new DataFieldAttributeValue(iAttr.Name, iAttr.Description,
								iAttr.Required, v));
					}
					else if( iAttr.Required && !uniqueNamedValues.Contains(iAttr.Name) )
					{
						// The failure entry carries this StringBuilder itself as its value, not a
						// string.
						StringBuilder sb = new StringBuilder();
						sb.AppendFormat("Required configuration value '{0}' not found for this dynamic attribute." , iAttr.Name);
                        uniqueNamedValues.Add(iAttr.Name, new DataFieldAttributeValue(iAttr.Name, iAttr.Description,
							iAttr.Required, sb));
					}
				}

                // Order follows Hashtable enumeration, not attribute definition order.
                retVal = new IDataFieldAttributeValue[uniqueNamedValues.Count];
                uniqueNamedValues.Values.CopyTo(retVal, 0);
				attributeValues.Add(communicationTypeID, retVal);
			}
			return retVal;
		}

        /// <summary>
        /// Same as Value at the current UTC time, but returns the whole IDynamicValue, which may be
        /// null.
        /// </summary>
        public IDynamicValue DynamicValue
		{
			get
			{
				ValidateSourceDefinition();
				return sourceDef.GetDynamicValue(this , DateTime.UtcNow);
			}
		}
		public IDynamicValue DynamicValueAt(DateTime time)
		{
			ValidateSourceDefinition();
			return sourceDef.GetDynamicValue(this , time);
		}

        /// <summary>
        /// Always false when this reference has no definition.
        /// </summary>
        public bool IsSameDefinition(IDynamicDefinition definition)
		{
			return dynamicDefinition != null ? dynamicDefinition.IsSameDefinition(definition) : false;
		}
		#endregion
	}
}
