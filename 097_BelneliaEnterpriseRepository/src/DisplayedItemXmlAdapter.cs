/*
 * Reads one DisplayInformation element from an XML stream into a displayed item builder.
 * LoadDisplayInformation walks the child elements, keeping the last value seen for each of
 * LocaleID, BusinessProcessID, Name and Description, and stops at the closing DisplayInformation
 * tag. It then adds one entry, but only if both IDs are nonzero and the name is non-empty.
 */
using System.Xml;
using Belnelia.Enterprise;
using log4net;


namespace Belnelia.Enterprise.Repository
{
    /// <summary>
    /// Summary description for DisplayedItemXmlAdapter.
    /// </summary>
    public abstract class DisplayedItemXmlAdapter : RepositoryAdapterXMLFile
    {
        private static readonly ILog diagLog = LogManager.GetLogger(typeof(DisplayedItemXmlAdapter));

        protected override ILog DiagnosticLog
        {
            get { return diagLog; }
        }

        public DisplayedItemXmlAdapter(IComponentServices componentSvcs, IComponentSpecification componentSpec, XmlReader reader)
            : base(componentSvcs, componentSpec, reader)
        {
        }

        /// <summary>
        /// Expects the reader to be inside a DisplayInformation element; it consumes nodes up to
        /// and including that element's end tag, or to the end of the stream.
        /// </summary>
        protected override void LoadDisplayInformation(XmlReader reader, IRepositoryItemBuilder builder)
        {
            int localeID = 0;
            int businessID = 0;
            string name = "";
            string description = "";

            IDisplayedItemBuilder dib =  (IDisplayedItemBuilder)builder;
            ILog log = DiagnosticLog;
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    currSection = "LoadDisplayInformation: " + reader.LocalName;
                    if (log.IsDebugEnabled)
                    {
                        log.Debug("    LoadDisplayInformation: " + reader.LocalName);
                    }

                    switch (reader.LocalName)
                    {
                        case "LocaleID":
                            // Save off the Locale ID
                            localeID = XmlConvert.ToInt32(reader.ReadString());
                            break;
                        case "BusinessProcessID":
                            // Save off the BusinessProcess ID
                            businessID = XmlConvert.ToInt32(reader.ReadString());
                            break;
                        case "Name":
                            // Save off the name
                            name = reader.ReadString();
                            break;
                        case "Description":
                            // Save off the description
                            description = reader.ReadString();
                            break;
                    }
                }

                // stop if we hit the end-element
                if (reader.LocalName == "DisplayInformation" && reader.NodeType == XmlNodeType.EndElement)
                {
                    // Checked after every node, so the loop stops on this element's closing tag
                    // instead of reading on into following content.
                    break;
                }
            }

            // add the new item to the items
            if (localeID != 0 && businessID != 0 && name != null && name.Length > 0)
            {
                // An entry with a zero ID or an empty name is dropped without an error, while a
                // repeated locale and business process pair makes AddDisplayInformation throw. A
                // missing Description is passed as an empty string.
                dib.AddDisplayInformation(localeID, businessID, name, description);
            }
        }
    }
}
