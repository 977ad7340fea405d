/*
 * Holds one property value change read from a transaction, to be applied later. The constructor
 * keeps the property definition key, value, limits and UOM key. It also keeps the element's Source
 * attribute and, when the reader is an XmlTextReader, the line position. Perform resolves the keys
 * to IDs through the context and fills any missing limits and UOM. For Delete these come from the
 * definition; for Modify and AddOrModify they come from the builder's current value. It then
 * applies the action to the builder's PropertyValues. When raiseExceptions is false, an unresolved
 * key makes Perform return false instead of throwing, which leaves the action for a later attempt.
 */
using System;
using System.Xml;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise;
using Belnelia.BELRELIO.UOM;
using Belnelia.BELRELIO.Property;
using Belnelia.BELRELIO;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	public class PropertyValueElement : IPendingAction
	{
		private readonly string				propertyDefinition;
		private readonly object				propertyValue;
        private readonly IComparable        minValue;
        private readonly IComparable        maxValue;
		private readonly PropertyValueActionType	action;
		private readonly string				source;
		private readonly string				uom;

		/// <summary>
		/// The value -1 means no position is known, either because no reader was given or because
		/// the reader does not report line information.
		/// </summary>
		private readonly int				lineNumber = -1;
		private readonly int				linePosition = -1;

		public PropertyValueElement( XmlReader reader, PropertyValueActionType action, string propertyDefinition
			, object propertyValue, IComparable minValue, IComparable maxValue, string uom )
		{
			if( propertyDefinition == null )
				throw new ArgumentNullException( "propertyDefinition" );
			// A null value is accepted only for Delete and Modify. Modify then falls back to the
			// current value in Perform.
			if( propertyValue == null && action != PropertyValueActionType.Delete &&
				action != PropertyValueActionType.Modify )
				throw new ArgumentNullException( "propertyValue" );

			this.action = action;
			this.propertyDefinition = propertyDefinition;
			this.propertyValue = propertyValue;
			this.minValue = minValue;
			this.maxValue = maxValue;
			this.uom = uom;

			if( reader != null )
			{
				source = reader.GetAttribute("Source");
				if( reader is XmlTextReader )
				{
					XmlTextReader textReader = (XmlTextReader) reader;
					lineNumber = textReader.LineNumber;
					linePosition = textReader.LinePosition;
				}
			}
		}

        public string PropertyDefinition
		{
			get{ return propertyDefinition; }
		}

		public object PropertyValue
		{
			get{ return propertyValue; }
		}

		public string Source
		{
			get{ return source; }
		}

		public PropertyValueActionType Action
		{
			get{ return action; }
		}

		public int LineNumber
		{
			get{ return lineNumber; }
		}

		public int LinePosition
		{
			get{ return linePosition; }
		}

		public string UOM
		{
			get{ return uom; }
		}

		//*** IPendingAction Implementation ***//
		public bool Perform( IRepositoryItemBuilder builder, ITransactionReaderContext context, IDefinitionReaderContext definitionContext, bool raiseExceptions )
		{
			// An ID of 0 means the property definition key could not be resolved.
			int propertyID = context.GetIDForKey( typeof( IPropertyDefinition ), propertyDefinition );
			if( propertyID == 0 )
			{
				if( raiseExceptions )
					throw new TransactionReaderException( lineNumber, linePosition, source, "Could not find property definition with key " + propertyDefinition );
				else
					return false;
			}

			IComparable minvalue = minValue;
			IComparable maxvalue = maxValue;
			int uomID = 0;

			IPropertyValue currentPropertyValue = null;

			// For Delete, limits that were not given come from the definition, and uomID comes
			// from its DefaultUOMID, when the definition is found.
			if( action == PropertyValueActionType.Delete )
			{
				// Lookup the definition to determine the min and max values.
				IIdentifier id = new TypeQualifiedIdentifier( typeof( IPropertyDefinition ), propertyID );

				IPropertyDefinition definition = (IPropertyDefinition) context.FindItem( id );
				if( definition != null )
				{
					// Take the value from the definition if the value was not specified
					if( minvalue == null )
						minvalue = definition.MinimumValue;
					if( maxvalue == null )
						maxvalue = definition.MaximumValue;
					uomID = definition.DefaultUOMID;
				}
			}
			else if( action == PropertyValueActionType.AddOrModify ||
				action == PropertyValueActionType.Modify )
			{
				// Lookup the existing value to determine the uomID, min, and max values if needed.

				currentPropertyValue = ((IPropertiedItemBuilder)builder).PropertyValues.Find( propertyID );

				if( currentPropertyValue != null )
				{
					// Take the value from the current value if the value was not specified
					if( minvalue == null )
						minvalue = currentPropertyValue.MinimumValue;
					if( maxvalue == null )
						maxvalue = currentPropertyValue.MaximumValue;
				}
			}

			// An explicit UOM key overrides any UOM taken from the definition or the current
			// value, and an unknown key fails like an unknown property.
			if( uom != null )
			{
				uomID = context.GetIDForKey( typeof(IUOM), uom );
				if( uomID == 0 )
				{
					if( raiseExceptions )
						throw new TransactionReaderException( lineNumber, linePosition, source, "Could not find UOM definitions with key " + uom );
					else
						return false;
				}
			}
			else if( currentPropertyValue != null )
			{
				// With no UOM key, the existing value keeps its unit.
				uomID = currentPropertyValue.UOMID;
			}

			// Determine the actual value to use - if the value was not specified but the UOM was specified
			// assume the user wants to change the UOM keeping the current value.
			object valueObj = propertyValue;
			// Example: Modify with uom="m" and no value resolves "m" to its ID and reuses
			// currentPropertyValue.Value, so Replace changes only the unit.
			if( valueObj == null )
			{
				if( currentPropertyValue != null )
					valueObj = currentPropertyValue.Value;
			}

			IPropertiedItemBuilder iprops = (IPropertiedItemBuilder) builder;

			// Add calls Add, while the Modify and Replace variants all call Replace. Validate
			// compares the supplied values against the value currently stored on the builder.
			switch( action )
			{
				case PropertyValueActionType.Delete:
					iprops.PropertyValues.Remove( propertyID );
					break;
				case PropertyValueActionType.Add:
					iprops.PropertyValues.Add( propertyID, valueObj, minvalue, maxvalue, uomID );
					break;
				case PropertyValueActionType.Modify:
				case PropertyValueActionType.Replace:
				case PropertyValueActionType.AddOrModify:
				case PropertyValueActionType.AddOrReplace:
					iprops.PropertyValues.Replace( propertyID, valueObj
						, minvalue, maxvalue, uomID );
					break;
				case PropertyValueActionType.Validate:
					IPropertyValue value = iprops.PropertyValues.Find( propertyID );
					PropertiedItemCollection.ValidatePropertyValue( source, lineNumber, linePosition, value, propertyID, valueObj, minvalue, maxvalue, uomID );
					break;
				case PropertyValueActionType.None:
					break;
				default:
					throw new NotSupportedException( "PropertyValue action of " + action + " is not supported" );
			}
			return true;
		}

		public ITypeQualifiedName Identifier
		{
			get{ return null; }
		}
	}
}
