/*
 * Exposes a process-data historian layer. It lists the fields a reference may carry, derives a
 * Source name from the connection string, and forwards reads and writes to the communication
 * controller obtained from the base class. Each forwarding method asks GetCommController for the
 * controller on every call. When none is available, these methods return null, an empty array or
 * false rather than throwing.
 */
using System;
using System.Collections;
using System.Xml;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicDataCache;

namespace Belnelia.BELRELIO.DynamicData
{
    #region HistorianSourceProcessDataCommLayer

	[Serializable]
	public class HistorianSourceProcessDataCommLayer: DynamicDataCommunicationLayer
	{
		public HistorianSourceProcessDataCommLayer(IDynamicDataCommunicationLayerBuilder builder) : base(builder)
		{
		}

		/// <summary>
		/// Name and DataType are flagged true, and Map and Attribute false. The list is rebuilt on
		/// every get.
		/// </summary>
		public override IDataFieldAttribute[] DataFieldAttributes
		{
			get
			{
				ArrayList dfList = new ArrayList();
				dfList.Add(new DataFieldAttribute("Name", "Name of the referenced Tag.", true));
				dfList.Add(new DataFieldAttribute("DataType", "Datatype of the referenced value. Valid Datatypes: (Integer, Double, String)", true));
				dfList.Add(new DataFieldAttribute("Map", "Name of the Map record to use for looking the requested Attribute.", false));
				dfList.Add(new DataFieldAttribute("Attribute", "Name of the Attribute on the referenced Tag.", false));
                return (IDataFieldAttribute[])dfList.ToArray(typeof(IDataFieldAttribute));
			}
		}

        /// <summary>
        /// Caches the Source name taken from the connection string. If an XML string has no name
        /// node it stays null, so the string is parsed again on the next get.
        /// </summary>
        private string connectionName = null;

		/// <summary>
		/// Gets the list of expected DataField attrubites and their values.
		/// Since this defines constants that will be substituted into the 
		/// toke stream, these all are defined by the connection string.
		/// </summary>
		public override IDataFieldAttributeValue[] DataFieldAttributeValues
		{
			get
			{
                if (connectionName == null)
                {
                    // A string that starts with < and ends with > is treated as XML, so
                    // <datasources><datasource><name>PD1</name></datasource></datasources> gives
                    // PD1. Any other string, such as PD1, is used whole as the name.
                    if (connectionStr.StartsWith("<") && connectionStr.EndsWith(">"))
                    {
                        XmlDocument doc = new XmlDocument();
                        // Without a resolver, external resources referenced by the XML are not
                        // fetched while loading.
                        doc.XmlResolver = null;
                        doc.LoadXml(connectionStr);
                        string xpath = "//datasources/datasource/name";
                        // SelectSingleNode returns the first match in document order, so only the
                        // first datasource's name is used.
                        XmlNode node = doc.SelectSingleNode(xpath);
                        if (node != null)
                        {
                            connectionName = node.InnerText;
                        }
                    }
                    else
                    {
                        connectionName = connectionStr;
                    }
                }
                // The single returned value is named Source, and its value is null when no name
                // was found.
                return new IDataFieldAttributeValue[] { 
                    new DataFieldAttributeValue("Source", "Name of the configured DataSource for Process Data.", true, connectionName)
            };
			}
		}

        /// <summary>
        /// Passes this layer to the controller, which can then use the layer's connection string
        /// and timeout. If the controller is a ProcessDataCommController, an error during the read
        /// is thrown rather than returned as null.
        /// </summary>
        public override IDynamicValue GetDynamicValue(IDynamicValueReference dynamicValueReference, DateTime at)
        {
            IDynamicDataCommunicationController controller = GetCommController();
            if (controller != null)
            {
                return controller.ReadDynamicValue(this, dynamicValueReference, at);
            }
            return null;
        }

        /// <summary>
        /// Returns an empty array, not null, when no controller is available.
        /// </summary>
        public override IDynamicValue[] GetDynamicValues(IDynamicValueReference[] dynamicValueReferences, DateTime at)
        {
            IDynamicDataCommunicationController controller = GetCommController();
            if (controller != null)
            {
                return controller.ReadDynamicValues(this, dynamicValueReferences, at);
            }
            return new IDynamicValue[0];
        }

        /// <summary>
        /// Add, add-or-modify and modify each call the controller method of the same name. With a
        /// ProcessDataCommController, all three end in the same write.
        /// </summary>
        public override bool AddDynamicValue(IDynamicValue dynamicValue)
        {
            IDynamicDataCommunicationController controller = GetCommController();
            if (controller != null)
            {
                return controller.AddDynamicValue(this, dynamicValue);
            }
            return false;
        }

        public override bool AddOrModifyDynamicValue(IDynamicValue dynamicValue)
        {
            IDynamicDataCommunicationController controller = GetCommController();
            if (controller != null)
            {
                return controller.AddOrModifyDynamicValue(this, dynamicValue);
            }
            return false;
        }

        public override bool ModifyDynamicValue(IDynamicValue dynamicValue)
        {
            IDynamicDataCommunicationController controller = GetCommController();
            if (controller != null)
            {
                return controller.ModifyDynamicValue(this, dynamicValue);
            }
            return false;
        }
    }

    #endregion // HistorianSourceProcessDataCommLayer
}
