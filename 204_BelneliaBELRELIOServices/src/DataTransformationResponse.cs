/*
 * Gathers alias and unit-of-measure results and writes them as one indented XML response document.
 * Callers set the error counts and add AliasItemSet and UnitOfMeasureItem results. Serialize then
 * writes the counts, followed by one element per alias result and one per unit result, each in the
 * order added. Optional parts are left out when they hold their "not set" value: null or empty
 * text, a zero ID, Guid.Empty or NaN.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Xml;


namespace Belnelia.BELRELIO.Services
{
	public class DataTransformationResponse
	{
		private string dataVersion;
		/// <summary>
		/// The caller sets the counts and they are written as given. They are not derived from the
		/// errors on the added items.
		/// </summary>
		private int aliasTransformsErrors;
		private int uomTransformsErrors;
		private List<AliasItemSet> aliasItemSetList = new List<AliasItemSet>();
		private List<UnitOfMeasureItem> uomItemList = new List<UnitOfMeasureItem>();

		public DataTransformationResponse()
		{
		}

		public string DataVersion
		{
			get
			{
				return this.dataVersion;
			}
			set
			{
				this.dataVersion = value;
			}
		}

		public int AliasTransformsErrors
		{
			get
			{
				return this.aliasTransformsErrors;
			}
			set
			{
				this.aliasTransformsErrors = value;
			}
		}

		public int UomTransformErrors
		{
			get
			{
				return this.uomTransformsErrors;
			}
			set
			{
				this.uomTransformsErrors = value;
			}
		}

		public void AddAliasItemSet(AliasItemSet newAliasSet)
		{
			this.aliasItemSetList.Add(newAliasSet);
		}

		public void AddUnitOfMeasureItem(UnitOfMeasureItem newUomItem)
		{
			this.uomItemList.Add(newUomItem);
		}

		public string Serialize()
		{
			string rootNamespaceUri = "http://www.belnelia.example/BELRELIO/MessageContracts/AliasUomTransforms";
			string arraysNamespaceUri = "http://schemas.microsoft.com/2003/10/Serialization/Arrays";
			MemoryStream stm = new MemoryStream();
			XmlTextWriter writer = new XmlTextWriter(stm, null);
			writer.Formatting = Formatting.Indented;
			writer.Indentation = 4;

			// The writer emits no declaration unless asked to, so one naming UTF-8 is written here
			// as a processing instruction before the root element.
			writer.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
			writer.WriteStartElement("DataTransformationResponse", rootNamespaceUri);
			writer.WriteElementString("DataVersion", rootNamespaceUri, "2.0");
			writer.WriteElementString("AliasTransformErrors", rootNamespaceUri, XmlConvert.ToString(aliasTransformsErrors));
			writer.WriteElementString("UnitOfMeasureTransformErrors", rootNamespaceUri, XmlConvert.ToString(uomTransformsErrors));

			#region responses

			writer.WriteStartElement("AliasTransformResponseSet", rootNamespaceUri);
			foreach (AliasItemSet aliasSet in aliasItemSetList)
			{
				writer.WriteStartElement("AliasItemSet", rootNamespaceUri);

				if (!string.IsNullOrEmpty(aliasSet.RequestIdentifier))
					writer.WriteElementString("RequestIdentifier", aliasSet.RequestIdentifier);

				if (!string.IsNullOrEmpty(aliasSet.TransformType))
					writer.WriteElementString("RequestTransformation", aliasSet.TransformType);

				writer.WriteStartElement("BaseItem", rootNamespaceUri);
				if (!string.IsNullOrEmpty(aliasSet.OdmItemName))
					writer.WriteElementString("Name", aliasSet.OdmItemName);

				// An ID of 0 counts as unset and produces no Identifier element.
				if (aliasSet.OdmItemID != 0)
					writer.WriteElementString("Identifier", XmlConvert.ToString(aliasSet.OdmItemID));

				if (aliasSet.OdmItemGuid != Guid.Empty)
					writer.WriteElementString("UniqueIdentifier", XmlConvert.ToString(aliasSet.OdmItemGuid));

				if (aliasSet.OdmItemIdentifier != null)
					writer.WriteElementString("ItemIdentifier", aliasSet.OdmItemIdentifier.ToString());

				if (!string.IsNullOrEmpty(aliasSet.OdmItemType))
					writer.WriteElementString("ItemType", aliasSet.OdmItemType);

				writer.WriteEndElement(); // end BaseItem

				writer.WriteStartElement("DomainItem", rootNamespaceUri);
				if (aliasSet.AliasNames.Length > 0)
				{
					// Alias names go into a Name wrapper with prefix "a" in the arrays namespace,
					// one string child per name. With no names, the wrapper is left out.
					writer.WriteStartElement("a", "Name", arraysNamespaceUri);
					foreach (string aliasName in aliasSet.AliasNames)
					{
						writer.WriteElementString("a", "string", arraysNamespaceUri, aliasName);
					}
					writer.WriteEndElement();  // end Name
				}

				if (aliasSet.AliasID != 0)
					writer.WriteElementString("Identifier", XmlConvert.ToString(aliasSet.AliasID));

				if (aliasSet.AliadGuid != Guid.Empty)
					writer.WriteElementString("UniqueIdentifier", XmlConvert.ToString(aliasSet.AliadGuid));

				// Unlike the other fields, AliasDomain is written unconditionally, even when
				// DomainName is null or empty.
				writer.WriteElementString("AliasDomain", aliasSet.DomainName);
				writer.WriteEndElement(); // end DomainItem

				if (aliasSet.AnyErrors)
				{
					writer.WriteStartElement("Error", rootNamespaceUri);
					// Errors joins the messages with newlines, so several errors share a single
					// Message element.
					writer.WriteElementString("Message", aliasSet.Errors);
					writer.WriteEndElement();
				}

				writer.WriteEndElement();  // end AliasItemSet
			}
			writer.WriteEndElement();  // end AliasTransformResponseSet

			writer.WriteStartElement("UnitOfMeasureTransformResponseSet", rootNamespaceUri);
			foreach (UnitOfMeasureItem item in uomItemList)
			{
				writer.WriteStartElement("UnitOfMeasureItem", rootNamespaceUri);

				if (!string.IsNullOrEmpty(item.RequestTransform))
					writer.WriteElementString("RequestTransformation", item.RequestTransform);

				if (!string.IsNullOrEmpty(item.Identifier))
					writer.WriteElementString("Identifier", item.Identifier);

				if (!string.IsNullOrEmpty(item.IdentifierType))
					writer.WriteElementString("IdentifierType", item.IdentifierType);

				if (!string.IsNullOrEmpty(item.OriginalIdentifier))
					writer.WriteElementString("OriginIdentifier", item.OriginalIdentifier);

				if (!string.IsNullOrEmpty(item.OriginalIdentifierType))
					writer.WriteElementString("OriginIdentifierType", item.OriginalIdentifierType);

				UnitOfMeasureValue[] uomValues = item.UomValues;
				// An item with no values gets no Values element at all.
				if (uomValues.Length > 0)
				{
					writer.WriteStartElement("Values");
					foreach (UnitOfMeasureValue uomValue in item.UomValues)
					{
						writer.WriteStartElement("UnitOfMeasureValue");

						// NaN means the number is absent, so an entry with InputValue 2 and Value
						// NaN writes only InputValue.
						if (!double.IsNaN(uomValue.InputValue))
							writer.WriteElementString("InputValue", XmlConvert.ToString(uomValue.InputValue));
						
						if (!double.IsNaN(uomValue.Value))
							writer.WriteElementString("Value", XmlConvert.ToString(uomValue.Value));

						if (!string.IsNullOrEmpty(uomValue.Error))
							writer.WriteElementString("Error", uomValue.Error);
						
						writer.WriteEndElement();
					}
					writer.WriteEndElement();
				}

				if (!string.IsNullOrEmpty(item.QuantityType))
					writer.WriteElementString("QuantityType", item.QuantityType);

				if (item.AnyErrors)
				{
					writer.WriteStartElement("Error", rootNamespaceUri);
					writer.WriteElementString("Message", item.Errors);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
			#endregion
			writer.WriteEndElement();

			// Flush pushes buffered output into the memory stream before it is rewound and read.
			// Without it the returned text could be cut short.
			writer.Flush();

			stm.Position = 0;
            // Decoded as UTF-8 to match the bytes the writer produced.
            var reader = new StreamReader(stm, Encoding.UTF8);
			string response = reader.ReadToEnd();
			reader.Close();
			writer.Close();
			return response;
		}
	}
}
