/*
 * Converts between System.TypeCode values and the type names written in XML elements. WriteBpdType
 * writes a schema-style name as an element. Codes with no such name are written as "Other",
 * followed by an OtherDataType element that holds the enum name. ReadBpdType reverses this. The
 * two private switch tables map in opposite directions and must be kept in step. Unknown names or
 * codes raise InvalidOperationException.
 */
using System;
using System.Xml;

namespace Belnelia.Enterprise.Repository
{
	public class BpdTypeConverter
	{
		/// <summary>
		/// Private constructor, so no instances can be created outside the class, which has only
		/// static members.
		/// </summary>
		private BpdTypeConverter()
		{
		}

		public static void WriteBpdType(XmlWriter xmlWriter, string elementName, string nameSpace, TypeCode typeCode)
		{
			string typeString = dotNet2XmlSchemaType(typeCode);
			xmlWriter.WriteElementString(elementName, nameSpace, typeString);
			// Example: TypeCode.Char maps to "Other", so a second element OtherDataType with text
			// "Char" follows; ReadBpdType later turns "Char" back into TypeCode.Char.
			if(typeString == "Other")
			{
				xmlWriter.WriteElementString("OtherDataType", nameSpace, typeCode.ToString());
			}
		}

		public static TypeCode ReadBpdType(XmlReader xmlReader)
		{
			string localName = xmlReader.LocalName;
			string dataType = xmlReader.ReadString();
			// This check trims and ignores case, unlike the exact-case names matched in
			// xmlSchema2DotNetType.
			if(dataType.Trim().ToLower() == "other")
			{
				// Moves past the current node and skips non-element nodes such as whitespace, so
				// the reader lands on the next element; reaching end of input leaves it on no
				// element and the type is rejected.
				xmlReader.Read();
				while(!xmlReader.EOF && xmlReader.NodeType != XmlNodeType.Element)
				{	// Read over nodes until we get true data
					xmlReader.Read();
				}

				if(xmlReader.NodeType == XmlNodeType.Element && 
					xmlReader.LocalName == "OtherDataType")
				{
					string tempStr = xmlReader.ReadString();
					if(tempStr.Trim() != string.Empty)
					{
						return xmlSchema2DotNetType(tempStr);
					}
					throw new InvalidOperationException("Invalid Data Type: " + dataType);
				}
				throw new InvalidOperationException("Invalid Data Type: " + dataType);
			}
			else
			{
				return xmlSchema2DotNetType(dataType);
			}
		}

		private static string dotNet2XmlSchemaType(TypeCode typeCode)
		{
			switch(typeCode)
			{
				case TypeCode.Empty:
				case TypeCode.Object:
				case TypeCode.DBNull:
				case TypeCode.Char:
					return "Other";
				case TypeCode.Boolean:
					return "boolean";
				case TypeCode.SByte:
					return "byte";
				case TypeCode.Byte:
					return "unsignedByte";
				case TypeCode.Int16:
					return "short";
				case TypeCode.UInt16:
					return "unsignedShort";
				case TypeCode.Int32:
					return "int";
				case TypeCode.UInt32:
					return "unsignedInt";
				case TypeCode.Int64:
					return "long";
				case TypeCode.UInt64:
					return "unsignedLong";
				case TypeCode.Single:
					return "float";
				case TypeCode.Double:
					return "double";
				case TypeCode.Decimal:
					return "decimal";
				case TypeCode.DateTime:
					return "dateTime";
				case TypeCode.String:
					return "string";
				default:
					throw new InvalidOperationException("Invalid Data Type: " + typeCode.ToString());
			}
		}

		/// <summary>
		/// Matching is case-sensitive after trimming, so "Int" or "Boolean" throws. The first four
		/// names are the enum names that WriteBpdType stores under OtherDataType.
		/// </summary>
		private static TypeCode xmlSchema2DotNetType(string xmlSchemaType)
		{
			switch(xmlSchemaType.Trim())
			{
				case "Empty":
					return TypeCode.Empty;
				case "Object":
					return TypeCode.Object;
				case "DBNull":
					return TypeCode.DBNull;
				case "Char":
					return TypeCode.Char;
				case "boolean":
					return TypeCode.Boolean;
				case "byte":
					return TypeCode.SByte;
				case "unsignedByte":
					return TypeCode.Byte;
				case "short":
					return TypeCode.Int16;
				case "unsignedShort":
					return TypeCode.UInt16;
				case "int":
					return TypeCode.Int32;
				case "unsignedInt":
					return TypeCode.UInt32;
				case "long":
					return TypeCode.Int64;
				case "unsignedLong":
					return TypeCode.UInt64;
				case "float":
					return TypeCode.Single;
				case "double":
					return TypeCode.Double;
				case "decimal":
					return TypeCode.Decimal;
				case "dateTime":
					return TypeCode.DateTime;
				case "string":
					return TypeCode.String;
				default:
					throw new InvalidOperationException("Invalid Data Type: " + xmlSchemaType);
			}
		}
	}
}
