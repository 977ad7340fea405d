using System;
using System.Xml;
using System.Xml.Schema;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Equipment
{
	/// <summary>
	/// Writes the whole repository as one root element in the same namespace the controller
	/// reports.
	/// </summary>
	public class EquipmentRepositoryXmlWriter : IXmlWriter
	{
		private readonly IIdentifierConverter identifierConverter;

        public EquipmentRepositoryXmlWriter(IIdentifierConverter identifierConverter)
		{
            this.identifierConverter = identifierConverter;
		}

		#region IXmlWriter Members

		/// <summary>
		/// Writes this object as Xml.
		/// </summary>
		/// <param name="writer">The destination for the object.</param>
		/// <param name="obj">The object being written (IEquipmentRepository).</param>
		public void WriteXml(XmlWriter writer, Object obj)
		{
			writer.WriteStartElement("EquipmentConfigurationDetails",this.NamespaceURI);
			// obj must implement IEquipmentRepository, or this cast throws after the start element
			// has already been written.
			IEquipmentRepository repository = (IEquipmentRepository)obj;
			EquipmentDefinitionXmlWriter equipXmlWriter = new EquipmentDefinitionXmlWriter(this.identifierConverter);
            EquipmentTypeXmlWriter typeXmlWriter = new EquipmentTypeXmlWriter(this.identifierConverter);

            // Types are written before definitions. The loop casts each item to EquipmentType, so
            // any other implementation in the collection throws InvalidCastException.
            foreach (EquipmentType anEquipmentType in repository.EquipmentTypes)
			{
				typeXmlWriter.WriteXml(writer, anEquipmentType);
			}

			// The loop casts each item to EquipmentDefinition, so other IEquipmentDefinition
			// implementations throw here.
			foreach (EquipmentDefinition anEquipment in repository.Equipment)
			{
                equipXmlWriter.WriteXml(writer, anEquipment);
			}
			writer.WriteEndElement();
		}

		/// <summary>
		/// Object type supported by this instance of the writer.  Typically
		/// Used in a Factory method for validation of types.
		/// </summary>
		public Type SupportedType => typeof(IEquipmentRepository);

        /// <summary>
		/// The namespace for this repositories Xml.
		/// </summary>
		public string NamespaceURI => "http://www.belnelia.com/namespace/belrelio/Equ";

        #endregion
	}
}
