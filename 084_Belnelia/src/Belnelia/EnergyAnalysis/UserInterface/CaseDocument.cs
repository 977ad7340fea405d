using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Practices.Unity;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    /// <summary>
    /// The energy analysis document of a case: values addressed by monikers ("CostRules.Project 1.0"), kept in
    /// a case section and a result section and saved beside the simulator case as XML.
    /// </summary>
    public class CaseDocument
    {
        private readonly Dictionary<string, string> _caseValues = new Dictionary<string, string>();
        private readonly Dictionary<string, string> _resultValues = new Dictionary<string, string>();

        public CaseDocument(string filePath)
        {
            FilePath = filePath;
        }

        /// <summary>The XML file the document is saved to and restored from.</summary>
        public string FilePath { get; set; }

        /// <summary>
        /// The values stored at the moniker or under it (moniker + "."), by their full moniker; empty when none.
        /// </summary>
        public Dictionary<string, string> GetValue(string path, bool isResultXmlSection = false)
        {
            var section = isResultXmlSection ? _resultValues : _caseValues;
            lock (section)
            {
                return section.Where(item => item.Key == path || item.Key.StartsWith(path + ".", StringComparison.Ordinal))
                              .ToDictionary(item => item.Key, item => item.Value);
            }
        }

        /// <summary>
        /// Stores the value (invariant text) at the moniker; a null value removes it. With a name the value is
        /// stored under moniker + "." + name, so several entries can share a moniker.
        /// </summary>
        public bool Write(string path, object value, bool isResultXmlSection = false, string name = null)
        {
            if (string.IsNullOrEmpty(path)) return false;
            var key = string.IsNullOrEmpty(name) ? path : path + "." + name;
            var section = isResultXmlSection ? _resultValues : _caseValues;
            lock (section)
            {
                if (value == null)
                    return section.Remove(key);
                section[key] = Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            return true;
        }

        /// <summary>Removes the values of a project (monikers naming its key).</summary>
        public void RemoveCachedValues(string projectKey)
        {
            foreach (var section in new[] { _caseValues, _resultValues })
            {
                lock (section)
                {
                    foreach (var key in section.Keys.Where(item => item.Split('.').Contains(projectKey)).ToList())
                        section.Remove(key);
                }
            }
        }

        /// <summary>Forgets the values when the case file the document belongs to is closed.</summary>
        public void RemoveClosedFile(string filePath)
        {
            if (!string.Equals(Path.ChangeExtension(filePath ?? string.Empty, null), Path.ChangeExtension(FilePath ?? string.Empty, null), StringComparison.OrdinalIgnoreCase)) return;
            lock (_caseValues) _caseValues.Clear();
            lock (_resultValues) _resultValues.Clear();
        }

        /// <summary>The simulator case the document belongs to, as the simulator wrapper read it.</summary>
        public string GetCaseFilePath(IUnityContainer container)
        {
            var parameters = container == null ? null : container.Resolve<HYSYSParameters>();
            return parameters == null ? null : parameters.HYSYSFile;
        }

        public void Save(IUnityContainer container, string filePath)
        {
            if (!string.IsNullOrEmpty(filePath)) FilePath = filePath;
            if (string.IsNullOrEmpty(FilePath)) return;
            var root = new XElement("EnergyAnalysis",
                ToElement("Case", _caseValues),
                ToElement("Results", _resultValues));
            root.Save(FilePath);
        }

        /// <summary>Reads the document saved for a case; a missing file leaves an empty document.</summary>
        public void Restore(IUnityContainer container, string filePath, bool isSimulInstanceVisible, bool notFirstTime)
        {
            FilePath = filePath;
            _caseValues.Clear();
            _resultValues.Clear();
            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath)) return;
            var root = XElement.Load(filePath);
            FromElement(root.Element("Case"), _caseValues);
            FromElement(root.Element("Results"), _resultValues);
        }

        private static XElement ToElement(string name, Dictionary<string, string> section)
        {
            lock (section)
            {
                return new XElement(name, section.Select(item => new XElement("Value", new XAttribute("Moniker", item.Key), item.Value)));
            }
        }

        private static void FromElement(XElement element, Dictionary<string, string> section)
        {
            if (element == null) return;
            foreach (var value in element.Elements("Value"))
                section[(string)value.Attribute("Moniker")] = value.Value;
        }
    }
}
