#pragma warning disable 0184, 0435, 0436
using System.Xml;
using System;
using log4net;
using log4net.Config;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.Class;


namespace Belnelia.BELRELIO.Calculation.Engine
{
	/// <summary>
	/// Summary description for CalculationEngineDefinitionXmlWriter.
	/// </summary>
	public class CalculationEngineDefinitionXmlWriter : TimespanElementXmlWriter, IXmlWriter
	{
		private static readonly ILog diagnosticLog = log4net.LogManager.GetLogger( typeof( CalculationEngineDefinitionXmlWriter ) );

		public CalculationEngineDefinitionXmlWriter( IIdentifierConverter identifierConverter )
		{
		}

		/// <summary>
		/// Writes the Object to XML using an XmlWriter
		/// </summary>
		/// <param name="writer">The <see cref="System.Xml.XmlWriter"/> to write xml to.</param>
		override public void WriteXml( XmlWriter writer, object obj )
		{
			// Rejects any object that is not an ICalculationEngineDefinition before writing
			// anything, so no partial element reaches the output.
			if ( !SupportedType.IsInstanceOfType( obj ) )
				throw LogHelper.Throwing( diagnosticLog, log4net.Core.Level.Info, null, "WriteXml", new ArgumentException( "Not supported type", "obj" ) );
			writer.WriteStartElement( NameTag, NamespaceURI );

			ICalculationEngineDefinition item = (ICalculationEngineDefinition)obj;

			// Key, audit info and history are written in this order inside the single element
			// opened above.
			base.WriteBELRELIOKey( writer, item );
			base.WriteAuditInfo( writer, item );
			// The per-slice assembly and class names are written through
			// WriteBELRELIOHistoricalPropertiesOuterXml below, once for each historized instance.
			base.WriteHistorizedInstances( writer, item, Constants.CalculationEngineDefinitionHistorizedInstanceName );

			writer.WriteEndElement();
		}

		/// <summary>
		/// Supported Types, we only support objects of type ICalculationEngineDefinition.
		/// </summary>
		override public System.Type	SupportedType			{ get { return typeof( ICalculationEngineDefinition ); } }

		/// <summary>
		/// Our Namespace
		/// </summary>
		override public string		NamespaceURI			{ get { return Constants.NamespaceURI; } }

		/// <summary>
		/// Xml Nametag
		/// </summary>
		override public string		NameTag					{ get { return Constants.CalculationEngineDefinitionName; } }



		/// <summary>
		/// Write the basic properties for this object to Xml.
		/// </summary>
		public override void WriteBELRELIOHistoricalPropertiesOuterXml( XmlWriter writer, ITimespanElement slice, object obj )
		{
			// The cast uses the slice, not obj, so each history slice writes its own names.
			ICalculationEngineDefinition entityDefinition = (ICalculationEngineDefinition)slice;
			
			// Names are written before the base properties, so in each slice they appear ahead of
			// the inherited elements.
			writer.WriteElementString( Constants.AssemblyName, NamespaceURI, XmlConvertToString( entityDefinition.AssemblyName ) );
			writer.WriteElementString( Constants.ClassName, NamespaceURI, XmlConvertToString( entityDefinition.ClassName ) );

			base.WriteBELRELIOHistoricalPropertiesOuterXml( writer, slice, obj );
		}
	}
}
