/*
 * Turns class definitions into XML. WriteXml checks the object's type, opens a ClassDefinition
 * element, and writes the key, audit information and historized instances inside it through the
 * base writer's helpers. WriteBELRELIOHistoricalPropertiesOuterXml is the override that writes the
 * content of one historized slice: its own properties, the base properties, its attribute
 * definitions, its attribute map and its applicable categories, in that order.
 * WriteClassAttributeMap works through the attribute map one parent at a time. Category expansion
 * depends on the identifierConverter passed to the constructor.
 */
using System;
using System.Xml;
using log4net;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	///   <para>XmlWriter for ClassDefinitions.</para>
	///   <para>This class inherits from ClassedItemXmlWriter.  </para>
	/// </summary>
	/// <remarks>
	///   <para>The caller is responsible for calling TimespanElementAdapter.SliceClone
	///     and setting element TimespanUnique properties appropriately.</para>
	/// </remarks>
	public class ClassDefinitionXmlWriter : ClassedItemXmlWriter, IXmlWriter
	{
		/// <summary>
		/// Holds the diagnostic logger for the ClassDefinitionXmlWriter class.
		/// </summary>
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(ClassDefinitionXmlWriter));

		/// <summary>
		///   <para>Constructs ClassDefinitionXmlWriter object.</para>
		/// </summary>
		/// <param name="identifierConverter">identifierConverter.</param>
		public ClassDefinitionXmlWriter(IIdentifierConverter identifierConverter) : base(identifierConverter) {}

		/// <summary>
		///   <para>Writes XML for specified object to given XmlWriter.</para>
		/// </summary>
		/// <param name="writer">XmlWriter to output to.</param>
		/// <param name="obj">Object to write XML for.</param>
		/// <remarks>
		///   <para>The object must be an ClassDefinition.</para>
		/// </remarks>
		public override void WriteXml(XmlWriter writer, object obj)
		{
			// The check goes through SupportedType, so a subclass that overrides SupportedType
			// changes which objects are accepted. Any object of another type is logged through
			// LogHelper and rejected with an ArgumentException before anything is written.
			if (!SupportedType.IsInstanceOfType(obj))
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor",
					new ArgumentException("Not supported type","obj"));
			}

			// The element opened here stays open while the three helpers below write their
			// children, and it is closed only after the historized instances.
			writer.WriteStartElement("ClassDefinition", this.NamespaceURI);

			IClassDefinition cDef = (IClassDefinition) obj;

			WriteBELRELIOKey(writer, cDef);
			WriteAuditInfo(writer, cDef);
			// Each historized instance gets its own ClassDefinitionHistorizedInstance element.
			WriteHistorizedInstances(writer, cDef, "ClassDefinitionHistorizedInstance");

			writer.WriteEndElement();
		}

		public override Type SupportedType
		{
			get
			{
				return typeof(IClassDefinition);
			}
		}

		public override string NamespaceURI
		{
			get
			{
				return base.ClassNamespaceURI;
			}
		}

		public override string NameTag
		{
			get
			{
				return "ClassDefinition";
			}
		}


		/// <summary>
		/// The slice is cast to the concrete ClassDefinition, so a slice that only implements
		/// IClassDefinition fails with an InvalidCastException. obj is only passed on to the base
		/// call.
		/// </summary>
		public override void WriteBELRELIOHistoricalPropertiesOuterXml(XmlWriter writer,
			ITimespanElement slice, object obj)
		{
			ClassDefinition cDef = (ClassDefinition) slice;

			writer.WriteElementString("ParentClassID",NamespaceURI,
				TimespanElementXmlWriter.XmlConvertToString(cDef.ParentClassID));
			writer.WriteElementString("Required",NamespaceURI,
				TimespanElementXmlWriter.XmlConvertToString(cDef.Required));
			// A null image name leaves out the whole element rather than writing an empty one.
			// ImageOpenName below follows the same rule.
			if (cDef.ImageName != null)
			{
				writer.WriteElementString("ImageName",NamespaceURI,
					TimespanElementXmlWriter.XmlConvertToString(cDef.ImageName));
			}
			if (cDef.ImageOpenName != null)
			{
				writer.WriteElementString("ImageOpenName",NamespaceURI,
					TimespanElementXmlWriter.XmlConvertToString(cDef.ImageOpenName));
			}

			base.WriteBELRELIOHistoricalPropertiesOuterXml(writer, slice, obj);

			// When there are no attribute definitions, the ClassAttributeDefinitions wrapper is
			// left out. Otherwise each definition becomes one ClassAttributeDefinition element.
			if (cDef.ClassAttributeDefinitions.Count > 0)
			{
				writer.WriteStartElement("ClassAttributeDefinitions",NamespaceURI);
				foreach (ClassAttributeDefinitionBase cAttrDef in cDef.ClassAttributeDefinitions)
				{
					writer.WriteStartElement("ClassAttributeDefinition",NamespaceURI);
					WriteBELRELIOKey(writer, cAttrDef);
					writer.WriteElementString("UniqueID",NamespaceURI,
						TimespanElementXmlWriter.XmlConvertToString(cAttrDef.UniqueID));
					// DefaultValue is written for every attribute. A reference attribute writes
					// its ReferencedAttribute, and any other attribute writes its
					// AttributeMetaData, or an empty string when that is null.
					if (!cAttrDef.IsReferenceAttribute)
					{
						if (cAttrDef.AttributeMetaData != null)
						{
							writer.WriteElementString("DefaultValue",NamespaceURI,
								TimespanElementXmlWriter.XmlConvertToString(cAttrDef.AttributeMetaData));
						}
						else
						{
							writer.WriteElementString("DefaultValue",NamespaceURI, "");
						}
					}
					else
					{
						writer.WriteElementString("DefaultValue",NamespaceURI,
							TimespanElementXmlWriter.XmlConvertToString(cAttrDef.ReferencedAttribute));
					}
					writer.WriteElementString("Required",NamespaceURI,
						TimespanElementXmlWriter.XmlConvertToString(cAttrDef.Required));

					// For a non-reference attribute, value types that match one of the listed
					// interfaces are written as DataType "Other", with the specific name in
					// OtherDataType. Every other value type goes straight into DataType.
					if (!cAttrDef.IsReferenceAttribute)
					{
						writer.WriteElementString("IsArray",NamespaceURI,
							TimespanElementXmlWriter.XmlConvertToString(cAttrDef.IsArray));
						if (typeof(Belnelia.BELRELIO.DataDefinition.IDynamicDefinition).IsAssignableFrom(cAttrDef.ValueType) ||
							typeof(IClassDefinition).IsAssignableFrom(cAttrDef.ValueType) ||
							typeof (IUriValue).IsAssignableFrom (cAttrDef.ValueType) ||
							typeof (IUriContextValue).IsAssignableFrom (cAttrDef.ValueType) ||
							typeof (IUriNavigateValue).IsAssignableFrom (cAttrDef.ValueType) ||
							typeof(Belnelia.BELRELIO.Calculation.ICalculationDefinition).IsAssignableFrom(cAttrDef.ValueType) ||
							typeof(IClassAttributeStatusIndicator).IsAssignableFrom(cAttrDef.ValueType))
						{
							writer.WriteElementString("DataType", NamespaceURI, "Other");
							writer.WriteElementString("OtherDataType",NamespaceURI,
								ClassedItemXmlWriter.ClassAttributeDataType(cAttrDef.ValueType));
						}
						else
						{
							writer.WriteElementString("DataType",NamespaceURI,
								ClassedItemXmlWriter.ClassAttributeDataType(cAttrDef.ValueType));
						}

						// This is exact equality, not IsAssignableFrom, so only attributes typed
						// exactly as IClassDefinition get a ReferenceClassID.
						if (cAttrDef.ValueType == typeof(IClassDefinition))
						{
							writer.WriteElementString("ReferenceClassID",NamespaceURI,
								TimespanElementXmlWriter.XmlConvertToString(cAttrDef.ReferencedClassID));
						}
						// The quantity, unit and bound elements are written only for double
						// attributes, and they go into BELRELIOCommonNS rather than NamespaceURI.
						// A zero ID or a null bound leaves its element out.
						if (cAttrDef.ValueType == typeof(double))
						{
							if (cAttrDef.QuantityTypeID != 0)
							{
								writer.WriteElementString("QuantityTypeID",
									TimespanElementXmlWriter.BELRELIOCommonNS,
									TimespanElementXmlWriter.XmlConvertToString(cAttrDef.QuantityTypeID));
							}
							if (cAttrDef.DefaultUOMID != 0)
							{
								writer.WriteElementString("DefaultUnitOfMeasureID",
									TimespanElementXmlWriter.BELRELIOCommonNS, 
									TimespanElementXmlWriter.XmlConvertToString(cAttrDef.DefaultUOMID));
							}
							if (cAttrDef.MinimumValue != null)
							{
								writer.WriteElementString("MinimumValue",
									TimespanElementXmlWriter.BELRELIOCommonNS, 
									TimespanElementXmlWriter.XmlConvertToString(cAttrDef.MinimumValue));
							}
							if (cAttrDef.MaximumValue != null)
							{
								writer.WriteElementString("MaximumValue",
									TimespanElementXmlWriter.BELRELIOCommonNS, 
									TimespanElementXmlWriter.XmlConvertToString(cAttrDef.MaximumValue));
							}
						}
					}
					else
					{
						// A reference attribute always reports its type as
						// IClassAttributeDefinition under "Other", whatever it points at.
						writer.WriteElementString("DataType", NamespaceURI, "Other");
						writer.WriteElementString("OtherDataType",NamespaceURI,
							ClassedItemXmlWriter.ClassAttributeDataType(typeof(IClassAttributeDefinition)));
					}
					if (cAttrDef.ImageName != null)
					{
						writer.WriteElementString("ImageName",NamespaceURI,
							TimespanElementXmlWriter.XmlConvertToString(cAttrDef.ImageName));
					}
					if (cAttrDef.ImageOpenName != null)
					{
						writer.WriteElementString("ImageOpenName",NamespaceURI,
							TimespanElementXmlWriter.XmlConvertToString(cAttrDef.ImageOpenName));
					}
					if (cAttrDef.EncodedAttributesData != null)
					{
						writer.WriteElementString("Attributes",NamespaceURI,
							TimespanElementXmlWriter.XmlConvertToString(cAttrDef.EncodedAttributesData));
					}
					// A SortIndex of 0 is treated as unset and is not written.
					if (cAttrDef.SortIndex != 0)
					{
						writer.WriteElementString("SortIndex",NamespaceURI,
							TimespanElementXmlWriter.XmlConvertToString(cAttrDef.SortIndex));
					}

					// ExpandCategory returns an array. Its entries 0 to 3 are read as component
					// ID, collection ID, classifier name and classifier value, and entry 3 is
					// converted with ToString.
					if (!cAttrDef.IsReferenceAttribute)
					{
						object[] valueCategories =
							ClassDefinitionBuilder.ExpandCategory(this.identifierConverter, cAttrDef.ValueCategory);
						int itemComponentID = (int) valueCategories[0];
						int itemCollectionID = (int) valueCategories[1];
						string classifierPropertyName = (string) valueCategories[2];
						string classifierPropertyValue = valueCategories[3].ToString();

						// The ValueCategory is written only when both IDs are nonzero. The
						// classifier pair is added only when both of its strings are non-empty.
						if ((itemComponentID != 0) && (itemCollectionID != 0))
						{
							writer.WriteStartElement("ValueCategory",NamespaceURI);
							writer.WriteStartElement("ClassRefCategory",TimespanElementXmlWriter.BELRELIOCommonNS);
							writer.WriteElementString("ItemComponentID",TimespanElementXmlWriter.BELRELIOCommonNS,
								TimespanElementXmlWriter.XmlConvertToString(itemComponentID));
							writer.WriteElementString("ItemCollectionID",TimespanElementXmlWriter.BELRELIOCommonNS,
								TimespanElementXmlWriter.XmlConvertToString(itemCollectionID));
							if (classifierPropertyName.Length > 0 && classifierPropertyValue.Length > 0)
							{
								writer.WriteElementString("ClassifierPropertyName",TimespanElementXmlWriter.BELRELIOCommonNS,
									classifierPropertyName);
								writer.WriteElementString("ClassifierPropertyValue",TimespanElementXmlWriter.BELRELIOCommonNS,
									classifierPropertyValue);
							}
							// The first call closes ClassRefCategory and the second closes
							// ValueCategory.
							writer.WriteEndElement();
							writer.WriteEndElement();
						}
					}
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}

			// The ClassAttributeMap element is always written, even when the map has no entries.
			// Its walk starts at parent ID 0.
			writer.WriteStartElement("ClassAttributeMap",NamespaceURI);
			WriteClassAttributeMap(writer,cDef.ClassAttributeMap, cDef.ID, 0);
			writer.WriteEndElement();

			// If any applicable category is a type category whose ItemType can take an
			// IClassedItem, ApplicableCategories is left out entirely. For example, a type
			// category with ItemType IClassedItem sets the flag, so no category list is written.
			ICategory[] cats = cDef.ApplicableCategories;

			bool hasTypeCategory = false;

			foreach (ICategory cat in cats)
			{
				if ((cat is ITypeCategory) && (((ITypeCategory)cat).ItemType.IsAssignableFrom(typeof(IClassedItem))))
				{
					hasTypeCategory = true;
					break;
				}
			}

			if (cats.Length > 0 && !hasTypeCategory)
			{
				writer.WriteStartElement("ApplicableCategories",NamespaceURI);
				// Categories are written directly under ApplicableCategories, without a
				// ValueCategory wrapper. A category that expands to a zero component or collection
				// ID is dropped without notice, so the wrapper can end up empty.
				foreach (ICategory cat in cats)
				{
					object[] valueCategories = 
						ClassDefinitionBuilder.ExpandCategory(this.identifierConverter, cat);
					int itemComponentID = (int) valueCategories[0];
					int itemCollectionID = (int) valueCategories[1];
					string classifierPropertyName = (string) valueCategories[2];
					string classifierPropertyValue = valueCategories[3].ToString();
					if ((itemComponentID != 0) && (itemCollectionID != 0))
					{
						writer.WriteStartElement("ClassRefCategory",TimespanElementXmlWriter.BELRELIOCommonNS);
						writer.WriteElementString("ItemComponentID",TimespanElementXmlWriter.BELRELIOCommonNS,
							TimespanElementXmlWriter.XmlConvertToString(itemComponentID));
						writer.WriteElementString("ItemCollectionID",TimespanElementXmlWriter.BELRELIOCommonNS,
							TimespanElementXmlWriter.XmlConvertToString(itemCollectionID));
						if (classifierPropertyName.Length > 0 && classifierPropertyValue.Length > 0)
						{
							writer.WriteElementString("ClassifierPropertyName",TimespanElementXmlWriter.BELRELIOCommonNS,
								classifierPropertyName);
							writer.WriteElementString("ClassifierPropertyValue",TimespanElementXmlWriter.BELRELIOCommonNS,
								classifierPropertyValue);
						}
						writer.WriteEndElement();
					}
				}
				writer.WriteEndElement();
			}
		}

		/// <summary>
		/// The entries are written flat, and each one records its ParentID instead of being nested.
		/// All entries under parentID are written before the method recurses into each of them,
		/// using the entry's UniqueID as the next parent. For example, roots A and B, with C under
		/// A, come out in the order A, B, C.
		/// </summary>
		private void WriteClassAttributeMap(XmlWriter writer, IClassAttributeMap cam, int classDefinitionID, int parentID)
		{
			IClassAttributeMapInfo[] info = cam.GetClassAttributeMapInfo(parentID);
			foreach (IClassAttributeMapInfo camEntry in info)
			{
				writer.WriteStartElement("ClassAttributeMapEntry",NamespaceURI);
				writer.WriteElementString("ParentID",NamespaceURI,
					TimespanElementXmlWriter.XmlConvertToString(camEntry.ParentClass));
				writer.WriteElementString("ClassID",NamespaceURI,
					TimespanElementXmlWriter.XmlConvertToString(camEntry.ClassDefinitionID));
				writer.WriteElementString("ClassAttributeID",NamespaceURI,
					TimespanElementXmlWriter.XmlConvertToString(camEntry.ClassAttributeDefinitionID));
				writer.WriteElementString("EmbeddedClassID",NamespaceURI,
					TimespanElementXmlWriter.XmlConvertToString(camEntry.EmbeddedClassDefinitionID));
				// This is the same "Other" test as for attribute definitions, but
				// IClassAttributeStatusIndicator is not in the list, so such a type is written
				// directly as DataType here.
				if (typeof(Belnelia.BELRELIO.DataDefinition.IDynamicDefinition).IsAssignableFrom(camEntry.ValueType) ||
					typeof(IClassDefinition).IsAssignableFrom(camEntry.ValueType) ||
					typeof (IUriValue).IsAssignableFrom (camEntry.ValueType) ||
					typeof (IUriContextValue).IsAssignableFrom (camEntry.ValueType) ||
					typeof (IUriNavigateValue).IsAssignableFrom (camEntry.ValueType) ||
					typeof(Belnelia.BELRELIO.Calculation.ICalculationDefinition).IsAssignableFrom(camEntry.ValueType))
				{
					writer.WriteElementString("DataType", NamespaceURI, "Other");
					writer.WriteElementString("OtherDataType",NamespaceURI,
						ClassedItemXmlWriter.ClassAttributeDataType(camEntry.ValueType));
				}
				else
				{
					writer.WriteElementString("DataType",NamespaceURI,
						ClassedItemXmlWriter.ClassAttributeDataType(camEntry.ValueType));
				}
				writer.WriteElementString("UniqueID",NamespaceURI,
					TimespanElementXmlWriter.XmlConvertToString(camEntry.UniqueID));
				writer.WriteEndElement();
			}
			foreach (IClassAttributeMapInfo camEntry in info)
			{
				WriteClassAttributeMap(writer, cam, camEntry.EmbeddedClassDefinitionID, camEntry.UniqueID);
			}
		}
	}
}
