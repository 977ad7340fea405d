using System;
using System.Runtime.Serialization;
using System.Xml;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// This exception is used to report the presence of an unrecognized element type during parsing of XML transaction files.
	/// </summary>
	[Serializable]
	public class UnrecognizedElementException : TransactionReaderException
	{
		/// <summary>
		/// Both values are copied from the reader at construction so they survive after the reader
		/// has moved past the element.
		/// </summary>
		private readonly string namespaceURI, localName;

		/// <summary>
		/// Create exception using a supplied <see cref="XmlReader"/>.
		/// </summary>
		/// <param name="reader">XmlReader supplying current element information</param>
		public UnrecognizedElementException(XmlReader reader) :
			base(reader, "Unrecognized element {" + reader.NamespaceURI + "}:" + reader.LocalName)
		{
			// Read here rather than later because the reader position changes as parsing
			// continues.
			this.namespaceURI = reader.NamespaceURI;
			this.localName = reader.LocalName;
		}

		/// <summary>
		/// For deserializing exception over a channel, such as remoting.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected UnrecognizedElementException(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
			// Keys must match those written in GetObjectData, or deserialization throws.
			this.namespaceURI = info.GetString("namespaceURI");
			this.localName = info.GetString("localName");
		}

		/// <summary>
		/// For serializing exception to deliver over a channel, such as remoting.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The base call must come first so the message and inner exception are stored along
			// with these fields.
			base.GetObjectData(info, context);
			info.AddValue("namespaceURI", this.namespaceURI);
			info.AddValue("localName", this.localName);
		}
	}
}
