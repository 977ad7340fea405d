using System;
using log4net;
using log4net.Core;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.BELRELIO.UOM;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Attribute
{
	/// <summary>
	/// Quantifies a known attribute, providing a fixed definition for the type of data value
	/// that can be recorded for that attribute.
	/// </summary>
	[Serializable()]
	public class AttributeDefinition : AttributedItem, IAttributeDefinition
	{
		#region Private Static Data Members

		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(AttributeDefinition)); // Const

		#endregion

		#region Private Data Members

		private readonly Type valueType; // Const
		private readonly ICategory initialValueCategory; // Const
		private ICategory valueCategory;
		private readonly ICategory[] initialApplicableCategories; // Const
		private ICategory[] applicableCategories;
		private readonly IComparable minimumValue; // Const
		private readonly IComparable maximumValue; // Const
		private readonly object defaultValue; // Const
		private readonly int quantityTypeID; // Const
		private readonly int defaultUOMID; // Const
		private readonly string validationString; // Const
		private readonly int attributeApplicCatsID; // Const

		#endregion

		#region Constructors

		public AttributeDefinition(Timespan timespan, IAttributeDefinitionBuilder builder) : 
			base(timespan, builder)
		{
			// Uri values are stored through the IUriAttribute type, so every later type check and
			// the schema's data type mapping see IUriAttribute, never Uri.
			if (builder.ValueType == typeof(Uri))
				valueType = typeof(IUriAttribute);
			else 
				valueType = builder.ValueType;

			if (!AttributeValue.IsSupportedValueType(valueType))
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new UnsupportedAttributeDatatypeException(((IIdentityBuilder)builder).ID, valueType));

			// A value category is kept only for identifier attributes; for every other type it
			// stays null and ValueCategory returns null.
			if (valueType == typeof(IIdentifier))
				initialValueCategory = builder.ValueCategory;
			initialApplicableCategories = builder.ApplicableCategories;

			if (builder is AttributeDefinitionBuilder)
				attributeApplicCatsID = ((AttributeDefinitionBuilder)builder).AttributeApplicCatsID;

			minimumValue = builder.MinimumValue;
			// An int bound is widened to double for double attributes so CompareTo below compares
			// like types; any other mismatch is rejected.
			if (minimumValue != null && !valueType.IsInstanceOfType(minimumValue))
			{
				// Special exception allowed if passed int when expecting a double.
				if (valueType == typeof(double) && minimumValue is int)
					minimumValue = (double)(int)minimumValue;
				else
					throw new IncompatibleAttributeValueException("minimumValue", valueType, minimumValue.GetType());
			}
			
			maximumValue = builder.MaximumValue;
			if (maximumValue != null && !valueType.IsInstanceOfType(maximumValue))
			{
				// Special exception allowed if passed int when expecting a double.
				if (valueType == typeof(double) && maximumValue is int)
					maximumValue = (double)(int)maximumValue;
				else
					throw new IncompatibleAttributeValueException("maximumValue", valueType, maximumValue.GetType());
			}
			
			// Since we've checked that the value types aree compatible above, it is safe
			// to cast after checking for null.
			if (minimumValue != null && maximumValue != null
				&& minimumValue.CompareTo(maximumValue) > 0)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new IncompatibleAttributeValueException(
											  "maximumValue", maximumValue, null, minimumValue));

			// Only valid for numeric types...
			if (!(valueType == typeof(double) || valueType == typeof(int)))
			{
				if (minimumValue != null)
					throw new NotSupportedException("minimumValue not supported when ValueType = " + 
						valueType.FullName + " for AttributeDefinition where ID = " + ID.ToString());
				if (maximumValue != null)
					throw new NotSupportedException("maximumValue not supported when ValueType = " + 
						valueType.FullName + " for AttributeDefinition where ID = " + ID.ToString());
			}

			// An array default is read as a pair of a type and a value; only a Uri pair supplies a
			// default, any other array leaves defaultValue null.
			if (builder.DefaultValue is Array)
			{
				object[] defaultValues =(object[])builder.DefaultValue;

				// When Value type is URI special case for how we handle the DefaultValue
				if (((Type)defaultValues[0]) == typeof(Uri))
					defaultValue = defaultValues[1];
			}
			else
				defaultValue = builder.DefaultValue;

			if (defaultValue != null)
			{
				if (!AttributeValue.IsValidDefaultValue(valueType, defaultValue))
					throw new IncompatibleAttributeValueException("defaultValue", valueType, defaultValue.GetType());

				// The default must lie inside the inclusive range; equal to a bound is allowed.
				if (minimumValue != null && ((IComparable)defaultValue).CompareTo(minimumValue) < 0)
					throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new IncompatibleAttributeValueException(
						"defaultValue", defaultValue, null, minimumValue));
				
				if (maximumValue != null && ((IComparable)defaultValue).CompareTo(maximumValue) > 0)
					throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new IncompatibleAttributeValueException(
						"defaultValue", defaultValue, null, maximumValue));
			}
			
			defaultUOMID = builder.DefaultUOMID;
			quantityTypeID = builder.QuantityTypeID;
			validationString = builder.ValidationString;
		}

		#endregion

		#region Protected Constructors

		/// <summary>
		/// Constructor for the deserialization.
		/// </summary>
		/// <param name="info">Information representing the serialized data.</param>
		/// <param name="context">Information about the serialization event.</param>
		protected AttributeDefinition(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
			base(info, context)
		{
			valueType = (Type)info.GetValue("valueType", typeof(Type));
			initialValueCategory = (ICategory)info.GetValue("initialValueCategory", typeof(ICategory));
			initialApplicableCategories = (ICategory[])info.GetValue("initialApplicableCategories", typeof(ICategory[]));
			minimumValue = (IComparable)info.GetValue("minimumValue", typeof(object));
			maximumValue = (IComparable)info.GetValue("maximumValue", typeof(object));
			defaultValue = info.GetValue("defaultValue", typeof(object));
			defaultUOMID = info.GetInt32("defaultUOMID");
			quantityTypeID = info.GetInt32("quantityTypeID");
			validationString = info.GetString("validationString");
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Populates a System.Runtime.Serialization.SerializationInfo with 
		/// the data needed to serialize the target object.
		/// </summary>
		/// <param name="info">The System.Runtime.Serialization.SerializationInfo to populate with data.</param>
		/// <param name="context">The destination for this serialization.</param>
		/// <exception cref="System.Security.SecurityException">
		/// The caller does not have the required permission.
		/// </exception>
		[System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, 
			 Flags=System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
		override public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Base class takes care of serializing the Timespan.
			base.GetObjectData(info, context);
			info.AddValue("valueType", valueType);
			info.AddValue("initialValueCategory", initialValueCategory);
			info.AddValue("initialApplicableCategories", initialApplicableCategories);
			info.AddValue("minimumValue", minimumValue);
			info.AddValue("maximumValue", maximumValue);
			info.AddValue("defaultValue", defaultValue);
			info.AddValue("defaultUOMID", defaultUOMID);
			info.AddValue("quantityTypeID", quantityTypeID);
			info.AddValue("validationString", validationString);
		}

		/// <summary>
		/// Data type of the value this attribute represents.
		/// </summary>
		public Type ValueType
		{
			get { return valueType; }
		}

		/// <summary>
		/// Indicates whether a particular value and its UOM are valid per the rules for
		/// this attribute definition.
		/// </summary>
		/// <param name="val">Value for which to check validity against this definition.</param>
		/// <param name="uom">UOM associated with the value. If val is a numeric quantity,
		/// the value's actual UOM should be passed.</param>
		/// <returns>True if the value and UOM are valid, false otherwise.</returns>
		public bool IsValid(object val, IUOM uom)
		{
			// A null value is an error, not an invalid value, so callers must check for null
			// before asking.
			if (val == null)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "IsValid", new ArgumentNullException("val"));

			// Check that the value passed was of the needed type.
			if (!AttributeValue.IsValidValueType(valueType, val))
				return false;

			// A non-zero quantityTypeID means the value is a physical quantity and must come with
			// a UOM; zero means no UOM may be given.
			if (quantityTypeID != 0)
			{
				// Value is a physical quantity requiring a UOM.
				if (uom == null)
					return false;

				// Check that the UOM passed is a UOM for the correct quantity type.
				if (uom.PureQuantityTypeID != quantityTypeID)
				{
					bool found = false;
					foreach (IUOM testUOM in QuantityType.ListUOMs())
					{
						if (uom.ID == testUOM.ID)
						{
							found = true;
							break;
						}
					}
					// Not a UOM supporting the associated quantity type.
					if (!found)
						return false;
				}

				// This should already be verified by the quantity type check, but
				// just being explicit...
				if (valueType != typeof(double))
					return false;

				// Range limits for quantities are expressed in the default UOM, so with no default
				// UOM the limits are not checked at all.
				if (DefaultUOMID != 0)
				{
					double checkVal = (double)val;
					// The value is converted through the base UOM into the default UOM before the
					// range test, e.g. 1000 in a UOM whose base factor is 0.001 becomes 1 in a
					// base-unit default.
					if (uom.ID != DefaultUOMID)
					{
						// Convert value to base UOM for quantity type.
						double baseVal = uom.ConvertToBaseUOM((double)val);
						// Convert value to attribute's default UOM for quantity type.
						checkVal = DefaultUOM.ConvertFromBaseUOM(baseVal);
					}

					if (minimumValue != null && minimumValue.CompareTo(checkVal) > 0)
						return false;
					if (maximumValue != null && maximumValue.CompareTo(checkVal) < 0)
						return false;
				}
			}
			else
			{
				// Value is not a physical quantity.
				// Check that UOM passed is null.
				if (uom != null)
					return false;

				if (minimumValue != null && minimumValue.CompareTo(val) > 0)
					return false;
				if (maximumValue != null && maximumValue.CompareTo(val) < 0)
					return false;
			}

			// If there is a ValueCategory, check that the value fits it.
			if (ValueCategory != null)
			{
				// Only identifier values are tested against the category; other values pass this
				// step.
				if ((val is IIdentifier) && (!ValueCategory.IsPotentialMatch((IIdentifier)val)))
					return false;
			}

			return true;
		}

		public override bool ValidateElement(
			IQueryProcessor queryProcessor, 
			IIdentifierFactory identifierFactory,
			IValidationEventListener listener)
		{
			IIdentifier errorID = null;
			bool retVal = base.ValidateElement(queryProcessor, identifierFactory, listener);

			// The property returns a copy, so this loop cannot alter the cached categories.
			ICategory[] applicableCategories = this.ApplicableCategories;

			foreach(ICategory category in applicableCategories ?? new ICategory[0])
			{
				// A category with no categorized type is accepted; only a type that is not an
				// attributed item is an error.
				if (category.CategorizedType != null && !typeof(IAttributedItem).IsAssignableFrom(category.CategorizedType))
				{
					retVal = false;
					// One identifier is shared by every error raised in this call.
					if (errorID == null)
						errorID = base.CreateIdentifier();
 
					ValidationException ex = new ValidationException(errorID, "Applicable Categories", string.Format("Applicable Category '{0}' not found.", category.CategoryName));
					if (listener != null) 
					{
						listener.RaiseEvent(ex, this);
					}
					else 
					{
						// Without a listener the first bad category throws and later ones are not
						// checked.
						throw ex;
					}
				}
			}
			return retVal;
		}


		/// <summary>
		/// Minimum value, if relative to a constrained category.
		/// </summary>
		[DefaultUOMRequired]
		public IComparable MinimumValue
		{
			get {return minimumValue;}
		}
		
		/// <summary>
		/// Maximum value, if relative to a constrained category.
		/// </summary>
		[DefaultUOMRequired]
		public IComparable MaximumValue
		{
			get {return maximumValue;}
		}

		/// <summary>
		/// Default value, if relative to a constrained category.
		/// </summary>
		[DefaultUOMRequired]
		public object DefaultValue
		{
			get {return defaultValue;}
		}

		/// <summary>
		/// Default UOM for the attribute.
		/// </summary>
		public IUOM DefaultUOM
		{
			get {return (IUOM)Find(typeof(IUOM), defaultUOMID);}
		}

		/// <summary>
		/// ID of default UOM for the attribute.
		/// </summary>
		public int DefaultUOMID
		{
			get {return defaultUOMID;}
		}

		/// <summary>
		/// Quantity type this attribute is associated with.
		/// </summary>
		public IQuantityType QuantityType
		{
			get {return (IQuantityType)Find(typeof(IQuantityType), quantityTypeID);}
		}

		/// <summary>
		/// ID of the quantity type this attribute is associated with.
		/// </summary>
		public int QuantityTypeID
		{
			get {return quantityTypeID;}
		}

		/// <summary>
		/// Validation rules for the attribute.  This string describes a secondary class
		/// that will be responsible for validation of the values of this attribute.
		/// </summary>
		public string ValidationString
		{
			get {return validationString;}
		}

		/// <summary>
		/// Gets the ID for the attribute's existing association with it's applicable categories in the repository.
		/// </summary>
		public int AttributeApplicCatsID
		{
			get {return attributeApplicCatsID;}
		}

		/// <summary>
		/// Category that identifier values of this attribute are expected to belong to, if any.
		/// </summary>
		public ICategory ValueCategory
		{
			get 
			{
				// The conversion runs once and is cached; it needs QueryProcessor to be an
				// AttributeRepository when the initial category is a reflected property category.
				if (valueCategory == null)
				{
					// If we have an unconverted reflected property category, convert it to
					// parent instance qualified category
					if (initialValueCategory is IReflectedPropertyCategory)
						valueCategory = ((AttributeRepository)QueryProcessor).ConvertReflectedPropertyCategory((IReflectedPropertyCategory)initialValueCategory);
					else
						valueCategory = initialValueCategory;
				}
				return valueCategory;
			}
		}

		/// <summary>
		/// Applicable categories constrain where this attribute may be used. If null,
		/// attribute is not constrained to certain categories.
		/// </summary>
		public ICategory[] ApplicableCategories
		{
			get 
			{
				// Converted once and cached. If no initial categories were given, the cached array
				// stays null and null is returned.
				if (applicableCategories == null
					&& initialApplicableCategories != null)
				{
					int i=0;
					ICategory[] converted = new ICategory[initialApplicableCategories.Length];
					foreach (ICategory category in initialApplicableCategories)
					{
						// If we have an unconverted reflected property category, convert it to
						// parent instance qualified category
						if (category is IReflectedPropertyCategory)
							converted[i] = ((AttributeRepository)QueryProcessor).ConvertReflectedPropertyCategory((IReflectedPropertyCategory)category);
						else
							converted[i] = category;
						++i;
					}
					applicableCategories = converted;
				}
				// A copy is returned so callers cannot change the cached array.
				return applicableCategories == null ? null : (ICategory[])applicableCategories.Clone();
			}
		}

		/// <summary>
		/// Indicates whether an attribute could be applied to a particular builder
		/// (considered as of the builder's TimeBegin), provided the builder doesn't already
		/// possess a value for this attribute.
		/// </summary>
		/// <param name="builder">Attributed item that the attribute may be applicable to.</param>
		/// <returns>True if attribute may be applicable, false otherwise.</returns>
		public bool IsApplicableTo(IAttributedItemBuilder builder)
		{
			if (builder == null)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "IsApplicableTo", new ArgumentNullException("builder"));

			// Check that this object is considered to exist at the builder's TimeBegin.
			if (TimeBegin <= builder.TimeBegin && builder.TimeBegin < TimeEnd)
			{
				if (ApplicableCategories == null)
					return true;
				// Attribute is applicable if any of its applicable categories reports that the
				// builder is a match for that category.
				foreach (ICategory cat in ApplicableCategories)
				{
					if (cat.IsMatch(builder))
						return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Indicates whether an attribute could be applied to a particular item
		/// (considered as of the item's TimeBegin), provided the item doesn't already
		/// possess a value for this attribute.
		/// </summary>
		/// <param name="item">Attributed item that the attribute may be applicable to.</param>
		/// <returns>True if attribute may be applicable, false otherwise.</returns>
		public bool IsApplicableTo(IAttributedItem item)
		{
			if (item == null)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "IsApplicableTo", new ArgumentNullException("item"));

			if (TimeBegin <= item.TimeBegin && item.TimeBegin < TimeEnd)
			{
				if (ApplicableCategories == null)
					return true;
				// Attribute is applicable if any of its applicable categories reports that 
				// the entity is part of that category.
				foreach (ICategory cat in ApplicableCategories)
				{
					if (cat.IsMatch(item))
						return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Indicates whether an attribute is considered available for a particular builder to
		/// take a value for (considered as of the builder's TimeBegin).  An available attribute
		/// is applicable to the attributed item for which the builder has been constructed,
		/// and the builder doesn't already contain a value for this attribute definition.
		/// </summary>
		public bool IsAvailableTo(IAttributedItemBuilder builder)
		{
			if (builder == null)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "IsAvailableTo", new ArgumentNullException("builder"));

			// The time window is tested here as well as inside IsApplicableTo; the attribute is
			// unavailable once the builder already holds a value for this ID.
			return TimeBegin <= builder.TimeBegin && builder.TimeBegin < TimeEnd
				&& IsApplicableTo(builder)
				&& builder.AttributeValues.Find(ID) == null;
		}

		/// <summary>
		/// Indicates whether an attribute is considered available for a particular item to
		/// take a value for (considered as of the item's TimeBegin).  An available attribute
		/// is applicable to the attributed item, and the item doesn't already 
		/// contain a value for this attribute definition.
		/// </summary>
		public bool IsAvailableTo(IAttributedItem item)
		{
			if (item == null)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "IsAvailableTo", new ArgumentNullException("item"));

			return TimeBegin <= item.TimeBegin && item.TimeBegin < TimeEnd
				&& IsApplicableTo(item)
				&& item.AttributeValues.Find(ID) == null;
        }

        public object[] GetStandardValues(DateTime atTime)
        {
            // Repositories other than RepositoryBase give an empty list, not null.
            if (QueryProcessor is RepositoryBase)
            {
                // ValueCategory is used without a null check, so this needs a value category when
                // the repository is a RepositoryBase.
                return ((RepositoryBase)QueryProcessor).GetStandardValues(valueType,
                    ValueCategory.CreateCategoryMemberAtQuery(atTime));
            }

            return new object[0];
        }

        public bool GetStandardValuesExclusive()
        {
            if (valueType == typeof(IIdentifier))
                return true;
            else
                return false;
        }

		#endregion

		#region IParseable Members

		public object ParseValue(String s, System.IFormatProvider provider)
		{
			// Unrecognised value types fall through and return the string unchanged; parse errors
			// for numbers come from the framework parsers.
			if (s == null)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ParseValue", new ArgumentNullException("s"));

			if (valueType == typeof(double))
				return Double.Parse(s, provider);
			if (valueType == typeof(int))
				return int.Parse(s, provider);
			if (valueType == typeof(IIdentifier))
			{
				IIdentifier id = RepositoryQueryFactory.Instance.ParseIdentifier(s);
				if (id == null)
					throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ParseValue", new System.FormatException(
						s.ToString() + " could not be converted to an identifier."));
				return id;
			}

			// Default to string
			return s;
		}

		public object ParseValue(String s)
		{
			// A null provider lets the numeric parsers fall back to the current culture.
			return ParseValue(s, null);
		}

		#endregion
	}
}
