// Stand-in for the simulation application behind a CydaRa case adapter: a case file holds a node
// tree, one node a line ("Top.Feed|value=25|uom=C"), and the host answers attribute queries on it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using BelneLia.CydaRa;

namespace CxsSimulationHost
{
    public partial class SimulationHostCase
    {
        // path -> attribute -> text; the order of first appearance is the child order.
        private readonly Dictionary<string, Dictionary<string, string>> _nodes = new Dictionary<string, Dictionary<string, string>>();
        private readonly List<string> _order = new List<string>();

        public SimulationHostCase(string filePath)
        {
            FilePath = filePath;
            AddNode("Top");
            foreach (string line in File.ReadAllLines(filePath))
            {
                if (line.Trim().Length == 0)
                    continue;
                string[] parts = line.Split('|');
                var attributes = AddNode(parts[0].Trim());
                foreach (string part in parts.Skip(1))
                {
                    int eq = part.IndexOf('=');
                    attributes[part.Substring(0, eq).Trim()] = part.Substring(eq + 1).Trim();
                }
            }
        }

        public string FilePath { get; set; }

        private Dictionary<string, string> AddNode(string path)
        {
            Dictionary<string, string> attributes;
            if (!_nodes.TryGetValue(path, out attributes))
            {
                int dot = path.LastIndexOf('.');
                if (dot > 0)
                    AddNode(path.Substring(0, dot));
                attributes = new Dictionary<string, string>();
                _nodes[path] = attributes;
                _order.Add(path);
            }
            return attributes;
        }

        private IEnumerable<string> ChildPaths(string path)
        {
            return _order.Where(p => p.Length > path.Length + 1 && p.StartsWith(path + ".", StringComparison.Ordinal)
                                     && p.IndexOf('.', path.Length + 1) < 0);
        }

        /// <summary>
        /// An attribute of a node: the tree attributes are computed, the others are read from the
        /// case; null for an unknown node or attribute.
        /// </summary>
        public object Get(string path, string attribute)
        {
            Dictionary<string, string> attributes;
            path = ResolveIndexes(path);
            // A fluid's properties are computed from its present state.
            object fluidValue;
            int dot = path == null ? -1 : path.LastIndexOf('.');
            if (attribute == "value" && dot > 0 && Fluid(path.Substring(0, dot)) != null && Fluid(path.Substring(0, dot)).TryRead(path.Substring(dot + 1), out fluidValue))
                return fluidValue;
            if (path == null || !_nodes.TryGetValue(path, out attributes))
                return null;
            string[] children = ChildPaths(path).ToArray();
            switch (attribute)
            {
                case "id": return path.Substring(path.LastIndexOf('.') + 1);
                case "path": return path;
                case "container": return path.LastIndexOf('.') > 0 ? path.Substring(0, path.LastIndexOf('.')) : string.Empty;
                case "child_ids": return string.Join("\n", children.Select(c => c.Substring(path.Length + 1)));
                case "child_count": return children.Length;
                case "has_children": return children.Length > 0;
                case "isleaf": return children.Length == 0;
                case "islink": return false;
                case "valid_attributes":
                    return string.Join("\n", new[] { "id", "path", "container", "child_ids", "has_children", "isleaf", "islink", "value_type" }.Concat(attributes.Keys));
                case "value_type":
                    string text;
                    if (!attributes.TryGetValue("value", out text))
                        return "none";
                    return ToValue(text) is double ? "real" : ToValue(text) is bool ? "boolean" : "string";
            }
            string stored;
            return attributes.TryGetValue(attribute, out stored) ? ToValue(stored) : null;
        }

        public void Set(string path, string attribute, object value)
        {
            Dictionary<string, string> attributes;
            path = ResolveIndexes(path);
            if (path == null || !_nodes.TryGetValue(path, out attributes))
                throw new CxsException("The simulation host has no node " + path);
            if (attribute == "id")
            {
                Rename(path, Convert.ToString(value, CultureInfo.InvariantCulture));
                return;
            }
            attributes[attribute] = Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static object ToValue(string text)
        {
            double d;
            bool b;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                return d;
            if (bool.TryParse(text, out b))
                return b;
            return text;
        }

        public void SaveAs(string filePath)
        {
            File.WriteAllLines(filePath, _order.Where(p => p != "Top" || _nodes[p].Count > 0)
                .Select(p => string.Join("|", new[] { p }.Concat(_nodes[p].Select(a => a.Key + "=" + a.Value)))));
        }
    }
}
