using System;
using System.Collections;
using System.Xml;
using Belnelia.Enterprise.Repository;
using BELRELIO = Belnelia.BELRELIO;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Bulk loader for class definitions: the common output of the base loader and the class
	/// attribute definitions.
	/// </summary>
	public class ClassBulkLoader : ClassedBulkLoader
	{
		public ClassBulkLoader(string definitionSectionName, string itemSectionName,
									 IRepository repo, IRepositoryItemCollection itemCollection)
			: base(definitionSectionName, itemSectionName, repo, itemCollection)
		{ }

		protected override Type ItemType
		{
			get { return typeof(BELRELIO.Class.IClassDefinition); }
		}

		/// <summary>
		/// The value type names the transaction reader's ClassAttributeDefinition takes.
		/// </summary>
		private static readonly Hashtable valueTypeNames = new Hashtable {
			{ typeof(string), "string" }, { typeof(int), "integer" }, { typeof(bool), "boolean" },
			{ typeof(DateTime), "datetime" }, { typeof(double), "double" },
			{ typeof(BELRELIO.Class.IClassDefinition), "classreference" },
			{ typeof(BELRELIO.Calculation.ICalculationDefinition), "calculation" } };

		/// <summary>
		/// Writes the related data and then the class attribute definitions, each with its name and
		/// value type (Required and IsArray only when set), as the transaction reader reads them.
		/// </summary>
		public override void WriteRelatedData(IRepositoryItem item, XmlWriter writer)
		{
			base.WriteRelatedData(item, writer);
			BELRELIO.Class.IClassDefinition classDefinition = (BELRELIO.Class.IClassDefinition)item;
			if (classDefinition.ClassAttributeDefinitions.Count > 0)
			{
				writer.WriteStartElement("ClassAttributeDefinitions", NameSpace);
				foreach (BELRELIO.Class.IClassAttributeDefinition cad in classDefinition.ClassAttributeDefinitions)
				{
					writer.WriteStartElement("ClassAttributeDefinition", NameSpace);
					WriteItemValue(writer, "Name", NameSpace, cad.Name);
					WriteItemValue(writer, "ValueType", NameSpace, (string)valueTypeNames[cad.ValueType] ?? cad.ValueType.Name);
					if (cad.Required)
						WriteItemValue(writer, "Required", NameSpace, XmlConvertToString(cad.Required));
					if (cad.IsArray)
						WriteItemValue(writer, "IsArray", NameSpace, XmlConvertToString(cad.IsArray));
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}

	}
}
