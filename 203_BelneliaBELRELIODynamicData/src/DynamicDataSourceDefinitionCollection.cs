/*
 * Holds dynamic data source definitions in a repository collection, reporting fixed name, GUID and
 * ID constants and IDynamicDataSourceDefinition as its item type. Untyped Add, Remove and Replace
 * calls are cast to IDynamicDataSourceDefinition and routed to the typed overloads, which pass the
 * work to the base AddItem, RemoveItem and ReplaceItem. Builders for new or changed definitions
 * come from CreateDynamicDataSourceDefinitionBuilder, which the base class also reaches through
 * CreateTimespanElementBuilder. Serialization adds no state beyond what the base class writes.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

using log4net;

namespace Belnelia.BELRELIO.DynamicData
{
    /// <summary>
    /// Summary description for DynamicDataSourceDefinitionCollection.
    /// </summary>
    [Serializable]
    public class DynamicDataSourceDefinitionCollection : ClassedItemCollectionBase, IDynamicDataSourceDefinitionCollection
    {
        #region Class constructors
        public DynamicDataSourceDefinitionCollection(RepositoryBase repository)
            : base(repository)
        {
        }

        public DynamicDataSourceDefinitionCollection(RepositoryBase repository, DynamicDataSourceDefinitionCollection source)
            : base(repository, source)
        {
        }

        public DynamicDataSourceDefinitionCollection(RepositoryBase repository, DynamicDataSourceDefinitionCollection source, bool deepCopy)
            : base(repository, source, deepCopy)
        {
        }

        /// <summary>
        /// Deserialization constructor; GetObjectData adds nothing of its own, so the base
        /// constructor restores the whole state.
        /// </summary>
        protected DynamicDataSourceDefinitionCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion			// Class constructors
        #region Class types and constants
        #endregion			// Class types and constants
        #region Class attributes
        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(DynamicDataSourceDefinitionCollection));
        #endregion			// Class attributes
        #region Class properties
        #endregion			// Class properties
        #region Class methods
        #region ISerializable implementation methods

        /// <summary>
		/// ISerializable implementation method. Called to serialize the object.
		/// </summary>
		/// <param name="info">Container for serialized data. Call info.AddValue to serialize data members.</param>
		/// <param name="context">Context of serialization operation.</param>
		/// <remarks>The corresponding constructor using SerializationInfo and StreamingContext will be called by the system at deserialization time.</remarks>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Perform any serialization that the base class requires.
			base.GetObjectData(info, context);
		}

		#endregion // ISerializable implementation methods

		/// <summary>
		/// Identifies the type of object collected by this collection.
		/// </summary>
        public override Type ItemType
		{
            get { return typeof(IDynamicDataSourceDefinition); }
		}

        #region IDynamicDataSourceDefinitionCollection Members

        /// <summary>
		/// Identifies the name of this component.
		/// </summary>
		public override string Name
		{ 
			get { return Constants.DynamicDataSourceDefinitionCollectionName; }
		}

        public override Guid Guid
        {
			// Fixed value from Constants, the same for every instance of this collection.
			get { return Constants.DynamicDataSourceDefinitionCollectionGuid; }
        }

        public override int ID
        {
            get { return Constants.DynamicDataSourceDefinitionCollectionID; }
        }

        public IDynamicDataSourceDefinitionBuilder CreateDynamicDataSourceDefinitionBuilder()
        {
            // Each call returns a new builder bound to this collection's repository; nothing is
            // cached.
            return new DynamicDataSourceDefinitionBuilder(this.Repository);
        }

        protected override TimespanElementBuilder CreateTimespanElementBuilder()
        {
            // Reuses the typed factory; the cast throws InvalidCastException if the returned
            // builder is not a TimespanElementBuilder.
            return (TimespanElementBuilder)CreateDynamicDataSourceDefinitionBuilder();
        }

        // These methods override base class for additional error checking of parameter 'item'.
        public override void Add(IRepositoryItem item)
        {
            // The cast makes overload resolution pick the typed Add; without it this call would
            // re-enter this method endlessly. An item of another type fails the cast with
            // InvalidCastException, while null passes the cast unchanged.
            this.Add((IDynamicDataSourceDefinition)item);
        }
        
        public override void Remove(IRepositoryItem item)
        {
            // Same routing as Add: cast, then the typed Remove.
            this.Remove((IDynamicDataSourceDefinition)item);
        }
        
        public override void Replace(IRepositoryItem oldItem, IRepositoryItem newItem)
        {
            // Both items are cast separately, so either one being of the wrong type throws before
            // the base ReplaceItem runs.
            this.Replace((IDynamicDataSourceDefinition)oldItem, (IDynamicDataSourceDefinition)newItem);
        }
        
        public void Add(IDynamicDataSourceDefinition definition)
        {
            AddItem(definition, false);
        }
        public void Replace(IDynamicDataSourceDefinition oldSource, IDynamicDataSourceDefinition newSource)
        {
            ReplaceItem(oldSource, newSource);
        }
        public void Remove(IDynamicDataSourceDefinition definition)
        {
            RemoveItem(definition);
        }

        public IDynamicDataSourceDefinition DeleteAt(IDynamicDataSourceDefinition origItem, DateTime endTime)
        {
            return (IDynamicDataSourceDefinition)base.DeleteAt(origItem, origItem.LifetimeBegin);
        }

        public IDynamicDataSourceDefinitionBuilder ModifyAt(IDynamicDataSourceDefinition origItem, DateTime endTime)
        {
            return (IDynamicDataSourceDefinitionBuilder)base.ModifyAt(origItem, origItem.LifetimeBegin);
        }
        #endregion

        #endregion			// Class methods
    }
}
