/*
 * Holds the appender references of a logging service as named string properties. It reads them
 * from the AppenderRefs section of the product's XML and writes them back in that form. It also
 * emits each one as a log4net appender-ref element with a ref attribute. Add checks the parent's
 * edit permission before adding, and Clone builds a copy attached to a new parent.
 */
using System;
using System.Xml;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	public class AppenderRefCollection : ServiceBaseRefCollection
	{
			internal AppenderRefCollection( AppenderServiceCollection Services, ServiceBase Parent )
				: base( Parent )
			{
				this.mServices = Services;
			}

			protected AppenderRefCollection( AppenderRefCollection AppenderRefs, ServiceBase Parent ) : base( (ServiceBaseRefCollection)AppenderRefs, Parent )
			{
			
			}

			/// <summary>
			/// Reads forward from the current node, turning each AppenderRef element into a
			/// property owned by the parent, and stops at the closing AppenderRefs tag; any other
			/// element is skipped.
			/// </summary>
			internal void ImportXml( XmlReader reader )
			{
				while ( reader.Read() )
				{
					if ( reader.NodeType == XmlNodeType.Element ) 
					{
						String elemName = reader.Name;
						if ( elemName == LocalLogMgr.APPENDERREF ) 
						{
							StringProperty prop = new StringProperty( this.mParent, "AppenderRef", reader );
							this.Add( prop );
						}

					}
					else if ( ( reader.NodeType == XmlNodeType.EndElement ) && ( reader.Name == LocalLogMgr.APPENDERREFS ))
					{
						break;
					}
				}
			}

			internal void ExportXml( XmlTextWriter writer, bool ExportAll )
			{
				// An empty collection writes no AppenderRefs wrapper element at all.
				if ( Count > 0)
				{
					writer.WriteStartElement( LocalLogMgr.APPENDERREFS );
					foreach ( StringProperty prop in this.AllValues )
					{
						prop.WriteElement( writer );
					}
					writer.WriteEndElement();
				}
			}

			internal void ExportLog4XConfiguration( XmlTextWriter writer )
			{
				if ( Count > 0 ) 
				{
					foreach ( StringProperty prop in this.AllValues )
					{
						writer.WriteStartElement( LocalLogMgr.log4net.APPENDERREF );
						writer.WriteAttributeString( LocalLogMgr.log4net.REF, prop.ValueString );
						writer.WriteEndElement();
					}
				}
			}

			public void Add( string value )
			{
				if ( mParent.CheckEditConfiguration( true ) )
				{
					Add( LocalLogMgr.APPENDERREF, value );
				}
			}

			protected internal override object Clone(ServiceBase Parent)
			{
				return new AppenderRefCollection( this, Parent );
			}

	}
}
