/*
 * Writes the configuration file by hand as XML, built from the sections held in a Configuration
 * object. BuildConfigFile lays out the root element and its configSections declarations, then adds
 * an element for each adapter section and one for the application settings section. Adapter
 * sections are read only by reflection, through property names, and BuildVariableTree walks their
 * nested variable tree recursively through the Process methods. SaveConfiguration then overwrites
 * the file at the configuration's own path with the result.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Policy;
using System.Text;
using System.Configuration;
using System.Xml;

namespace BelneLia.AVCA.Infrastructure
{
	/// <summary>
	/// The purpose of this class is to serialize a configSection so that it can be used later on without incurring the nasty
	/// Run-time error that would normally be created.  This is caused by the type not being found from within the constructor
	/// of the Application Configuration Settings class.  What this class does is automagically build a configuration document
	/// that is serialized on shutdown with the correct configuration section added.  The actual apply time is pretty much invisible
	/// since we're not actually changing any of the settings on the shape data adapter.  
	/// </summary>
	internal static class AvcaConfiguration
	{
		/// <summary>
		/// The XmlWriter creates or overwrites the file at configFile.FilePath, so the file on disk
		/// is replaced entirely by the built document, indented.
		/// </summary>
		public static void SaveConfiguration(Configuration configFile)
		{
			XmlDocument doc = BuildConfigFile(configFile);
			//Serialize to disk
			var settings = new XmlWriterSettings();
			settings.Indent = true;
			XmlWriter xmlWriter = XmlWriter.Create(configFile.FilePath, settings);
			doc.Save(xmlWriter);
			xmlWriter.Flush();
			xmlWriter.Close();
		}

		public static XmlDocument BuildConfigFile(Configuration configFile)
		{
			var shortAppConfigName = "BelneLia.AVCA.ApplicationAdapter.ApplicationAdapterConfigurationSection";
			var shortAppSettingsName = "BelneLia.AVCA.Infrastructure.ApplicationConfigurationSection";
			string publicToken = "Culture=neutral, PublicKeyToken=null";
            string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            //First let's build the skeleton of the XML document
            XmlDocument doc = new XmlDocument();

			// configSections is appended as the root's first child before any section element,
			// because the configuration system expects declarations to come first.
			XmlElement configuration = doc.CreateElement("configuration");
			doc.AppendChild(configuration);

            XmlElement configSections = doc.CreateElement("configSections");
            configuration.AppendChild(configSections);

            // Process configuration sections first
			XmlNode adapterNode = null;
            foreach (ConfigurationSection config in configFile.Sections) 
            {
				// The application settings element is held back and appended after the loop, so it
				// follows every adapter element. A section that is neither this type nor named
				// ApplicationAdapterConfigurationSection is not written to the file at all.
				if (config is ApplicationConfigurationSection configSection)
                {
                    adapterNode = BuildApplicationSettings(configSection, doc);
                }
                else
                {
                    Type tp = config.GetType();
                    // Matched by simple type name, with every value read through reflection by
                    // property name: SectionInformation.Name, RVersion, Version,
                    // DifferenceNeedsRecalc and VariableTree. A type lacking any of these
                    // properties makes GetProperty return null and the next call throw.
                    if (tp.Name.Equals("ApplicationAdapterConfigurationSection"))
                    {
                        // Construct the element in the config file
                        object info = tp.GetProperty("SectionInformation").GetValue(config);
						string name = (string)info.GetType().GetProperty("Name").GetValue(info);

                        // The same section name is used both for the declaration and for the data
                        // element appended to the root, which keeps the two matched when the file
                        // is read back.
                        XmlElement section = doc.CreateElement("section");
                        configSections.AppendChild(section);

                        XmlAttribute nameAtt = doc.CreateAttribute("name");
                        section.Attributes.Append(nameAtt);
                        nameAtt.Value = name;

                        XmlAttribute typeAtt = doc.CreateAttribute("type");
                        section.Attributes.Append(typeAtt);

                        StringBuilder sb = new StringBuilder(shortAppConfigName);
                        sb.Append(",BelneLia.AVCA.ApplicationAdapter")
                            .Append(", Version=").Append(version)
                            .Append(",").Append(publicToken);

                        typeAtt.Value = sb.ToString();

                        XmlAttribute allowExeConfigDefinition = doc.CreateAttribute("allowExeDefinition");
                        section.Attributes.Append(allowExeConfigDefinition);

                        allowExeConfigDefinition.Value = "MachineToLocalUser";

                        XmlElement appAdapterConfig = doc.CreateElement(name);
                        configuration.AppendChild(appAdapterConfig);

                        XmlAttribute rversionAtt = doc.CreateAttribute("RVersion");
						PropertyInfo rvinfo = tp.GetProperty("RVersion");
						rversionAtt.Value = rvinfo.GetValue(config).ToString();
                        appAdapterConfig.Attributes.Append(rversionAtt);

                        XmlAttribute versionAtt = doc.CreateAttribute("Version");
						PropertyInfo vinfo = tp.GetProperty("Version");
						versionAtt.Value = vinfo.GetValue(config).ToString();
                        appAdapterConfig.Attributes.Append(versionAtt);

                        XmlAttribute recalcAtt = doc.CreateAttribute("DifferenceNeedsRecalc");
                        // Booleans are written in lowercase here, whereas BuildApplicationSettings
                        // writes its boolean with bool.ToString.
                        bool dnr = (bool)tp.GetProperty("DifferenceNeedsRecalc").GetValue(config);
                        recalcAtt.Value = dnr ? "true" : "false";
                        appAdapterConfig.Attributes.Append(recalcAtt);

						// The adapter's VariableTree value becomes nested XML under the adapter
						// element; see BuildVariableTree.
						BuildVariableTree(tp.GetProperty("VariableTree").GetValue(config), doc, appAdapterConfig);
                    }
                }
            }

			if (null != adapterNode) { configuration.AppendChild(adapterNode); }

            // The ApplicationSettings declaration is always added last, even when no
            // ApplicationConfigurationSection was found in the loop and so no matching element
            // exists.
            XmlElement section2 = doc.CreateElement("section");
            configSections.AppendChild(section2);

            XmlAttribute nameAtt2 = doc.CreateAttribute("name");
            section2.Attributes.Append(nameAtt2);
            nameAtt2.Value = "ApplicationSettings";

            XmlAttribute typeAtt2 = doc.CreateAttribute("type");
            section2.Attributes.Append(typeAtt2);
            StringBuilder sb2 = new StringBuilder(shortAppSettingsName);
			sb2.Append(",BelneLia.AVCA.Infrastructure")
				.Append(", Version=").Append(version)
                .Append(",").Append(publicToken);

            typeAtt2.Value = sb2.ToString();

            XmlAttribute allowExeDefinition2 = doc.CreateAttribute("allowExeDefinition");
            section2.Attributes.Append(allowExeDefinition2);
            allowExeDefinition2.Value = "MachineToLocalUser";

			return doc;
        }

        /// <summary>
        /// Returns a detached ApplicationSettings element holding DirectoryConfiguration and
        /// ScreenConfiguration children; the caller decides where to append it. Only the attributes
        /// written below are kept, so the three per-page adapter attributes of
        /// ScreenConfigurationElement are not written back to the file.
        /// </summary>
        public static XmlElement BuildApplicationSettings(ApplicationConfigurationSection acs, XmlDocument doc)
        {
            //Start new node context
            XmlElement appSettings = doc.CreateElement("ApplicationSettings");
            
            XmlElement config = doc.CreateElement("DirectoryConfiguration");
            appSettings.AppendChild(config);

            DirectoryConfigurationElement dce = acs.DirectoryConfigElement;
            
            XmlAttribute baseLineAttr = doc.CreateAttribute("BaselineDirectory");
            baseLineAttr.Value = dce.BaselineDirectory;
            config.Attributes.Append(baseLineAttr);

            XmlAttribute newAttr = doc.CreateAttribute("NewDirectory");
            newAttr.Value = dce.NewDirectory;
            config.Attributes.Append(newAttr);

            XmlElement screen = doc.CreateElement("ScreenConfiguration");
            appSettings.AppendChild(screen);

            ScreenConfigurationElement sce = acs.ScreenConfigElement;
            XmlAttribute activeAttr = doc.CreateAttribute("ActiveScreen");
            // The enum is written by name, which is the form the ConfigurationProperty reads back
            // into UIScreens.
            activeAttr.Value = sce.ActiveScreen.ToString();
            screen.Attributes.Append(activeAttr);

            XmlAttribute adapterAttr = doc.CreateAttribute("CurrentAdapter");
            adapterAttr.Value = sce.CurrentAdapter;
            screen.Attributes.Append(adapterAttr);

            XmlAttribute mainHeightAttr = doc.CreateAttribute("MainWindowHeight");
            mainHeightAttr.Value = sce.MainWindowHeight.ToString();
            screen.Attributes.Append(mainHeightAttr);

            XmlAttribute mainWidthAttr = doc.CreateAttribute("MainWindowWidth");
            mainWidthAttr.Value = sce.MainWindowWidth.ToString();
            screen.Attributes.Append(mainWidthAttr);

			XmlAttribute visitedFileComparisonPageAttribute = doc.CreateAttribute("VisitedFileComparisonPage");
			// bool.ToString gives "True" or "False".
			visitedFileComparisonPageAttribute.Value = sce.VisitedFileComparisonPage.ToString();
			screen.Attributes.Append(visitedFileComparisonPageAttribute);

			return appSettings;
        }

		/// <summary>
		/// Process the variable tree.
		/// </summary>
		public static void ProcessVarTreeConfigElement(Type tp, Object o, XmlDocument doc, XmlNode node)
        {
            // Writes a VariableTree element carrying IsExpanded and a Children element. Each
            // enumerated child gets a VarNode with its VariableSelectionName and is then passed
            // back to BuildVariableTree, so the XML nesting follows the object nesting.
            XmlNode vars = doc.CreateElement("VariableTree");
            node.AppendChild(vars);

            bool exp = (bool)tp.GetProperty("IsExpanded").GetValue(o);
            XmlAttribute expAttr = doc.CreateAttribute("IsExpanded");
            expAttr.Value = (exp ? "true" : "false");
            vars.Attributes.Append(expAttr);

            XmlNode children = doc.CreateElement("Children");
            vars.AppendChild(children);

			// Use reflection
			object kids = tp.GetProperty("Children").GetValue(o);
			// The enumerator comes from invoking the public GetEnumerator method on the Children
			// value, so that collection needs a public parameterless GetEnumerator whose result
			// casts to IEnumerator.
			System.Collections.IEnumerator e = (System.Collections.IEnumerator)kids.GetType().GetMethod("GetEnumerator").Invoke(kids, new object[0]);
			while (e.MoveNext())
            {
                Object child = e.Current;
				Type childType = child.GetType();
				System.Reflection.PropertyInfo varSelectionNameInfo = childType.GetProperty("VariableSelectionName");

                XmlNode varNode = doc.CreateElement("VarNode");
                children.AppendChild(varNode);

                XmlAttribute varSelName = doc.CreateAttribute("VariableSelectionName");
                varSelName.Value = (string)varSelectionNameInfo.GetValue(child);
                varNode.Attributes.Append(varSelName);

                BuildVariableTree(child, doc, varNode);
            }
		}

		/// <summary>
		/// Process the node config element.
		/// </summary>
		public static void ProcessVarNodeConfigElement(Type tp, Object o, XmlDocument doc, XmlNode node)
        {
			// The Variable and Tolerance elements and their three attributes are always created
			// before branching, and the branch fills in the values. Non-variable nodes therefore
			// also carry a Variable element, filled with placeholder values.
			bool varFlag = (bool)tp.GetProperty("IsVariable").GetValue(o);
            XmlAttribute varAtt = doc.CreateAttribute("IsVariable");
            node.Attributes.Append(varAtt);
            varAtt.Value = (varFlag ? "true" : "false");

            XmlNode variable = doc.CreateElement("Variable");
            node.AppendChild(variable);
                    
            XmlAttribute isSelAtt = doc.CreateAttribute("IsSelected");
            variable.Attributes.Append(isSelAtt);

            //Tolerance element
            XmlNode toleranceNode = doc.CreateElement("Tolerance");
            variable.AppendChild(toleranceNode);

            XmlAttribute percSelectedAtt = doc.CreateAttribute("PercentSelected");
            toleranceNode.Attributes.Append(percSelectedAtt);

            XmlAttribute tolSelectedAtt = doc.CreateAttribute("ToleranceSelected");
            toleranceNode.Attributes.Append(tolSelectedAtt);

			if (varFlag)
			{
				ProcessVariable(tp, o, doc, toleranceNode, tolSelectedAtt, percSelectedAtt, isSelAtt);
			}
            else
            {
				ProcessNonVariable(tp, o, doc, node, toleranceNode, tolSelectedAtt, percSelectedAtt, isSelAtt);
            }
        }

		/// <summary>
		/// Process variable tree elements that are set to be treated as variables.
		/// </summary>
		public static void ProcessVariable(Type tp, Object o, XmlDocument doc, XmlNode toleranceNode, XmlAttribute toleranceSelectedAttribute, XmlAttribute percentSelectedAttribute, XmlAttribute isSelectedAttribute)
		{
			object variable = tp.GetProperty("Variable").GetValue(o);
			string varSelectName = (string)tp.GetProperty("VariableSelectionName").GetValue(o);

			bool isSelected = (bool)variable.GetType().GetProperty("IsSelected").GetValue(variable);
			isSelectedAttribute.Value = (isSelected ? "true" : "false");

            //Tolerance handling
            object tolerance = variable.GetType().GetProperty("Tolerance").GetValue(variable);

			// Any comma in the tolerance text is turned into a dot, so a decimal written under a
			// comma culture, such as "0,5", is stored as "0.5" whatever the current culture.
			var toleranceSelectedString = tolerance.GetType().GetProperty("ToleranceSelected").GetValue(tolerance).ToString();
            if (toleranceSelectedString != null)
            {
                toleranceSelectedString = toleranceSelectedString.Replace(",", ".");
            }
            toleranceSelectedAttribute.Value = toleranceSelectedString;

			bool percentSelectedValue = (bool)tolerance.GetType().GetProperty("PercentSelected").GetValue(tolerance);
            percentSelectedAttribute.Value = (percentSelectedValue ? "true" : "false");

			// UnitsSelected is written only for absolute tolerances; when PercentSelected is true
			// the attribute is left out.
			if (percentSelectedValue == false)
			{
				XmlAttribute unitsSelectedAtt = doc.CreateAttribute("UnitsSelected");
				toleranceNode.Attributes.Append(unitsSelectedAtt);
				string strUnits = (string)tolerance.GetType().GetProperty("UnitsSelected").GetValue(tolerance);
				unitsSelectedAtt.Value = strUnits.ToString();
			}
		}

		/// <summary>
		/// Process variable tree elements that are not to be treated as variables.
		/// </summary>
		public static void ProcessNonVariable(Type tp, Object o, XmlDocument doc, XmlNode node, XmlNode toleranceNode, XmlAttribute toleranceSelectedAttribute, XmlAttribute percentSelectedAttribute, XmlAttribute isSelectedAttribute)
		{
			// Placeholder values for a node that is not a variable: not selected, not a
			// percentage, tolerance "0".
			isSelectedAttribute.Value = "false";
			percentSelectedAttribute.Value = "false";
			toleranceSelectedAttribute.Value = "0";

			// The Tree element is appended after the Variable element created by the caller. Its
			// children are written in the same VarNode form as ProcessVarTreeConfigElement and
			// recursed through BuildVariableTree.
			XmlNode tree = doc.CreateElement("Tree");
			node.AppendChild(tree);
                    
			XmlNode children = doc.CreateElement("Children");
			tree.AppendChild(children);

			object vTree = tp.GetProperty("Tree").GetValue(o);

			bool treeExpanded = (bool)vTree.GetType().GetProperty("IsExpanded").GetValue(vTree);
			XmlAttribute expAttr = doc.CreateAttribute("IsExpanded");
			expAttr.Value = (treeExpanded ? "true" : "false");
			tree.Attributes.Append(expAttr);

			object kids = vTree.GetType().GetProperty("Children").GetValue(vTree);
			System.Collections.IEnumerator e = (System.Collections.IEnumerator)kids.GetType().GetMethod("GetEnumerator").Invoke(kids, new object[0]);

			while (e.MoveNext())
			{
				object child = e.Current;

				XmlNode varNode = doc.CreateElement("VarNode");
				children.AppendChild(varNode);

				string varSelName = (string)child.GetType().GetProperty("VariableSelectionName").GetValue(child);
				XmlAttribute varSelNameAttr = doc.CreateAttribute("VariableSelectionName");
				varSelNameAttr.Value = varSelName;
				varNode.Attributes.Append(varSelNameAttr);

				BuildVariableTree(child, doc, varNode);
			}
		}

		/// <summary>
		/// Builds the variable tree.
		/// </summary>
		public static void BuildVariableTree(Object o, XmlDocument doc, XmlNode node)
		{
			// Dispatches on the simple type name. An object of any other type writes nothing,
			// which also ends the recursion at that point.
			Type tp = o.GetType();

			if (tp.Name.Equals("VarTreeConfigElement"))
			{
				ProcessVarTreeConfigElement(tp, o, doc, node);
			}
			else if (tp.Name.Equals("VarNodeConfigElement"))
			{
				ProcessVarNodeConfigElement(tp, o, doc, node);
			}
		}
	}
}
