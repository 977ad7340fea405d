/*
 * Reads equipment definitions and equipment types from an XML file by specializing
 * ClassedAdapterXmlFile. Only the default component name and the equipment type name are accepted,
 * mapping to IEquipmentDefinition and IEquipmentType respectively. While each historized instance
 * is read, EquipmentTypeID and LocationID elements are parsed into the IEquipmentDefinitionBuilder
 * and attribute values are added to its collection. After filling, predefined equipment types are
 * loaded into the target repository if none were read.
 */
using System;
using System.Xml;
using log4net;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Attribute;

using Belnelia.BELRELIO.Equipment;

namespace Belnelia.BELRELIO.Equipment
{
	/// <summary>
	/// A simple XML Typed Adapter (for schema) which specializes the commonly shared implementation
	/// of the IRepositoryAdapterXMLFile interface (for schema file formats.  This is the XML file versioning.
	/// </summary>
	public class EquipmentDefinitionAdapterXmlFile : ClassedAdapterXmlFile
	{
		#region Logging
		private static readonly ILog logger = LogManager.GetLogger(typeof(EquipmentDefinitionAdapterXmlFile));
		protected override ILog DiagnosticLog { get { return EquipmentDefinitionAdapterXmlFile.logger; } }
		#endregion

		#region Construction
		public EquipmentDefinitionAdapterXmlFile(
			IComponentServices componentSvcs, IComponentSpecification componentSpec,
			XmlReader reader)
			: base(componentSvcs, componentSpec, reader)
		{
		}
		#endregion

		#region ClassedAdapterXmlFile Abstraction Impl
		protected override bool ValidateConfigurationName(string configurationName)
		{
			if (configurationName == Constants.DefaultComponentName)
				return true;
			if (configurationName == Constants.EquipmentTypeName)
				return true;
			return false;
		}

		protected override Type ItemType(string definitionName)
		{
			if (definitionName == Constants.DefaultComponentName)
				return typeof(IEquipmentDefinition);
			if (definitionName == Constants.EquipmentTypeName)
				return typeof(IEquipmentType);
			// Any other definition name yields null instead of a type.
			return null;
		}

		/// <summary>
		/// Unknown elements are ignored for both accepted definition names; any other definition
		/// name throws InvalidOperationException.
		/// </summary>
		protected override void LoadOtherHistorizedFields(XmlReader reader, IRepositoryItemBuilder builder)
		{
			if (this.definitionName == Constants.DefaultComponentName)
			{
				// XmlConvert.ToInt32 parses the element text, so "12" becomes 12 and non-integer
				// text throws a FormatException.
				if (reader.LocalName == "EquipmentTypeID")
				{
					((IEquipmentDefinitionBuilder)builder).EquipmentTypeID = XmlConvert.ToInt32(reader.ReadString());
					return;
				}
				if (reader.LocalName == "LocationID")
				{
					((IEquipmentDefinitionBuilder)builder).LocationID = XmlConvert.ToInt32(reader.ReadString());
					return;
				}
			}
			else if (this.definitionName != Constants.EquipmentTypeName)
			{
				throw LogHelper.Throwing(diagLog, "LoadOtherHistorizedFields",
					new InvalidOperationException("Unsupported XML Field:: " + this.definitionName + ":" + reader.LocalName));
			}
		}

		/// <summary>
		/// Property values are accepted and discarded here; only attribute values are passed to the
		/// builder.
		/// </summary>
		protected override void AddPropertyValue(IRepositoryItemBuilder builder, int propertyID, object val, System.IComparable min, System.IComparable max, int uomID)
		{
		}

		protected override void AddAttributeValue(IRepositoryItemBuilder builder, int attributeID, object val, int uomID)
		{
			((IEquipmentDefinitionBuilder)builder).AttributeValues.Add(attributeID, val, uomID);
		}

		protected override void PostFill(IQuery query, IRepository repositorySource, IRepository repositoryTarget)
		{
			// Predefined types are loaded only when the target holds no equipment types, so types
			// read from the file are left as they are.
			if ( ((IEquipmentRepository)repositoryTarget).EquipmentTypes.Count == 0 )
				((EquipmentTypeCollection)((IEquipmentRepository)repositoryTarget).EquipmentTypes).LoadPredefinedItems();
		}

		public override IUniqueIDGenerator GetUniqueIDGenerator(Type type)
		{
			// Attribute value collections get the ZeroUniqueIDGenerator instance; every other type
			// gets the base generator.
			if (type == typeof(IAttributeValueCollection))
			{
				return ZeroUniqueIDGenerator.Instance;
			}
			return base.GetUniqueIDGenerator(type);
		}
		#endregion
	}
}
