using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Linq;

namespace Belnelia.EnergyAnalysis.ClassLibrary.DataEngine
{
    /// <summary>
    /// The store of the energy analysis values: each value under its moniker (see <see cref="DataMoniker"/>).
    /// Save writes the store as XML (each value binary-serialized, base64); values that cannot be serialized
    /// are not saved.
    /// </summary>
    public class DataResolver : IDataResolver
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
        private string _activePath;

        public dynamic ResolveData(string moniker)
        {
            lock (_values)
            {
                return _values.Where(item => IsAtOrUnder(item.Key, moniker)).ToDictionary(item => item.Key, item => item.Value);
            }
        }

        /// <summary>The value at the moniker; default(T) when there is none or it is of another type.</summary>
        public T ResolveData<T>(string moniker)
        {
            object value;
            lock (_values)
            {
                if (moniker == null || !_values.TryGetValue(moniker, out value)) return default(T);
            }
            return value is T ? (T)value : default(T);
        }

        public bool Write(string moniker, object value, params KeyValuePair<string, object>[] attributes)
        {
            if (string.IsNullOrEmpty(moniker)) return false;
            lock (_values)
            {
                _values[moniker] = value;
            }
            return true;
        }

        public void Teardown(string moniker)
        {
            lock (_values)
            {
                _values.Remove(moniker);
            }
        }

        public string Save()
        {
            var root = new XElement("DataResolver");
            lock (_values)
            {
                foreach (var item in _values)
                {
                    if (item.Value == null || !item.Value.GetType().IsSerializable) continue;
                    using (var stream = new MemoryStream())
                    {
                        try
                        {
                            new BinaryFormatter().Serialize(stream, item.Value);
                        }
                        catch (System.Runtime.Serialization.SerializationException)
                        {
                            continue;
                        }
                        root.Add(new XElement("Value", new XAttribute("Moniker", item.Key), Convert.ToBase64String(stream.ToArray())));
                    }
                }
            }
            return root.ToString();
        }

        public void Load(string sourceXml = null)
        {
            if (string.IsNullOrEmpty(sourceXml)) return;
            var root = XElement.Parse(sourceXml);
            lock (_values)
            {
                foreach (var element in root.Elements("Value"))
                {
                    using (var stream = new MemoryStream(Convert.FromBase64String(element.Value)))
                    {
                        _values[(string)element.Attribute("Moniker")] = new BinaryFormatter().Deserialize(stream);
                    }
                }
            }
        }

        /// <summary>Names the case file the values belong to.</summary>
        public void Active(string path)
        {
            _activePath = path;
        }

        public void ClearProjectKeys(string projKey)
        {
            lock (_values)
            {
                foreach (var key in _values.Keys.Where(key => key.Split('.').Contains(projKey)).ToList())
                    _values.Remove(key);
            }
        }

        /// <summary>Forgets the values when the active case file is closed.</summary>
        public void RemoveClosedFile(string filePath)
        {
            if (!string.Equals(filePath, _activePath, StringComparison.OrdinalIgnoreCase)) return;
            lock (_values)
            {
                _values.Clear();
            }
            _activePath = null;
        }

        private static bool IsAtOrUnder(string key, string moniker)
        {
            return key == moniker || key.StartsWith(moniker + ".", StringComparison.Ordinal);
        }
    }
}
