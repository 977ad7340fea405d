using System;
using System.IO;
using System.Xml;

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Reads BPD messages: a root element named after the document whose BPD header carries the
	/// sender's document ID under SenderInformation.
	/// </summary>
	public static class Utilities
	{
		/// <summary>
		/// Sets docName to the root element's name and docKey to the header's SenderDocumentID;
		/// docKey keeps its value when the message has no SenderDocumentID. Malformed XML throws.
		/// </summary>
		public static void CrackMessage(string xmlDocument, ref string docKey, ref string docName)
		{
			XmlTextReader reader = new XmlTextReader(new StringReader(xmlDocument));
			reader.XmlResolver = null;
			try
			{
				reader.MoveToContent();
				docName = reader.LocalName;
				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "SenderDocumentID")
					{
						docKey = reader.ReadElementString().Trim();
						return;
					}
				}
			}
			finally
			{
				reader.Close();
			}
		}

		/// <summary>
		/// True when both texts hold the same XML, whatever their layout.
		/// </summary>
		public static bool CompareTwoXmlDocuments(string xmlDocument1, string xmlDocument2)
		{
			XmlDocument first = new XmlDocument();
			first.XmlResolver = null;
			first.LoadXml(xmlDocument1);
			XmlDocument second = new XmlDocument();
			second.XmlResolver = null;
			second.LoadXml(xmlDocument2);
			return first.DocumentElement.OuterXml == second.DocumentElement.OuterXml;
		}
	}
}
