using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace BelneLia.CydaRa.SummaryGrid
{
    /// <summary>
    /// The saved summary grid templates of a grid, kept as XML in the case, plus the default
    /// template that comes with the grid's configuration.
    /// </summary>
    public class SummaryGridTemplateCollection
    {
        public SummaryGridTemplateCollection(SummaryGridTemplate defaultTemplate, string savedTemplatesXml)
        {
            DefaultSumGridTemplate = defaultTemplate;
            LstSavedSumGridTemplates = new List<SummaryGridTemplate>();
            if (string.IsNullOrWhiteSpace(savedTemplatesXml))
            {
                return;
            }
            XElement root = XElement.Parse(savedTemplatesXml);
            if (root.Name != "SummaryGridTemplates")
            {
                throw new ArgumentException(Strings.SummaryGridTemplateCollection_UnexptectedElement + " " + root.Name);
            }
            TemplateSetAsCurrentInXml = (string)root.Attribute("Current") ?? string.Empty;
            foreach (XElement xTemplate in root.Elements("Template"))
            {
                LstSavedSumGridTemplates.Add(ReadTemplate(xTemplate));
            }
        }

        public SummaryGridTemplate DefaultSumGridTemplate { get; set; }

        public List<SummaryGridTemplate> LstSavedSumGridTemplates { get; private set; }

        /// <summary>
        /// Name of the template that was current when the collection was saved.
        /// </summary>
        public string TemplateSetAsCurrentInXml { get; private set; }

        /// <summary>
        /// A template name no saved template has: the base name, or the base name numbered.
        /// </summary>
        public string GetNewTemplateName(string baseName = null)
        {
            if (string.IsNullOrWhiteSpace(baseName))
            {
                baseName = Strings.SummaryGridTemplateCollection_SummaryGridTemplate;
            }
            string name = baseName;
            for (int i = 1; LstSavedSumGridTemplates.Any(t => string.CompareOrdinal(t.Name, name) == 0); i++)
            {
                name = string.Format(CultureInfo.CurrentCulture, "{0} ({1})", baseName, i);
            }
            return name;
        }

        /// <summary>
        /// The saved templates as XML, each in its saved (original) state when one is given.
        /// </summary>
        public string GetXml(Dictionary<Guid, SummaryGridTemplate> originals, string currentTemplateName)
        {
            var root = new XElement("SummaryGridTemplates");
            if (!string.IsNullOrWhiteSpace(currentTemplateName))
            {
                root.SetAttributeValue("Current", currentTemplateName);
            }
            foreach (SummaryGridTemplate template in LstSavedSumGridTemplates)
            {
                SummaryGridTemplate saved;
                if (originals == null || !originals.TryGetValue(template.Id, out saved))
                {
                    saved = template;
                }
                root.Add(WriteTemplate(saved));
            }
            return root.ToString();
        }

        private static XElement WriteTemplate(SummaryGridTemplate template)
        {
            return new XElement("Template",
                new XAttribute("Name", template.Name ?? string.Empty),
                template.SGTabs.Select(tab => new XElement("Tab",
                    new XAttribute("Name", tab.Name ?? string.Empty),
                    new XAttribute("Caption", tab.Caption ?? string.Empty),
                    new XAttribute("FlowSheetName", tab.FlowSheetName ?? string.Empty),
                    new XAttribute("Horizontal", tab.IsHorizontal),
                    new XAttribute("ResultsFilterOn", tab.IsResultsFilterOn),
                    new XAttribute("ResultsFilter", tab.ResultsFilter ?? string.Empty),
                    new XAttribute("DefaultPaths", string.Join(",", tab.GetPathsAddedByDefault())),
                    tab.ObjProps.Select(prop => new XElement("Property",
                        new XAttribute("Path", prop.CxsPropertyPath ?? string.Empty),
                        new XAttribute("Description", prop.VariableDescription ?? string.Empty),
                        new XAttribute("DataType", prop.DataType),
                        new XAttribute("Display", prop.Display),
                        new XAttribute("Attribute", prop.AttributeToShow ?? "value"),
                        new XAttribute("IsCurrency", prop.IsCurrency),
                        new XAttribute("CustomName", prop.CustomName ?? string.Empty),
                        new XAttribute("CustomCaption", prop.CustomCaption ?? string.Empty),
                        prop.ReadOnly.HasValue ? new XAttribute("ReadOnly", prop.ReadOnly.Value) : null,
                        prop.UsesUnits.HasValue ? new XAttribute("UsesUnits", prop.UsesUnits.Value) : null,
                        prop.UnderlyingPath != null ? new XAttribute("UnderlyingPath", prop.UnderlyingPath) : null)))));
        }

        private static SummaryGridTemplate ReadTemplate(XElement xTemplate)
        {
            var template = new SummaryGridTemplate(true) { Name = (string)xTemplate.Attribute("Name") ?? string.Empty };
            foreach (XElement xTab in xTemplate.Elements("Tab"))
            {
                string defaults = (string)xTab.Attribute("DefaultPaths") ?? string.Empty;
                var tab = new SummaryGridTab(template, defaults.Contains("#Name"), defaults.Contains("#Group"))
                {
                    Name = (string)xTab.Attribute("Name") ?? string.Empty,
                    FlowSheetName = (string)xTab.Attribute("FlowSheetName") ?? string.Empty,
                    IsHorizontal = (bool?)xTab.Attribute("Horizontal") ?? true,
                    IsResultsFilterOn = (bool?)xTab.Attribute("ResultsFilterOn") ?? false,
                    ResultsFilter = (string)xTab.Attribute("ResultsFilter") ?? string.Empty
                };
                string caption = (string)xTab.Attribute("Caption");
                if (caption != tab.Name)
                {
                    tab.Caption = caption;
                }
                foreach (XElement xProp in xTab.Elements("Property"))
                {
                    string path = (string)xProp.Attribute("Path") ?? string.Empty;
                    SummaryGridProperty prop = tab.ObjProps.FirstOrDefault(p => p.CxsPropertyPath == path && defaults.Contains(path));
                    if (prop == null)
                    {
                        prop = new SummaryGridProperty(tab, path, (string)xProp.Attribute("Description") ?? string.Empty, typeof(object));
                        prop.Owner = tab;
                        tab.ObjProps.Add(prop);
                    }
                    prop.VariableDescription = (string)xProp.Attribute("Description") ?? string.Empty;
                    prop.DataType = (ColumnDataType)Enum.Parse(typeof(ColumnDataType), (string)xProp.Attribute("DataType") ?? "Unspecified");
                    prop.Display = (bool?)xProp.Attribute("Display") ?? true;
                    prop.AttributeToShow = (string)xProp.Attribute("Attribute") ?? "value";
                    prop.IsCurrency = (bool?)xProp.Attribute("IsCurrency") ?? false;
                    prop.CustomName = (string)xProp.Attribute("CustomName") ?? string.Empty;
                    prop.CustomCaption = (string)xProp.Attribute("CustomCaption") ?? string.Empty;
                    prop.ReadOnly = (bool?)xProp.Attribute("ReadOnly");
                    prop.UsesUnits = (bool?)xProp.Attribute("UsesUnits");
                    prop.UnderlyingPath = (string)xProp.Attribute("UnderlyingPath");
                }
                tab.IsDirty = false;
                template.SGTabs.Add(tab);
            }
            template.IsDirty = false;
            return template;
        }
    }
}
