/*
 * Reads the attributes of a property definition element onto a property definition builder after
 * the base collection has handled the shared attributes. The ValueType attribute, or the builder's
 * existing type when the attribute is left out, decides how MinimumValue, MaximumValue and
 * DefaultValue are read. String values are kept as written, and integer and double values are
 * converted with XmlConvert. DefaultUOM and QuantityType keys are turned into IDs through
 * GetIDForKey. Any conversion or lookup error inside the try block is rethrown with the reader's
 * source information attached.
 */
using System;
using System.Xml;

using Belnelia.BELRELIO;
using Belnelia.BELRELIO.UOM;
using Belnelia.BELRELIO.Property;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
    public class PropertyCollection : AttributedItemCollection
    {
		public PropertyCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection) : base( context, tagname, collection )
		{
		}

		public override void ProcessDefinitionAttributes( IRepositoryItemBuilder builder
			, XmlReader reader, IDefinitionReaderContext definitionContext )
		{
			// The base runs first so the common attributes are already on the builder before it is
			// cast to the property-specific interface.
			base.ProcessDefinitionAttributes( builder, reader, definitionContext );
			IPropertyDefinitionBuilder definitionBuilder = (IPropertyDefinitionBuilder) builder;

			// parse the value type
			Type valueType = null;
			string valueTypeName = reader.GetAttribute("ValueType");
			// A missing ValueType is an error only for Add. Other actions keep the builder's
			// current value type, so any limits given are parsed as that type.
			if( valueTypeName == null )
			{
				// This attribute is required for add action
				if( definitionContext.Action == DefinitionActionType.Add )
					throw TransactionReaderException.MissingRequiredAttribute( reader, "ValueType" );
				valueType = definitionBuilder.ValueType;
			}
			else
			{
				// The words are matched exactly and are case-sensitive. For example, "Integer"
				// reaches the default branch and throws.
				switch( valueTypeName )
				{
					case "string":
						valueType = typeof(string );
						break;
					case "integer":
						valueType = typeof(int );
						break;
					case "double":
						valueType = typeof(double );
						break;
					case "identifier":
						valueType = typeof(IIdentifier );
						break;
					default:
						throw new TransactionReaderException( reader, "Unrecognized value for ValueType" );
				}
				definitionBuilder.ValueType = valueType;
			}

			string minimumValue = reader.GetAttribute("MinimumValue");
			string maximumValue = reader.GetAttribute("MaximumValue");
			string defaultValue = reader.GetAttribute("DefaultValue");

			// Example: ValueType="integer" with MinimumValue="5" stores the int 5.
			// MinimumValue="5.5" makes XmlConvert.ToInt32 throw, and the catch below rethrows that
			// with the reader position.
			try
			{
				if( valueType == typeof(string ) )
				{
					definitionBuilder.ValueType = typeof(string );
					if( minimumValue != null )
						definitionBuilder.MinimumValue = minimumValue;
					if( maximumValue != null )
						definitionBuilder.MaximumValue = maximumValue;
					if( defaultValue != null )
						definitionBuilder.DefaultValue = defaultValue;
				}
				else if( valueType == typeof(int ) )
				{
					definitionBuilder.ValueType = typeof(int );
					if( minimumValue != null )
						definitionBuilder.MinimumValue = XmlConvert.ToInt32( minimumValue );
					if( maximumValue != null )
						definitionBuilder.MaximumValue = XmlConvert.ToInt32( maximumValue );
					if( defaultValue != null )
						definitionBuilder.DefaultValue = XmlConvert.ToInt32( defaultValue );
				}
				else if( valueType == typeof(double ) )
				{
					definitionBuilder.ValueType = typeof(double );
					if( minimumValue != null )
						definitionBuilder.MinimumValue = XmlConvert.ToDouble( minimumValue );
					if( maximumValue != null )
						definitionBuilder.MaximumValue = XmlConvert.ToDouble( maximumValue );
					if( defaultValue != null )
						definitionBuilder.DefaultValue = XmlConvert.ToDouble( defaultValue );
				}
				else
					throw new TransactionReaderException( reader, "Unrecognized value for ValueType" );

				// The UOM and quantity type keys are optional, and each is resolved independently
				// of the value type.
				string uomKey = reader.GetAttribute("DefaultUOM");
				if( uomKey != null )
				{
					definitionBuilder.DefaultUOMID = this.GetIDForKey( typeof( IUOM), uomKey );
				}

				string quantityTypeKey = reader.GetAttribute("QuantityType");
				if( quantityTypeKey != null )
				{
					definitionBuilder.QuantityTypeID = this.GetIDForKey( typeof( IQuantityType), quantityTypeKey );
				}

			}
			catch( System.Exception ex )
			{
				// Add source information to any errors occurring while building the pending list.
				throw TransactionReaderException.Create( reader, ex );
			}
		}
	}
}
