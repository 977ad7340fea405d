using System;
using System.Collections;
using System.Text;
using System.Data;
using log4net;
using Belnelia.Enterprise;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// Abstract base class for a factory creating repository items.
	/// </summary>
	/// <remarks>
	/// Do not call any methods that are marked with the <see cref="RestrictedAttribute"> Restricted Attribute</see> attribute.
	/// </remarks>
	/// <exclude/>
	public abstract class RepositoryItemBuilder: IRepositoryItemBuilder, IIdentityBuilder, IReflectedItemBuilder, IReflectedItem, IResolveContext
	{
		#region fields
		private static readonly object[] noArgs = new object[0];

        private static readonly ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(RepositoryItemBuilder));

		/// <summary> Unique numeric identifier (ASTM) of the RepositoryItem.</summary>
		private int id;

		/// <summary>name of the item in the Repository</summary>
		private string name;

		/// <summary> RepositoryItem globally Unique ID.</summary>
		private Guid guid;

        /// <summary>ID generator for this builder.</summary>
		private IUniqueIDGenerator idGenerator;        

        /// <summary>ID generator factory to generate a new IDGenerator if needed.</summary>
		private readonly IUniqueIDGeneratorFactory idGeneratorFactory;

		/// <summary>Repository this builder has availible.</summary>
		private IRepository repository;

        private ItemChangeLogState changeLogEntryState = ItemChangeLogState.Audit;

		#endregion fields
		#region construction

		/// <summary> The constructor for this class
		/// <para>Initialize private values.
		/// </para>
		/// </summary>
		/// <exclude/>
		public RepositoryItemBuilder()
		{
			this.idGeneratorFactory = null;
			this.idGenerator = null;
			ClearIdentity();
		}

        /// <exclude/>
		public RepositoryItemBuilder(IRepository repository)
		{
			this.repository = repository;
			// The factory is set only when the repository also implements
			// IUniqueIDGeneratorFactory. Otherwise CreateIdentity throws
			// NoUniqueIDGeneratorException.
			if (repository is IUniqueIDGeneratorFactory)
				this.idGeneratorFactory = (IUniqueIDGeneratorFactory)repository;

			this.idGenerator = null;
			ClearIdentity();
		}

        /// <exclude/>
		public RepositoryItemBuilder(RepositoryItemBuilder builder)
		{
			this.id = builder.ID;
			this.name = builder.Name;
			this.guid = builder.Guid;
            // The generator and factory are shared with the source builder, not copied. The
            // repository reference and the change-log state are not carried over: repository stays
            // null and the state keeps its Audit default.
            this.idGenerator = builder.idGenerator;
            this.idGeneratorFactory = builder.idGeneratorFactory;
		}
		#endregion construction

        public ItemChangeLogState ChangeLogEntryState
        {
            get
            {
                return changeLogEntryState;
            }
            set
            {
                // Only these four states can be assigned. Any other value throws and leaves the
                // current state unchanged.
                if (value == ItemChangeLogState.Audit 
                 || value == ItemChangeLogState.UseDefault
                 || value == ItemChangeLogState.Approved
                 || value == ItemChangeLogState.Changed)
                    changeLogEntryState = value;
                else
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, "RepositoryItemBuilder", "ChangeLogEntryState", new InvalidOperationException("The ChangeLogEntryState can only be set to 'Audit', 'UseDefault', 'Approved' and 'Changed'."));
            }
        }

		#region Data Sets

		/// <summary>
		/// Creates a <see cref="System.Data.DataTable"/> from a Query that can be applied to this builder.
		/// <para>The type of the query that is to be applied must be specified.  This gives the factory the
		/// additional information that is needed to create a meaningful <see cref="System.Data.DataSet"/> for
		/// the query.
		/// </para>
		/// </summary>
		/// <param name="dataTable">
		/// <para><see cref="System.Data.DataSet"/> that will be populated with the query results.</para>
		/// <para>The data set gets defined data <see cref="System.Data.DataTable"/> and
		/// <see cref="System.Data.DataColumn"/> relating to the input query.</para>
		/// </param>
		/// <param name="query">Query to be applied when populating DataSet. Null does not apply a query.</param>
		/// <exception cref="System.NotImplementedException">If the query is not null.  Support for performing queries
		/// will be implemented at a later date.</exception>
		/// <exception cref="System.ArgumentNullException">
		/// If the input dataTable is null.
		/// </exception>
		/// <exception cref="DataValidationException"/>
		/// <exception cref="RepositoryException"/>
		public virtual void CreateDataTable(DataTable dataTable, IQuery query)
		{
			// Only the null query is supported, and it adds the base identity columns. Adding them
			// to a table that already has columns of the same names throws DuplicateNameException.
			if (query == null)
			{
				DataColumn idColumn		= new DataColumn("ID", typeof(int));
				DataColumn nameColumn	= new DataColumn("Name");
				DataColumn guidColumn	= new DataColumn("Guid");

				dataTable.Columns.Add(idColumn);
				dataTable.Columns.Add(nameColumn);
				dataTable.Columns.Add(guidColumn);
			}
			else
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CreateDataTable", new NotImplementedException("CreateDataSet does not support Querys yet. Pass a 'null' for the query argument."));
		}
		#endregion Data Sets

		#region properties

		/// <summary>
		/// Unique numeric identifier (ASTM) of the RepositoryItem.
		/// </summary>
		/// <exception cref="global::Belnelia.Enterprise_Interface.RepositoryException"/>
		/// <exception cref="global::Belnelia.Enterprise_Interface.Item_NotFoundException"/>
		public int ID
		{
			get
			{
				return id;
			}
		}

		/// <summary>
		/// Name of the item in the Repository
		/// </summary>
		/// <exception cref="global::Belnelia.Enterprise_Interface.RepositoryException"/>
		/// <exception cref="global::Belnelia.Enterprise_Interface.Item_NotFoundException"/>
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		/// <summary>
		/// Unique ID of the RepositoryItem.
		/// </summary>
		/// <exception cref="global::Belnelia.Enterprise_Interface.RepositoryException"/>
		/// <exception cref="global::Belnelia.Enterprise_Interface.Item_NotFoundException"/>
		public Guid Guid
		{
			get
			{
				return guid;
			}
		}
		#endregion properties

		#region Copy Methods

        /// <exclude/>
		public void ClearIdentity()
		{
			id = 0;
			guid = Guid.Empty;
			name = null;
		}

        /// <exclude/>
		public void SetIdentity( int id, Guid guid)
		{
            SetIdentity(id, guid, null);
		}

        /// <exclude/>
        public void SetIdentity(int id, Guid guid, string name)
        {
            // Both the empty Guid and a zero ID are rejected, because a cleared identity uses
            // exactly these values.
            if (guid == Guid.Empty)
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "SetIdentity", new ArgumentException("must not equal System.Guid.Empty", "guid"));
            if (id == 0)
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "SetIdentity", new ArgumentException("must not equal 0", "id"));

            this.guid = guid;
            this.id = id;
            this.name = name;
        }

		/// <summary>
		/// Clear the item of any values set to it.
		/// </summary>
		/// <exception cref="global::Belnelia.Enterprise_Interface.RepositoryException"/>
		/// <exception cref="global::Belnelia.Enterprise_Interface.Item_NotFoundException"/>
		[Restricted(true)]
		public virtual void Clear()
		{
			ClearIdentity();
            changeLogEntryState = ItemChangeLogState.Audit;
		}

		/// <summary>
		/// Copies the contents of the static RepositoryItem to the dynamic RepositoryItem.
		/// </summary>
		/// <param name="identity"> RepositoryItem to be copied to this one.</param>
		/// <exception cref="global::Belnelia.Enterprise_Interface.RepositoryException"/>
		/// <exception cref="global::Belnelia.Enterprise_Interface.Item_NotFoundException"/>
		[Restricted(true)]
		public virtual void Copy( IIdentity identity )
		{
			InternalCopy(identity);
		}

		/// <summary>
		/// Copies the contents of the static RepositoryItem to the dynamic RepositoryItem.
		/// </summary>
		/// <remarks>
		/// This method operates like <see cref="Copy(IIdentity)"/>, except it is intended to be called while constructing a new item.
		/// There is no longer any requirement to match the Guid for identification methods to function correctly.
		/// </remarks>
		/// <param name="identity">Identity to be copied by this builder.</param>
		/// <exception cref="DataValidationException"/>
		/// <exception cref="RepositoryException"/>
		[Restricted(true)]
		public virtual void CopyNew( IIdentity identity )
		{
			InternalCopy(identity);
		}

		/// <summary>
		/// Used to perform the actual copying of data.  Both <see cref="Copy(IIdentity)"/> and <see cref="CopyNew(IIdentity)"/>
		/// use this method to perform the copy.
		/// </summary>
		/// <param name="identity">Identity to be copied by this builder.</param>
		/// <exception cref="global::Belnelia.Enterprise_Interface.RepositoryException"/>
		/// <exception cref="global::Belnelia.Enterprise_Interface.Item_NotFoundException"/>
		protected void InternalCopy( IIdentity identity )
		{
			if (identity == null)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Copy", new ArgumentNullException("initialState"));

			// Clear also resets the change-log state to Audit, so a copy never keeps the previous
			// state. Subclasses that override Clear run their own reset here before the identity
			// is assigned.
			Clear();

			// Set initial state extracted from builder
			this.id		= identity.ID;
			this.guid	= identity.Guid;
			this.name	= identity.Name;

		}

		/// <summary>
		/// The CloneItem method copies data from the static data object passed as an argument
		/// to the dynamic data object represented by this class.
		/// </summary>
		/// <param name="item">Identity to be cloned.</param>
		/// <exception cref="global::Belnelia.Enterprise_Interface.RepositoryException"/>
		/// <exception cref="global::Belnelia.Enterprise_Interface.Item_NotFoundException"/>
		[Restricted(true)]
		public virtual void CloneItem( IIdentity item )
		{
			Copy( item );
		}

		#endregion

		#region IO Methods

		/// <summary>
		/// Called by Repository when a collection of ElementStates need to be output.
		/// </summary>
		/// <param name="dataTable"> DataTable that will be populated by ElementStates.</param>
		/// <param name="items">Item's from which to build the DataTable</param>
		/// <exception cref="DataValidationException"/>
		/// <exception cref="RepositoryException"/>
		public virtual void FillDataRows(DataTable dataTable, IEnumerable items)
		{
			// Let the static item add the data to the row
			foreach (IRepositoryItem item in items)
			{
				// Items that are not RepositoryItem instances are skipped, so they produce no row.
				if(item as RepositoryItem != null)
				{
					DataRow row = dataTable.NewRow();
					((RepositoryItem)item).FillDataRow(row);
					dataTable.Rows.Add(row);
				}
			}
		}

        #endregion

        #region IRepositoryItemBuilder Members

        /// <summary>
        /// The repository's ID generator for an item type; null when the builder has no repository.
        /// </summary>
        public IUniqueIDGenerator GetUniqueIDGenerator(Type itemType)
        {
            return idGeneratorFactory == null ? null : idGeneratorFactory.GetUniqueIDGenerator(itemType);
        }

        /// <summary>
        /// Throws InvalidIDException for a negative ID; 0 stands for no reference.
        /// </summary>
        protected void CheckInvalidID(int id)
        {
            if (id < 0)
            {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CheckInvalidID", new InvalidIDException(id));
            }
        }

        public void CreateIdentity()
        {
            // The generator is fetched lazily and only once for each builder. If the factory has
            // no generator for CreatedType, NullUniqueIDGenerator is cached so the factory is not
            // asked again.
            if (idGenerator == null && idGeneratorFactory != null)
            {
                idGenerator = idGeneratorFactory.GetUniqueIDGenerator(CreatedType);

                if (idGenerator == null)
                    idGenerator = NullUniqueIDGenerator.Instance;
            }

            // This is reached only when there is neither a generator nor a factory, for example
            // after the parameterless constructor.
            if (idGenerator == null)
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CreateIdentity", new global::Belnelia.Enterprise.NoUniqueIDGeneratorException());

            this.idGenerator.CreateIdentity(this);
        }

        /// <summary>
        /// The call is made on value1, so value1 must not be null. WriteReflectedProperty passes
        /// the converted validation value as value1, which is never null on that path.
        /// </summary>
        private bool CompareValues(object value1, object value2)
        {
            return value1.Equals(value2);
        }

        #endregion

        #region IResolveContext

        public IRepositoryQueryProcessor QueryProcessor
        {
            get
            {
                return repository;
            }
        }

        protected virtual bool IsBuilderUnresolved
        {
            get { return false; }
        }

        public IBuilderResolveStatus ResolveBuilder(IResolveContext resolveContext)
        {
            BuilderResolveStatus status = new BuilderResolveStatus();
            ResolveBuilder(status, resolveContext);
            return status;
        }

        /// <summary>
        /// A null context falls back to this builder acting as its own resolve context.
        /// </summary>
        protected void ResolveBuilder(BuilderResolveStatus resolveStatus, IResolveContext resolveContext)
        {
            IResolveContext resolvingContext = resolveContext;
            if (resolveContext == null)
                resolvingContext = (IResolveContext)this;

            ResolveBuilderData(resolveStatus, resolvingContext);
        }

        protected virtual void ResolveBuilderData(BuilderResolveStatus resolveStatus, IResolveContext resolveContext)
        {
        }

        #endregion

        #region reflection
        /// <summary>
        /// Resolves the property by name on the runtime type, so public properties added by
        /// subclasses can be written too. An unknown name leaves piWrite null, and the first use of
        /// it below then throws. ReflectedWrite wraps that exception with the item and property
        /// details.
        /// </summary>
        protected virtual void WriteReflectedProperty(IReflectedPropertyWriteValue propertyWriteValue)
        {
            // reflect property to write
            System.Reflection.PropertyInfo piWrite = this.GetType().GetProperty(propertyWriteValue.PropertyName);
            object currValue;
            object argument;

            // validate current value
            if (propertyWriteValue.ValidationValue != null)
            {
                currValue = piWrite.GetValue(this, RepositoryItemBuilder.noArgs);

                // When the validation value's type differs from the property type, it is rebuilt
                // from its string form. For example, the string "5" becomes the int 5, so it can
                // be compared with an int property.
                if (piWrite.PropertyType == propertyWriteValue.ValidationValue.GetType())
                    argument = propertyWriteValue.ValidationValue;
                else
                    argument = ReflectedAccessUtils.CreateArgument(piWrite.PropertyType, propertyWriteValue.ValidationValue.ToString());

                // The current value must equal the validation value before any write happens. A
                // mismatch aborts the write with InvalidOperationException and leaves the property
                // unchanged.
                if (!this.CompareValues(argument, currValue))
                {
                    StringBuilder msg = new StringBuilder();
                    msg.AppendFormat("Data Validation Error. {0} value of \"{1}\" not equal to validation value of \"{2}\"", propertyWriteValue.PropertyName, currValue, propertyWriteValue.ValidationValue);
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, "RepositoryItemBuilder", "WriteReflectedProperty", new InvalidOperationException(msg.ToString()));
                }
            }

            // write value
            if (piWrite.CanWrite)
            {
                // The value to write is converted the same way as the validation value. A null
                // PropertyValue throws here before the read-only check, and the caller then
                // reports it as "null" in its wrapped message.
                if (piWrite.PropertyType == propertyWriteValue.PropertyValue.GetType())
                    argument = propertyWriteValue.PropertyValue;
                else
                    argument = ReflectedAccessUtils.CreateArgument(piWrite.PropertyType, propertyWriteValue.PropertyValue.ToString());

                piWrite.SetValue(this, argument, RepositoryItemBuilder.noArgs);
            }
            else
            {
                StringBuilder msg = new StringBuilder();
                msg.AppendFormat("{0} is a ReadOnly property.", propertyWriteValue.PropertyName);
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, "RepositoryItemBuilder", "WriteReflectedProperty", new InvalidOperationException(msg.ToString()));
            }
        }

        /// <exclude/>
        public void ReflectedWrite(IReflectedPropertyWriteValue[] values)
        {
            // Write each property value
            foreach (IReflectedPropertyWriteValue currPropertyValue in values)
            {
                // InvalidOperationException passes through unwrapped, so validation and read-only
                // failures reach the caller with their own messages. Any other failure is wrapped
                // with the item and property context. Values written before the failing one stay
                // written.
                try
                {
                    WriteReflectedProperty(currPropertyValue);
                }
                catch(System.InvalidOperationException exInvOp)
                {
                    throw exInvOp;
                }
                catch (System.Exception exc)
                {
                    // build error message with available information
                    string valueString;
                    if (currPropertyValue.PropertyValue != null)
                    {
                        // An array's ToString gives only its type name, so a fixed label is used
                        // in the message instead.
                        if (currPropertyValue.PropertyValue is object[])
                        {
                            valueString = "object[]";
                        }
                        else
                            valueString = currPropertyValue.PropertyValue.ToString();
                    }
                    else
                        valueString = "null";

                    StringBuilder msg = new StringBuilder();
                    msg.AppendFormat("Exception caught while processing Item: '{0}({1})' Property: '{2}'. DataValue: '{3}'. Error: {4}",
                        this.GetType().Name, this.Name, currPropertyValue.PropertyName, valueString, exc.Message);

                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, "RepositoryItemBuilder", "ReflectedWrite", new InvalidOperationException(msg.ToString(), exc));
                }
            }
        }

        protected virtual void ReadReflectedProperty(IReflectedPropertyValue propertyValue)
        {
            // reflect property to read
            System.Reflection.PropertyInfo piRead = this.GetType().GetProperty(propertyValue.PropertyName);
            // The cast requires the concrete ReflectedPropertyValue. Any other implementation of
            // the interface throws InvalidCastException.
            ReflectedPropertyValue reflectedValue = (ReflectedPropertyValue)propertyValue;

            if (piRead != null)
            {
                reflectedValue.PropertyType = piRead.PropertyType;
                reflectedValue.CanRead = piRead.CanRead;
                reflectedValue.CanWrite = piRead.CanWrite;

                // read value
                if (piRead.CanRead)
                    reflectedValue.PropertyValue = piRead.GetValue(this, RepositoryItemBuilder.noArgs);
                else
                    reflectedValue.PropertyValue = null;
            }
            else
            {
                reflectedValue.PropertyType = null;
                reflectedValue.PropertyValue = null;
            }
        }

        /// <exclude/>
        protected virtual void ReadReflectedProperties(IReflectedPropertyValue[] properties)
        {
            // Get each property values
            foreach (IReflectedPropertyValue currPropertyValue in properties)
            {
                // Only entries whose PropertyType is still null are read. ReflectedRead creates
                // every entry with a null type, so all of them qualify on that path. An entry for
                // an unknown property keeps a null type after it is read.
                if (currPropertyValue.PropertyType == null)
                    this.ReadReflectedProperty(currPropertyValue);
            }
        }

        /// <exclude/>
        public IReflectedPropertyValue[] ReflectedRead(IReflectedProperty[] properties)
        {
            int currIndex = 0;

            // Create dynamic map property values for each supplied property
            IReflectedPropertyValue[] propertyValues = new ReflectedPropertyValue[properties.Length];
            foreach (IReflectedProperty currProperty in properties)
                propertyValues[currIndex++] = new ReflectedPropertyValue(currProperty.PropertyName, null, false, false, null);

            // Read all of the properties
            this.ReadReflectedProperties(propertyValues);

            // Return the operation status
            return propertyValues;
        }

        /// <exclude/>
        protected virtual void GetInterfaceExcludeList(System.Collections.IDictionary excludeList)
        {
            // Adding an interface that is already present throws ArgumentException, so overrides
            // must not add these two again.
            excludeList.Add(typeof(IReflectedItem), null);
            excludeList.Add(typeof(IReflectedItemBuilder), null);
        }

        /// <exclude/>
        protected virtual void GetProperties(System.Collections.ArrayList propertyList)
        {
            Hashtable excludeList = new Hashtable();
            GetInterfaceExcludeList(excludeList);
            RepositoryItem.GetProperties(this.GetType(), excludeList, propertyList);
        }

        /// <exclude/>
        public IReflectedProperty[] ReflectedProperties(string[] propertyNames)
        {
            System.Collections.ArrayList propertyList = new System.Collections.ArrayList();

            GetProperties(propertyList);

            IReflectedProperty[] values = new ReflectedProperty[propertyList.Count];
            propertyList.CopyTo(values);

            return values;
        }

        #endregion

        #region IIdentityBuilder Members

		/// <summary>
		/// Looks up the ID of the item matching the identifier through the query processor.
		/// </summary>
		/// <exclude/>
		public int GetIDForIdentifier(IIdentifier identifier)
		{
			// Zero is returned when no item matches, which is the same value as a cleared
			// identity.
			int result = 0;

			IQueryProcessor queryProcessor = this.QueryProcessor;
			if (queryProcessor != null)
			{
				IRepositoryItem item = (IRepositoryItem)queryProcessor.Find((IQuery)identifier);
				if (item != null)
				{
					result = item.ID;
				}
			}
			else
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, "RepositoryItemBuilder", "IResolveContext.GetIDForIdentifier", new InvalidOperationException("QueryProcessor is not defined."));

			return result;
		}

		/// <summary>
		///	Translates an repository item object into a type object
		/// </summary>
		/// <exclude/>
		public Type LookupItemType( string itemTypeName)
		{
			// These casts require the repository to be a RepositoryBase whose controller is a
			// RepositoryControllerBase. Any other implementation throws InvalidCastException, and
			// a null repository throws NullReferenceException.
			RepositoryBase repositoryBase = (RepositoryBase)this.QueryProcessor;
			RepositoryControllerBase controllerBase = (RepositoryControllerBase)repositoryBase.Controller;

			object parsedType = null;
			object parts = null;
			object revision = null;
			// The identifier is parsed as of the current UTC time.
			object identifierCollection = controllerBase.ComponentServices.ParseIdentifier(null, itemTypeName, DateTime.UtcNow, ref parsedType, ref parts, ref revision);

			if(identifierCollection is IRepositoryItemCollection)
			{
				return ((IRepositoryItemCollection)identifierCollection).ItemType;
			}

			return null;
		}

        public object Find(IQuery query)
        {
            // This throws NullReferenceException when the builder has no repository.
            return this.QueryProcessor.Find(query);
        }
		#endregion

		#region Category Defaults - restricted
		/// <summary>
		/// Indicates whether this builder is generating a categorized item.
		/// </summary>
		public virtual bool IsCategorized
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Sets the repository category.
		/// </summary>
		/// <value>
		/// A category to be associated with the item this builder is building.
		/// </value>
		public virtual ICategory ItemCategory
		{
			set
			{}
		}
		#endregion Category Defaults - restricted

        #region IRepositoryItemBuilder Members

        public abstract Type CreatedType{get;}

        #endregion

        #region IIdentityBuilder Members

        public abstract IIdentity Create();

        #endregion
    }
}
