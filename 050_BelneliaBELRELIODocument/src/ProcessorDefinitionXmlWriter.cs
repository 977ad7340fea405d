/*
 * Serializes a processor definition to XML. WriteXml checks the object type, opens one element
 * named by NameTag in NamespaceURI, and passes the key, audit info and historized instances to the
 * inherited writer methods. For each historized slice, WriteBELRELIOHistoricalPropertiesOuterXml
 * writes the processor's own fields, then an optional Hosts list, then an optional Services list
 * with one ServiceRef per service reference, and finally the base class's slice properties. An
 * empty host or service array produces no wrapper element at all.
 */
using System;
using System.Xml;
using log4net;
using log4net.Core;
using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Document
{
#pragma warning disable 1591
	/// <summary>
	/// Writes an IProcessorDefinition as one element holding its key, audit info and historized
	/// instances; per-slice properties are written by WriteBELRELIOHistoricalPropertiesOuterXml.
	/// </summary>
	public class ProcessorDefinitionXmlWriter : ClassedItemXmlWriter, IXmlWriter
	{
		public ProcessorDefinitionXmlWriter( IIdentifierConverter identifierConverter )
			:
			base( identifierConverter )
		{
			// do nothing
		}

		override public void WriteXml( XmlWriter writer, object obj )
		{
			// Anything SupportedType does not accept is rejected before any output is written, so
			// a failed call leaves the writer untouched; the exception is logged at Info level
			// through LogHelper and then thrown.
			if ( ! ( SupportedType.IsInstanceOfType( obj ) ) )
			{
				throw LogHelper.Throwing( diagnosticLog, Level.Info,
					null, "WriteXml",
					new ArgumentException( "Not supported type", "obj" ) );
			}

			writer.WriteStartElement( NameTag, NamespaceURI );
			IProcessorDefinition processItem = ( IProcessorDefinition )obj;

			// The three parts are written in this order inside the one start/end pair, so the key
			// comes first in the element; the historized instances are written under the
			// ProcessorDefinitionHistorizedInstance tag.
			WriteBELRELIOKey( writer, processItem );
			WriteAuditInfo( writer, processItem );
			WriteHistorizedInstances( writer, processItem, Constants.ProcessorDefinitionHistorizedInstance );

			writer.WriteEndElement();
		}

		/// <summary>
		/// This is the type the guard in WriteXml checks against, so any object implementing
		/// IProcessorDefinition passes.
		/// </summary>
		override public Type SupportedType
		{
			get
			{
				return typeof( IProcessorDefinition );
			}
		}

		override public string NamespaceURI
		{
			get
			{
				return Constants.NamespaceURI;
			}
		}

		override public string NameTag
		{
			get
			{
				return Constants.ProcessorDefinition;
			}
		}

		override public void WriteBELRELIOHistoricalPropertiesOuterXml( XmlWriter writer,
			ITimespanElement slice, object obj )
		{
			// The slice itself is cast here, not obj, so a slice that does not implement
			// IProcessorDefinition raises InvalidCastException.
			IProcessorDefinition processItem =
				( IProcessorDefinition )( object )slice;

			writer.WriteElementString( Constants.ClassName, NamespaceURI,
				TimespanElementXmlWriter.XmlConvertToString(
				processItem.ClassName ) );

			writer.WriteElementString( Constants.AssemblyName, NamespaceURI,
				TimespanElementXmlWriter.XmlConvertToString(
				processItem.AssemblyName ) );

			writer.WriteElementString( Constants.Enabled, NamespaceURI,
				TimespanElementXmlWriter.XmlConvertToString(
				processItem.Enabled ) );

			writer.WriteElementString( Constants.ProcessRate, NamespaceURI,
				TimespanElementXmlWriter.XmlConvertToString(
				processItem.ProcessRate ) );

			writer.WriteElementString( Constants.ProcessorType, NamespaceURI,
				TimespanElementXmlWriter.XmlConvertToString(
				processItem.ProcessorType ) );

			writer.WriteElementString( Constants.SubscribeProcessingMode, NamespaceURI,
				TimespanElementXmlWriter.XmlConvertToString( processItem.SubscribeProcessingMode ) );

			// Hosts is written only for a non-empty array; for example, HostIDs of {3, 7} produce
			// one Hosts element holding two HostID children in array order.
			int[] hostIDs = processItem.HostIDs;

			if ( hostIDs.Length != 0 )
			{
				writer.WriteStartElement( Constants.Hosts, NamespaceURI );

				foreach ( int hostID in hostIDs )
				{
					writer.WriteElementString( Constants.HostID, NamespaceURI,
						TimespanElementXmlWriter.XmlConvertToString( hostID ) );
				}

				writer.WriteEndElement();
			}

			IProcessorServiceReference [] processServiceReferences =
				processItem.ProcessorServiceReferences;

			if ( processServiceReferences.Length != 0 )
			{
				writer.WriteStartElement( Constants.Services, NamespaceURI );

				foreach(
					IProcessorServiceReference processServiceReference
						in
					processServiceReferences )
				{
					writer.WriteStartElement( Constants.ServiceRef, NamespaceURI );

					writer.WriteElementString( Constants.ServiceID, NamespaceURI,
						TimespanElementXmlWriter.XmlConvertToString(
						processServiceReference.ServiceDefinitionID ) );

					writer.WriteElementString(
						Constants.InputTransformAssemblyName,
						NamespaceURI,
						TimespanElementXmlWriter.XmlConvertToString(
						processServiceReference.InputTransformAssemblyName ) );

					writer.WriteElementString(
						Constants.InputTransformClassName, NamespaceURI,
						TimespanElementXmlWriter.XmlConvertToString(
						processServiceReference.InputTransformClassName ) );

					writer.WriteElementString(
						Constants.InputXslt, NamespaceURI,
						TimespanElementXmlWriter.XmlConvertToString(
						processServiceReference.InputXslt ) );

					writer.WriteElementString(
						Constants.OutputTransformAssemblyName,
						NamespaceURI,
						TimespanElementXmlWriter.XmlConvertToString(
						processServiceReference.OutputTransformAssemblyName ) );

					writer.WriteElementString(
						Constants.OutputTransformClassName, NamespaceURI,
						TimespanElementXmlWriter.XmlConvertToString(
						processServiceReference.OutputTransformClassName ) );

					writer.WriteElementString(
						Constants.OutputXslt, NamespaceURI,
						TimespanElementXmlWriter.XmlConvertToString(
						processServiceReference.OutputXslt ) );

					// AttributeMetaData is written as CDATA so that any markup it holds stays as
					// text, and it is left out entirely when it is null or empty.
					string attributesMetaData =
						processServiceReference.ProcessorAttributes.AttributeMetaData;

					if ( ! ( string.IsNullOrEmpty( attributesMetaData ) ) )
					{
						writer.WriteStartElement(
							Constants.AttributeMetaData, NamespaceURI );

						writer.WriteCData( attributesMetaData );
						writer.WriteEndElement();
					}

					writer.WriteEndElement();
				}

				writer.WriteEndElement();
			}

			// This is called last, so the base class's slice properties follow the
			// processor-specific elements inside each slice.
			base.WriteBELRELIOHistoricalPropertiesOuterXml(
				writer, slice, obj );
		}

		static private readonly ILog diagnosticLog =
			LogManager.GetLogger( typeof(ProcessorDefinitionXmlWriter) );
	}
#pragma warning restore 1591
}
