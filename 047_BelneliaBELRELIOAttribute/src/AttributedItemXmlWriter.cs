using System;
using System.Text;
using System.Xml;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Attribute
{
   /// <summary>
   /// XmlWriter for AttributedItem.
   /// </summary>
   public abstract class AttributedItemXmlWriter : ClassedItemXmlWriter
   {
      /// <summary>
      /// Initialize the XmlWriter.
      /// </summary>
      /// <param name="identifierConverter"></param>
      public AttributedItemXmlWriter(IIdentifierConverter identifierConverter)
         : base(identifierConverter)
      {
      }

      /// <summary>
      /// Write the attribute values of the item, if there are any, as an Attributes element.
      /// </summary>
      /// <param name="writer">The writer to receive the XML.</param>
      /// <param name="attributedItem">The item whose attribute values are written.</param>
      /// <param name="nameSpace">The namespace of the Attributes element.</param>
      public static void WriteAttributesOuterXml(XmlWriter writer, IAttributedItem attributedItem, string nameSpace)
      {
          // An item with no values writes no Attributes element at all, not an empty one.
          if (attributedItem.AttributeValues.Count > 0)
          {
              writer.WriteStartElement("Attributes", nameSpace);

              foreach (IAttributeValue attribute in attributedItem.AttributeValues)
              {
                  // Each instance and its child elements always use the common namespace, whatever
                  // namespace the outer element has.
                  writer.WriteStartElement("AttributeInstance", BELRELIOCommonNS);

                  writer.WriteElementString("AttributeID", BELRELIOCommonNS, XmlConvertToString(attribute.AttributeDefinitionID));
                  writer.WriteStartElement("BELRELIOQuantity", BELRELIOCommonNS);

                  // A URI attribute is written from its GetString result and not converted
                  // directly.
                  if (attribute.Value is IUriAttribute)
                  {
                      IUriAttribute uriAttribute = (IUriAttribute)attribute.Value;
                      writer.WriteElementString("ValueString", BELRELIOCommonNS, XmlConvertToString(uriAttribute.GetString()));
                  }
                  else
                  {
                      writer.WriteElementString("ValueString", BELRELIOCommonNS, XmlConvertToString(attribute.Value));
                  }
                  // GetType is called on the value, so a null value throws here. A type with no
                  // mapping produces a null DataType string.
                  writer.WriteElementString("DataType", BELRELIOCommonNS, GetDataTypeString(attribute.Value.GetType()));
                  writer.WriteElementString("UnitOfMeasure", BELRELIOCommonNS, XmlConvertToString(attribute.UOMID));
                  writer.WriteEndElement();
                  // write end element AttributeInstance
                  writer.WriteEndElement();
              }
              // write end element Attributes
              writer.WriteEndElement();
          }
      }

      /// <summary>
      /// Get the dataType-representation string of given System.Type.
      /// </summary>
      /// <param name="dataType"></param>
      /// <returns></returns>
      public static String GetDataTypeString(Type dataType)
      {
          // Exact type matches are tested first, then assignable ones. A type that is both an
          // IIdentifier and an IUriAttribute is given "uriReference".
          if (dataType == typeof(System.Double))
          {
              return "double";
          }
          else if (dataType == typeof(System.Int64))
          {
              return "long";
          }
          else if (dataType == typeof(System.Int32))
          {
              return "integer";
          }
          else if (dataType == typeof(System.Int16))
          {
              return "short";
          }
          else if (dataType == typeof(System.String))
          {
              return "string";
          }
          else if (typeof(Belnelia.Enterprise.IIdentifier).IsAssignableFrom(dataType))
          {
              return "uriReference";
          }
          else if (typeof(IUriAttribute).IsAssignableFrom(dataType))
          {
              return "Other";
          }
          else
          {
              // Any type not listed here, such as bool or decimal, has no data type string.
              return null;
          }
      }
   }
}
