using System;
using System.Collections.Generic;

using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise;
using Belnelia.BELRELIO.DynamicDataCache;

using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// DataDefinition that encapsulates an IDynamicDefinition.  This is the Run-Time instance
	/// of the Data Definition.  
	/// 
	/// Usage of this this object is synchronized through the DataDefinitionCollection
	/// to support repopulation of the definition without destroying the object and/or its cache
	/// 
	/// </summary>
    public class DataDefinition : IDataDefinition
	{

		#region Fields

		private readonly DataDefinitionCollection collection;
		private readonly int id;
		private readonly int externalKey;
		private readonly string name;
		private string belrelioAttribute;
		private readonly IDataValueQuery dataValueQuery;
		private readonly Type dataType = null;

		// properties that are set only when name distinguishes a method employed as a value source
        private readonly string referencedReflectedProperty;
		private readonly object referencedAttribute;
		/// <summary>
		/// Zero means use the collection's sample rate; see SampleRate.
		/// </summary>
		private readonly TimeSpan sampleRate = new TimeSpan(0);
		private readonly bool isDynamicData = false;
		private readonly IDynamicDefinition dynamicDefinition;
		private bool configuredByName = false;
		private readonly Belnelia.Enterprise.IIdentifier repoItemIdentifier = null;
        private bool accessDenied = false;

        private IReferencedDynamicDefinition[] referencedDynamicDefinitions = null;
        private readonly bool isReferencedDynamicDefintion = false;
        private readonly Type componentType;
        private readonly int calculationID = 0;
        private readonly IResolvedPropertyParameter[] calcParameters = null;

		#endregion


		/// <summary>
        /// constructor
        /// </summary>
        /// <param name="builder"></param>
		public DataDefinition(DataDefinitionBuilder builder)
		{
			collection = builder.Collection;
			id = builder.ID;
			externalKey = builder.ExternalKey;
			name = builder.Name;
			dataValueQuery = builder.DataValueQuery;
			dataType = builder.DataType;
            referencedReflectedProperty = builder.ReferencedReflectedProperty;
			referencedAttribute = builder.ReferencedAttribute;
			// Only positive builder rates are copied, so zero or negative ones keep the zero
			// fallback marker.
			if( builder.SampleRate.TotalMilliseconds > 0 )
			{
				this.sampleRate = builder.SampleRate;
			}
			this.isDynamicData = builder.IsDynamicData;
			this.configuredByName = builder.ConfiguredByName;
			belrelioAttribute = builder.BelrelioAttribute;
			repoItemIdentifier = builder.RepositoryItemIdentifier;
			this.dynamicDefinition = builder.DynamicDefinition;
            accessDenied = builder.AccessDenied;
            referencedDynamicDefinitions = builder.ReferencedDynamicDefinitions;
            this.isReferencedDynamicDefintion = builder.IsReferencedDynamicDefintion;
            this.componentType = builder.ComponentType;
            this.calculationID = builder.CalculationID;
            this.calcParameters = builder.CalculationParameters;
		}

		#region IDynamicDataValue Members

        /// <summary>
        /// Gets the type of data that is supplied through this Value Source
        /// </summary>
		public Type DataType
		{
			get { return dataType; }
		}

		/// <summary>
		/// Gets the name of the underlying DotNet property containing the 
		/// attribute that supplies this value Source
		/// </summary>
        public string ReferencedReflectedProperty
		{
            get { return referencedReflectedProperty; }
		}

		/// <summary>
		/// Returns the Object containing the attribute that supplies loaded
		/// is a static Analyzer <remarks> This object with the ReferencedReflectedProperty 
		/// property supplies a complete static value reference</remarks>
		/// </summary>
		public object ReferencedAttribute
		{
			get { return referencedAttribute; }
		}

		/// <summary>
		/// Gets the collection holding this value.  The DataValueCollection 
		/// is a  Value Source that groups a collection of DataDefinitions for access such as 
		/// a data update
		/// </summary>
		public IDataDefinitionCollection DataDefinitionCollection
		{
			get { return collection; }
		}

		/// <summary>
		/// DataValue set by "by name" and not established by direct reflection property
		/// </summary>
		public bool ConfiguredByName
		{
			get { return this.configuredByName; }
		}

		/// <summary>
		/// Gets value indicating whether the contained value will return a dynamic data object
		/// that represents the value in the form of a Dynamic Definition
		/// </summary>
		public bool IsDynamicData
		{
			get { return this.isDynamicData; }
		}

		/// <summary>
		/// Gets a bool indicating whether a valid data value is referenced by this data value definition.
		/// <remarks>When the status property is false, a valid data value is not referenced 
		/// by this object reason will be specified in the errorMessage property</remarks>
		/// </summary>
		public bool IsValid
		{
			// Validity is not stored here; the collection keeps error messages by ID, so an error
			// added after construction still makes this false.
			get { return this.collection.ErrorMessage(this.ID) == null; }
		}

		/// <summary>
		/// Get the error message if the value source is not valid (Status not true)
		/// </summary>
		public string ErrorMessage
		{
			get { return this.collection.ErrorMessage(this.id); }
		}

		/// <summary>
		/// Gets a value data query which is the class responsible for 
		/// obtaining the value
		/// </summary>
		public IDataValueQuery DataValueQuery
		{
            get { 
				// A definition-specific query takes precedence; otherwise the collection-wide
				// query is used.
				if( dataValueQuery != null )
					return dataValueQuery;
				return this.collection.DataValueQuery;
			}
		}

		/// <summary>
		/// Gets the Dynamic Definition that supplies values (convenience method accessing the UntypedDataValue()
		/// as a DynamicDataCache.IDynamicDefinition)
		/// </summary>
		/// <remarks>Access to this property should be guarded by a check to the IsDynamicData property.  If value
		/// source is not dynamic, this property will return null</remarks>
		public IDynamicDefinition DynamicDefinition
		{
			get 
			{  
                // The stored definition is hidden unless isDynamicData is set, so a definition
                // assigned without the flag reads as null.
                if( isDynamicData )
			        return this.dynamicDefinition;
                return null;
			}
		}

        /// <summary>
        /// Indicates if By Name resolve has caused an access denied error.
        /// </summary>
        public bool AccessDenied
        {
            get { return this.accessDenied; }
        }

		/// <summary>
		/// Get a Typed DataValue 
		/// </summary>
		public IDataValue DataValue(bool valuesFromLastUpdateOnly)
		{
			// Values live in the collection, keyed by ID, so repopulating a definition with the
			// same ID keeps its cache.
			return this.collection.DataValue(this.ID, valuesFromLastUpdateOnly);
		}

		#endregion


        /// <summary>
		/// Gets ID 
		/// </summary>
		public int ID
		{
			get { return id; }
		}

		/// <summary>
		/// Gets the External key. This is set only when all value definitions
		/// are collected using a Key property.  The external key is iused to identify the 
		/// calling code's unique key for this data definition
		/// </summary>
		public int ExternalKey
		{
			get { return externalKey; }
		}

		/// <summary>
		/// Gets the name of this value source. The is only specified if it is established by name,
		/// Not specified if configured by reflection. (ConfiguredByName == false)
		/// </summary>
		public string Name
		{
			get { return name; }
		}

		/// <summary>
		/// Sample rate for this value
		/// </summary>
		public TimeSpan SampleRate
		{
			get 
			{
				// Example: a stored rate of 0 ticks returns the collection rate; 500 ms returns
				// 500 ms.
				if (sampleRate.Ticks > 0)
					return this.sampleRate;
			
				return this.collection.SampleRate;
			}
		}

		/// <summary>
		/// Identifier for the BELRELIO Repository Item State that is the source of a BELRELIO Attribute Method Value Source
		/// </summary>
		public Belnelia.Enterprise.IIdentifier RepositoryItemIdentifier
		{
			get { return repoItemIdentifier; }
		}

		/// <summary>
		/// Gets the belrelioAttribute property or Name of a Dynamic (Query) Definition
		/// </summary>
		public string BelrelioAttribute
		{
			get { return this.belrelioAttribute; }
		}
        #region Referenced Dynamic Definitions Continued

        /// <summary>
        /// Referenced Dynamic Definitions for this value source.
        /// </summary>
        public IReferencedDynamicDefinition[] ReferencedDynamicDefinitions
        {
            get { return referencedDynamicDefinitions; }
        }

        /// <summary>
        /// Referenced Dynamic Definition Unique Keys for this value source.
        /// </summary>
        public int[] ReferencedDynamicDefinitionUniqueKeys
        {
            get 
            {
                // Never returns null; an empty array when no references exist.
                List<int> uniqueKeys = new List<int>();
                if (referencedDynamicDefinitions != null)
                {
                    foreach (IReferencedDynamicDefinition referencedDynamicDefinition in referencedDynamicDefinitions)
                    {
                        uniqueKeys.Add(referencedDynamicDefinition.UniqueKey);
                    }
                }
                return uniqueKeys.ToArray();
            }
        }

        /// <summary>
        /// Gets a boolean indicating whether this definition is a referenced dynamic definition.  This happens
        /// when an expression definition uses an expression (another dynamic definition) as a parameter, or a
        /// dynamic definition (expression or query) is the referenced value for a status indicator reference.
        /// </summary>
        public bool IsReferencedDynamicDefinition
        {
            get { return isReferencedDynamicDefintion; }
        }

        /// <summary>
        /// Returns the System.Type of the component supplied by the CalculationID instance.
        /// </summary>
        public Type ComponentType
        {
            get { return componentType; }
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
