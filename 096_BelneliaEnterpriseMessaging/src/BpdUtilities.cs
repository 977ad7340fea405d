/*
 * Builds XML message envelopes: a BPDHeader block carrying the alias namespace, configuration
 * version, optional ID reference type, sender details and security context, optionally wrapped
 * with a caller's body under a named root element. An instance stores the sender name and default
 * alias and security values, which the setters change and which every PopulateHeader overload
 * falls back to. PopulateHeader has three output forms: a returned string, a MemoryStream and an
 * XmlTextWriter. Each form has four argument variants, and all of them funnel into the
 * writer-based overload that does the real writing. The static helpers create indented writers
 * over memory streams and read a stream back as UTF-8 text.
 */
using System;
using System.Xml;
using System.IO;
using System.Text;

namespace Belnelia.Enterprise.Messaging
{
	/// <summary>
	/// Summary description for BpdUtilities.
	/// </summary>
	public class BpdUtilities
	{
		private string sender;
		/// <summary>
		/// These string defaults are used until SetAliasContext or SetSecurityContext is called,
		/// and whenever a header call passes null or an empty string.
		/// </summary>
		private string aliasName = "UNDEFINED";
		private string aliasCfgVer = "UNDEFINED";
		/// <summary>
		/// NotApplicable by default, so headers omit IDReferenceType until SetAliasContext supplies
		/// another type.
		/// </summary>
		private AliasIDType aliasIDType = AliasIDType.NotApplicable;
		private string secContext = "UNDEFINED";

		public BpdUtilities(string senderName)
		{
			this.sender = senderName;
		}

		public void SetSecurityContext(string SecurityContext)
		{
			this.secContext = SecurityContext;
		}

		public void SetAliasContext(string aliasNamespace, string aliasConfigVersion, AliasIDType aliasIDTypeVal)
		{
			this.aliasName = aliasNamespace;
			this.aliasCfgVer = aliasConfigVersion;
			this.aliasIDType = aliasIDTypeVal;
		}

		public static string FormatUtcNow()
		{
			// Formats the current UTC time to whole seconds and appends Z, since the format string
			// itself carries no zone designator.
			return XmlConvert.ToString(System.DateTime.UtcNow, "yyyy-MM-ddTHH:mm:ss") + "Z";
		}

		public static XmlTextWriter GetXmlTextWriter(MemoryStream Ms)
		{
			XmlTextWriter xtw = new XmlTextWriter(Ms, null);
			xtw.Formatting = System.Xml.Formatting.Indented;
			xtw.Indentation = 3;
			return xtw;
		}

		public static string GetXmlString(MemoryStream stream)
		{
			// Rewinds first, so the result is everything in the stream from its start, including
			// any bytes written before the header.
			stream.Position = 0;
			StreamReader sr = new StreamReader(stream, System.Text.Encoding.UTF8);
			return sr.ReadToEnd();
		}

		public string BuildBpdMessage(string xmlNamespace, string rootXmlElementName, string messageBody)
		{
			MemoryStream ms = new MemoryStream(1000);
			XmlTextWriter writer = GetXmlTextWriter(ms);
			writer.Formatting = System.Xml.Formatting.Indented;
			// Overrides the helper's indentation of 3, so wrapped messages indent by 4 while
			// header-only output indents by 3.
			writer.Indentation = 4;

			writer.WriteStartDocument();
			writer.WriteStartElement(rootXmlElementName, xmlNamespace);

			this.PopulateHeader(writer);

			// The body must be well-formed XML, or the reader throws. External resources are not
			// resolved, and whitespace-only nodes are dropped so the writer's own indentation lays
			// out the copied body.
			XmlTextReader reader = new System.Xml.XmlTextReader(new System.IO.StringReader(messageBody));
			reader.XmlResolver = null;
			reader.WhitespaceHandling = WhitespaceHandling.None;
			// With the reader in its initial state, WriteNode copies every node of the body,
			// placing it after the header inside the root element.
			writer.WriteNode(reader, false);

			writer.WriteEndElement();
			writer.WriteEndDocument();

			// Flushing before reading is needed; otherwise buffered output would be missing from
			// the returned string.
			writer.Flush();

			return BpdUtilities.GetXmlString(ms);
		}

		public void PopulateHeader(out string header)
		{
			this.PopulateHeader(this.aliasName,
				this.aliasCfgVer,
				this.aliasIDType,
				this.secContext,
				out header);
		}

		/// <summary>
		/// Example: PopulateHeader("", out h) passes an empty context, which the final overload
		/// replaces with the stored security context.
		/// </summary>
		public void PopulateHeader(string SecurityContext, out string header)
		{
			this.PopulateHeader(this.aliasName,
				this.aliasCfgVer,
				this.aliasIDType,
				SecurityContext,
				out header);
		}

		public void PopulateHeader(string aliasNamespace, string aliasConfigVersion, AliasIDType aliasIDTypeVal, out string header)
		{
			this.PopulateHeader(aliasNamespace,
				aliasConfigVersion,
				aliasIDTypeVal,
				this.secContext,
				out header);
		}

		/// <summary>
		/// Each out-string variant writes into a fresh stream, so the header comes back as a
		/// standalone fragment without an XML declaration.
		/// </summary>
		public void PopulateHeader(string aliasNamespace, string aliasConfigVersion, AliasIDType aliasIDTypeVal, string SecurityContext, out string header)
		{
			MemoryStream ms = new MemoryStream(1000);
			XmlTextWriter writer = GetXmlTextWriter(ms);

			this.PopulateHeader(writer, aliasNamespace, aliasConfigVersion, aliasIDTypeVal, SecurityContext);

			writer.Flush();

			header = BpdUtilities.GetXmlString(ms);
		}

		public void PopulateHeader(MemoryStream Ms)
		{
			this.PopulateHeader(Ms,
				this.aliasName,
				this.aliasCfgVer,
				this.aliasIDType,
				this.secContext);
		}

		public void PopulateHeader(MemoryStream Ms, string SecurityContext)
		{
			this.PopulateHeader(Ms,
				this.aliasName,
				this.aliasCfgVer,
				this.aliasIDType,
				SecurityContext);
		}

		public void PopulateHeader(MemoryStream Ms, string aliasNamespace, string aliasConfigVersion, AliasIDType aliasIDTypeVal)
		{
			this.PopulateHeader(Ms,
				aliasNamespace,
				aliasConfigVersion,
				aliasIDTypeVal,
				this.secContext);
		}

		/// <summary>
		/// Writes at the stream's current position and leaves the position after the header; the
		/// caller must rewind, for instance through GetXmlString, to read it.
		/// </summary>
		public void PopulateHeader(MemoryStream Ms, string aliasNamespace, string aliasConfigVersion, AliasIDType aliasIDTypeVal, string SecurityContext)
		{
			XmlTextWriter writer = GetXmlTextWriter(Ms);

			this.PopulateHeader(writer, aliasNamespace, aliasConfigVersion, aliasIDTypeVal, SecurityContext);

			writer.Flush();
		}

		public void PopulateHeader(XmlTextWriter writer)
		{
			this.PopulateHeader(writer,
				this.aliasName,
				this.aliasCfgVer,
				this.aliasIDType,
				this.secContext);
		}

		public void PopulateHeader(XmlTextWriter writer, string SecurityContext)
		{
			this.PopulateHeader(writer,
				this.aliasName,
				this.aliasCfgVer,
				this.aliasIDType,
				SecurityContext);
		}

		public void PopulateHeader(XmlTextWriter writer, string aliasNamespace, string aliasConfigVersion, AliasIDType aliasIDTypeVal)
		{
			this.PopulateHeader(writer,
				aliasNamespace,
				aliasConfigVersion,
				aliasIDTypeVal,
				this.secContext);
		}

		/// <summary>
		/// Strings that are null or empty fall back to the stored fields, but the ID type is used
		/// exactly as passed. So NotApplicable here suppresses IDReferenceType even when the
		/// instance holds another type.
		/// </summary>
		public void PopulateHeader(XmlTextWriter writer, string aliasNamespace, string aliasConfigVersion, AliasIDType aliasIDTypeVal, string SecurityContext)
		{
			string tmpAliasNamespace, tmpAliasConfigVersion, tmpSecContext;
			AliasIDType tmpAliasIDType;
			if (aliasNamespace != null && aliasNamespace != "")
			{
				tmpAliasNamespace = aliasNamespace;
			}
			else
			{
				tmpAliasNamespace = this.aliasName;
			}

			if (aliasConfigVersion != null && aliasConfigVersion != "")
			{
				tmpAliasConfigVersion = aliasConfigVersion;
			}
			else
			{
				tmpAliasConfigVersion = this.aliasCfgVer;
			}

			tmpAliasIDType = aliasIDTypeVal;

			if (SecurityContext != null && SecurityContext != "")
			{
				tmpSecContext = SecurityContext;
			}
			else
			{
				tmpSecContext = this.secContext;
			}

			writer.WriteStartElement("BPDHeader");
			// Declares a default namespace on BPDHeader; the Security element below declares its
			// own.
			writer.WriteAttributeString("xmlns", "http://www.belnelia.com/namespace/bpd/Header");

			writer.WriteStartElement("DomainNamespace");
			writer.WriteElementString("NamespaceID", tmpAliasNamespace);
			writer.WriteElementString("ConfigurationVersion", tmpAliasConfigVersion);
			if (aliasIDTypeVal != AliasIDType.NotApplicable)
			{
				writer.WriteElementString("IDReferenceType", tmpAliasIDType.ToString());
			}
			writer.WriteEndElement();

			writer.WriteStartElement("SenderInformation");
			writer.WriteElementString("Sender", this.sender);
			// A new GUID and timestamp are made on every call, so two headers built from the same
			// settings still differ.
			writer.WriteElementString("SenderDocumentID", Guid.NewGuid().ToString());
			writer.WriteElementString("SenderPublishDateTime", BpdUtilities.FormatUtcNow());
			writer.WriteEndElement();

			writer.WriteStartElement("Security");
			writer.WriteAttributeString("xmlns", "http://www.belnelia.com/namespace/bpd/Common");
			// OriginalSourceContext is always written as UNDEFINED; only PublisherContext reflects
			// the chosen security context.
			writer.WriteElementString("OriginalSourceContext", "UNDEFINED");
			writer.WriteElementString("PublisherContext", tmpSecContext);
			writer.WriteEndElement();

			// Closes BPDHeader only; the enclosing root element and document belong to the caller.
			writer.WriteEndElement();
		}
	}
}
