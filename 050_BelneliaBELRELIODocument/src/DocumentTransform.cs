using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Summary description for DocumentTransform.
	/// </summary>
	public class DocumentTransform : IDocumentTransform
	{
		public DocumentTransform()
		{
		}

        /// <summary>
        /// Generates a <TransformInput> document that includes several data/system values, and the specified <Document>s
        ///     when multiple input documents are present.
        /// </summary>
        /// <param name="documentSender">Name of the processor that created the transform input document.</param>
        /// <param name="requestDoc">Request document to combine with inputDocuments</param>
        /// <param name="documents">Documents to combine into single wrapper document</param>
        /// <returns>A <TransformInput> XML document as a string containing a list of 
        ///    <Document> elements for each input document sent to the method.
        /// </returns>
        private static string GenerateCombinedDoc(string documentSender, string requestDoc, string[] documents)
        {
            string combinedDoc;
            XmlNode curNode;
            XmlDocument inputDoc = new XmlDocument();
            // A null encoding makes XmlTextWriter write UTF-8, matching the decoding in
            // UTF8ByteArrayToString.
            XmlTextWriter textWriter = new XmlTextWriter(new MemoryStream(), null);
            try
            {
                textWriter.Formatting = Formatting.Indented;  // indent XML for easier reading 
                textWriter.Indentation = 4;  // four chars per tree depth level

                // write the XML declaration for the document we'll be creating: "<?xml version='1.0' encoding='UTF-8'?>"
                textWriter.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");

                // "<TransformInput xmlns="http://www.belnelia.com/namespace/belrelio/Transform">"
                textWriter.WriteStartElement("TransformInput", DocumentTransform.NamespaceURI());

                // "<Constants>"
                textWriter.WriteStartElement("Constants", DocumentTransform.NamespaceURI());
                // "<NewDocumentKey>" GUID "</NewDocumentKey>"
                textWriter.WriteElementString("NewDocumentKey", System.Guid.NewGuid().ToString());
                // "<CurrentUtcTime>" XmlTextWriter.WriteDate() "</CurrentUtcTime>"
                textWriter.WriteElementString(
                    "CurrentUtcTime",
                    DateTime.UtcNow.ToString(@"yyyy'-'MM'-'dd'T'HH':'mm':'ss'Z'"));
                // "<Sender>" DocumentSender (property) "</Sender>"
                if (string.IsNullOrEmpty(documentSender))
                {
                    // Sender is always present, so transforms can rely on the element.
                    textWriter.WriteElementString("Sender", "UNDEFINED");
                }
                else
                {
                    textWriter.WriteElementString("Sender", documentSender);
                }
                // "<MachineName>"System.Environment.MachineName"</MachineName>"
                textWriter.WriteElementString("MachineName", System.Environment.MachineName);
                // "</Constants>"
                textWriter.WriteEndElement();

                // add Request Document
                if (!string.IsNullOrEmpty(requestDoc))
                {
                    // "<RequestDocument>"
                    textWriter.WriteStartElement("RequestDocument", DocumentTransform.NamespaceURI());
                    // write contents of 'inDoc' into this XmlTextWriter as an XML fragment to resulting document wrapper
                    inputDoc.LoadXml(requestDoc);        // open the input document as an XmlDocument
                    curNode = inputDoc.FirstChild;       // get a reference to the first node
                    // Each input's own XML declaration is removed, since a declaration cannot
                    // appear inside the wrapper element.
                    if (curNode is XmlDeclaration)       // is it the xml version declaration? Yes...
                        inputDoc.RemoveChild(curNode);  // Then remove the declaration.
                    inputDoc.WriteTo(textWriter);  // write contents of 'inDoc' as an XML fragment to result doc
                    // "</RequestDocument>"
                    textWriter.WriteEndElement();
                }

                // add Documents...
                // "<Documents>"
                textWriter.WriteStartElement("Documents", DocumentTransform.NamespaceURI());
                // write multiple documents as sibling elements of <Documents> 
                if (documents.Length > 0)
                {
                    foreach (string inDoc in documents)
                    {
                        // "<Document xmlns="http://www.belnelia.com/namespace/belrelio/Transform">"
                        textWriter.WriteStartElement("Document", DocumentTransform.NamespaceURI());
                        // write contents of 'inDoc' into this XmlTextWriter as an XML fragment to resulting document wrapper
                        inputDoc.LoadXml(inDoc);        // open the input document as an XmlDocument
                        curNode = inputDoc.FirstChild;  // get a reference to the first node
                        if (curNode is XmlDeclaration)  // is it the xml version declaration? Yes...
                            inputDoc.RemoveChild(curNode);  // Then remove the declaration.
                        inputDoc.WriteTo(textWriter);  // write contents of 'inDoc' as an XML fragment to result doc
                        // "</Document>"
                        textWriter.WriteEndElement();
                    }
                }

                // "</Documents>"
                textWriter.WriteEndElement();
                // "</TransformInput>"
                textWriter.WriteEndElement();
                textWriter.Flush();

                // The writer is flushed first so all buffered output is in the stream before it is
                // copied.
                combinedDoc = DocumentTransform.UTF8ByteArrayToString(((MemoryStream)textWriter.BaseStream).ToArray());
            }
            finally
            {
                textWriter.Close();
            }
            return combinedDoc;
        }

        /// <summary>
        /// Generates a <TransformInput> document that includes several data/system values, and the specified <Document>s
        ///     when multiple input documents are present.
        /// </summary>
        /// <param name="sender">Name of the processor that created the transform input document.</param>
        /// <param name="document">Documents to combine into single wrapper document</param>
        /// <returns>A <TransformInput> XML document as a string containing a list of <Document> elements for each input document sent to the method.
        /// </returns>
        public static string GenerateCombinedDocument(string sender, string document)
        {
            return GenerateCombinedDoc(sender, null, new string[] { document });
        }

        /// <summary>
        /// Generates a <TransformInput> document that includes several data/system values, and the specified <Document>s
        ///     when multiple input documents are present.
        /// </summary>
        /// <param name="sender">Name of the processor that created the transform input document.</param>
        /// <param name="documents">Documents to combine into single wrapper document</param>
        /// <returns>A <TransformInput> XML document as a string containing a list of <Document> elements for each input document sent to the method.
        /// </returns>
        public static string GenerateCombinedDocument(string sender, string[] documents)
        {
            return GenerateCombinedDoc(sender, null, documents);
        }

        /// <summary>
        /// Generates a <TransformInput> document that includes several data/system values, and the specified <Document>s
        ///     when multiple input documents are present.
        /// </summary>
        /// <param name="sender">Name of the processor that created the transform input document.</param>
        /// <param name="requestDoc">Request written to combine with document(s)</param>
        /// <param name="document">Documents to combine into single wrapper document</param>
        /// <returns>A <TransformInput> XML document as a string containing a list of <Document> elements for each input document sent to the method.
        /// </returns>
        public static string GenerateCombinedDocument(string sender, string requestDoc, string document)
        {
            return GenerateCombinedDoc(sender, requestDoc, new string[] { document });
        }

        /// <summary>
        /// Generates a <TransformInput> document that includes several data/system values, and the specified <Document>s
        ///     when multiple input documents are present.
        /// </summary>
        /// <param name="sender">Name of the processor that created the transform input document.</param>
        /// <param name="requestDoc">Request written to combine with document(s)</param>
        /// <param name="documents">Documents to combine into single wrapper document</param>
        /// <returns>A <TransformInput> XML document as a string containing a list of <Document> elements for each input document sent to the method.
        /// </returns>
        public static string GenerateCombinedDocument(string sender, string requestDoc, string[] documents)
        {
            return GenerateCombinedDoc(sender, requestDoc, documents);
        }

        #region IDocumentTransform Members
        /// <summary>
        /// Returns the input unchanged when the input or the trimmed XSLT is empty.
        /// </summary>
        public virtual string TransformDocument(string inputDocument, string xslt)
        {
            return DoXsltTransform(inputDocument, xslt);
        }

        #endregion

        /// <summary>
        /// Returns a string containing the fixed namespace URI for the XSLT transform output document.
        /// </summary>
        public static string NamespaceURI()
        {
            // Every wrapper element is written in this namespace, so XSLTs must select elements
            // using it.
            return @"http://www.belnelia.com/namespace/belrelio/Transform";
        }

        protected string DoXsltTransform(string inputDocument, string xslt)
        {
            XmlTextWriter textWriter = null;
            string strFinalResults = null;
            if (!string.IsNullOrEmpty(inputDocument))
            {
                // A null xslt throws here when the input document is not empty.
                xslt = xslt.Trim();
                if (!string.IsNullOrEmpty(xslt))
                {
                    try
                    {
                        // load the stylsheet into an XmlReader for processing
                        XmlReader reader = new XmlTextReader(new StringReader(xslt)) { XmlResolver = null };
                        XslCompiledTransform transformer = new XslCompiledTransform();
                        transformer.Load(reader);

                        XPathDocument xmlDocument = new XPathDocument(new XmlTextReader(new StringReader(inputDocument)) { XmlResolver = null });
                        textWriter = new XmlTextWriter(new MemoryStream(), null);
                        textWriter.Formatting = Formatting.Indented;
                        textWriter.Indentation = 4;

                        // Perform the XSLT transform to the output file
                        // XSLT is one-way, i.e. via Transform() method => write to buffer (one-way channel),
                        transformer.Transform(xmlDocument, null, textWriter);
                        textWriter.Flush();

                        // read from the buffer, after the one-way channel has been set up
                        strFinalResults = DocumentTransform.UTF8ByteArrayToString(((MemoryStream)textWriter.BaseStream).ToArray());
                    }
                    finally
                    {
                        // clean up
                        if (textWriter != null)
                        {
                            textWriter.Close();
                        }
                    }

                    return strFinalResults;
                }
                return inputDocument;
            }
            return inputDocument;
        }

        public static string UTF8ByteArrayToString(Byte[] characters)
        {
            // The false argument turns off the byte order mark for encoding; GetString does not
            // strip a BOM that is present in the bytes.
            UTF8Encoding encoding = new UTF8Encoding(false);
            return encoding.GetString(characters);
        }
	}
}
