using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace BelneLia.Modeler.ACMExpUtilities
{
    /// <summary>
    /// A variable type defined locally in an exported model: its name, the type it uses and the
    /// defaults it gives the properties of that type.
    /// </summary>
    internal class ACMExpVariableType : IACMExpVariableType
    {
        // property name -> (value type, values); sets collect one value per Add call
        private readonly Dictionary<string, Tuple<string, List<string>>> defaults = new Dictionary<string, Tuple<string, List<string>>>();

        public ACMExpVariableType(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public string Uses { get; set; }
        public string Description { get; set; }
        public int BaseType { get; set; }

        public void SetUses(string usesname)
        {
            Uses = usesname;
        }

        public void SetPropertyDefaultInteger(string propertyName, int newval)
        {
            SetDefault(propertyName, "integer", newval.ToString(CultureInfo.InvariantCulture));
        }

        public void SetPropertyDefaultBoolean(string propertyName, bool newval)
        {
            SetDefault(propertyName, "logical", newval.ToString());
        }

        public void SetPropertyDefaultReal(string propertyName, double newval)
        {
            SetDefault(propertyName, "realvariable", newval.ToString("R", CultureInfo.InvariantCulture));
        }

        public void SetPropertyDefaultString(string propertyName, string newval)
        {
            SetDefault(propertyName, "string", newval);
        }

        public void AddPropertyDefaultIntSet(string propertyName, int newval)
        {
            AddDefault(propertyName, "integerset", newval.ToString(CultureInfo.InvariantCulture));
        }

        public void AddPropertyDefaultStringSet(string propertyName, string newval)
        {
            AddDefault(propertyName, "stringset", newval);
        }

        private void SetDefault(string propertyName, string type, string value)
        {
            defaults[propertyName] = new Tuple<string, List<string>>(type, new List<string> { value });
        }

        private void AddDefault(string propertyName, string type, string value)
        {
            if (!defaults.ContainsKey(propertyName))
                defaults[propertyName] = new Tuple<string, List<string>>(type, new List<string>());
            defaults[propertyName].Item2.Add(value);
        }

        /// <summary>
        /// Writes a variabletype element: name, uses, description and basetype attributes, then
        /// one default element per property with its type and value (a set as one value element
        /// per member).
        /// </summary>
        public void AddVarNode(XmlDocument document, XmlNode parent)
        {
            XmlNode node = document.CreateElement("variabletype");
            SetAttribute(document, node, "name", Name);
            SetAttribute(document, node, "uses", Uses);
            SetAttribute(document, node, "description", Description);
            SetAttribute(document, node, "basetype", BaseType.ToString(CultureInfo.InvariantCulture));
            foreach (KeyValuePair<string, Tuple<string, List<string>>> kvp in defaults)
            {
                XmlNode def = document.CreateElement("default");
                SetAttribute(document, def, "property", kvp.Key);
                SetAttribute(document, def, "type", kvp.Value.Item1);
                if (kvp.Value.Item1.EndsWith("set"))
                {
                    foreach (string value in kvp.Value.Item2)
                    {
                        XmlNode member = document.CreateElement("value");
                        member.InnerText = value;
                        def.AppendChild(member);
                    }
                }
                else
                {
                    SetAttribute(document, def, "value", kvp.Value.Item2[0]);
                }
                node.AppendChild(def);
            }
            if (parent != null)
            {
                parent.AppendChild(node);
            }
        }

        private static void SetAttribute(XmlDocument document, XmlNode node, string name, string value)
        {
            if (!String.IsNullOrEmpty(value))
            {
                XmlNode attr = document.CreateAttribute(name);
                attr.Value = value;
                node.Attributes.SetNamedItem(attr);
            }
        }
    }
}
