using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Bravilio.ixreRio.Service.ABE.ShowDatasheet
{
    /// <summary>
    /// Static help class to load datasheet from string, or convert datasheet to string
    /// </summary>
    public static class DatasheetHelp
    {
        static string accessControlText = string.Empty;
        static ShowDatasheet document;
        static object objLock = new object();

        /// <summary>
        /// Parse datasheet from string
        /// </summary>
        /// <param name="accessList">datasheet XML string</param>
        /// <returns>datasheet object</returns>
        public static ShowDatasheet Parse(string accessList)
        {
            // Returns the cached document when the same XML text arrives again; any other text
            // replaces the cache. The check, the parse and the return all run under the lock.
            lock (objLock)
            {
                if (document == null || (String.Equals(accessControlText, accessList, StringComparison.Ordinal) == false))
                {
                    // The text is stored only after deserializing succeeds, so a failed parse
                    // leaves the previous text and document together.
                    using (XmlReader reader = XmlReader.Create(new StringReader(accessList)))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(XMLMessage));
                        XMLMessage message = (XMLMessage)serializer.Deserialize(reader);
                        ShowDatasheet parsed = message.document.datasheet;
                        // Fills the per-page field lists, which are not part of the XML mapping.
                        parsed.InitialDatasheetPage();
                        document = parsed;
                        accessControlText = accessList;
                    }
                }
                return document;
            }
        }

        /// <summary>
        /// Convert datasheet into XML string format
        /// </summary>
        /// <param name="datasheet">datasheet object</param>
        /// <returns>xml string</returns>
        public static string ConvertToXMLMessage(ShowDatasheet datasheet)
        {
            XMLMessage message = new XMLMessage();
            message.document = new ExportDocuments();
            message.document.datasheet = datasheet;
            XmlSerializer serializer = new XmlSerializer(typeof(XMLMessage));
            StringWriter stw = new StringWriter();
            // The result starts with an XML declaration that says UTF-16, because a StringWriter
            // reports that encoding.
            serializer.Serialize(stw, message);
            return stw.GetStringBuilder().ToString();
        }
    }
}
