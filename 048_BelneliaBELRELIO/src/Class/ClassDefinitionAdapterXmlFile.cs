using System;
using System.Xml;
using log4net;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	/// XML file adapter for class definitions: reads back the ClassDefinition elements that
	/// ClassDefinitionXmlWriter writes (class fields, attribute definitions and attribute map).
	/// </summary>
	public class ClassDefinitionAdapterXmlFile : ClassedAdapterXmlFile
	{
		private static readonly ILog logger = LogManager.GetLogger(typeof(ClassDefinitionAdapterXmlFile));
		protected override ILog DiagnosticLog { get { return logger; } }

		public ClassDefinitionAdapterXmlFile(IComponentServices componentSvcs, IComponentSpecification componentSpec, XmlReader reader)
			: base(componentSvcs, componentSpec, reader)
		{
		}

		protected override bool ValidateConfigurationName(string configurationName)
		{
			return configurationName == "Class";
		}

		protected override Type ItemType(string definitionName)
		{
			return definitionName == "Class" ? typeof(IClassDefinition) : null;
		}

		/// <summary>
		/// Class definitions hold no property or attribute values.
		/// </summary>
		protected override void AddPropertyValue(IRepositoryItemBuilder builder, int propertyID, object val, IComparable min, IComparable max, int uomID)
		{
			throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "AddPropertyValue", new InvalidOperationException("Class definitions hold no property values."));
		}

		protected override void AddAttributeValue(IRepositoryItemBuilder builder, int attributeID, object val, int uomID)
		{
			throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "AddAttributeValue", new InvalidOperationException("Class definitions hold no attribute values."));
		}

		protected override void LoadOtherHistorizedFields(XmlReader reader, IRepositoryItemBuilder builder)
		{
			ClassDefinitionBuilder classBuilder = (ClassDefinitionBuilder)builder;
			switch (reader.LocalName)
			{
				case "ParentClassID":
					classBuilder.ParentClassID = XmlConvert.ToInt32(reader.ReadString());
					break;
				case "Required":
					classBuilder.Required = XmlConvert.ToBoolean(reader.ReadString());
					break;
				case "ImageName":
					classBuilder.ImageName = reader.ReadString();
					break;
				case "ImageOpenName":
					classBuilder.ImageOpenName = reader.ReadString();
					break;
				case "ClassAttributeDefinitions":
					LoadClassAttributeDefinitions(reader.ReadSubtree(), classBuilder);
					break;
				case "ClassAttributeMap":
					LoadClassAttributeMap(reader.ReadSubtree(), classBuilder);
					break;
				default:
					// Applicable categories and anything else are passed over whole.
					reader.Skip();
					break;
			}
		}

		private void LoadClassAttributeDefinitions(XmlReader reader, ClassDefinitionBuilder classBuilder)
		{
			IClassAttributeDefinitionCollectionBuilder cadCollectionBuilder = classBuilder.ClassAttributeDefinitions;
			ClassAttributeDefinitionBuilder attrBuilder = null;
			int id = 0;
			Guid guid = Guid.Empty;
			string defaultValue = null, dataType = null;
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == "ClassAttributeDefinition")
				{
					attrBuilder.SetIdentity(id, guid);
					Type valueType = DecodeDataType(dataType);
					if (valueType == typeof(IClassAttributeDefinition))
					{
						attrBuilder.ReferencedAttribute = defaultValue;
					}
					else
					{
						attrBuilder.ValueType = valueType;
						attrBuilder.AttributeMetaData = defaultValue == "" ? null : defaultValue;
					}
					cadCollectionBuilder.Add(attrBuilder);
					continue;
				}
				if (reader.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				switch (reader.LocalName)
				{
					case "ClassAttributeDefinition":
						attrBuilder = (ClassAttributeDefinitionBuilder)cadCollectionBuilder.CreateClassAttributeDefinitionBuilder();
						attrBuilder.Clear();
						break;
					case "ID": id = XmlConvert.ToInt32(reader.ReadString()); break;
					case "Name": attrBuilder.Name = reader.ReadString(); break;
					case "GUID": guid = XmlConvert.ToGuid(reader.ReadString()); break;
					case "UniqueID": attrBuilder.UniqueID = XmlConvert.ToInt32(reader.ReadString()); break;
					case "DefaultValue": defaultValue = reader.ReadString(); break;
					case "Required": attrBuilder.Required = XmlConvert.ToBoolean(reader.ReadString()); break;
					case "IsArray": attrBuilder.IsArray = XmlConvert.ToBoolean(reader.ReadString()); break;
					case "DataType": dataType = reader.ReadString(); break;
					case "OtherDataType": dataType = reader.ReadString(); break;
					case "ReferenceClassID": attrBuilder.ReferenceClassID = XmlConvert.ToInt32(reader.ReadString()); break;
					case "QuantityTypeID": attrBuilder.QuantityTypeID = XmlConvert.ToInt32(reader.ReadString()); break;
					case "DefaultUnitOfMeasureID": attrBuilder.DefaultUOMID = XmlConvert.ToInt32(reader.ReadString()); break;
					case "MinimumValue": attrBuilder.MinimumValue = XmlConvert.ToDouble(reader.ReadString()); break;
					case "MaximumValue": attrBuilder.MaximumValue = XmlConvert.ToDouble(reader.ReadString()); break;
					case "ImageName": attrBuilder.ImageName = reader.ReadString(); break;
					case "ImageOpenName": attrBuilder.ImageOpenName = reader.ReadString(); break;
					case "Attributes": attrBuilder.EncodedAttributesData = reader.ReadString(); break;
					case "SortIndex": attrBuilder.SortIndex = XmlConvert.ToInt32(reader.ReadString()); break;
				}
			}
		}

		private void LoadClassAttributeMap(XmlReader reader, ClassDefinitionBuilder classBuilder)
		{
			int parentID = 0, classID = 0, attributeID = 0, embeddedClassID = 0, uniqueID = 0;
			string dataType = null;
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == "ClassAttributeMapEntry")
				{
					classBuilder.AddMapEntry(classID, attributeID, parentID, embeddedClassID, DecodeDataType(dataType), uniqueID);
					continue;
				}
				if (reader.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				switch (reader.LocalName)
				{
					case "ParentID": parentID = XmlConvert.ToInt32(reader.ReadString()); break;
					case "ClassID": classID = XmlConvert.ToInt32(reader.ReadString()); break;
					case "ClassAttributeID": attributeID = XmlConvert.ToInt32(reader.ReadString()); break;
					case "EmbeddedClassID": embeddedClassID = XmlConvert.ToInt32(reader.ReadString()); break;
					case "DataType": dataType = reader.ReadString(); break;
					case "OtherDataType": dataType = reader.ReadString(); break;
					case "UniqueID": uniqueID = XmlConvert.ToInt32(reader.ReadString()); break;
				}
			}
		}

		/// <summary>
		/// The value type named by ClassedItemXmlWriter.ClassAttributeDataType.
		/// </summary>
		private static Type DecodeDataType(string dataType)
		{
			foreach (Type type in new Type[] { typeof(string), typeof(bool), typeof(double), typeof(DateTime), typeof(IIdentifier),
				typeof(IUriContextValue), typeof(IUriNavigateValue), typeof(IUriValue), typeof(int), typeof(IClassDefinition),
				typeof(DataDefinition.IDynamicDefinitionInteger), typeof(DataDefinition.IDynamicDefinitionDouble), typeof(DataDefinition.IDynamicDefinitionString),
				typeof(Calculation.ICalculationDefinition), typeof(IClassAttributeDefinition), typeof(IClassAttributeStatusIndicator) })
			{
				if (ClassedItemXmlWriter.ClassAttributeDataType(type) == dataType)
				{
					return type;
				}
			}
			throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "DecodeDataType", new InvalidOperationException("Unsupported ClassAttribute Value Type: " + dataType));
		}
	}
}
