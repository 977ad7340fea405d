/*
 * Describes the data fields of a historian communication layer whose settings are XML in the
 * connection string. Both public properties call AddDynamicDataFields, which scans the string for
 * parameters elements and passes each one to LoadDataFieldValues. DataFieldAttributes asks for
 * field definitions: Name and DataType, plus the fields named by tagformat placeholders.
 * DataFieldAttributeValues asks for one name/value pair per child element. Nothing is cached, so
 * every property get parses the string again.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.DynamicData
{
	#region  HistorianSourceEnterpriseConnectCommLayer

	[Serializable]
	public class HistorianSourceEnterpriseConnectCommLayer: DynamicDataCommunicationLayer
	{
		public HistorianSourceEnterpriseConnectCommLayer(IDynamicDataCommunicationLayerBuilder builder) : base(builder)
		{
		}
        /// <summary>
        /// Reads from just past a parameters start tag up to the matching end tag and appends
        /// entries to dfList. When connectionStringValues is true, each child element becomes a
        /// DataFieldAttributeValue holding its name and text. Only environment, businessunit and
        /// site are flagged as definitions, and every other element, tagformat included, gets false
        /// and an empty description. When connectionStringValues is false, only tagformat adds
        /// entries.
        /// </summary>
        private void LoadDataFieldValues(bool connectionStringValues, XmlReader reader, ArrayList dfList)
        {
            String elementName;
            string description = "";
            bool definition = true;
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    // The lower-cased name is used both for matching and as the stored value name,
                    // so <Site>A</Site> yields the name site with the value A.
                    elementName = reader.LocalName.ToLower();
                    if (elementName == "environment")
                    {
                        description = "Environment element of the Message Topic";
                        definition = true;
                    }
                    else if (elementName == "businessunit")
                    {
                        description = "BusinessUnit element of the Message Topic";
                        definition = true;
                    }
                    else if (elementName == "site")
                    {
                        description = "Site element of the Message Topic";
                        definition = true;
                    }
                    else if (elementName == "tagformat" && !connectionStringValues)
                    {
                        // Example: a tagformat of %RecordType.%Name.%Attribute adds RecordType and
                        // Attribute, in their original case, as DataFieldAttribute entries. Name
                        // is left out, and any segment without a leading % is ignored.
                        string tagsFormat = reader.ReadString();
                        string[] temp = tagsFormat.Split('.');
                        string lowElementName;
                        foreach (string symbol in temp)
                        {
                            if (symbol.StartsWith("%"))
                            {
                                elementName = symbol.Substring(1);
                                lowElementName = elementName.ToLower();
                                if (lowElementName == "recordtype")
                                {
                                    description = "Tag Record Type";
                                }
                                else if (lowElementName == "attribute")
                                {
                                    description = "Tag Attribute to read";
                                }
                                else if (lowElementName == "name")
                                {
                                    // this is supplied by the Session
                                    elementName = null;
                                }
                                else
                                {
                                    // A placeholder that is not recognised is still added, with an
                                    // empty description.
                                    description = "";
                                }
                                if (elementName != null)
                                {
                                    dfList.Add(new DataFieldAttribute(elementName, description, true));
                                }
                            }
                        }
                        // Cleared once the placeholders are added, so the tagformat element itself
                        // never becomes an entry.
                        elementName = null;
                        
                    }
                    else
                    {
                        description = "";
                        definition = false;
                    }
                    if (connectionStringValues && elementName != null)
                    {
                        // ReadString takes the element's text content and advances the reader past
                        // it, before the next Read call.
                        dfList.Add(new DataFieldAttributeValue(elementName, description,
                            definition, reader.ReadString()));
                    }
                }
                // Leaving at the closing parameters tag lets the caller's loop resume after it.
                // The check runs for every node, not only for elements.
                if (reader.LocalName == "parameters" &&
                    reader.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
            }
        }
        /// <summary>
        /// Parses only a non-empty connection string; otherwise dfList is left unchanged. Every
        /// parameters element in the string is processed in turn, so the entries of two such
        /// elements are appended one after the other.
        /// </summary>
        private void AddDynamicDataFields(bool connectionStringValues, ArrayList dfList)
        {
            if (connectionStr != null && connectionStr.Length > 0)
            {
                XmlTextReader reader = new XmlTextReader(new StringReader(connectionStr));
                // With no resolver, external entities or DTDs named in the connection string are
                // not fetched while parsing.
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "parameters")
                    {
                        LoadDataFieldValues(connectionStringValues, reader, dfList);
                    }
                }
            }
        }
        /// <summary>
        /// Name and DataType are always listed first, followed by any tagformat placeholders. A
        /// string with no parameters element gives exactly those two entries.
        /// </summary>
        public override IDataFieldAttribute[] DataFieldAttributes
        {
            get
            {
                ArrayList dfList = new ArrayList();
                dfList.Add(new DataFieldAttribute("Name", "Name of the referenced Tag.", true));
                dfList.Add(new DataFieldAttribute("DataType", "Datatype of the referenced value. Valid Datatypes: (Integer, Double, String)", true));

                AddDynamicDataFields(false, dfList);
                return (IDataFieldAttribute[])dfList.ToArray(typeof(IDataFieldAttribute));
            }
        }

        /// <summary>
        /// Gets the list of expected DataField attrubites and their values.
        /// Since this defines constants that will be substituted into the 
        /// toke stream, these all are defined by the connection string.
        /// </summary>
        public override IDataFieldAttributeValue[] DataFieldAttributeValues
        {
            get
            {
                ArrayList dfList = new ArrayList();
                // Gives an empty array when the connection string is empty or holds no parameters
                // element.
                AddDynamicDataFields(true, dfList);

                return (IDataFieldAttributeValue[])dfList.ToArray(typeof(IDataFieldAttributeValue));
            }
        }
    }

	#endregion // HistorianSourceEnterpriseConnectCommLayer
}
