/*
 * Reads variable property descriptor sections from the ZALDETIA configuration once, in the static
 * constructor, and serves them by section name. A first pass over the Section elements builds each
 * section's plain descriptors and its regex pattern holders in two temporary maps. A second pass
 * merges in the section named by the inherit attribute and stores the result as a
 * PropertyDescriptorHolder. GetProperties returns a section's descriptor collection, and
 * GetCustomProperties runs a section's regex holders against a variable until one returns true.
 * Any exception while loading is swallowed, leaving only the sections stored before it.
 */
using System;
using System.Configuration;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Xml;

using System.Text.RegularExpressions;
using BelneLia.ASWXL.Collections;
using StringDictionary = BelneLia.ASWXL.Collections.StringDictionary;

namespace BelneLia.ASWXL.ZALDETIA
{
    class ZALDETIAVariablePropertyDescriptorHelper
    {
        /// <summary>
        /// Maps a section name to its PropertyDescriptorHolder. ListDictionary compares keys with
        /// Equals, so section names are case-sensitive.
        /// </summary>
        static ListDictionary _sections;
        static ZALDETIAVariablePropertyDescriptorHelper()
        {
            // Assigned before the try, so lookups still work on an empty map if loading throws.
            _sections = new ListDictionary();
            try
            {
                ConfigXmlDocument config = ZALDETIASimulationFactory.LoadZaldetiaConfig();

                XmlNodeList sectionNodes = config.SelectNodes("/configuration/BelneLia_ASWXL_ZALDETIA/VariablePropertyDescriptors/Section");
                // Section name to ArrayList of descriptors. Both maps are filled completely before
                // the second loop, so an inherit attribute can name a section that appears later
                // in the file.
                ListDictionary sections = new ListDictionary();
                ListDictionary sectionRegexes = new ListDictionary();

                foreach (XmlElement sectionElmt in sectionNodes)
                {
                    string sectionName = sectionElmt.GetAttribute("name");
                    // GetAttribute returns an empty string for a missing attribute, so sections
                    // without a name are skipped in both passes.
                    if (sectionName != null && sectionName.Length > 0)
                    {
                        ArrayList variablePropertyDescriptors = new ArrayList();

                        XmlNodeList variablePropertyDescriptorNodes = sectionElmt.SelectNodes("VariablePropertyDescriptor");

                        if (variablePropertyDescriptorNodes.Count > 0)
                        {
                            foreach (XmlElement propertyElmt in variablePropertyDescriptorNodes)
                            {
                                string propName = GetAttrOrElementText(propertyElmt, "Name");
                                string propAttribute = GetAttrOrElementText(propertyElmt, "Attribute");

                                // Attribute is required; a VariablePropertyDescriptor element
                                // without it is dropped silently. GetAttrOrElementText never
                                // returns null, so only the length test matters.
                                if (propAttribute == null || propAttribute.Length == 0)
                                {
                                    continue;
                                }
                                VariablePropertyDescriptor propDesc = new VariablePropertyDescriptor(propAttribute, propName);
                                propDesc.SetIsReadOnly(GetAttrOrElementText(propertyElmt, "isReadOnly"));
                                propDesc.SetCategory(GetAttrOrElementText(propertyElmt, "Category"));
                                propDesc.SetDescription(GetAttrOrElementText(propertyElmt, "Description"));
                                propDesc.SetDisplayName(GetAttrOrElementText(propertyElmt, "DisplayName"));
                                propDesc.SetIsBrowsable(GetAttrOrElementText(propertyElmt, "isBrowsable"));
                                propDesc.SetOptions(GetAttrOrElementText(propertyElmt, "Options"));
                                propDesc.InitializeDefaults();

                                variablePropertyDescriptors.Add(propDesc);
                            }
                        }

                        variablePropertyDescriptorNodes = sectionElmt.SelectNodes("VariablePattern");
                        if (variablePropertyDescriptorNodes.Count > 0)
                        {
                            ArrayList variablePropertyHolders = new ArrayList();

                            foreach (XmlElement variablePatternElmt in variablePropertyDescriptorNodes)
                            {
                                // This line is outside the inner try. A VariablePattern without a
                                // Pattern child throws into the outer catch, and loading stops
                                // before this section and any later ones are stored.
                                string pattern = variablePatternElmt.SelectSingleNode("Pattern").InnerText;
                                try
                                {
                                    ArrayList regexDescriptors = new ArrayList();

                                    // A pattern that fails to compile, or any failure while
                                    // building its captures, goes to the inner catch. Only that
                                    // VariablePattern is skipped.
                                    Regex regex = new Regex(pattern);

                                    XmlNodeList captures = variablePatternElmt.SelectNodes("Capture");
                                    foreach (XmlElement captureElement in captures)
                                    {
                                        string propName = GetAttrOrElementText(captureElement, "Name");
                                        string propType = GetAttrOrElementText(captureElement, "Type");
                                        string propMatch = GetAttrOrElementText(captureElement, "Match");

                                        // A Capture needs a Name; Type and Match may be empty
                                        // strings.
                                        if (propName == null || propName.Length == 0)
                                        {
                                            continue;
                                        }

                                        VariableRegexPropertyDescriptor desc = new VariableRegexPropertyDescriptor(propName, regex, propMatch, propType);
                                        desc.SetIsReadOnly(GetAttrOrElementText(captureElement, "isReadOnly"));
                                        desc.SetCategory(GetAttrOrElementText(captureElement, "Category"));
                                        desc.SetDescription(GetAttrOrElementText(captureElement, "Description"));
                                        desc.SetDisplayName(GetAttrOrElementText(captureElement, "DisplayName"));
                                        desc.SetIsBrowsable(GetAttrOrElementText(captureElement, "isBrowsable"));
                                        desc.SetOptions(GetAttrOrElementText(captureElement, "Options"));
                                        desc.InitializeDefaults();

                                        regexDescriptors.Add(desc);

                                        // The capture is also added to the section's plain list,
                                        // unless a VariableRegexPropertyDescriptor with the same
                                        // Name is already there. Two patterns that both capture
                                        // "Units" therefore list one "Units" property, but each
                                        // pattern's holder keeps its own descriptor.
                                        bool seen = false;
                                        foreach (object old in variablePropertyDescriptors)
                                        {
                                            VariableRegexPropertyDescriptor vp = old as VariableRegexPropertyDescriptor;
                                            if (vp != null)
                                            {
                                                seen = vp.Name == desc.Name;
                                                if (seen)
                                                {
                                                    break;
                                                }
                                            }
                                        }

                                        if (!seen)
                                        {
                                            variablePropertyDescriptors.Add(desc);
                                        }
                                    }

                                    // A pattern with no usable captures produces no holder.
                                    if (regexDescriptors.Count > 0)
                                    {
                                        variablePropertyHolders.Add(new VariableRegexPropertyHolder(regex, (VariableRegexPropertyDescriptor[])regexDescriptors.ToArray(typeof(VariableRegexPropertyDescriptor))));
                                    }
                                }
                                catch
                                {
                                    // do nothing
                                }
                            }

                            // A section gets an entry in sectionRegexes only if at least one
                            // pattern produced a holder. The second pass reads a missing entry as
                            // null.
                            if (variablePropertyHolders.Count > 0)
                            {
                                sectionRegexes.Add(sectionName, variablePropertyHolders);
                            }
                        }

                        // Each named section is stored even if its list is empty.
                        // ListDictionary.Add throws on a duplicate name, which ends loading in the
                        // outer catch.
                        sections.Add(sectionName, variablePropertyDescriptors);
                    }
                }

                // load all descriptors into section, including Inherited section
                foreach (XmlElement sectionElmt in sectionNodes)
                {
                    string sectionName = sectionElmt.GetAttribute("name");
                    if (sectionName != null && sectionName.Length > 0)
                    {
                        // This is the same ArrayList held in sections, so the inherited entries
                        // appended below also show up for any later section that inherits from
                        // this one. Two-level inheritance therefore carries through only when the
                        // middle section comes earlier in the file.
                        ArrayList sectionProps = sections[sectionName] as ArrayList;
                        ArrayList sectionRegexProps = sectionRegexes[sectionName] as ArrayList;

                        VariableRegexPropertyHolder[] regexes = null;

                        // Only the section named by inherit is read. An inherit naming an unknown
                        // section adds nothing.
                        string inherit = sectionElmt.GetAttribute("inherit");
                        if (inherit != null && inherit.Length > 0)
                        {
                            // add inherited descriptors
                            if (sections.Contains(inherit))
                            {
                                // Only items that are VariablePropertyDescriptor are inherited. An
                                // inherited item is skipped when the section already has one with
                                // the same Attribute.
                                ArrayList inheritedProperties = sections[inherit] as ArrayList;
                                foreach (PropertyDescriptor property in inheritedProperties)
                                {
                                    VariablePropertyDescriptor inheritedProperty = property as VariablePropertyDescriptor;
                                    if (inheritedProperty != null)
                                    {
                                        bool found = false;
                                        foreach (PropertyDescriptor sectionProperty in sectionProps)
                                        {
                                            VariablePropertyDescriptor sectionVariableProperty = sectionProperty as VariablePropertyDescriptor;
                                            // The ignore-case flag makes "Units" and "UNITS" count
                                            // as the same Attribute, so the section's own
                                            // descriptor overrides the inherited one.
                                            if (sectionVariableProperty != null && String.Compare(inheritedProperty.Attribute, sectionVariableProperty.Attribute, true) == 0)
                                            {
                                                found = true;
                                                break;
                                            }
                                        }
                                        if (!found)
                                        {
                                            sectionProps.Add(inheritedProperty);
                                        }
                                    }
                                }
                            }
                            // add inherited regex descriptors
                            if (sectionRegexes.Contains(inherit))
                            {
                                ArrayList inherited = sectionRegexes[inherit] as ArrayList;
                                if (inherited != null)
                                {
                                    if (sectionRegexProps == null)
                                    {
                                        // With no patterns of its own, the section takes a shallow
                                        // copy of the parent's holder list.
                                        sectionRegexProps = (ArrayList)inherited.Clone();
                                    }
                                    else
                                    {
                                        // Own holders stay ahead of inherited ones. If B has [P1]
                                        // and inherits [Q1, Q2], B gets [P1, Q1, Q2], so P1 is
                                        // tried first in GetCustomProperties. This also appends to
                                        // the list stored in sectionRegexes for this section.
                                        sectionRegexProps.AddRange(inherited);
                                    }
                                }
                            }
                        }

                        if (sectionRegexProps != null)
                        {
                            // regexes stays null when neither the section nor its parent has
                            // patterns; readers of RegexPropertyHolders check for null.
                            regexes = (VariableRegexPropertyHolder[])sectionRegexProps.ToArray(typeof(VariableRegexPropertyHolder));
                        }

                        PropertyDescriptorCollection descriptors = new PropertyDescriptorCollection((PropertyDescriptor[])sectionProps.ToArray(typeof(PropertyDescriptor)));
                        _sections.Add(sectionName, new PropertyDescriptorHolder(descriptors, regexes));
                    }
                }
            }
            catch
            {
                //do nothing
            }
        }

        /// <summary>
        /// Reads a value from an attribute first and falls back to a child element's text. For
        /// &lt;Capture Name="X"&gt;&lt;Type&gt;int&lt;/Type&gt;&lt;/Capture&gt;, Name gives "X"
        /// from the attribute and Type gives "int" from the child.
        /// </summary>
        private static string GetAttrOrElementText(XmlElement parentElement, string elementName)
        {
            string value = parentElement.GetAttribute(elementName);
            if (value != null && value.Length > 0)
            {
                return value;
            }

            // A present but empty attribute also falls through to this child lookup.
            XmlElement xmlElement = parentElement.SelectSingleNode(elementName) as XmlElement;
            if (xmlElement != null)
            {
                return xmlElement.InnerText;
            }
            // A value in neither place yields an empty string, never null.
            return String.Empty;
        }

        public static PropertyDescriptorCollection GetProperties(string application)
        {
            // The ListDictionary indexer gives null for an unknown key, so a section that is
            // unconfigured or failed to load returns PropertyDescriptorCollection.Empty. A null
            // application throws.
            PropertyDescriptorHolder holder = _sections[application] as PropertyDescriptorHolder;
            if (holder != null && holder.Properties != null)
            {
                return holder.Properties;
            }
            return PropertyDescriptorCollection.Empty;
        }

        /// <summary>
        /// Uses the simulation's ApplicationTag as the section key. A variable whose Simulation is
        /// not an ZALDETIASimulation makes sim null and throws here.
        /// </summary>
        public static StringDictionary GetCustomProperties(IVariable variable)
        {
            // Returned empty when the section is unknown or has no regex holders.
            StringDictionary properties = new StringDictionary();

            ZALDETIASimulation sim = variable.Simulation as ZALDETIASimulation;
            // ApplicationTag must equal the section name exactly, including case.
            PropertyDescriptorHolder holder = _sections[sim.ApplicationTag] as PropertyDescriptorHolder;

            if (holder != null && holder.RegexPropertyHolders != null)
            {
                foreach (VariableRegexPropertyHolder regexHolder in holder.RegexPropertyHolders)
                {
                    // The dictionary is passed by ref to each holder in order, own patterns before
                    // inherited ones. The loop stops at the first holder that returns true.
                    if (regexHolder.GetRegexProperties(variable, ref properties))
                    {
                        // try and match just one pattern...
                        break;
                    }
                }
            }

            return properties;
        }

        /// <summary>
        /// Pairs a section's final descriptor collection with its regex holders.
        /// RegexPropertyHolders is null when no patterns apply.
        /// </summary>
        class PropertyDescriptorHolder
        {
            public PropertyDescriptorCollection Properties;
            public VariableRegexPropertyHolder[] RegexPropertyHolders;

            public PropertyDescriptorHolder(PropertyDescriptorCollection properties, VariableRegexPropertyHolder[] regexPropertyHolders)
            {
                Properties = properties;
                RegexPropertyHolders = regexPropertyHolders;
            }
        }
    }
}
