/*
 * Defines attribute definitions for a class definition, plus a status indicator whose settings are
 * parsed lazily. The abstract base holds identity, flags, images, sort index and display
 * information captured at construction. It decodes its encoded attribute string into a dictionary
 * the first time that dictionary is read. The reference subclass keeps only a referenced-attribute
 * path and forwards its value-related members, except AttributeMetaData, to the attribute that
 * path resolves to; it resolves that attribute once and caches it. The status indicator stores a
 * metadata string and parses it into input, deadband and value settings the first time any parsed
 * property is read.
 */
using System;
using System.Collections;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.UnitOfMeasure;
using System.Collections.Generic;


namespace Belnelia.BELRELIO.Class 
{
	/// <summary>
	/// Concrete subclasses supply value type, parsing, validation, defaults and units. This base
	/// supplies identity, display lookup and the attribute dictionary.
	/// </summary>
	public abstract class ClassAttributeDefinitionBase : 
		IClassAttributeDefinition
	{
		private static readonly log4net.ILog diagnosticLog =
			log4net.LogManager.GetLogger(typeof(ClassAttributeDefinitionBase));

		
		#region Private Data Members

		/// <summary>
		/// Kept as the concrete ClassDefinition type because the reference subclass reads its
		/// QueryProcessor to look up referenced classes.
		/// </summary>
		protected readonly ClassDefinition classDef;
		protected readonly int classAttributeID;
		/// <summary>
		/// Set to -1 by the direct constructor; the builder constructor copies it from the builder.
		/// </summary>
		protected readonly int unqID;
		protected readonly Guid sysGuid;
		protected readonly string nameStr;
		protected readonly bool readOnlyFlag;
		protected readonly string desc;
		protected readonly bool requiredFlag;
		protected readonly string imgName;
		protected readonly string imgOpenName;
		protected int displayInfoID; // Display Info
		protected readonly IDisplayInformation[] displayInformation;
		/// <summary>
		/// Raw encoded form of Attributes. It is parsed into attribs only when Attributes is first
		/// read, and it is kept so that EncodedAttributesData still returns it afterwards.
		/// </summary>
		private string encodedAttributesData;
		/// <summary>
		/// Stays null until Attributes is first read; from then on that same Hashtable instance is
		/// returned.
		/// </summary>
		protected Hashtable attribs;
		protected int sortIdx;

		#endregion


		#region Constructors

    /// <summary>
    /// Builds a definition directly from identifying values, without the argument and name checks
    /// of the builder constructor. Flags are false, images and display information are null, the
    /// sort index is 0 and UniqueID is -1. A non-null classDefinition that is not a ClassDefinition
    /// throws InvalidCastException.
    /// </summary>
    public ClassAttributeDefinitionBase(IClassDefinition classDefinition, string classAttributeName, int id, Guid guid, string description)
    {
      classDef = (ClassDefinition)classDefinition;
      classAttributeID = id;
      unqID = -1;
      sysGuid = guid;
      nameStr = classAttributeName;
      desc = description;
      readOnlyFlag = false;
      requiredFlag = false;
      imgName = null;
      imgOpenName = null;
      sortIdx = 0;
      displayInformation = null;
      encodedAttributesData = null; // lazy init
      attribs = null; // lazy init
    }


		/// <summary>
		/// Copies every value from the builder. Both arguments must be non-null. The builder must
		/// be a ClassAttributeDefinitionBuilder, because display information and encoded attributes
		/// are read through that concrete type; any other implementation fails with
		/// InvalidCastException.
		/// </summary>
		public ClassAttributeDefinitionBase(IClassDefinition classDefinition, IClassAttributeDefinitionBuilder builder) 
		{
			if (classDefinition == null) 
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("classDefinition"));
			}
			if (builder == null) 
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("builder"));
			}

			classDef = (ClassDefinition)classDefinition;
			classAttributeID = builder.ID;
			unqID = builder.UniqueID;
			sysGuid = builder.GUID;
			nameStr = builder.Name;
			desc = builder.Description;
			readOnlyFlag = builder.ReadOnly;
			requiredFlag = builder.Required;
			imgName = builder.ImageName;
			imgOpenName = builder.ImageOpenName;
			sortIdx = builder.SortIndex;
			// Can be null. LookupDisplayInfo treats a null here as having no entries.
			displayInformation = ((ClassAttributeDefinitionBuilder)builder).GetAllDisplayInformation();

			encodedAttributesData = ((ClassAttributeDefinitionBuilder)builder).EncodedAttributesData; // lazy init
			attribs = null; // lazy init

			// The name is checked only after all fields are copied. A null or empty name throws
			// InvalidNameException, so no definition without a name leaves this constructor.
			if (nameStr == null || nameStr.Length == 0) 
			{
				throw new InvalidNameException("The ClassAttributeDefinition requires a Name.");
			}
		}
		#endregion


		#region IClassAttributeDefinition Members

		public IClassDefinition ClassDefinition 
		{
			get 
			{
				return classDef;
			}
		}
		public abstract Type ValueType 
		{
			get;
		}
		public abstract string AttributeMetaData 
		{
			get;
		}
		public abstract IClassAttributeMetaData ClassAttributeMetaData 
		{
			get;
		}
		public abstract Belnelia.Enterprise.ICategory ValueCategory 
		{
			get;
		}
		public abstract int DefaultUOMID
		{
			get;
		}
		public virtual Belnelia.Enterprise.ICategory InitialValueCategory 
		{
			get 
			{
				return null;
			}
		}
		public abstract object[] GetStandardValues(DateTime atTime);


		public abstract Belnelia.BELRELIO.UnitOfMeasure.IQuantityTypeDefinition QuantityType 
		{
			get;
		}
		public abstract int QuantityTypeID 
		{
			get;
		}
		public bool ReadOnly 
		{
			get 
			{
				return readOnlyFlag;
			}
		}
    public abstract IComparable MinimumValue { get; }
    public abstract IComparable MaximumValue { get; }
    public abstract bool IsValid(object val, Belnelia.BELRELIO.UnitOfMeasure.IUnitOfMeasureDefinition uom);

		public abstract string DefaultValue
		{
			get;
		}
		public abstract object GetDefaultValue(bool ignoreErrors);
		

		public abstract bool IsArray
		{
			get;
		}

		public abstract Belnelia.BELRELIO.UnitOfMeasure.IUnitOfMeasureDefinition DefaultUOM
		{
			get;
		}

		public bool Required 
		{
			get 
			{
				return requiredFlag;
			}
		}
		public int UniqueID 
		{
			get 
			{
				return unqID;
			}
		}
		/// <summary>
		/// The reference members from here down describe a non-reference attribute: ID 0, no
		/// referenced class and a null path. ClassAttributeReferenceDefinition overrides
		/// IsReferenceAttribute and ReferencedAttribute.
		/// </summary>
		public virtual int ReferencedClassID 
		{
			get 
			{
				return 0;
			}
		}
		public virtual IClassDefinition ReferencedClass 
		{
			get 
			{
				return null;
			}
		}
		public virtual bool IsReferenceAttribute 
		{
			get 
			{
				return false;
			}
		}
		public virtual string ReferencedAttribute 
		{
			get 
			{
				return null;
			}
		}
		public int SortIndex 
		{
			get 
			{
				return sortIdx;
			}
		}
		public abstract bool GetStandardValuesExclusive();
		public string EncodedAttributesData 
		{
			get 
			{
				return encodedAttributesData;
			}
		}

		public string ImageOpenName 
		{
			get 
			{
				return imgOpenName;
			}
		}
		public string Description 
		{
			get 
			{
				return desc;
			}
		}
		public string ImageName 
		{
			get 
			{
				return imgName;
			}
		}
		
		#endregion

		#region IIdentifier Members

    public System.Collections.IDictionary Attributes
    {
      // Added lock() due to issues with parallel security sync causing exception
      // where GetEnumerator was being called on an empty hashtable
      get
      {
        lock (this)
        {
          // The check and the parse both happen inside the lock. A second thread waiting on it
          // therefore gets the table only after the table has been filled from the encoded string.
          if (attribs == null)
          {
            attribs = new Hashtable();
            AttributeDictionaryBuilder.ParseEncodedAttributesData(attribs, encodedAttributesData);
          }
          return attribs;
        }
      }
    }

		/// <summary>
		/// Reads the ID through ClassDefinition, so a class definition must have been supplied.
		/// </summary>
		public int ClassDefinitionID 
		{
			get 
			{
				return this.ClassDefinition.ID;
			}
		}

		public int ID
		{
			get { return classAttributeID; }
		}

		public Guid Guid
		{
			get { return sysGuid; }
		}

		public string Name
		{
			get { return nameStr; }
		}

		#endregion

		#region IDisplayable Members

		public int DisplayInformationID 
		{
			get { return displayInfoID; }
		}

		/// <summary>
		/// Returns the stored array itself, which may be null.
		/// </summary>
		public IDisplayInformation[] GetAllDisplayInformation()
		{
			return displayInformation;
		}

		/// <summary>
		/// Scans the array in order and returns the first entry whose locale and business process
		/// both match. A later duplicate for the same pair is never returned, and null comes back
		/// when nothing matches.
		/// </summary>
		private IDisplayInformation LookupDisplayInfo(int localeID, int businessProcessID)
		{
			IDisplayInformation result = null;
			if (displayInformation == null) return result;
			foreach (IDisplayInformation di in displayInformation)
			{
				if (di.LocaleID == localeID && di.BusinessProcessID == businessProcessID)
				{
					result = di;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Tries the exact locale and business process pair first; with returnDefault false, a miss
		/// returns null. Otherwise it falls back to locale 1 with the same process, then the same
		/// locale with process 1, then both 1. For example, a request for locale 7 and process 3
		/// tries (7,3), (1,3), (7,1) and (1,1) in that order.
		/// </summary>
		public IDisplayInformation GetDisplayInformation(int localeID, int businessProcessID, bool returnDefault)
		{
			IDisplayInformation result = LookupDisplayInfo(localeID, businessProcessID);
			if (result == null)
			{
				if (returnDefault)
				{
					result = LookupDisplayInfo(1, businessProcessID);
					if (result == null)
					{
						result = LookupDisplayInfo(localeID, 1);
						if (result == null)
						{
							result = LookupDisplayInfo(1, 1);
							if (result == null)
							{
								// When every lookup misses, a display information holding only
								// this attribute's Name and Description is built. It is not
								// stored, so each such call creates a fresh object.
								IDisplayInformationBuilder builder = new DisplayInformationBuilder();
								builder.Name = this.Name;
								builder.Description = this.Description;
								result = builder.Create();
							}
						}
					}
				}
			}
			return result;
		}

		#endregion
		#region ToString
		/// <summary>
		/// Produces "ClassName.AttributeName", using the attribute ID in place of a null or empty
		/// name. For example, class "Tank" with an unnamed attribute of ID 42 gives "Tank.42".
		/// </summary>
		public override string ToString()
		{
			return string.Format("{0}.{1}"
				,(this.ClassDefinition != null)
				? this.ClassDefinition.Name
				: this.ClassDefinitionID.ToString()
				,string.IsNullOrEmpty(this.Name)
				? this.ID.ToString()
				: this.Name);
		}
		#endregion

		#region IParsable

		public abstract object ParseValue(string s, IFormatProvider provider);
		public abstract object ParseValue(string s);
		
		#endregion
	}


	/// <summary>
	/// Points at another attribute by path and forwards value type, parsing, validation, defaults,
	/// ranges, standard values and units to it. Identity, flags, images and display information
	/// still come from its own builder.
	/// </summary>
	public class ClassAttributeReferenceDefinition : 
		ClassAttributeDefinitionBase
	{
		private static readonly log4net.ILog diagnosticLog =
			log4net.LogManager.GetLogger(typeof(ClassAttributeReferenceDefinition));
		

		#region Private Data Members

		/// <summary>
		/// Path of the referenced attribute; the constructor rejects null and empty paths.
		/// </summary>
		private readonly string referencedAttribute;
		/// <summary>
		/// Stays null until ReferencedClassAttribute first resolves it; afterwards it holds the
		/// resolved or fallback attribute.
		/// </summary>
		private IClassAttributeDefinition referencedClassAttribute = null;
		#endregion

		#region Constructors

		public ClassAttributeReferenceDefinition(IClassDefinition classDefinition, IClassAttributeDefinitionBuilder builder) 
			: base(classDefinition, builder)
		{
			this.referencedAttribute = builder.ReferencedAttribute;

			if (referencedAttribute == null || referencedAttribute.Length == 0) 
			{
				throw new InvalidNameException("The ClassAttributeReferenceDefinition requires a ReferencedAttribute Name.");
			}
		}
		#endregion

		#region IClassAttributeDefinition Members

		public override string ReferencedAttribute 
		{
			get 
			{
				return referencedAttribute;
			}
		}
		public override bool IsReferenceAttribute 
		{
			get 
			{
				return true;
			}
		}

		#endregion

		/// <summary>
		/// The part before the first dot names a class found through the query processor, and
		/// LookupClassAttribute receives all parts; "Tank.Level" searches class "Tank" with
		/// ["Tank","Level"]. With no dot, an unknown class or a failed lookup, a plain
		/// ClassAttributeDefinition built from this definition's own class, name, ID, Guid and
		/// description is used instead. Either result is cached.
		/// </summary>
		private IClassAttributeDefinition ReferencedClassAttribute 
		{
            get
            {
                if (this.referencedClassAttribute == null)
                {
                    //first try if the name is split
                    char[] delimiter = { '.' };
                    string[] referenceSplit = referencedAttribute.Split(delimiter);
                    if (referenceSplit.Length > 1)
                    {
                        IQuery classAttributeQuery = new TypeQualifiedName(typeof(IClassDefinition), referenceSplit[0]);
                        IClassDefinition referencedClass = (IClassDefinition)this.classDef.QueryProcessor.Find(classAttributeQuery);
                        if (referencedClass != null)
                            this.referencedClassAttribute = ClassAttributeDefinitionBuilder.LookupClassAttribute(referencedClass, referenceSplit);
                    }
                    if (this.referencedClassAttribute == null)
                        this.referencedClassAttribute = new ClassAttributeDefinition(this.ClassDefinition, this.Name, this.ID, this.Guid, this.Description);
                }
                return referencedClassAttribute;
            }
		}

    public override object[] GetStandardValues(DateTime atTime) {
      return ReferencedClassAttribute.GetStandardValues(atTime);
    }

    public override int QuantityTypeID {
			get 
			{
        return ReferencedClassAttribute.QuantityTypeID;

			}
		}
		/// <summary>
		/// Unlike the other value members, this one does not forward; it always returns null.
		/// </summary>
		public override string AttributeMetaData 
		{
			get 
			{
				return null;
			}
		}
		public override Belnelia.Enterprise.ICategory ValueCategory 
		{
			get 
			{
				return ReferencedClassAttribute.ValueCategory;
			}
		}

		public override int DefaultUOMID 
		{
			get
			{
				return ReferencedClassAttribute.DefaultUOMID;
			}
		}

		public override Belnelia.BELRELIO.UnitOfMeasure.IQuantityTypeDefinition QuantityType 
		{
			get 
			{
				return ReferencedClassAttribute.QuantityType;
			}
		}

		public override object ParseValue(string s, IFormatProvider provider)
		{
			return ReferencedClassAttribute.ParseValue(s, provider);
		}

		public override object ParseValue(string s)
		{
			return ReferencedClassAttribute.ParseValue(s);
		}

    public override IComparable MinimumValue 
		{
			get 
			{
				return ReferencedClassAttribute.MinimumValue;
			}
		}
    public override bool IsValid(object val, IUnitOfMeasureDefinition uom) 
    {
			return ReferencedClassAttribute.IsValid(val, uom);
		}
    public override string DefaultValue 
		{
			get 
			{
				return ReferencedClassAttribute.DefaultValue;
			}
		}
		public override object GetDefaultValue(bool ignoreErrors ) 
		{
			return ReferencedClassAttribute.GetDefaultValue(ignoreErrors);
		}

		public override bool IsArray 
		{
			get
			{
				return ReferencedClassAttribute.IsArray;
			}
		}

		public override bool GetStandardValuesExclusive() 
		{
			return ReferencedClassAttribute.GetStandardValuesExclusive();
		}
    public override IComparable MaximumValue 
		{
			get 
			{
				return ReferencedClassAttribute.MaximumValue;
			}
		}
		public override Type ValueType 
		{
			get 
			{
				return ReferencedClassAttribute.ValueType;
			}
		}

		public override IUnitOfMeasureDefinition DefaultUOM
		{
			get
			{
				return ReferencedClassAttribute.DefaultUOM;
			}
		}
		public override IClassAttributeMetaData ClassAttributeMetaData 
		{
			get 
			{
				return ReferencedClassAttribute.ClassAttributeMetaData;
			}
		}
	}


  /// <summary>
  /// Reads status indicator settings from a metadata string. The string is kept as given and parsed
  /// only when one of the parsed properties is first read; reading MetaData or ValueType does not
  /// trigger parsing.
  /// </summary>
  public class ClassAttributeStatusIndicator : IClassAttributeStatusIndicator, IClassAttributeMetaData
  {
    private static readonly log4net.ILog diagnosticLog =
      log4net.LogManager.GetLogger(typeof(ClassAttributeStatusIndicator));

    #region Private Data Members
    private readonly IQueryProcessor queryProcessor;
    private readonly ClassAttributeDefinition classAttributeDefinition;
    private readonly string metaData;

    // Lazy Load Params
    private ClassAttributeStatusIndicatorType statusIndicatorType;
    /// <summary>
    /// Also serves as the parsed marker: null means the metadata has not been parsed yet.
    /// </summary>
    private IStatusIndicatorValueDefinitionCollection statusIndicatorValueCollection;
    private string inputValue;
    /// <summary>
    /// These initial values are what callers see when the metadata does not parse into exactly
    /// seven items.
    /// </summary>
    private TypeCode inputValueType = TypeCode.Double;
    private bool canOverrideInputValue = true;
    private string deadband;
    private StatusIndicatorDeadbandType deadbandType = StatusIndicatorDeadbandType.Absolute;
    #endregion

    #region Constructors
    public ClassAttributeStatusIndicator(IQueryProcessor queryProcessor, ClassAttributeDefinition classAttributeDefinition, string metaData)
    {
      this.queryProcessor = queryProcessor;
      this.classAttributeDefinition = classAttributeDefinition;
      this.metaData = metaData;
    }
    #endregion
    #region IClassAttributeStatusIndicator Members
    #region ParseMetaData
    /// <summary>
    /// The parser result must hold exactly seven items in this order: input value, its TypeCode,
    /// override flag, indicator type, deadband, deadband type, and an ArrayList of value
    /// definitions. A null result or a result of any other length leaves the scalar fields at their
    /// initial values and builds the collection from a null list. An item of the wrong type throws
    /// InvalidCastException.
    /// </summary>
    private void ParseMetaData(string metaData)
    {
      object[] statusIndicatorInfo = StatusIndicatorMetaDataParser.Parse(metaData); ;
      if ((statusIndicatorInfo == null) || (statusIndicatorInfo.Length != 7))
      {
        statusIndicatorValueCollection = new StatusIndicatorValueDefinitionCollection(queryProcessor, null);
      }
      else
      {
        inputValue = (string)statusIndicatorInfo[0];
        inputValueType = (TypeCode)statusIndicatorInfo[1];
        canOverrideInputValue = (bool)statusIndicatorInfo[2];
        statusIndicatorType = (ClassAttributeStatusIndicatorType)statusIndicatorInfo[3];
        deadband = (string)statusIndicatorInfo[4];
        deadbandType = (StatusIndicatorDeadbandType)statusIndicatorInfo[5];
        statusIndicatorValueCollection = new StatusIndicatorValueDefinitionCollection(queryProcessor, (ArrayList)statusIndicatorInfo[6]);
      }
    }
    /// <summary>
    /// Both branches of ParseMetaData set the collection, so after one successful parse later calls
    /// find it non-null and skip parsing. If parsing throws, the collection stays null and the next
    /// property read tries again.
    /// </summary>
    private void InitializeFromMetaData()
    {
      lock (this)
      {
        if (statusIndicatorValueCollection == null)
        {
          ParseMetaData(this.MetaData);
        }
      }
    }
    #endregion ParseMetaData
    public string MetaData
    {
      get { return metaData; }
    }
    public Type ValueType
    {
      get { return typeof(IClassAttributeStatusIndicator); }
    }
    public ClassAttributeStatusIndicatorType IndicatorType
    {
      get
      {
        InitializeFromMetaData();
        return this.statusIndicatorType;
      }
    }
    public IStatusIndicatorValueDefinitionCollection StatusIndicatorValues
    {
      get
      {
        InitializeFromMetaData();
        return this.statusIndicatorValueCollection;
      }
    }
    public string InputValue
    {
      get
      {
        InitializeFromMetaData();
        return this.inputValue;
      }
    }
    public TypeCode InputValueType
    {
      get
      {
        InitializeFromMetaData();
        return this.inputValueType;
      }
    }
    public bool CanOverrideInputValue
    {
      get
      {
        InitializeFromMetaData();
        return this.canOverrideInputValue;
      }
    }
    public string Deadband
    {
      get
      {
        InitializeFromMetaData();
        return this.deadband;
      }
    }
    public StatusIndicatorDeadbandType DeadbandType
    {
      get
      {
        InitializeFromMetaData();
        return this.deadbandType;
      }
    }
    #endregion
  }
}
