/*
 * Keeps an adapter's pre-registered listeners, keyed by the CM name joined to the subject, and
 * adds itself to the adapter's AllCollections when created. ImportXml and ExportXml move the whole
 * set to and from a PreregisteredListeners element.
 */
using System;
using System.Xml;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio.Transports.Rv
{
	public class RvPreRegListenerCollection : ServiceBaseCollection
	{
		protected internal RvPreRegListenerCollection( Adapter Adapter ):base( Adapter )
		{
			mName = "Pre-registeredListeners";
			mDesc = "Pre-registered Listeners Collection";
			mAdapter.AllCollections.Add( this );
		}
		public RvPreRegListener this[int index]
		{
			get { return (RvPreRegListener) base.BaseGet(index); }
		}
		public RvPreRegListener this[string key]
		{
			get { return (RvPreRegListener) base.BaseGet(key); }
		}
		internal void Add( RvPreRegListener value )
		{
			// The key is the raw CM name plus the raw subject; "cm1" and "a.b" give "cm1a.b".
			base.BaseAdd(value.CertifiedMessagingName.RawValue + value.Subject.RawValue , value );
		}
		public void Add( string CmName, string Subject )
		{
			Add( new RvPreRegListener( CmName, Subject,  mAdapter ) );
		}
		/// <summary>
		/// Replaces the item only when the new key is not already present. If "cm1a.b" already
		/// exists, a call with "cm1" and "a.b" changes nothing.
		/// </summary>
		public void Modify(RvPreRegListener PreRegListener, string CmName, string Subject)
		{
			if(!base.Contains(CmName + Subject))
			{
				// Remove the way it was
				Remove(PreRegListener.Name);

				// Add back the way it is
				Add(new RvPreRegListener(CmName, Subject, mAdapter));
			}
		}

		internal void Clear()
		{
			base.BaseClear();
		}

		internal void ImportXml( XmlReader reader )
		{
			while( reader.Read() )
			{
				if( reader.NodeType == XmlNodeType.Element )
				{
					if( reader.LocalName == "PreregisteredListener" )
					{
						RvPreRegListener newItem = new RvPreRegListener(reader,mAdapter);
						base.BaseAdd(newItem.CertifiedMessagingName.ValueString + newItem.Subject.ValueString ,newItem);
						newItem = null;
					}
				}
				else if( reader.NodeType == XmlNodeType.EndElement)
				{
					// Stops at the collection's closing tag so the reader is left at the end of
					// this section.
					if( reader.LocalName == "PreregisteredListeners" )
					{
						break;
					}
				}
			}

		}

		internal void ExportXml( XmlTextWriter writer )
		{
			// Do not export a collection if it has no item 
			if(Count > 0)
			{
				writer.WriteStartElement("PreregisteredListeners");
				foreach( RvPreRegListener value in AllValues )
				{
					value.ExportXml( writer );
				}
				writer.WriteEndElement();
			}
		}
	}
}
