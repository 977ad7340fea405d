// Stand-in for the ADSA locator COM server (BelneLia.ADSA.Locator type library): a plain
// in-process directory of data sources, each offering services (by GUID) and a property bag.
using System;
using System.Collections.Generic;

namespace BelneLia.ADSA.Locator
{
    public partial interface IAtPropertyBagEx
    {
        string Read(string name);
    }

    public interface IAtDsaResults
    {
        int GetNumResults();
        string GetDataSourceName(int index);
    }

    public partial interface IAtDataSourceLocator2
    {
        IAtPropertyBagEx QueryDataSourceProperties(string serviceGuid, string dataSourceName);
    }

    public interface DsaLocator : IAtDataSourceLocator2
    {
        IAtDsaResults FindSources(string serviceGuid);
    }

    public partial class DsaLocatorClass : DsaLocator
    {
        private partial class PropertyBag : Dictionary<string, object>, IAtPropertyBagEx
        {
            public PropertyBag() : base(StringComparer.OrdinalIgnoreCase) { }
            public string Read(string name) { object v; return TryGetValue(name, out v) ? Convert.ToString(v) : null; }
        }

        private class Results : List<string>, IAtDsaResults
        {
            public int GetNumResults() { return Count; }
            public string GetDataSourceName(int index) { return this[index]; }
        }

        // The data sources configured on this machine: name -> (service GUIDs, properties).
        private static readonly Dictionary<string, KeyValuePair<HashSet<Guid>, PropertyBag>> sources =
            new Dictionary<string, KeyValuePair<HashSet<Guid>, PropertyBag>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Configures a data source offering the given service on the given host.</summary>
        public static void AddDataSource(string name, string host, string serviceGuid)
        {
            lock (sources)
            {
                KeyValuePair<HashSet<Guid>, PropertyBag> entry;
                if (!sources.TryGetValue(name, out entry))
                {
                    entry = new KeyValuePair<HashSet<Guid>, PropertyBag>(new HashSet<Guid>(), new PropertyBag());
                    sources[name] = entry;
                }
                entry.Key.Add(new Guid(serviceGuid));
                entry.Value["Host"] = host;
            }
        }

        public IAtDsaResults FindSources(string serviceGuid)
        {
            Results results = new Results();
            lock (sources)
            {
                foreach (var source in sources)
                {
                    if (source.Value.Key.Contains(new Guid(serviceGuid))) results.Add(source.Key);
                }
            }
            return results;
        }

        public IAtPropertyBagEx QueryDataSourceProperties(string serviceGuid, string dataSourceName)
        {
            lock (sources)
            {
                KeyValuePair<HashSet<Guid>, PropertyBag> entry;
                if (!sources.TryGetValue(dataSourceName, out entry) || !entry.Key.Contains(new Guid(serviceGuid)))
                {
                    // E_ADSA_INVALID_NAME, as the COM server reports an unknown data source.
                    throw new System.Runtime.InteropServices.COMException("Unknown data source " + dataSourceName, unchecked((int)2147746816u));
                }
                return entry.Value;
            }
        }
    }
}
