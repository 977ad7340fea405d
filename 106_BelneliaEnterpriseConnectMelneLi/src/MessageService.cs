/*
 * Converts between XML streams and Rendezvous messages. InitMsg parses a stream into an
 * XmlDocument carried in one field, and UnpackMsg turns a received message back into a stream from
 * a single XML or string field, or from the JMSText field.
 */
using System;
using System.IO;
using System.Xml;

using TIBCO.Rendezvous;

namespace Belnelia.EnterpriseConnect.MelneLio.Transports.Rv
{
	internal class MessageService
	{
		internal MessageService()
		{}

		internal Message InitMsg(System.IO.MemoryStream Ms)
		{
			Message m = new Message();
			m.Reset();
			XmlDocument xd	= new XmlDocument();
			// With a null resolver, loading the document does not resolve external references.
			xd.XmlResolver	= null;
			// Rewinds so the caller's stream is parsed from the start wherever it was left.
			Ms.Position		= 0;
			xd.Load(Ms);
			m.AddField(CfgConsts.XMLFLDNAME, xd);
			return m;
		}

		internal System.IO.MemoryStream UnpackMsg(Message Msg)
		{
			// Removes the tracking field before counting, so a payload plus tracking takes the
			// single-field path. Example: fields xml and tracking give two fields; after removal
			// the count is 1.
			for(uint i = 0; i < Msg.FieldCount;i++)
			{
				if(Msg.GetFieldByIndex(i).Name == CfgConsts.MESSAGE_TRACKING_FIELD_NAME)
				{
					Msg.RemoveField(CfgConsts.MESSAGE_TRACKING_FIELD_NAME);
					break;
				}
			}
			if(Msg.FieldCount==1)
			{
				MessageField f = Msg.GetFieldByIndex(0);
				if(f != null)
				{
					MemoryStream ms = new MemoryStream(10000);
					if(f.Value is XmlDocument)
					{
						XmlDocument xd	= (XmlDocument)f.Value;
						XmlTextWriter xw = new XmlTextWriter(ms, null);
						xd.WriteContentTo(xw);
						xw.Flush();
					}
					else
					{
						// Any value that is not an XmlDocument is cast to string, and a value of
						// another type makes this cast throw.
						String value	= (String)f.Value;
						ms = XMLServices.GetStreamFromString(ref value);
					}
					ms.Flush();
					return ms;
				}
				else		// no Xml Field in message
					return null;
			}
			else //easy messages.
			{
				// With zero or several fields left, only the JMSText field is used, and its
				// absence yields null.
				MessageField f = Msg.GetField(CfgConsts.JMSTEXT);
				if(f!=null)
				{
					MemoryStream ms = new MemoryStream(10000);
					String value	= (String)f.Value;
					ms = XMLServices.GetStreamFromString(ref value);
					ms.Flush();
					return ms;
				}
				else		// no Xml Field in message
					return null;
			}
		}
	}
}
