/*
 * Serializes a class repository into one root element in the class namespace. Within that root it
 * writes every class definition, then every calculation engine definition, then every calculation
 * definition, in that order. Each kind has its own writer, and all three share the identifier
 * converter passed to the constructor.
 */
using System;
using System.Xml;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

using Belnelia.BELRELIO.Calculation;
using Belnelia.BELRELIO.Calculation.Engine;

namespace Belnelia.BELRELIO.Class
{
	public class ClassRepositoryXmlWriter : IXmlWriter
	{	
		private readonly IIdentifierConverter identifierConverter;

		public ClassRepositoryXmlWriter(IIdentifierConverter identifierConverter)
		{
			this.identifierConverter = identifierConverter;
		}

		public void WriteXml(XmlWriter writer, object obj) 
		{		
			writer.WriteStartElement("ClassConfigurationDetails", NamespaceURI);

			// The root element is opened before this cast, so a non-IClassRepository argument
			// throws with that element still open; SupportedType names the expected type.
			IClassRepository repository = (IClassRepository) obj;
//			ClassConfigurationDetails is the root element that will contain all our
//			classes.
			
            ClassDefinitionXmlWriter classDefinitionXmlWriter = new ClassDefinitionXmlWriter(identifierConverter);
			// All three writers are created once per call and reused for every item of their kind.
			CalculationEngineDefinitionXmlWriter calcEngineXmlWriter = new CalculationEngineDefinitionXmlWriter(identifierConverter);
            CalculationDefinitionXmlWriter calculationDefXmlWriter = new CalculationDefinitionXmlWriter(identifierConverter);
                
      
            // The order of these three loops sets the order of the child elements inside the root.
            foreach(ClassDefinition classDef in repository.Classes)
            {         
                classDefinitionXmlWriter.WriteXml(writer, classDef);
            }

			foreach(CalculationEngineDefinition calcEngineDef in repository.CalculationEngineDefinitions)
			{
			   calcEngineXmlWriter.WriteXml(writer, calcEngineDef);
			}

			foreach(CalculationDefinition calcDef in repository.CalculationDefinitions)
			{
				calculationDefXmlWriter.WriteXml(writer, calcDef);
			}

			// Closes the root element opened at the start, after all three groups are written.
			writer.WriteEndElement(); // ClassConfigurationDetails
		}

		public Type SupportedType 
		{
			get { return typeof(IClassRepository); }
		}

		public string NamespaceURI 
		{
			get { return "http://www.belnelia.com/namespace/belrelio/Class"; }
		}
	}
}
