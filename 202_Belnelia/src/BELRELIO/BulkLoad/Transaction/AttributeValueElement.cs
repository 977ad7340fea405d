/*
 * Applies one attribute-value instruction from a bulk-load transaction to an item builder that
 * implements IAttributedItemBuilder. The constructor takes the definition key, value, UOM key and
 * action, and records the XML source and position for error messages. Perform resolves the
 * definition key, the UOM key and any TypeQualifiedName value to repository IDs through the
 * transaction context. It then adds, replaces, removes or validates the entry in the builder's
 * AttributeValues. When raiseExceptions is false, a failed lookup returns false instead of
 * throwing.
 */
using System;
using System.Xml;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Material;
using Belnelia.BELRELIO.Property;
using Belnelia.BELRELIO.UOM;
using Belnelia.BELRELIO.Attribute;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	/// <summary>
	/// Summary description for AttributeValueElement.
	/// </summary>
	/// <date>09-Nov-2006</date>
	public class AttributeValueElement : IPendingAction
	{
		/// <summary>
		/// Stays -1 unless the reader passed to the constructor is an XmlTextReader; the same holds
		/// for linePosition.
		/// </summary>
		readonly int		lineNumber = -1;
		readonly int		linePosition = -1;
		readonly string		attributeDefinition;
		readonly object		attributeValue;
		readonly Type		valueType; // may be null for primitive values
		readonly AttributeValueActionType action;
		readonly string		source;
		readonly string		uom;


		/// <summary>
		/// attributeDefinition must not be null, but attributeValue, uom and reader may be. An
		/// attributeValue given as an array is read as a pair: element 0 is the value's Type,
		/// element 1 the value.
		/// </summary>
		public AttributeValueElement(XmlReader reader, AttributeValueActionType action, string attributeDefinition, object attributeValue, string uom)
		{
			if (attributeDefinition == null)
				throw new ArgumentNullException("attributeDefinition");

			this.action				= action;
			this.attributeDefinition= attributeDefinition;
			// For a pair such as { typeof(IUriAttribute), x }, valueType is set and only x is
			// stored. This is what lets Perform build a URI value later.
			if (attributeValue is Array)
			{
				Object[] vals = (Object[])attributeValue;
				valueType = (Type)vals[0];
				this.attributeValue = vals[1];
			}
			else
				this.attributeValue = attributeValue;

			this.uom				= uom;
			// With no reader, source stays null and the position stays -1, so error messages carry
			// no location.
			if (reader != null)
			{
				this.source = reader.GetAttribute("Source");

				if(reader is XmlTextReader)
				{
					XmlTextReader tReader = (XmlTextReader)reader;
					lineNumber			= tReader.LineNumber;
					linePosition		= tReader.LinePosition;
				}
			}
		}

		public string AttributeDefinition
		{
			get
			{
				return this.attributeDefinition;
			}
		}

		public object AttributeValue
		{
			get
			{
				return this.attributeValue;
			}
		}

		public string Source
		{
			get
			{
				return this.source;
			}
		}

		public AttributeValueActionType Action
		{
			get
			{
				return this.action;
			}
		}

		public int LineNumber
		{
			get
			{
				return this.lineNumber;
			}
		}

		public int LinePosition
		{
			get
			{
				return linePosition;
			}
		}

		public string UOM
		{
			get
			{
				return this.uom;
			}
		}

		/// <summary>
		/// Expects builder to implement IAttributedItemBuilder. Returns true once the action is
		/// applied, and false when a key lookup fails and raiseExceptions is false. A missing
		/// value, a failed Validate check and an unknown action throw whatever raiseExceptions is.
		/// </summary>
		public bool Perform(IRepositoryItemBuilder builder, ITransactionReaderContext context, IDefinitionReaderContext definitionContext, bool raiseExceptions)
		{
			// get the attribute definition id
			int attributeDefinitionID = context.GetIDForKey(typeof(IAttributeDefinition), this.attributeDefinition);

			// An ID of 0 from GetIDForKey means the key was not found. The UOM and
			// TypeQualifiedName lookups below use the same rule.
			if (attributeDefinitionID == 0)
			{
				if (raiseExceptions)
					throw new TransactionReaderException(this.lineNumber, this.linePosition, this.source, "Could not find attribute definition with key " + this.attributeDefinition);
				else
					return false;
			}


			IAttributeValue attributeValue = null;
			// The existing value is only fetched for AddOrModify and Modify. It supplies the UOM
			// and the value when the element leaves them out.
			if ((this.action == AttributeValueActionType.AddOrModify) || (this.action == AttributeValueActionType.Modify))
				attributeValue = (builder as IAttributedItemBuilder).AttributeValues.Find(attributeDefinitionID);

			int uomID = 0;
			// A non-empty UOM key must resolve. With no key, the existing value's UOMID is kept,
			// or 0 when there is no existing value.
			if ((this.uom != null) && (this.uom.Length > 0))
			{
				uomID = context.GetIDForKey(typeof(IUOM), this.uom);

				if (uomID == 0)
				{
					if (raiseExceptions)
						throw new TransactionReaderException(this.lineNumber, this.linePosition, this.source, "Could not find UOM definition with key '" + this.uom  + "' Does the Bulk Load file have the UOMs configured as 'Reference' or 'Validate' ?");
					else
						return false;
				}
			}
			else if (attributeValue != null)
				uomID = attributeValue.UOMID; // keep the current uom if there is one.

			// Hack for URI attributes
			object value;
			// A URI value is built through the builder's IAttributeValueBuilder rather than stored
			// as given.
			if (this.valueType == typeof(IUriAttribute))
				value = ((builder as IAttributedItemBuilder).AttributeValues as IAttributeValueBuilder).CreateAttributeValue(typeof(IUriAttribute), this.attributeValue);
			else
				value = this.attributeValue;

			// A null value falls back to the existing value. Only Delete and None may end up with
			// no value.
			if (this.attributeValue == null)
			{
				if (attributeValue != null)
					value = attributeValue.Value;

				if ((value == null) && (this.action != AttributeValueActionType.Delete) && (this.action != AttributeValueActionType.None))
				{
					throw TransactionReaderException.Create(this.source, this.lineNumber, this.linePosition, "No attribute value could be found.");
				}
			}
			else if (this.attributeValue is TypeQualifiedName)
			{
				// The name is resolved to an ID and wrapped in a TypeQualifiedIdentifier, so the
				// builder receives an ID reference.
				TypeQualifiedName qualifiedName = (TypeQualifiedName)this.attributeValue;

				// lookup the id
				int id = context.GetIDForKey(qualifiedName.ItemType, qualifiedName.Name);
			
				if (id == 0)
				{
					if (raiseExceptions)
						throw TransactionReaderException.Create(this.source, this.lineNumber, this.linePosition, "Could not find " + this.attributeValue.ToString());
					else
						return false;
				}

				value = new TypeQualifiedIdentifier(qualifiedName.ItemType, id);
			}


			IAttributedItemBuilder attributedItemBuilder = (IAttributedItemBuilder)builder;
			// Modify, Replace, AddOrModify and AddOrReplace all call Replace. They differ only in
			// whether the existing value was fetched above for fallback.
			switch (this.action) 
			{
				case AttributeValueActionType.Delete:
					attributedItemBuilder.AttributeValues.Remove(attributeDefinitionID);
					return true;

				case AttributeValueActionType.Add:
					attributedItemBuilder.AttributeValues.Add(attributeDefinitionID, value, uomID);
					return true;

				case AttributeValueActionType.Modify:
				case AttributeValueActionType.Replace:
				case AttributeValueActionType.AddOrModify:
				case AttributeValueActionType.AddOrReplace:
					attributedItemBuilder.AttributeValues.Replace(attributeDefinitionID, value, uomID);
					return true;

				// Validate changes nothing. It throws unless an entry exists whose Value equals
				// the computed value and whose UOMID equals uomID.
				case AttributeValueActionType.Validate:
					IAttributeValue av = attributedItemBuilder.AttributeValues.Find(attributeDefinitionID);
					if (av == null)
						throw TransactionReaderException.Create(this.source, this.lineNumber, this.linePosition, "Existing definition does not have an attribute value for " + attributeDefinitionID.ToString());
					if (!av.Value.Equals(value))
						throw TransactionReaderException.Create(this.source, this.lineNumber, this.linePosition, "Existing value of " + av.Value.ToString() + " for attribute " + attributeDefinitionID.ToString() + " is not equal to the expected value " + value.ToString());
					if (av.UOMID != uomID)
						throw TransactionReaderException.Create(this.source, this.lineNumber, this.linePosition, "Existing uom of " + av.UOMID.ToString() + " for attribute " + attributeDefinitionID.ToString() + " is not equal to the expected uom " + uomID.ToString());
					return true;
				case AttributeValueActionType.None:
					return true;
				default:
					throw new NotSupportedException("Attribute value action " + this.action.ToString() + " not supported.");
			}
		}

		/// <summary>
		/// Always returns null.
		/// </summary>
		public ITypeQualifiedName Identifier
		{
			get
			{
				return null;
			}
		}
	}
}
