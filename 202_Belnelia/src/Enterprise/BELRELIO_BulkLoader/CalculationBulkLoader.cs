/*
 * Exports calculation definitions: after the shared base output it writes the group, the
 * calculation type and then either engine details or code, depending on that type. Return value
 * settings, timeout, referenced assemblies and namespaces, and the parameter definitions follow in
 * a fixed order, with OutputReferencedNames building the two name lists.
 */
using System;
using System.Xml;
using Belnelia.Enterprise.Repository;
using BELRELIO = Belnelia.BELRELIO;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	public class CalculationBulkLoader : ClassedBulkLoader
	{
		public CalculationBulkLoader(string definitionSectionName, string itemSectionName,
									 IRepository repo, IRepositoryItemCollection itemCollection)
			: base(definitionSectionName, itemSectionName, repo, itemCollection)
		{ }
		
		protected override Type ItemType
		{
			get { return typeof(BELRELIO.Calculation.ICalculationDefinition); }
		}

		public override void WriteXmlOutput(IRepositoryItem item, XmlWriter writer)
		{
			// Write out the action and item details
			base.WriteXmlOutput(item, writer);

			BELRELIO.Calculation.ICalculationDefinition currentItem = (BELRELIO.Calculation.ICalculationDefinition)item;
			BELRELIO.Calculation.ICalculationGroupDefinition group = currentItem.CalculationGroup;

			// A calculation with no group simply omits the CalculationGroup element; the group is
			// written by name, not by ID.
			if (group != null)
			{
				WriteItemValue(writer, "CalculationGroup", NameSpace, XmlConvertToString(group.Name));
			}

			WriteItemValue(writer, "CalculationType", NameSpace, XmlConvertToString(currentItem.CalculationType));

			// output calc subitems based upon the calculation type.
			string[] refAssemblies = null;

			// EngineCalcStep calculations carry an engine name and node identifier instead of
			// code; every other type writes ComplexCSharp and Code, and no engine details.
			if (currentItem.CalculationType == BELRELIO.Calculation.CalculationTypes.EngineCalcStep)
			{
				BELRELIO.Calculation.Engine.ICalculationEngineDefinition group2 = currentItem.CalculationEngine;
				// A missing engine drops only the CalculationEngine element; EngineNodeIdentifier
				// is still written.
				if (group2 != null)
				{
					WriteItemValue(writer, "CalculationEngine", NameSpace, XmlConvertToString(group2.Name));
				}
				WriteItemValue(writer, "EngineNodeIdentifier", NameSpace, XmlConvertToString(currentItem.EngineNodeIdentifier));
			}
			else
			{
				WriteItemValue(writer, "ComplexCSharp", NameSpace, XmlConvertToString(currentItem.ComplexCSharpCode));
				WriteItemValue(writer, "Code", NameSpace, XmlConvertToString(currentItem.Code));
			}

			// The return value's type, override flag and default binding are written as three flat
			// elements, not a nested section.
			WriteItemValue(writer, "ReturnType", NameSpace, XmlConvertToString(currentItem.ReturnValue.DataType));
			WriteItemValue(writer, "CanOverrideRetValBinding", NameSpace, XmlConvertToString(currentItem.ReturnValue.CanOverride));
			WriteItemValue(writer, "RetValBinding", NameSpace, XmlConvertToString(currentItem.ReturnValue.DefaultValue));

			WriteItemValue(writer, "ExecutionTimeout", NameSpace, XmlConvertToString(currentItem.ExecutionTimeOut));

			refAssemblies = currentItem.ReferencedAssemblies;
			// An empty list writes no RefAssemblies section at all; the same holds for namespaces
			// below.
			if (refAssemblies.Length > 0)
			{
				OutputReferencedNames(writer, refAssemblies, "RefAssemblies", "RefAssembly", "AssemblyName");
			}

			refAssemblies = currentItem.ReferencedNamespaces;
			if (refAssemblies.Length > 0)
			{
				OutputReferencedNames(writer, refAssemblies, "RefNamespaces", "RefNamespace", "Namespace");
			}

			// Parameters are wrapped in a ParameterDefinitions section only when at least one
			// exists.
			if (currentItem.ParameterDefinitions.Count > 0)
			{
				int count = 0;
				writer.WriteStartElement("ParameterDefinitions");

				foreach (BELRELIO.Calculation.IParameterDefinition temPrmDef in currentItem.ParameterDefinitions)
				{
					writer.WriteStartElement("ParameterDefinition");
					WriteItemValue(writer, "Name", NameSpace, XmlConvertToString(temPrmDef.Name));
					WriteItemValue(writer, "Description", NameSpace, XmlConvertToString(temPrmDef.Description));
					// ParameterOrder is the position in the collection, not a stored value: the
					// post-increment gives the first parameter 0, the second 1, and so on.
					WriteItemValue(writer, "ParameterOrder", NameSpace, XmlConvertToString(count++));
					WriteItemValue(writer, "DataType", NameSpace, XmlConvertToString(temPrmDef.DataType));
					WriteItemValue(writer, "Mode", NameSpace, XmlConvertToString(temPrmDef.Mode));
					WriteItemValue(writer, "DefaultValue", NameSpace, XmlConvertToString(temPrmDef.DefaultValue));
					WriteItemValue(writer, "CanOverride", NameSpace, XmlConvertToString(temPrmDef.CanOverride));
					WriteItemValue(writer, "ReflectedProperty", NameSpace, XmlConvertToString(temPrmDef.ReflectedProperty));

					WriteItemValue(writer, "DynamicDataBindingMode", NameSpace,
								   XmlConvertToString(temPrmDef.DynamicDataBindingMode));
					writer.WriteEndElement(); // end of subsection
				}

				writer.WriteEndElement(); // end of section
			}
		}

		/// <summary>
		/// Writes one section element holding an item element per name, each with a single value
		/// element, for example RefAssemblies containing RefAssembly elements that each hold an
		/// AssemblyName.
		/// </summary>
		private void OutputReferencedNames(XmlWriter writer, string[] refNames, string sectionName, string itemName, string attributeName)
		{
			writer.WriteStartElement(sectionName);

			foreach (string temp in refNames)
			{
				writer.WriteStartElement(itemName);
				WriteItemValue(writer, attributeName, NameSpace, XmlConvertToString(temp));
				writer.WriteEndElement();
			}

			writer.WriteEndElement();
		}
	}
}
