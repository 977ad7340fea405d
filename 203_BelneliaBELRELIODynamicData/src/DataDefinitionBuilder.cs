using System;
using System.Collections.Generic;

using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.DynamicDataCache;
using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using log4net;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// Summary description for DynamicDataDataDefinitionBuilder.
	/// </summary>
    public class DataDefinitionBuilder : IDataDefinitionBuilder
	{
		#region Fields
        private static readonly ILog logger = LogManager.GetLogger("DynamicDataLogger.DataDefinitionBuilder");
		
        private readonly DataDefinitionCollection collection;
        private int id = 0;
		private int externalKey = 0;
		private string name;
		private Type dataType;
		private TimeSpan sampleRate = new TimeSpan(0);
		private bool isDynamicData = false;
        private bool isReferencedDynamicDefintion = false;
		private IDynamicDefinition dynamicDefinition;
        private string referencedReflectedProperty;
		private object referencedAttribute;
		private Dictionary<int, IReferencedDynamicDefinition> referencedDynamicDefinitions =
            new Dictionary<int, IReferencedDynamicDefinition>();
        private bool configuredByName = true;
		private IDataValueQuery dataValueQuery;
		private IIdentifier repoItemIdentifier;
		private bool isResolved = false;
		private string resolveError = null;
        private bool accessDenied = false;
        private Type componentType = null;
        private int calculationID = 0;
        IResolvedPropertyParameter[] calcParameters = null;
		#endregion

		public DataDefinitionBuilder(DataDefinitionCollection collection)
		{
			this.collection = collection;
            // The ID is taken at construction; Clear and CreateIdentity each consume a further ID.
            this.id = this.collection.NextDefinitionID;
		}

        /// <summary>
		/// constructor used for dataDefinition.changeCalculation()
		/// </summary>
		/// <param name="dataDefinition"></param>
		public DataDefinitionBuilder(DataDefinition dataDefinition)
		{
			this.collection = (DataDefinitionCollection)dataDefinition.DataDefinitionCollection;
			this.id = dataDefinition.ID;
			this.externalKey = dataDefinition.ExternalKey;
			// Left null so the rebuilt definition falls back to the collection's query.
			this.dataValueQuery =  null; // null means it is defined by either the collection or the builder
			this.name =  dataDefinition.Name;
			this.dataType = dataDefinition.DataType;
			// This reads the effective rate, which may be the collection's fallback, so the
			// rebuilt definition keeps it as its own rate.
			this.sampleRate = dataDefinition.SampleRate;
			this.isDynamicData = dataDefinition.IsDynamicData;
			this.configuredByName = dataDefinition.ConfiguredByName;
			// Referenced definitions, calculation data and the reflected property are not copied
			// and must be resolved again.
			this.dynamicDefinition = dataDefinition.DynamicDefinition;
            this.accessDenied = dataDefinition.AccessDenied;
			this.repoItemIdentifier = dataDefinition.RepositoryItemIdentifier;
		}


		#region DataDefinition internal access

		/// <summary>
		/// Gets the collection for this object
		/// </summary>
		public DataDefinitionCollection Collection
		{
			get { return this.collection; }
		}

		public Type DataType
		{
			get { return this.dataType; }
			set { this.dataType = value; }
		}

		#endregion

		#region IDataValueDefinition Members

		/// <summary>
		/// Gets ID 
		/// </summary>
		public int ID
		{
			get { return this.id; }
		}

		/// <summary>
		/// Gets/Sets the External key. (This is currently not used on set for this implementation).  The key is used to identify the 
		/// calling code's unique key for this data definition
		/// </summary>
		public int ExternalKey
		{
			get { return externalKey; }
			set { externalKey = value; }
		}

		public IDataDefinition Create()
		{            
			bool define_error = false;

            // An unresolved builder is resolved here; failure still yields a definition, but it is
            // registered as invalid.
            if (!isResolved)
            {
                if (!Resolve())
                {
                    define_error = true;
                }
            }

			// Zero means no ID was assigned, so a fresh one is drawn before the definition copies
			// it.
			if( this.id == 0 )
				this.id = this.collection.NextDefinitionID;

            DataDefinition dataDefinition = new DataDefinition(this);
            if (define_error)
            {
                // Must run after the definition is built, with the same ID, so IsValid and
                // ErrorMessage report this error.
                collection.AddInvalidDefinitionError(ID, resolveError);
            }
			return dataDefinition;
		}

		public void Clear()
		{
			// Clearing draws a new ID so a reused builder never gives two definitions the same ID.
			this.id = this.collection.NextDefinitionID;
			this.externalKey = 0;
			this.name = null;
			this.dataType = null;
			this.sampleRate = new TimeSpan(0, 0, 0);
			this.isDynamicData = false;
			this.dynamicDefinition = null;
            this.configuredByName = true;
            this.isResolved = false;
			this.resolveError = null;
			this.repoItemIdentifier = null;
            this.accessDenied = false;
            this.referencedReflectedProperty = null;
			this.referencedAttribute = null;
            this.referencedDynamicDefinitions.Clear();
            this.isReferencedDynamicDefintion = false;
            this.componentType = null;
            // calcParameters is not reset here, so it survives a Clear until the next Resolve of
            // an attribute method sets it.
            this.calculationID = 0;
		}

		/// <summary>
		/// Initialize builder by Dynamic Definition
		/// </summary>
		/// <param name="dynamicDefinition"></param>
		public void SetupBuilder(IDynamicDefinition dynamicDefinition)
		{
			// Clear must run first; it resets configuredByName to true and would otherwise undo
			// the next lines.
			Clear();
			this.dynamicDefinition = dynamicDefinition;
            this.configuredByName = false;
			this.isDynamicData = true;
		}


		/// <summary>
		/// Gets a bool indicating whether the contained value is configured by reflection.  True if set by name
		/// </summary>
		public bool ConfiguredByName
		{
			get { return this.configuredByName; }
		}

		/// <summary>
		/// Gets/Sets Query value source data (same as that used by a dynamic definition)
        /// Also can be used Referenced as a DataValueCollection Value Source that groups a 
        /// collection of DataDefinitions for access such as a data update
		/// </summary>
		public IDataValueQuery DataValueQuery
		{
			get { return dataValueQuery; }
			set { this.dataValueQuery = value; }
		}

		/// <summary>
		/// Gets/Sets the name of the contained value that is the target of this 
		/// object. When it references a named Value of a value collection 
		/// when it points to an method of a static data source, it should be formatted as: NAME@NAME@Name where the namees are 
		/// [CollectionName@]ValueName.  The names are separated by '@' symbols.
		/// <remarks>Setting a name marks the builder as not resolved.</remarks>
		/// </summary>
		public string Name
		{
			get { return name; }
            // Any name change forces Create to resolve again.
            set { name = value; isResolved = false; }
		}


		/// <summary>
		/// Gets/Sets sample rate that the value should be retrieved at. 
		/// </summary>
		public TimeSpan SampleRate
		{
			get { return this.sampleRate; }
            set 
            {
                // Example: 100 ms is accepted, 99 ms throws; zero can only come from construction
                // or Clear, where it means use the collection rate.
                if (value.TotalMilliseconds > 99)
                {
                    this.sampleRate = value;
                }
                else
                {
                    throw new InvalidOperationException("Sample Rate has to be greater than 99 milliseconds");
                }                     
            }
		}

		#endregion

		#region IDataDefinitionBuilder Members

        /// <summary>
        /// Create idendity of this attribute (building block for complex definition)
        /// </summary>
        /// <returns>the integer id of this definition building block</returns>
		public long CreateIdentity()
		{
			this.id = this.collection.NextDefinitionID;
			return this.id;
		}

        /// <summary>
        /// Flag value to set the data value up as a dynamic data map (pointer to another value collection)
        /// </summary>
		public bool IsDynamicData
		{
			get { return this.isDynamicData; }
			set { this.isDynamicData = value; }
		}

		public IDynamicDefinition DynamicDefinition
		{
			get { return this.dynamicDefinition; }
		}
        // set only internally - not exposed via the IDataDefinitionBuilder interface
        internal void StoreReferencedDynamicDefinition(IDynamicDefinition dynamicDefinition)
        {
            this.dynamicDefinition = dynamicDefinition;
        }
        /// <summary>
        /// name distinguishes a method employed as a value source
        /// </summary>
        internal string ReferencedReflectedProperty
        {
            get { return this.referencedReflectedProperty; }
            set {this.referencedReflectedProperty = value; }
        }

        /// <summary>
        /// Flag if this is to arrange for a static built-in link to a property or a delegate method
        /// </summary>
        internal object ReferencedAttribute
        {
            get { return this.referencedAttribute; }
            set { this.referencedAttribute = value; }
        }

        /// <summary>
        /// Indicates if By Name resolve has caused an access denied error.
        /// </summary>
        public bool AccessDenied
        {
            get { return this.accessDenied; }
            set { this.accessDenied = value; }
        }       

		/// <summary>
		/// Resolve name
		/// </summary>
        public bool Resolve()
        {
            // Reset first so a failed or throwing resolve does not leave an earlier success in
            // place.
            isResolved = false;
            resolveError = null;
            // DataDefinitionBuilder is for BELRELIO Repository named data resolve 
            // - contained value type will always be ResolvedProperty from BELRELIO
             isResolved = collection.ResolveBuilders(new IDataDefinitionBuilder[] { this });
        
            return isResolved;
        }

        /// <summary>
        /// Given a resolved property, fill the Data Definition builder to define the object
        /// </summary>
        /// <param name="resolvedProperty">Resolved property to resolve</param>
        public bool Resolve(IResolvedProperty resolvedProperty)
        {
            isResolved = false;
            resolveError = null;
            if (resolvedProperty.IsValid)
            {
				if (this.configuredByName)
				{ // validate name
					// A resolved property for another name is a caller error and throws rather
					// than returning false.
					if (this.Name != resolvedProperty.Name)
						throw LoggerUtils.Throwing(logger, log4net.Core.Level.Error, null, "Resolve", new InvalidOperationException(string.Format("The ResolvedProperty '{0}' does not match the DataDefinitionName '{1}'.", resolvedProperty.Name, this.Name)));
				}
			    else
				{
					throw LoggerUtils.Throwing(logger, log4net.Core.Level.Error, null, "Resolve", new InvalidOperationException("The Resolve(IResolvedProperty resolvedProperty) method is only valid for DataDefinitions that are configured by Name."));
				}
                componentType = resolvedProperty.ComponentType;
				RepositoryItemIdentifier = resolvedProperty.ItemIdentifier;

                // The referenced property type selects one of three shapes: an attribute method
                // with parameters, a dynamic definition, or a status indicator.
                if (resolvedProperty.ReferencedPropertyType.Equals(typeof(IClassAttributeMethod)))
                {
                    calculationID = resolvedProperty.CalculationID;
                    calcParameters = resolvedProperty.Parameters;
                    // Dynamic definitions among the parameters are collected, and nested
                    // attribute-method parameters are searched recursively.
                    foreach (IResolvedPropertyParameter parameter in resolvedProperty.Parameters)
                    {
                        if (parameter.ParameterType.Equals(typeof(IDynamicDefinition)))
                        {
                            if (parameter.Metadata is IDynamicDefinition)
                            {
                                AddReferencedDynamicDefinition(new ReferencedDynamicDefinition(
                                    parameter.ReferencedProperty, (IDynamicDefinition)parameter.Metadata, parameter.UniqueKey));
                            }
                        }
                        else if (parameter.ParameterType.Equals(typeof(IClassAttributeMethod)) &&
                            parameter.Metadata is IResolvedProperty)
                        {
                            CheckForReferencedDynamicDefinitions((IResolvedProperty)parameter.Metadata);
                        }
                    }

                }
                else if (resolvedProperty.ReferencedPropertyType.Equals(typeof(IDynamicDefinition)))
                {
                    // The property value is taken as the dynamic definition itself and marks this
                    // as dynamic data.
                    StoreReferencedDynamicDefinition((IDynamicDefinition)resolvedProperty.PropertyValue);
					this.IsDynamicData = true;
                }
                else if (resolvedProperty.ReferencedPropertyType.Equals(typeof(IStatusIndicatorEvaluator)))
                {

                    this.DataType = typeof(IStatusIndicatorEvaluator);
                    this.ReferencedAttribute = resolvedProperty.PropertyValue;
                    // Only a single-parameter status indicator is inspected; with any other count,
                    // only the evaluator object is kept.
                    if (resolvedProperty.Parameters.Length == 1)
                    {
                        IResolvedPropertyParameter parameter = resolvedProperty.Parameters[0];
                        if (parameter != null)
                        {
                            if (parameter.ParameterType.Equals(typeof(IDynamicDefinition)))
                            {
                                object md = parameter.Metadata;
                                if (md is IDynamicDefinition)
                                {
                                    this.StoreReferencedDynamicDefinition((IDynamicDefinition)md);
                                    this.IsDynamicData = true;
                                }
                            }
                            else
                            {
                                // A non-dynamic parameter names the reflected property read from
                                // ReferencedAttribute.
                                this.ReferencedReflectedProperty = parameter.ReferencedProperty;
                            }
                        }
                    }
                }

                isResolved = true;
            }
            else
            {
                resolveError = resolvedProperty.ResolveError;
                // The error text is compared case-insensitively; it must not be null here or
                // ToLower throws.
                if (resolveError.ToLower() == "access denied")
                {
                    this.accessDenied = true;
                }
            }

            if ((logger.IsInfoEnabled) && (!String.IsNullOrEmpty(resolveError)))
            {
                LoggerUtils.Info(logger, "", "Resolve", "DataDefinition: '{0}'. Resolve Error: {1}", new object[]{this.name, this.resolveError});
            }
            return isResolved;
        }

        /// <summary>
        /// Walks nested attribute-method parameters depth first; a cycle in the parameters would
        /// recurse without end.
        /// </summary>
        private void CheckForReferencedDynamicDefinitions(IResolvedProperty referencedProperty)
        {
            foreach (IResolvedPropertyParameter parameter in referencedProperty.Parameters)
            {
                if (parameter.ParameterType.Equals(typeof(IDynamicDefinition)))
                {
                    if (parameter.Metadata is IDynamicDefinition)
                    {
                        AddReferencedDynamicDefinition(new ReferencedDynamicDefinition(
                            parameter.ReferencedProperty, (IDynamicDefinition)parameter.Metadata, parameter.UniqueKey));
                    }
                }
                else if (parameter.ParameterType.Equals(typeof(IClassAttributeMethod)) &&
                    parameter.Metadata is IResolvedProperty)
                {
                    CheckForReferencedDynamicDefinitions((IResolvedProperty)parameter.Metadata);
                }
            }
        }

   
        /// <summary>
        /// Error Message is any exists: See Resolve(). if no error is signaled resolveError will be blank
        /// </summary>
		public string ResolveError
		{
			get { return this.resolveError; }
		}

        public bool IsResolved
        {
            get { return this.isResolved; }
        }

        /// <summary>
        /// Set the resolve status of this value definition
        /// </summary>
        /// <param name="status"></param>
        /// <param name="error"></param>
        public void SetResolveResult(bool status, string error)
        {
            // Lets the collection set the result of a batch resolve without calling Resolve on
            // each builder.
            this.isResolved = status;
            this.resolveError = error;
        }

        /// <summary>
        /// Identifier for the BELRELIO Repository Item State that is the source of a BELRELIO Attribute Method Value Source
        /// </summary>
        public IIdentifier RepositoryItemIdentifier
        {
            get { return this.repoItemIdentifier; }
			set { this.repoItemIdentifier = value; }
        }

		/// <summary>
		/// Gets the belrelioAttribute property or Name of a Dynamic (Query) Definition
		/// </summary>
		public string BelrelioAttribute
		{
			get 
			{ 
				if (this.configuredByName)
				{
					// Returns the part from the first '@' inclusive; example: "A@B" gives "@B". A
					// name with no '@' or starting with '@' gives null, and a null name throws.
					int i = this.Name.IndexOf("@");
					if (i > 0)
						return this.Name.Substring(i);
				}
				return null;
			}
		}

        #region Referenced Dynamic Definitions Continued

        /// <summary>
        /// Method for adding a Referenced Dynamic Definition to the list.  If the Dynamic
        /// Definition is already found in the list, the method returns without adding a
        /// duplicated entry.  This method is most often used to add a Dynamic Definition
        /// used as a parameter in an expression.
        /// </summary>
        /// <param name="referencedDynamicDefinition">IReferencedDynamicDefinition to add.</param>
        public void AddReferencedDynamicDefinition(IReferencedDynamicDefinition referencedDynamicDefinition)
        {
            // The unique key deduplicates, so a definition referenced by several parameters is
            // stored once.
            if (!referencedDynamicDefinitions.ContainsKey(referencedDynamicDefinition.UniqueKey))
            {
                referencedDynamicDefinitions.Add(
                    referencedDynamicDefinition.UniqueKey, referencedDynamicDefinition);
            }
        }

        /// <summary>
        /// This method clears the list of referenced dynamic definitions.
        /// </summary>
        public void ClearReferencedDynamicDefinitionList()
        {
            referencedDynamicDefinitions.Clear();
        }

        /// <summary>
        /// Referenced Dynamic Definitions for this value source.
        /// </summary>
        public IReferencedDynamicDefinition[] ReferencedDynamicDefinitions
        {
            get 
            {
                // Returns a copy, so callers cannot change the builder's list; order follows the
                // dictionary and is not guaranteed.
                IReferencedDynamicDefinition[] referencedDynamicDefinitionArray = new IReferencedDynamicDefinition[referencedDynamicDefinitions.Count];
                referencedDynamicDefinitions.Values.CopyTo(referencedDynamicDefinitionArray, 0);
                return referencedDynamicDefinitionArray;
            }
        }

        /// <summary>
        /// Gets a boolean indicating whether this definition is a referenced dynamic definition.  This happens
        /// when an expression definition uses an expression (another dynamic definition) as a parameter, or a
        /// dynamic definition (expression or query) is the referenced value for a status indicator reference.
        /// </summary>
        public bool IsReferencedDynamicDefintion
        {
            get { return isReferencedDynamicDefintion; }
            set { isReferencedDynamicDefintion = value; }
        }
        #endregion

        /// <summary>
        /// Returns the System.Type of the component supplied by the CalculationID instance.
        /// </summary>
        public Type ComponentType
        {
            get { return componentType; }
            set { componentType = value; }
        }

        public int CalculationID
        {
            get { return calculationID; }
        }
        public IResolvedPropertyParameter[] CalculationParameters
        {
            get { return calcParameters; }
        }
        #endregion
    }
}
