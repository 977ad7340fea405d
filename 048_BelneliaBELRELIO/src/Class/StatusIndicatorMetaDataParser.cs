/*
 * Turns the XML metadata string of a status indicator into nested object arrays that the value and
 * selection-operator classes then read by position. Parse finds the first MetaData element and
 * passes the same forward-only reader down through LoadMetaData, the value loaders and the
 * selection-operator loaders. Each level reads child elements until the end tag of its own element
 * and then returns to its caller, which carries on from that point. Each level starts from
 * defaults, so an absent element keeps its default. Enum and TypeCode text is converted with the
 * static type converters, and boolean text with XmlConvert.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Collections;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Class
{
	public class StatusIndicatorMetaDataParser
	{
		/// <summary>
		/// Shared converters for enum and TypeCode text; ConvertFromInvariantString throws on text
		/// they cannot convert.
		/// </summary>
		public static TypeConverter ClassAttributeStatusIndicatorTypeConverter  = TypeDescriptor.GetConverter(typeof(ClassAttributeStatusIndicatorType));
		public static TypeConverter StatusIndicatorDeadbandTypeConverter        = TypeDescriptor.GetConverter(typeof(StatusIndicatorDeadbandType));
		public static TypeConverter StatusIndicatorValueCompareOperatorConverter= TypeDescriptor.GetConverter(typeof(StatusIndicatorValueCompareOperator));
		public static TypeConverter StatusIndicatorValueAdjustOperatorConverter = TypeDescriptor.GetConverter(typeof(StatusIndicatorValueAdjustOperator));
		public static TypeConverter TypeCodeConverter                           = TypeDescriptor.GetConverter(typeof(TypeCode));

		private static void LoadSelectionOperator(XmlReader reader, ArrayList soList)
		{
			// Slot order is what the StatusIndicatorSelectionOperator constructor reads: 0 compare
			// operator, 1 value, 2 reflected flag, 3 adjust operator, 4 adjustor.
			object[] soInfo = new object[5];
			
			//init 
			soInfo[0] = StatusIndicatorValueCompareOperator.Equal;
			soInfo[1] = null;
			soInfo[2] = false;
			soInfo[3] = StatusIndicatorValueAdjustOperator.None;
			soInfo[4] = null;
			// An empty so element has no end tag, so the loop is skipped and the default array is
			// added; otherwise the loop would read on into sibling elements looking for an end tag
			// that never comes.
			bool isEmpty = reader.IsEmptyElement;

			while  ( !isEmpty && reader.Read() )
			{
				if(reader.NodeType==XmlNodeType.Element)
				{
					if (reader.LocalName =="o")
					{
						// operator
						soInfo[0] = StatusIndicatorValueCompareOperatorConverter.ConvertFromInvariantString(reader.ReadString());
					}
					else if (reader.LocalName =="v")
					{
						// value
						soInfo[1] = reader.ReadString();
					}
					else if (reader.LocalName =="r")
					{
						// isReflected
						soInfo[2] = XmlConvert.ToBoolean(reader.ReadString());
					}
					else if (reader.LocalName =="vo")
					{
						// value adjust operator
						soInfo[3] = StatusIndicatorValueAdjustOperatorConverter.ConvertFromInvariantString(reader.ReadString());
					}
					else if (reader.LocalName =="va")
					{
						// value adjustor
						soInfo[4] = reader.ReadString();
					}
				}

				// Checked on every node, including the end tags that ReadString stops on; only the
				// end of so stops the loop.
				if(reader.LocalName =="so" && reader.NodeType==XmlNodeType.EndElement)
				{
					break;
				}
			}
			// Added even when the reader ran out before the end tag, so every so element met
			// yields exactly one array.
			soList.Add(soInfo);
		}

		private static void LoadSelectionOperators(XmlReader reader, ArrayList soList)
		{
			while  ( reader.Read() )
			{
				if(reader.NodeType==XmlNodeType.Element)
				{
					if (reader.LocalName   =="so")
					{
						LoadSelectionOperator(reader, soList);
					}
				}
				// Stops at the end of soc so that the enclosing sv loop picks up from there.
				if(reader.LocalName =="soc" && reader.NodeType==XmlNodeType.EndElement)
				{
					break;
				}
			}
		
		}
		private static void LoadStatusIndicatorValue(XmlReader reader, ArrayList svList)
		{
			// Slot order read by StatusIndicatorValueDefinition: 0 name, 1 description, 2 image
			// name, 3 details URI text, 4 list of operator arrays. The list starts empty so the
			// cast at the soc branch and later readers always find a list.
			object[] svInfo = new object[5];

			// init 
			svInfo[0] = null;
			svInfo[1] = null;
			svInfo[2] = null;
			svInfo[3] = null;
			svInfo[4] = new ArrayList();
			
			while  ( reader.Read() )
			{
				if(reader.NodeType==XmlNodeType.Element)
				{
					if (reader.LocalName =="n")
					{
						// name
						svInfo[0] = reader.ReadString();
					}
					else if (reader.LocalName =="d")
					{
						// description
						svInfo[1] = reader.ReadString();
					}
					else if (reader.LocalName =="i")
					{
						// image name
						svInfo[2] = reader.ReadString();
					}
					else if (reader.LocalName =="u")
					{
						// details uri
						svInfo[3] = reader.ReadString();
					}
					else if (reader.LocalName =="soc" && !reader.IsEmptyElement)
					{
						// An empty soc is skipped because LoadSelectionOperators would otherwise
						// read on past the end of sv looking for an soc end tag.
						LoadSelectionOperators(reader, (ArrayList) svInfo[4]);
					}
				}
				if(reader.LocalName =="sv" && reader.NodeType==XmlNodeType.EndElement)
				{
					break;
				}
			}
			svList.Add(svInfo);
		}
		private static void LoadStatusIndicatorValues(XmlReader reader, ArrayList svList)
		{
			while  ( reader.Read() )
			{
				if(reader.NodeType==XmlNodeType.Element)
				{
					if (reader.LocalName =="sv")
					{
						LoadStatusIndicatorValue(reader, svList);
					}
				}
				if(reader.LocalName =="svc" && reader.NodeType==XmlNodeType.EndElement)
				{
					break;
				}
			}
		
		}
		private static object[] LoadMetaData(XmlReader reader)
		{
			// Slot order: 0 implementation value text, 1 its TypeCode, 2 on-by-default flag, 3
			// indicator type, 4 type description, 5 deadband type, 6 list of value arrays.
			object[] metaDataInfo= new object[7];

			// init values
			// ImplementationValue
			metaDataInfo[0]=null;
			// ImplementationValueType
			metaDataInfo[1]=TypeCode.Double;
			// IsOnByDefault
			metaDataInfo[2]=true;
			// StatusIndicatorType
			metaDataInfo[3]=ClassAttributeStatusIndicatorType.Deadband;
			// StatusIndicatorTypeDescription
			metaDataInfo[4]=null;
			// DeadbandType
			metaDataInfo[5]=StatusIndicatorDeadbandType.Percentage;
			// values
			metaDataInfo[6]= new ArrayList();
			
			while  ( reader.Read() )
			{
				if(reader.NodeType==XmlNodeType.Element)
				{
					if (reader.LocalName =="iv")
					{
						// implementation value
						metaDataInfo[0]=  reader.ReadString();
					}
					if (reader.LocalName =="ivt" )
					{
						// implementation value type
						metaDataInfo[1]=TypeCodeConverter.ConvertFromInvariantString(reader.ReadString());
					}
					else if (reader.LocalName =="o" )
					{
						// is on by default
						metaDataInfo[2]=XmlConvert.ToBoolean(reader.ReadString());
					}
					else if (reader.LocalName =="t" )
					{
						// status indicator type
						metaDataInfo[3]=ClassAttributeStatusIndicatorTypeConverter.ConvertFromInvariantString(reader.ReadString());
					}
					else if (reader.LocalName =="d" )
					{
						// status indicator type description
						metaDataInfo[4]=  reader.ReadString();
					}
					else if (reader.LocalName =="dt")
					{
						// deadband type
						metaDataInfo[5]=StatusIndicatorDeadbandTypeConverter.ConvertFromInvariantString(reader.ReadString());
					}
					else if (reader.LocalName =="svc")
					{
						// The o and d names inside so and sv never reach the checks above, because
						// the nested loaders consume those elements before this loop sees the next
						// node.
						LoadStatusIndicatorValues(reader, (ArrayList) metaDataInfo[6]);
					}
				}
				// The end of MetaData ends the whole load; every nested level has already returned
				// by then.
				if(reader.LocalName =="MetaData" && reader.NodeType==XmlNodeType.EndElement)
				{
					break;
				}
			}
			return metaDataInfo;
		}
		
		/// <summary>
		/// Returns null for a null or empty string, and also when no MetaData element is found. A
		/// document that contains a DTD makes Read throw, and no resolver is set for external
		/// references.
		/// </summary>
		public static object[] Parse(string metaData)
		{
			// if provided to us then parse otherwise return null

			if (metaData!=null && metaData.Length>0)
			{
				TextReader textReader = new StringReader(metaData);
				XmlTextReader reader = new XmlTextReader(textReader);
				reader.DtdProcessing = DtdProcessing.Prohibit;
				reader.XmlResolver = null;

				while  ( reader.Read() )
				{
					if(reader.NodeType==XmlNodeType.Element)
					{
						if(reader.LocalName=="MetaData")
						{
							// Only the first MetaData element is loaded and returned.
							return LoadMetaData(reader);
						}
					}	
				}
			}
			return null;
		}
	}
}
